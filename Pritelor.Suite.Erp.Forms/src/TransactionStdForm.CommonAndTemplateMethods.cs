/*
 * Implements the shared actions and control setup of the warehouse transfer transaction form.
 * CheckStock opens a stock lookup dialog for the product, source warehouse and sub-inventory being
 * edited, and copies the chosen stock row into the line fields. PrintDocument and MailDocument
 * build the transaction report through TransactionRepDoc, then print it or mail it with a subject
 * naming both warehouses. InitializeControls runs once during form setup: it binds the session,
 * fills every combo, configures the detail grid's SQL, reads display flags from configuration and
 * picks the quantity mask. The acceptQtyAsDecimal flag it sets is later read by CheckStock when it
 * fills the quantity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core.Reports;

using System.Collections.Generic;
using System.ServiceModel;
using DPFP;
using DPFP.Capture;
using DPFP.Verification;
using System.Net.Mail;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Data.OleDb;
using Pritelor.Suite.Decissions;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Net;
using Pritelor.Next;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml.Serialization;
using Report = Pritelor.Suite.Decissions.Report;
namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for TransactionStdForm.
	/// </summary>
	public partial class TransactionStdForm : TemplateForm
	{
		#region Metodos de Uso Comun
		/// <summary>
		/// Acción del Botón
		/// </summary>
        private void CheckStock()
        {
            // The dialog opens only when a product ID is typed and both the source warehouse and
            // condition combos hold a real value rather than the "-1" placeholder. The product
            // code is not tested here, so ID "123" with an empty code still opens the dialog.
            if (mskTxtAdmnProductID.Text != "" &&
                cmbAdmnSourceWarehouseID.SelectedValue.ToString() != "-1" &&
                cmbAdmnConditionID.SelectedValue.ToString() != "-1")
            {
                // The dialog receives the selections and the form's DataHelper so it can query
                // stock for that exact warehouse, product and condition.
                StockReviewForm stockReview = new StockReviewForm();
                stockReview.WrhsID = cmbAdmnSourceWarehouseID.SelectedValue.ToString();
                stockReview.WrhsName = cmbAdmnSourceWarehouseID.Text;
                stockReview.ProductID = mskTxtAdmnProductID.Text;
                stockReview.ConditionID = cmbAdmnConditionID.SelectedValue.ToString();
                stockReview.ConditionName = cmbAdmnConditionID.Text;
                stockReview.DataHelper = base.DataHelper;
                if (stockReview.ShowDialog() == DialogResult.OK)
                {
                    // On OK the chosen row fills location, status, currency and cost, so the user
                    // does not have to re-select them.
                    cmbAdmnLocationID.SelectedValue = stockReview.LocationID;
                    cmbAdmnProductStatusID.SelectedValue = stockReview.ProdStatusID;
                    cmbAdmnCurrencyID.SelectedValue = stockReview.CurrencyID;
                    mskTxtAdmnUnitaryCost.Text = stockReview.UnitaryCost;
                    // With decimal quantities the available amount is copied as text. Otherwise it
                    // is parsed as a float and rounded by Convert.ToInt32, which rounds halves to
                    // even: "7.6" becomes 8, "12.5" becomes 12 and "13.5" becomes 14.
                    if (acceptQtyAsDecimal) mskTxtAdmnQtyOrdered.Text = stockReview.QtyAvailable;
                    else mskTxtAdmnQtyOrdered.Text = Convert.ToInt32(Convert.ToSingle(stockReview.QtyAvailable)).ToString();
                    // A stock row with an expiration date turns the picker's checkbox on and sets
                    // the date; one without it turns the checkbox off, so the line never keeps a
                    // date from an earlier pick.
                    if (stockReview.ExpirationDate != null)
                    {
                        if (!dtpAdmnExpirationDate.Checked)
                        {
                            dtpAdmnExpirationDate.Checked = true;
                        }
                        dtpAdmnExpirationDate.Value = Convert.ToDateTime(stockReview.ExpirationDate);
                    }
                    else
                    {
                        if (dtpAdmnExpirationDate.Checked)
                        {
                            dtpAdmnExpirationDate.Checked = false;
                        }
                    }
                    // A null box code clears the field instead of leaving the previous value.
                    if (stockReview.BoxCode != null)
                    {
                        mskTxtAdmnBoxCode.Text = stockReview.BoxCode;
                    }
                    else
                    {
                        mskTxtAdmnBoxCode.Text = "";
                    }
                    stockReview.Dispose();
                    // Focus followed by Select puts the caret in the quantity box, since the
                    // quantity is what the user usually adjusts next.
                    mskTxtAdmnQtyOrdered.Focus();
                    mskTxtAdmnQtyOrdered.Select();
                }
            }
            else
            {
                // This branch reports only the first missing input, in a fixed order: product ID
                // and code, then sub-inventory condition, then warehouse. The warehouse message is
                // reached only when the other checks pass, which by the outer test means the
                // source warehouse is still "-1".
                if (mskTxtAdmnProductCode.Text == "" ||
                    mskTxtAdmnProductID.Text == "")

                {
                    MessageBox.Show("Necesitas Definir los Campos de Id y Código del Producto"
                                    , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (cmbAdmnConditionID.SelectedValue.ToString() == "" ||
                        cmbAdmnConditionID.SelectedValue.ToString() == "-1")
                    {
                        MessageBox.Show("Necesitas Definir el Campo de Subinventario"
                                        , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show("Necesitas Definir el Almacén Destino en la sección del encabezado de la Orden de Salida."
                                        , "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Escapa las comillas de un valor de texto para una consulta SQL.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, for
            // example O'Neil becomes O''Neil. Null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Acción del Botón de impresión.
        /// </summary>
        private void PrintDocument(string docId)
        {
            // Printing is gated by the Print permission. The denied branch only warns and restores
            // the cursor.
            if (base.Permissions.Print)
            {
                this.Cursor = Cursors.WaitCursor;
                TransactionRepDoc repDoc = new TransactionRepDoc();
                repDoc.DataHelper = base.DataHelper;
                // The user's display name is looked up by the session user ID and passed to the
                // report as the person printing.
                string userName = base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(base.AppSession.UserId) + "'").ToString();
                repDoc.PrintTransactionDoc(docId, userName);
                Report report = new Report();
                // The report is generated first by PrintTransactionDoc, then a file with this name
                // is loaded and sent to the printer.
                report.LoadFile("TransactionRepDoc.html");
                // The notice appears before Print is called, so the user is told the job is
                // starting before printing runs.
                MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                report.Print();
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show("El usuario " + base.AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Acción del Botón de envio de mail.
        /// </summary>
        private void MailDocument(string docId)
        {
            // Every step runs inside one try block, so a failure in any query, in report
            // generation or in sending ends in the same error message and the cursor is restored.
            try
            {
                this.Cursor = Cursors.WaitCursor;
                TransactionRepDoc repDoc = new TransactionRepDoc();
                repDoc.DataHelper = base.DataHelper;
                string userName = base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + EscapeSql(base.AppSession.UserId) + "'").ToString();
                repDoc.PrintTransactionMailDoc(docId, userName);
                Mail mail = new Mail();
                // Both warehouse codes come from joining warehouses to the transaction, once
                // through source_wrhs_id and once through destinated_wrhs_id.
                string wrhs = base.DataHelper.QueryScalar("SELECT code FROM warehouses, transactions WHERE wrhs_id = transactions.source_wrhs_id AND transactions.transac_id = '" + EscapeSql(docId) + "'").ToString();
                string wrhsDest = base.DataHelper.QueryScalar("SELECT code FROM warehouses, transactions WHERE wrhs_id = transactions.destinated_wrhs_id AND transactions.transac_id = '" + EscapeSql(docId) + "'").ToString();
                // With source code ALM1 and destination ALM2 the subject ends in "Almacenes
                // ALM1-ALM2".
                mail.Subject = "PRITELOR-ERP::Aviso de Transferencia Almacenes " + wrhs + "-" + wrhsDest;
                mail.Filename = "TransactionMailDoc.config";
                mail.Send();
                this.Cursor = Cursors.Default;
            }
            catch (Exception x)
            {
                x.ToString();
                MessageBox.Show("Hubo problemas Enviando el correo electrónico.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
            }
        }
		#endregion

		#region Metodos del Template
		/// <summary>
		/// Método que inicializa los controles del Realizar, del Administra y del Detalle
		/// </summary>
		protected override void InitializeControls()
		{
			// The base setup runs first, and the Apply and Cancel buttons are then hidden because
			// this form drives its actions through its own buttons.
			base.InitializeControls ();
			//Desactiva los botones principales y sus eventos
			base.ShowButtonApply = false;
			base.ShowButtonCancel = false;
			
			//Eliminación de Tabs Obsoletos, pero necesarios para agregar los campos de la Interface!
			tabControlContent.Controls.Remove(tabPageNewOut);
			// The tabs are removed from the tab control but their controls stay as objects, so the
			// code can still read and write fields placed on them.
			tabControlContent.Controls.Remove(tabPageEditOut);
			tabControlContent.Controls.Remove(tabPageDetail);
			// The session must be taken from the parent form before the combos load, because the
			// warehouse filters below read its CsvAllowedWrhsView list.
			base.AppSession = base.ParentForm.AppSession;
			//Carga de Datos sobre los ComboBox de la Busqueda
			base.SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", 
									null,"deleted != '1' AND activated = '1' AND wrhs_id IN (" + 
									base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")" , "ORDER BY name");
			// Every warehouse combo is restricted to active, non-deleted warehouses whose IDs
			// appear in the user's comma-separated allowed list, which is pasted straight into the
			// IN clause.
			base.SqlHelper.ComboBox(cmbSchDestinatedWarehouseID, "warehouses", "wrhs_id", "name", 
									null,"deleted != '1' AND activated = '1' AND wrhs_id IN (" + 
										base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")" ,  "ORDER BY name");
			base.SqlHelper.ComboBox(cmbSchStatus, "inout_status", "inout_status_id", "name", 
									null, "type = '1'", "ORDER BY type DESC,inout_status_id ASC");
			base.SqlHelper.ComboBox(cmbSchProductStatusID, "product_status", "prod_status_id", "name", 
									null, "activated = '1'", "ORDER BY prod_status_id");
			base.SqlHelper.ComboBox(cmbSchProductCondtionID, "product_condition_status", "prod_cond_status_id", "name", 
									null, "activated = '1'", "ORDER BY prod_cond_status_id");
			base.SqlHelper.ComboBox(cmbSchTransportID, "transports", "trnprt_id", "name", 
									null, "trnprt_id != '-1'", "ORDER BY name");
			////Carga de Datos sobre los ComboBox de la Administración
			base.SqlHelper.ComboBox(cmbAdmnSourceWarehouseID, "warehouses", "wrhs_id", "name", 
									null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + 
									base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			// The display column joins the location code with its x, y and z coordinates. The
			// filter cannot match any row, so this combo starts without location entries.
			base.SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", 
									null,"deleted != '1' AND wrhs_id = '-1' AND wrhs_id != '-1'" , "ORDER BY code");
			base.SqlHelper.ComboBox(cmbAdmnDestinatedWarehouseID, "warehouses", "wrhs_id", "name", 
									null,"deleted != '1' AND activated = '1' AND wrhs_id IN (" + 
										base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")" ,  "ORDER BY name");
			// Currency is loaded with no filter and no ordering.
			base.SqlHelper.ComboBox(cmbAdmnCurrencyID, "currency", "currency_id", "code", 
									null, null, null);
			base.SqlHelper.ComboBox(cmbAdmnStatus, "inout_status", "inout_status_id", "name", 
									null, "type = '1'", "ORDER BY type DESC,inout_status_id ASC");
			base.SqlHelper.ComboBox(cmbAdmnConditionID, "product_condition_status", "prod_cond_status_id", "name", 
									null, "activated = '1'", "ORDER BY prod_cond_status_id");
			base.SqlHelper.ComboBox(cmbAdmnProductStatusID, "product_status", "prod_status_id", "name", 
									null, "activated = '1'", "ORDER BY prod_status_id");
			base.SqlHelper.ComboBox(cmbAdmnTransportID, "transports", "trnprt_id", "name", 
									null, "trnprt_id != '-1'", "ORDER BY name");

			////Carga de Datos sobre los ComboBox del Detalle
			base.SqlHelper.ComboBox(cmbDetSourceWarehouseID, "warehouses", "wrhs_id", "name", 
									null,"deleted != '1' AND activated = '1' AND wrhs_id IN (" + 
									base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")" ,  "ORDER BY name");			
			base.SqlHelper.ComboBox(cmbDetDestinatedWarehouseID, "warehouses", "wrhs_id", "name", 
									null,"deleted != '1' AND activated = '1' AND wrhs_id IN (" + 
									base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")" ,  "ORDER BY name");
			base.SqlHelper.ComboBox(cmbDetStatus, "inout_status", "inout_status_id", "name", 
									null, "type = '1'", "ORDER BY type DESC,inout_status_id ASC");			
			base.SqlHelper.ComboBox(cmbDetTransportID, "transports", "trnprt_id", "name", 
									null, "trnprt_id != '-1'", "ORDER BY name");
			//Propiedades de la barra de navegación del DataGrid
			string userId = base.AppSession.UserId;
			// The @name@ tokens are filled from the grid row's columns. Each update also resets
			// status to 0 and stamps the time and the escaped session user.
			dgdAdmnProductDetail.UpdateCommand = "UPDATE transaction_lines SET product_id=@product_id@,qty_ordered=@qty_ordered@,qty_delivered=@qty_delivered@,prod_status_id=@prod_status_id@,"
				+"condition_id=@condition_id@, loctn_id=@loctn_id@,expiration_date=@expiration_date@,unitary_cost=@unitary_cost@,currency_id=@currency_id@,"
				+"line_index=@line_index@,status=0,updated=CURRENT_TIMESTAMP,updated_by='" + EscapeSql(userId) + "' WHERE transacln_id=@transacln_id@";
			// Rows are deleted by their transacln_id alone.
			dgdAdmnProductDetail.DeleteCommand = "DELETE FROM transaction_lines WHERE transacln_id = @transacln_id@";			
            try
            {
                // Each value is converted in turn, so the first one that fails to convert skips
                // every assignment after it. Those flags and controls then keep whatever state
                // they had before.
                wrhsID = Convert.ToInt32(base.AppSession.EnvVariables["whrsID"]);
                terminalID = Convert.ToInt32(base.AppSession.EnvVariables["terminalID"]);
                // The mail checkbox, both mail buttons and the box-code fields are shown or
                // enabled from theme configuration strings such as "true" or "false".
                mailChkBoxChecked = Convert.ToBoolean(base.ThemeConfig.GetValue("mailChkBoxChecked", typeof(string)));
                chkBoxAdmnSendMail.Checked = mailChkBoxChecked;
                mailChkBoxVisible = Convert.ToBoolean(base.ThemeConfig.GetValue("mailChkBoxVisible", typeof(string)));
                chkBoxAdmnSendMail.Visible = mailChkBoxVisible;
                mailChkBoxEnabled = Convert.ToBoolean(base.ThemeConfig.GetValue("mailChkBoxEnabled", typeof(string)));
                chkBoxAdmnSendMail.Enabled = mailChkBoxEnabled;
                mailBtnVisible = Convert.ToBoolean(base.ThemeConfig.GetValue("mailBtnVisible", typeof(string)));
                btnAdmnSendMail.Visible = mailBtnVisible;
                mailBtnEnabled = Convert.ToBoolean(base.ThemeConfig.GetValue("mailBtnEnabled", typeof(string)));
                btnAdmnSendMail.Enabled = mailBtnEnabled;
                mailDetBtnVisible = Convert.ToBoolean(base.ThemeConfig.GetValue("mailDetBtnVisible", typeof(string)));
                btnDetSendMail.Visible = mailDetBtnVisible;
                mailDetBtnEnabled = Convert.ToBoolean(base.ThemeConfig.GetValue("mailDetBtnEnabled", typeof(string)));
                btnDetSendMail.Enabled = mailDetBtnEnabled;
                boxFieldsVisible = Convert.ToBoolean(base.ThemeConfig.GetValue("boxFieldsVisible", typeof(string)));
                lblAdmnBoxCode.Visible = boxFieldsVisible;
                mskTxtAdmnBoxCode.Visible = boxFieldsVisible;
            }
            catch (Exception x)
            {
                x.ToString();
                MessageBox.Show("Hubo problemas cargando algunas variables de configuración.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The quantity setting is optional. When the key is absent, acceptQtyAsDecimal and the
            // mask stay as they were, and a value that fails to parse is ignored.
            try
            {
                if (base.AppSession.EnvVariables.Contains("acceptQtyAsDecimal"))
                {
                    acceptQtyAsDecimal = Convert.ToBoolean(base.AppSession.EnvVariables["acceptQtyAsDecimal"].ToString());
                    if (!acceptQtyAsDecimal)
                    {
                        // An integer mask matches CheckStock, which rounds the quantity when
                        // decimals are off.
                        mskTxtAdmnQtyOrdered.Masked = Next.Windows.Forms.Mask.Integer;
                    }
                    else
                    {
                        mskTxtAdmnQtyOrdered.Masked = Next.Windows.Forms.Mask.Decimal;
                    }
                }
            }
            catch (Exception x)
            {
                x.ToString();
            }
            // The search fields are reset only after all combos are filled, so any reset of the
            // combo selections has items to work with.
            ResetSchFields();
        }
        #endregion
	}
}
