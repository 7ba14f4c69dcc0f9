/*
 * Drives the purchase order form's entry panel and result grid. It unlocks or locks the new-order
 * header controls by the form's mode, and enables the save, request and print buttons from the
 * state of the loaded order's lines. It copies the order's header fields and totals into the
 * panel's controls and looks up rows in the grid and in line tables. Deletion loads the order
 * picked in the grid by its local code, allows the delete only at status 1, asks for confirmation,
 * then calls the order operation and re-runs the search on success. InitializeControls reads theme
 * and session settings into fields that the other methods use (hasProjects in UpdateComponents),
 * then fills the search and entry combo boxes from database tables.
 */
using System;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms.Compras.Classes;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Erp.Forms.Compras;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using System.Data;


namespace Pritelor.Suite.Erp.Forms
{
    public partial class PurchaseOrderStd2Form : TemplateForm
    {
        #region Setters
        /// <summary>
        /// In "new" mode, fill type, supplier, capture, and currency become editable. In "edit" or
        /// "loadFromTemplate" they are locked. Any other mode value leaves them as they were, and
        /// mode must not be null, because Equals is called on it.
        /// </summary>
        private void SetNewPOFields()
        {
            if (mode.Equals("new"))
            {
                this.cmbNPFillType.Enabled = true;
                this.cmbNPSupplier.Enabled = true;
                this.lblBtnNPSupplier.Enabled = true;
                this.btnCapturePO.Enabled = true;
                this.cmbNPCurrency.Enabled = true;
            }
            else if (mode.Equals("edit") || mode.Equals("loadFromTemplate"))
            {
                this.cmbNPFillType.Enabled = false;
                this.cmbNPSupplier.Enabled = false;
                this.lblBtnNPSupplier.Enabled = false;
                this.btnCapturePO.Enabled = false;
                this.cmbNPCurrency.Enabled = false;
            }
        }

        private void SetSaveButtons()
        {
            // Enabled only when the order has at least one line and hasSelectedLines returns true.
            // A zero line count short-circuits, so hasSelectedLines is not called. For example, 3
            // lines with none selected leaves all three buttons disabled.
            bool setEnabled = !(purchaseOrder.totalLines == 0) && purchaseOrder.hasSelectedLines();
            this.buttonNPSave.Enabled = setEnabled;
            this.btnNPSolicitar.Enabled = setEnabled;
            this.buttonPrint.Enabled = setEnabled;
        }

        #endregion

        #region Updaters
        /// <summary>
        /// One-way copy from purchaseOrder into the controls; nothing is read back. Combo boxes are
        /// matched through SelectedValue against the order's ids.
        /// </summary>
        private void UpdateComponents()
        {
            this.cmbNPDestination.SelectedValue = purchaseOrder.warehouseID;
            this.cmbNPBuilding.SelectedValue = purchaseOrder.buildingID;

            this.cmbNPSupplier.SelectedValue = purchaseOrder.bpartnerID;

            this.cmbNPType.SelectedValue = purchaseOrder.POType;
            this.cmbNPCurrency.SelectedValue = purchaseOrder.currencyID;
            this.mskTxtNPCode.Text = purchaseOrder.POCode;
            this.mskTxtNPRepresentative.Text = purchaseOrder.internRep;
            this.mskTxtNPTotalLines.Text = Convert.ToString(purchaseOrder.totalLines);
            this.mskTxtNPStatus.Text = purchaseOrder.POStatusName;
            // The discount percent is shown as a plain number, while amounts are formatted with
            // "c", the current culture's currency format.
            this.mskTxtGeneralDiscount.Text = Convert.ToString(purchaseOrder.discountPercent);
            this.mskTxtGenDiscAmt.Text = Convert.ToString(purchaseOrder.discountAmt.ToString("c"));
            // The subtotal shown is net of the general discount. For example, subTotal 1000 and
            // discountAmt 100 display as 900 in currency format.
            this.mskTxtNPSubTotal.Text = Convert.ToString(Convert.ToDouble(purchaseOrder.subTotal - purchaseOrder.discountAmt).ToString("c"));
            this.mskTxtNPTaxes.Text = Convert.ToString(purchaseOrder.taxAmt.ToString("c"));
            this.mskTxtNPGrandTotal.Text = Convert.ToString(purchaseOrder.total.ToString("c"));
            // The project is only shown when project content is enabled; otherwise
            // InitializeControls has disabled cmbNPProject and projectID is left out.
            if (this.hasProjects)
            {
                this.cmbNPProject.SelectedValue = purchaseOrder.projectID;
            }

            this.mskTxtNPEmail.Text = purchaseOrder.Email;
            this.mskTxtNPFax.Text = purchaseOrder.Fax;
            this.mskTxtNPInvoiceAddress.Text = purchaseOrder.InvoiceAddress;
            this.mskTxtNPPaymentConditions.Text = purchaseOrder.PaymentConditions;
            this.mskTxtNPIncoterms.Text = purchaseOrder.Incoterms;
            this.mskTxtNPSendTo.Text = purchaseOrder.SendTo;
        }

        /// <summary>
        /// Sets request, print, cancel and save to one flag. Unlike SetSaveButtons, it also covers
        /// cancel and ignores the order's lines.
        /// </summary>
        private void HandleNewPOButtons(bool enabled)
        {
            this.btnNPSolicitar.Enabled = enabled;
            this.buttonPrint.Enabled = enabled;
            this.buttonNPCancel.Enabled = enabled;
            this.buttonNPSave.Enabled = enabled;
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Returns the current grid row's pch_order_id, or -1 when no row is current. The cast
        /// needs the cell to hold a boxed int.
        /// </summary>
        private int GetSelectedPurchaseOrderId()
        {
            if (this.dataGridResult.CurrentRowIndex != -1)
                return (int)this.dataGridResult.GetCurrentCellValue("pch_order_id");
            else
                return -1;

        }
        /// <summary>
        /// Replaces the form's purchaseOrder field with a fresh order loaded from the current grid
        /// row's local_code. Afterwards purchaseOrder is the grid's order, not the one previously
        /// in the panel. If getHeaderInfo returns false, nothing is shown or deleted.
        /// </summary>
        private void DeletePurchaseOrder()
        {
            purchaseOrder = new PurchaseOrder();
            purchaseOrder.dataHelper = this.DataHelper;
            purchaseOrder.LocalCode = this.dataGridResult.GetCurrentCellValue("local_code").ToString();
            if (purchaseOrder.getHeaderInfo())
            {
                // Only orders at status 1, which the message names as Edición, can be deleted; any
                // other status stops here after an information box.
                if (purchaseOrder.POStatus != 1)
                {
                    System.Windows.Forms.MessageBox.Show("No se pueden borrar órdenes de compra con estatus diferentes a Edición", "Aviso",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                string msg = "¿Esta seguro que desea eliminar el registro? Una vez borrado el registro no podrá ser recuperado " +
                             "y la información relacionada con el mismo puede perderse.";
                DialogResult dr = System.Windows.Forms.MessageBox.Show(msg, "Aviso",
                                                      System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                      System.Windows.Forms.MessageBoxIcon.Information);
                // Cancel on the confirmation box ends the method without touching the order.
                if (dr == DialogResult.OK)
                {
                    int purID = GetSelectedPurchaseOrderId();
                    Hashtable htParams = new Hashtable();
                    // The delete is keyed by the order's local code and records the session's
                    // business partner id as the updater.
                    htParams.Add("@local_code@", purchaseOrder.LocalCode, "True");
                    htParams.Add("@updated_by@", this.AppSession.BpartnerId, "False");
                    if (orderOperation.DeletePOrder(htParams))
                    {
                        System.Windows.Forms.MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso",
                       System.Windows.Forms.MessageBoxButtons.OK,
                       System.Windows.Forms.MessageBoxIcon.Information);
                        // On success the search is re-run so the result grid reflects the removal.
                        this.SearchPurchaseOrders();
                    }
                    else
                    {
                        // On failure, the message shows DataHelper's last query text followed by
                        // its exception text.
                        string sqlCommand = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                        System.Windows.Forms.MessageBox.Show(sqlCommand, "Aviso",
                      System.Windows.Forms.MessageBoxButtons.OK,
                      System.Windows.Forms.MessageBoxIcon.Error);
                    }

                }

            }
        }

        /// <summary>
        /// The mail button is visible only when the emailEnabled setting is true and the order's
        /// status in pch_orders is 5. If mskTxtDPOrderID does not parse as an int, TryParse leaves
        /// orderId at 0 and the query runs with id 0.
        /// </summary>
        private void MailValidation()
        {
            bool emailEnabled = Convert.ToBoolean(this.ThemeConfig.GetValue("emailEnabled", typeof(string)));
            int orderId;
            int.TryParse(this.mskTxtDPOrderID.Text, out orderId);
            int status = Convert.ToInt32(this.DataHelper.QueryScalar("Select status from pch_orders where pch_order_id = " + orderId));
            if (emailEnabled && status == 5)
            {
                this.btnMail.Visible = true;
            }
            else
            {
                this.btnMail.Visible = false;
            }
        }
        /// <summary>
        /// Returns the index of the first non-deleted row whose codeColumnName value, as a string,
        /// equals productCode, or -1 when none matches. So a non-negative result means a matching
        /// line exists. Deleted rows are skipped because ADO.NET throws when reading their current
        /// values. The index still counts deleted rows: with rows A, B (deleted), B, searching "B"
        /// returns 2.
        /// </summary>
        private int IsDifferentLine(DataTable dt, string productCode, string codeColumnName)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (dt.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (productCode == dt.Rows[i][codeColumnName].ToString())
                        return i;
                }
            }
            return -1;
        }
        #endregion
        #region Public Methods


        /// <summary>
        /// Runs the base initialization first, then reads each setting with Convert, so a missing
        /// or malformed numeric or boolean value throws here.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            this.buttonDelete.Visible = false;
            /* Obtiene la configuración del usuario. */
            this.defaultWarehouse = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"].ToString());
            this.confirmMail = Convert.ToBoolean(this.ThemeConfig.GetValue("mailConfirmation", typeof(string)));
            this.maxProducts = Convert.ToInt32(this.ThemeConfig.GetValue("maxProducts", typeof(string)));
            this.defaultCurrency = Convert.ToInt32(this.ThemeConfig.GetValue("currencyID", typeof(string)));
            this.defaultType = Convert.ToInt32(this.ThemeConfig.GetValue("typeID", typeof(string)));
            this.administratorID = Convert.ToInt32(this.ThemeConfig.GetValue("admin", typeof(string)));
            // The confirm button is shown only to the user whose id equals the "admin" setting.
            this.btnConfirmed.Visible = (Convert.ToInt32(this.AppSession.UserId) == administratorID);
            this.allowZeroPrice = Convert.ToBoolean(this.ThemeConfig.GetValue("allowZeroPrice", typeof(string)));
            this.hasProjects = Convert.ToBoolean(this.ThemeConfig.GetValue("displayProjectContent", typeof(string)));
            if (this.hasProjects)
            {//projects -> combos donde se extran los campos para escribirlo en la base

                this.SqlHelper.ComboBox(this.cmbBFProject, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", " order by name ");
                this.SqlHelper.ComboBox(this.cmbNPProject, "projects", "project_id", "name", null, "activated = '1' AND deleted != '1'", " order by name ");
            }
            else
                this.cmbNPProject.Enabled = false;
            this.requiresProjects = Convert.ToBoolean(this.ThemeConfig.GetValue("projectRequired", typeof(string)));
            // Requiring projects while project content is disabled is treated as a configuration
            // error: a message is shown and the form is closed.
            if (this.requiresProjects)
            {
                if (!this.hasProjects)
                {
                    System.Windows.Forms.MessageBox.Show("Existe un error en los archivos de configuración, los proyectos son requeridos pero no están habilitados.", "Aviso",
                          System.Windows.Forms.MessageBoxButtons.OK,
                          System.Windows.Forms.MessageBoxIcon.Information);
                    this.Close();
                }
            }
            else
            {
                // When projects are enabled but not required, cmbBFProject is reloaded with the
                // "-1" argument the other search combos use. Its filter is also not limited to
                // activated projects and admits rows whose deleted flag is null.
                if (this.hasProjects)
                    this.SqlHelper.ComboBox(this.cmbBFProject, "projects", "project_id", "name", "-1", "(deleted <> '1' OR deleted is null)", "ORDER BY name");
                else
                    this.cmbBFProject.Enabled = false;
            }
            // acceptQtyAsDecimal picks a decimal or integer mask for the requested quantity.
            this.qtyNumber = Convert.ToBoolean(this.AppSession.EnvVariables["acceptQtyAsDecimal"]);
            if (this.qtyNumber)
                this.mskTxtNPRequestedQty.Masked = Mask.Number;
            else
                this.mskTxtNPRequestedQty.Masked = Mask.Integer;
            this.directAuthorization = Convert.ToBoolean(this.ThemeConfig.GetValue("directAuthorization", typeof(string)));
            // With direct authorization the request button is relabelled "Autorizar".
            if (this.directAuthorization)
                this.btnNPSolicitar.Text = "Autorizar";
            /** Carga de combos **/
            this.enableBuilding = Convert.ToBoolean(this.ThemeConfig.GetValue("enableBuilding", typeof(string)));
            this.cmbNPBuilding.Enabled = this.enableBuilding;
            this.enableNationalCombo = Convert.ToBoolean(this.ThemeConfig.GetValue("enableCurrencyOnNationalPurchase", typeof(string)));
       
            this.SqlHelper.ComboBox(this.cmbBFSupplier, "suppliers", "bpartner_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");
            // The search destination list is limited to the warehouses in the user's allowed-view
            // list, while cmbNPDestination lists every non-deleted warehouse and also selects its
            // code.
            this.SqlHelper.ComboBox(this.cmbBFDestination, "warehouses", "wrhs_id", "name", "-1", "(deleted <> '1' OR deleted is null ) and wrhs_id in (" + this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ") ", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbBFStatus, "po_status", "po_status_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbBFType, "po_type", "po_type_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbUnits, "units", "unit_id", "name", "-1", null, "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbNPSupplier, "suppliers", "bpartner_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");

            // Type 5 is excluded from new orders but stays available in the search type filter.
            this.SqlHelper.ComboBox(this.cmbNPType, "po_type", "po_type_id", "name", "-1", "(po_type_id <> 5) AND (deleted <> '1' OR deleted is null )", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbNPCurrency, "currency", "currency_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");
            this.SqlHelper.ComboBoxDataRow(this.cmbNPDestination, "SELECT wrhs_id, name, code FROM warehouses WHERE (deleted <> '1' OR deleted is null ) ORDER BY name", "wrhs_id", "name", "-1");
            this.SqlHelper.ComboBox(this.cmbNPBuilding, "buildings", "building_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbNPLineStatus, "product_status", "prod_status_id", "name", "-1", "(deleted <> '1' OR deleted is null )", "ORDER BY name");
            // tax_percent is selected alongside the id and name, so it is part of each row the tax
            // combo is filled from.
            this.SqlHelper.ComboBoxDataRow(this.cmbNLPTaxesID, "SELECT tax_id, name, tax_percent FROM taxes WHERE (deleted <> '1' OR deleted is null) ORDER BY name", "tax_id", "name", "-1");
            this.SqlHelper.ComboBox(this.cmbBFSeason, "seasons", "season_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
            this.SqlHelper.ComboBox(this.cmbNPSeason, "seasons", "season_id", "name", null, "activated = '1' AND deleted != '1'", "ORDER BY name");
            // Set only after every combo has been filled.
            this.loadedNewPOCombos = true;
            // The cancel-order button is shown only when the special permission check passes.
            if (this.ValidateSpecialPermissionToCancelPchOrders())
                this.buttonCancel.Visible = true;
        }

        #endregion

    }
}
