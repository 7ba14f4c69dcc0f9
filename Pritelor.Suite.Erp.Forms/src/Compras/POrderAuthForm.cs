/*
 * Shows, for the purchase order whose local_code comes from the workflow parameters, its header in
 * read-only boxes and its lines in a grid, and writes that order back when the workflow is
 * accepted or rejected. InitializeControls loads the header through the shared DataHelper and
 * keeps a private copy of the lines in dtOrderLines. calculatePOTotal recomputes each line's
 * amounts and the order totals from dtOrderLines into form fields. savePOrder then reads those
 * fields and lines, so the workflow handlers always run calculatePOTotal first. After an accept,
 * the user may email the supplier (which saves the order again with a new status) and print the
 * order.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Core.Reports;
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Next.Net;
using Pritelor.Suite.Erp.Forms.Compras.Wizards;
using Pritelor.Suite.Erp.Forms.Compras.Flujo;
using Pritelor.Suite.Core.Operations;

#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms.Compras
{
	public partial class POrderAuthForm : AuthForm
	{
        /// <summary>
        /// Copy of the order lines loaded in InitializeControls and bound to the grid;
        /// calculatePOTotal rewrites its amount columns and savePOrder sends them row by row.
        /// </summary>
        private System.Data.DataTable dtOrderLines;
        /// <summary>
        /// Order id read at load time; printPO passes it to the document generator.
        /// </summary>
        private String purchaseID;
        /// <summary>
        /// Project id read at load time; passed to the email dialog and used to look up the sender
        /// mail.
        /// </summary>
        private string projectId;
        /// <summary>
        /// Order totals filled by calculatePOTotal and sent by savePOrder as the header amounts;
        /// they hold zero until calculatePOTotal has run once.
        /// </summary>
        private double total;
        private double subtotal;
        private double taxAmt;
        private double discountAmt;
        /// <summary>
        /// Supplier id looked up by order code in savePOrder and used for every supplier price
        /// update in that call.
        /// </summary>
        private int bpartnerID;
        /// <summary>
        /// Status sent by savePOrder in the header update; each caller sets it before calling.
        /// </summary>
        private int status;
        /// <summary>
        /// When true, calculatePOTotal rounds every ordered quantity down to a whole number.
        /// </summary>
        private bool qtyNumber;

		#region Constructor
		/// <summary>
		/// All controls are created by InitializeComponent; the order data is loaded later by
		/// InitializeControls.
		/// </summary>
		public POrderAuthForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the designer's component container only on an explicit dispose, then lets the
		/// base form dispose its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        #endregion

		#region Atributos
        private Pritelor.Suite.Decissions.Report report = null;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private Label lblDiscount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDiscount;

        #endregion

        /// <summary>
        /// Turns a value into text and doubles every single quote so it can sit inside a quoted SQL
        /// literal, e.g. O'Brien becomes O''Brien; a null value gives an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Maps database column names of the line query to the Spanish captions shown in the grid
        /// header.
        /// </summary>
        private void SetGridEPProductTableStyles()
        {
            dgdAPPorders.SetColumnName("pch_order_line_id", "ID");
            dgdAPPorders.SetColumnName("product_id", "ID de Producto");
            dgdAPPorders.SetColumnName("code", "Código");
            dgdAPPorders.SetColumnName("name", "Nombre");
            dgdAPPorders.SetColumnName("qty_ordered", "Cantidad Pedida");
            dgdAPPorders.SetColumnName("qty_reserved", "Cantidad Reservada");
            dgdAPPorders.SetColumnName("qty_invoiced", "Cantidad Facturada");
            dgdAPPorders.SetColumnName("qty_delivered", "Cantidad Entregada");
            dgdAPPorders.SetColumnName("date_ordered", "Fecha de Pedido");
            dgdAPPorders.SetColumnName("date_promised", "Fecha Prometida");
            dgdAPPorders.SetColumnName("date_invoiced", "Fecha de Factura");
            dgdAPPorders.SetColumnName("date_delivered", "Fecha de Entrega");
            dgdAPPorders.SetColumnName("price_actual", "Precio");
            dgdAPPorders.SetColumnName("status", "Status");
            dgdAPPorders.SetColumnName("serial_id", "No. Serie");
            dgdAPPorders.SetColumnName("description", "Descripcion");
            dgdAPPorders.SetColumnName("discount_percent", "Porcentaje Descuento");
            dgdAPPorders.SetColumnName("discount_amt", "Descuento");
            dgdAPPorders.SetColumnName("lot", "Lote");
            dgdAPPorders.SetColumnName("total", "Total");
        }
        /// <summary>
        /// Writes the header, then each line and the supplier's price for that line's product,
        /// through one POrderOperation on the shared DataHelper. The first failed update rolls back
        /// and returns at once, so Commit is reached only when the header and every line succeeded.
        /// </summary>
        private void savePOrder(){
            System.Collections.Hashtable link = base.GetParameters(workFlowId);
            Next.Collections.Hashtable parameters = new Next.Collections.Hashtable();

            POrderOperation purchaseOrderOp = new POrderOperation();
            // The supplier is found by the order code shown in the box, not by purchaseID.
            bpartnerID = Convert.ToInt32(base.DataHelper.QueryScalar("Select bpartner_id from pch_orders where code = '" + SqlText(mskTxtAPCode.Text) + "'"));

            // The third argument is "True" only for the local code and the timestamp entries, and
            // "False" for ids and amounts.
            parameters.Add("@updated_by@", base.AppSession.BpartnerId, "False");
            parameters.Add("@tax_amt@", taxAmt, "False");
            parameters.Add("@subtotal@", subtotal, "False");
            parameters.Add("@grand_total@", total, "False");
            parameters.Add("@discount_amt@", discountAmt, "False");
            parameters.Add("@local_code@", link["local_code"], "True");
            parameters.Add("@status@",status,"False");
            parameters.Add("@approved_by@",base.AppSession.BpartnerId, "False");
            // The timestamp is a constant built from DateTime tick 1 plus one year, not the
            // current time; the same value is used for every line and in the reject handler.
            parameters.Add("@sync_date@",new DateTime(1).AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");

            purchaseOrderOp.DataHelper = base.DataHelper;

            // Only if the header update succeeds are the lines processed; otherwise the else
            // branch rolls back.
            if (purchaseOrderOp.UpdatePurchaseOrderHeader(parameters))
            {
                // Each line gets a fresh parameter table, because the header and line updates take
                // different keys.
                for (int c = 0; c < dtOrderLines.Rows.Count; c++)
                {
                    parameters = new Next.Collections.Hashtable();

                    parameters.Add("@updated_by@", base.AppSession.BpartnerId, "False");
                    parameters.Add("@tax_amt@",dtOrderLines.Rows[c]["tax_amt"], "False");
                    parameters.Add("@qty_ordered@", dtOrderLines.Rows[c]["qty_ordered"], "False");
                    parameters.Add("@price_actual@", dtOrderLines.Rows[c]["price_actual"], "False");
                    parameters.Add("@discount_amt@", dtOrderLines.Rows[c]["discount_amt"], "False");
                    parameters.Add("@total@", dtOrderLines.Rows[c]["total"],"False");
                    parameters.Add("@general_discount_amt@", dtOrderLines.Rows[c]["general_discount_amt"],"False");
                    parameters.Add("@line_local_code@", dtOrderLines.Rows[c]["line_local_code"], "True");
                    parameters.Add("@product_id@", dtOrderLines.Rows[c]["product_id"], "False");
                    parameters.Add("@sync_date@", new DateTime(1).AddYears(1).ToString("yyyy/MM/dd HH:mm:ss"), "True");

                    // Per-line amounts come from the columns calculatePOTotal last wrote, so stale
                    // values are sent if it has not run since the last edit.
                    if (!purchaseOrderOp.UpdatePurchaseOrderLines(parameters))
                    {
                        base.DataHelper.Rollback();
                        return;
                    }

                    parameters = new Next.Collections.Hashtable();

                    parameters.Add("@product_id@", dtOrderLines.Rows[c]["product_id"], "False");
                    parameters.Add("@bpartner_id@",bpartnerID,"False");
                    parameters.Add("@price@", dtOrderLines.Rows[c]["price_actual"],"False");

                    // Stores the line's price_actual as this supplier's price for the product.
                    if (!purchaseOrderOp.UpdateSupplierProductPrice(parameters))
                    {
                        base.DataHelper.Rollback();
                        return;
                    }
                }
            }
            else
            {
                base.DataHelper.Rollback();
                return;
            }
            // Reached only after the header and all lines were updated without failure.
            base.DataHelper.Commit();
        }
		#region Manejadores de eventos de la forma
		/// <summary>
		/// Looks up the order and the supplier's email addresses, lets the user confirm them in a
		/// dialog, then generates and sends the order document. A successful send also saves the
		/// order with the AuthorizedSent status.
		/// </summary>
		private void mailPurchaseOrder()
		{
            try
            {
                // The "email" entry is filled by the query below and read by the dialog and the
                // mail.
                this.Variables.Add("email", "");
                this.Cursor = Cursors.WaitCursor;
                PORepDoc report = new PORepDoc();
                report.DataHelper = base.DataHelper;

                string bpartnerName = base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + SqlText(base.AppSession.UserId) +"'").ToString();

                // The order id is found again by the code shown in the box, and the supplier and
                // email queries then use that id.
                string purchaseOrderid = base.DataHelper.QueryScalar("Select pch_order_id from pch_orders where code = '" + SqlText(mskTxtAPCode.Text) + "'").ToString();
                Variables["email"] = base.DataHelper.QueryScalar("SELECT emails from business_partners where bpartner_id = (Select bpartner_id from pch_orders where pch_order_id = '" + SqlText(purchaseOrderid) + "')").ToString();
                string buyPartnerid = base.DataHelper.QueryScalar("Select bpartner_id from pch_orders where pch_order_id = '" + SqlText(purchaseOrderid) + "'").ToString();

                POrderOperation oper = new POrderOperation();
                oper.DataHelper = base.DataHelper;

                (new eMailStdForm
                {
                    DataHelper = base.DataHelper,
                    Variables = { { "bpartner_id", buyPartnerid } },
                    Emails = Variables["email"].ToString(),
                    ParentForm = this,
                    ProjectId = projectId,
                    SalesPersonMail = oper.getUserMail(projectId)
                }).ShowDialog(this);
                this.Cursor = Cursors.Default;
           

                this.Cursor = Cursors.Default;
                // The email dialog is expected to leave "true" in Variables["accepted"] when the
                // user confirms; any other value cancels the send.
                if (Variables["accepted"].ToString() == "true")
                {
                    report.PrintMailPODoc(purchaseOrderid,"");
                    Mail mail = new Mail();
                    // The subject always carries the order code; the SOC part is added only when
                    // the project box is not empty, e.g. "Orden de Compra: X, SOC: Y".
                    String subject = "Orden de Compra: " + mskTxtAPCode.Text;
                    if(mskTxtAPProject.Text != "")
                        subject += ", SOC: " + mskTxtAPProject.Text;

                    mail.Subject = subject;
                    mail.Filename = "POMailDoc.config";
                    mail.To = Variables["email"].ToString();
                    mail.Send();

                    MessageBox.Show("El correo ha sido enviado exitosamente a la dirección " + Variables["email"].ToString(),
                                "Aviso",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                    // Saves again with the new status, using the totals and line amounts from the
                    // last calculatePOTotal run.
                    status = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.AuthorizedSent;
                    savePOrder();

                }
                else
                {
                    MessageBox.Show("Ha decidido cancelar la operación, no se ha mandado ningún correo electrónico", "Aviso",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Information);
                }
            }
            catch (Exception e) 
            {
                // Any failure while querying, generating, sending or saving ends here with the
                // cursor restored and an error message.
                e.ToString();
                this.Cursor = Cursors.Default;
                MessageBox.Show("Hubo problemas Enviando el correo electrónico.",
                    "Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
		}

        /// <summary>
        /// Asks for the printing language in a modal box that stores the choice in
        /// Variables["printingLanguage"]; "Cancel" stops without printing.
        /// </summary>
        private void printPO()
        {
            PORepDoc poDocument = new PORepDoc();
            poDocument.DataHelper = base.DataHelper;
            (new CustomMessageBox { ParentForm = this }).ShowDialog();
            if (this.Variables["printingLanguage"].ToString() != "Cancel")
            {
                // Builds the order document in the chosen language, then loads the generated HTML
                // file into the report and prints it.
                poDocument.PrintPODoc(purchaseID.ToString(), "", this.Variables["printingLanguage"].ToString());
                report = new Pritelor.Suite.Decissions.Report();
                report.LoadFile("PODocComplete.html");

                MessageBox.Show("El documento de impresion esta siendo generado", "Aviso",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Information);

                this.Cursor = Cursors.WaitCursor;
                report.Print();
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Recomputes each line in dtOrderLines and the four order totals from qty_ordered,
        /// price_actual, discount_percent, general_discount_per and tax_percentage. Each discount
        /// applies to what remains after the previous one, and tax applies to the net amount.
        /// </summary>
        private void calculatePOTotal()
        {
            subtotal = 0.0;
            total = 0.0;
            taxAmt = 0.0;
            discountAmt = 0.0;

            // Example: qty 10 and price 5 give cost 50; a 10% line discount is 5; a 20% general
            // discount on 45 is 9; 16% tax on 36 is 5.76; the line total is 41.76.
            for (int add = 0; add < dtOrderLines.Rows.Count; add++)
            {
                Double qty_ordered = Convert.ToDouble(
                        dtOrderLines.Rows[add]["qty_ordered"]
                        );
                // With qtyNumber set, 2.7 becomes 2, and the floored value is written back to the
                // row below.
                qty_ordered = qtyNumber ? Math.Floor(qty_ordered) : qty_ordered;

                Double price_actual = Convert.ToDouble(
                        dtOrderLines.Rows[add]["price_actual"]
                        );
                Double cost = price_actual * qty_ordered;

                double discount_amt = cost * Convert.ToDouble(
                    dtOrderLines.Rows[add]["discount_percent"])/100;
                double general_discount_amt = (cost - discount_amt) *
                    Convert.ToDouble(dtOrderLines.Rows[add]["general_discount_per"])/100;

                double tax_amt = (cost - discount_amt - general_discount_amt) * 
                        Convert.ToDouble(dtOrderLines.Rows[add]["tax_percentage"])/100;

                // The computed amounts are written into the row, so savePOrder sends exactly these
                // values.
                dtOrderLines.Rows[add]["qty_ordered"] = qty_ordered;
                dtOrderLines.Rows[add]["total"] = cost - discount_amt - general_discount_amt + tax_amt;
                dtOrderLines.Rows[add]["discount_amt"] = discount_amt;
                dtOrderLines.Rows[add]["general_discount_amt"] = general_discount_amt;
                dtOrderLines.Rows[add]["tax_amt"] = tax_amt;

                // Subtotal sums gross costs before discounts; discountAmt sums both discount
                // kinds, 14 in the example above.
                subtotal += cost;
                taxAmt += tax_amt;
                total += cost - discount_amt - general_discount_amt + tax_amt;
                discountAmt += general_discount_amt + discount_amt;
            }

            // Only the subtotal, tax and total boxes are refreshed, with plain ToString rather
            // than the currency format used at load.
            mskTxtSubTotal.Text = subtotal.ToString();
            mskTxtTax.Text = taxAmt.ToString();
            mskTxtTotal.Text = total.ToString();
        }

        #region Implementacion

        /// <summary>
        /// Loads the order header by the workflow's local_code, fills the boxes from the first
        /// result row, and then loads the lines into a read-only grid.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            Text = "Proceso de autorización de ordenes de compra";

            // The config value is passed to Convert.ToBoolean, so only text that reads as true or
            // false is accepted.
            qtyNumber = Convert.ToBoolean(ThemeConfig.GetValue("qtyNumber", typeof(String)));

            // The same parameter table with @local_code@ is used for both the header and the line
            // searches.
            System.Collections.Hashtable link = base.GetParameters(workFlowId);
            Next.Collections.Hashtable parameter = new Next.Collections.Hashtable();

            parameter.Clear();
            parameter.Add("@local_code@", link["local_code"], "True");

            POrderOperation purchaseOrderOp = new POrderOperation();
            purchaseOrderOp.DataHelper = base.DataHelper;

            if (purchaseOrderOp.SearchPurchaseOrderGeneral(parameter))
            {
                // Nothing is filled when the search returns no rows, which leaves dtOrderLines
                // null.
                if (base.DataHelper.Next())
                {
                    mskTxtAPCode.Text = base.DataHelper.FieldValue("code").ToString();
                    mskTxtAPDestination.Text = base.DataHelper.FieldValue("wname").ToString();
                    mskTxtAPOrderedDate.Text = 
                            Convert.ToDateTime(base.DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy");

                    purchaseID = base.DataHelper.FieldValue("pch_order_id").ToString();
                    mskTxtAPStatus.Text = base.DataHelper.FieldValue("name1").ToString();
                    mskTxtAPSupplier.Text = base.DataHelper.FieldValue("supname").ToString();
                    mskTxtAPType.Text = base.DataHelper.FieldValue("name").ToString();
                    mskTxtAPCurrency.Text = base.DataHelper.FieldValue("curname").ToString();
                    mskTxtAPOrderedDate.Text = ((DateTime)base.DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy");
                    mskTxtAPPromDate.Text = ((DateTime)base.DataHelper.FieldValue("date_promised")).ToString("dd/MMM/yyyy");
                    mskTxtAPProject.Text = base.DataHelper.FieldValue("project_name").ToString();
                    // Amounts read from the header are shown in the current culture's currency
                    // format.
                    mskTxtSubTotal.Text = Convert.ToDouble(base.DataHelper.FieldValue("subtotal")).ToString("c");
                    mskTxtDiscount.Text = Convert.ToDouble(base.DataHelper.FieldValue("discount_amt")).ToString("c");
                    mskTxtTax.Text = Convert.ToDouble(base.DataHelper.FieldValue("tax_amt")).ToString("c");
                    mskTxtTotal.Text = Convert.ToDouble(base.DataHelper.FieldValue("grand_total")).ToString("c");
                    mskTxtDescription.Text = base.DataHelper.FieldValue("description").ToString();

                    projectId = base.DataHelper.FieldValue("project_id").ToString();
                    // When the header status is one of these four codes, the base form's buttons
                    // are disabled.
                    if (base.DataHelper.FieldValue("status").ToString() == "5"
                        || base.DataHelper.FieldValue("status").ToString() == "6"
                        || base.DataHelper.FieldValue("status").ToString() == "10"
                        || base.DataHelper.FieldValue("status").ToString() == "11")
                    {
                        base.EnableButtons = false;
                    }
                    // The line search reuses base.DataHelper, so the header row must be read
                    // completely before this call.
                    if (purchaseOrderOp.SearchPOrderLines(parameter))
                    {
                        // A copy keeps the lines independent of later queries run on the shared
                        // DataHelper.
                        dtOrderLines = base.DataHelper.DataTable.Copy();
                        dgdAPPorders.DataSource = dtOrderLines;
                        dgdAPPorders.ColumnHashTable = base.DataHelper.ColumnHashTable;
                        dgdAPPorders.SetColumnFormat();
                        dgdAPPorders.AllowNewRow = false;
                        dgdAPPorders.ReadOnly = true;
                        dgdAPPorders.VoidEdit = true;
                        // The status column is hidden only from the grid view. It stays in dtOrderLines.
                        if (dgdAPPorders.TableStyles[0].GridColumnStyles.Contains("status"))
                            dgdAPPorders.TableStyles[0].GridColumnStyles.Remove(
                                dgdAPPorders.TableStyles[0].GridColumnStyles["status"]
                                );
                    }
                }
            }
        }
		#endregion

		#endregion

        /// <summary>
        /// Runs before the workflow accept: marks the order as authorized, recomputes and saves it,
        /// sets the notification text, then records each line's ordered quantity for its product.
        /// </summary>
        private void POrderAuthForm_BeforeAcceptWorkFlow(object sender, EventArgs e)
        {
            try
            {
                // status must be set before savePOrder, which sends it in the header update.
                status = (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Autorized;                
                calculatePOTotal();
                savePOrder();
                notificationMessage = "Autorización de Orden de Compra: " + mskTxtAPCode.Text;
                SalePurchaseOperation salePurchaseOp = new SalePurchaseOperation();
                salePurchaseOp.DataHelper = base.DataHelper;

                // Uses the quantities after calculatePOTotal, which may already be floored by
                // qtyNumber.
                for (int i = 0; i < dtOrderLines.Rows.Count; i++)
                {
                    salePurchaseOp.IncrementSalesAndPurchases(dtOrderLines.Rows[i]["product_id"].ToString(), 
                        Convert.ToDouble(dtOrderLines.Rows[i]["qty_ordered"]), 3);
                }
                
            }
            catch (Exception error) 
            {
                error.ToString();
            }
        }

        /// <summary>
        /// Runs before the workflow reject: recomputes and saves the order, sets the notification
        /// text, then updates the header row directly.
        /// </summary>
        private void POrderAuthForm_BeforeRejectWorkFlow(object sender, EventArgs e)
        {
            try
            {
                System.Collections.Hashtable link = base.GetParameters(workFlowId);
                calculatePOTotal();
                savePOrder();
                notificationMessage = "Rechazo de Autorización de Orden de Compra: " + mskTxtAPCode.Text;
                // This UPDATE runs after savePOrder has already committed or rolled back, and sets
                // status 6, the approver and is_approved = '0' for the row with the workflow's
                // local_code.
                string strQuery = "UPDATE pch_orders SET status=6, updated = CURRENT_TIMESTAMP, updated_by = ";
                strQuery += base.AppSession.BpartnerId + ", approved_by_id = " + base.AppSession.BpartnerId +
                    ", sync_date = '" + new DateTime(1).AddYears(1).ToString("yyyy/MM/dd HH:mm:ss") +
                    "', is_approved = '0'  WHERE pch_orders.local_code = '" + SqlText(link["local_code"]) + "'";
                base.DataHelper.Query(strQuery);
            }
            catch (Exception error) 
            {
                error.ToString();
            }         
        }

        /// <summary>
        /// Runs after the workflow accept: disables the buttons, then offers to email the supplier
        /// if emailEnabled is set in the theme config, and offers to print in every case.
        /// </summary>
        private void POrderAuthForm_AfterAcceptWorkFlow(object sender, EventArgs e)
        {
            try
            {                
                base.EnableButtons = false;    

                // When the config value is false the mail question is skipped, and only the print
                // question is asked.
                bool emailEnabled = Convert.ToBoolean(ThemeConfig.GetValue("emailEnabled", typeof(String)));
                if (emailEnabled)
                {
                    if (MessageBox.Show("¿Desea mandar una notificación por correo electrónico al proveedor de la Orden de Compra?",
                                            "Envío de Correo Electrónico",
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        mailPurchaseOrder();
                    }
                }

                if (MessageBox.Show("¿Desea imprimir la orden de compra?", "Aviso",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    printPO();
                }
            }
            catch (Exception error) 
            {
                error.ToString();
            }
        }

        /// <summary>
        /// Arrow-key moves in the grid refresh the totals.
        /// </summary>
        private void dgdAPPorders_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
            {

                calculatePOTotal();
            }
        }

        /// <summary>
        /// Finds the grid positions of four named columns; leaving the current cell on any other
        /// column makes the grid read-only, then the totals are recomputed.
        /// </summary>
        private void dgdAPPorders_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                Next.Windows.Forms.DataGrid dg = (Next.Windows.Forms.DataGrid)sender;
                int col = dg.CurrentCell.ColumnNumber;
                int fil = dg.CurrentCell.RowNumber;

                // The index is the position in the first table style, so it matches
                // CurrentCell.ColumnNumber only while that style is in use.
                int detail = dg.TableStyles[0].GridColumnStyles.IndexOf(
                    dg.TableStyles[0].GridColumnStyles["selected"]);
                int price_actual = dg.TableStyles[0].GridColumnStyles.IndexOf(
                    dg.TableStyles[0].GridColumnStyles["price_actual"]);
                int qty_ordered = dg.TableStyles[0].GridColumnStyles.IndexOf(
                    dg.TableStyles[0].GridColumnStyles["qty_ordered"]);
                int change_desc = dg.TableStyles[0].GridColumnStyles.IndexOf(
                    dg.TableStyles[0].GridColumnStyles["pl_update"]);

                // On one of the four columns the read-only state is left as it is.
                if (col == qty_ordered || col == price_actual
                    || col == detail || col == change_desc)
                {
                }
                else
                {
                    dgdAPPorders.ReadOnly = true;
                    dgdAPPorders.VoidEdit = true;
                }
                // Runs for every cell change, whichever column is current.
                calculatePOTotal();
            }
            catch (Exception error) 
            {
                error.ToString();
            }
        }

        /// <summary>
        /// On leaving the grid, the bound table's edits are accepted, and the totals are recomputed
        /// from it.
        /// </summary>
        private void dgdAPPorders_Leave(object sender, EventArgs e)
        {
            ((System.Data.DataView)dgdAPPorders.DataSource).Table.AcceptChanges();
            calculatePOTotal();
        }
	}
}
#pragma warning restore 1591
