/*
 * Drives the purchase-order screen's search, add, edit, save and read-only detail flows by moving
 * values between form controls and a PurchaseOrder object that does the data work through the
 * shared DataHelper. A search builds a local PurchaseOrder from the filter controls and binds its
 * header table to dataGridResult. Edit and detail then read the selected row's local_code to load
 * one order into the shared purchaseOrder field. PrepareToAdd and PrepareToEdit set the mode
 * string that SavePurchaseOrder and SearchSupplierPOLines branch on, so one of them must run
 * before saving or loading supplier lines. Line-level helpers clear and validate the product entry
 * fields of the new-order tab.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Erp.Forms.Compras.Classes;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Provides UI functionality for the management of purchase orders.
	/// </summary>
	public partial class PurchaseOrderStd2Form : TemplateForm
	{
		bool isBeingCleanedUp = false;
		/// <summary>
		/// When false, searches send -1 as the project id and cmbBFProject is not read at all.
		/// </summary>
		bool hasProjects = false;
		bool requiresProjects = false;
		/// <summary>
		/// Copied into decimalEnabled on the PurchaseOrder that PrepareToAdd creates.
		/// </summary>
		bool qtyNumber = false;
        bool directAuthorization = false;

		public PurchaseOrderStd2Form()
		{
			// InitializeComponent creates the controls that the methods below read and write, so
			// it must run before any of them.
			InitializeComponent();
		}

        /// <summary>
        /// Dispose used resources.
        /// </summary>
        /// <param name="disposing">Pass true if disposing explicitly, otherwise false</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; when disposing is false
            // they are skipped and control goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }		

        /// <summary>
        /// Collects the filters from the search tab into a new local PurchaseOrder, runs
        /// searchPOHeaders and binds the resulting header table to dataGridResult. This local
        /// object is separate from the purchaseOrder field, so a search does not replace an order
        /// being added or edited. An exception, for example a combo value that Convert.ToInt32
        /// cannot parse, lands in the catch, which only restores the cursor, so the grid keeps its
        /// previous contents and no message is shown.
        /// </summary>
        private void SearchPurchaseOrders() 
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                PurchaseOrder purchaseOrder = new PurchaseOrder();
                purchaseOrder.dataHelper = DataHelper;               
                purchaseOrder.POCode = mskTxtBFCode.Text;
                // Convert.ToInt32 turns a null SelectedValue into 0 and a combo value such as "-1"
                // into -1, and the number is passed on unchanged.
                purchaseOrder.warehouseID = Convert.ToInt32(cmbBFDestination.SelectedValue);
                purchaseOrder.bpartnerID = Convert.ToInt32(cmbBFSupplier.SelectedValue);          
                purchaseOrder.POStatus = Convert.ToInt32(cmbBFStatus.SelectedValue);
                purchaseOrder.POType = Convert.ToInt32(cmbBFType.SelectedValue);               
                // Each date bound uses the picker's value only when its check box is ticked; an
                // unticked picker sends DateTime.MinValue, so a date that is shown but not checked
                // has no effect. A ticked From picker and an unticked To picker give
                // dateOrderedFrom = the picked value and dateOrderedTo = DateTime.MinValue.
                purchaseOrder.dateOrderedFrom = dtpBFEntryDateFrom.Checked == true ? dtpBFEntryDateFrom.Value : System.DateTime.MinValue;
                purchaseOrder.dateOrderedTo = dtpBFEntryDateTo.Checked == true ? dtpBFEntryDateTo.Value : System.DateTime.MinValue;
                purchaseOrder.datePromisedFrom = dtpDFpromisedFrom.Checked == true ? dtpDFpromisedFrom.Value : System.DateTime.MinValue;
                purchaseOrder.datePromisedTo = dtpDFpromisedTo.Checked == true ? dtpDFpromisedTo.Value : System.DateTime.MinValue;
                purchaseOrder.dateDeliveredFrom = dtpDFdeliveredFrom.Checked == true ? dtpDFdeliveredFrom.Value : System.DateTime.MinValue;
                purchaseOrder.dateDeliveredTo = dtpDFdeliveredTo.Checked == true ? dtpDFdeliveredTo.Value : System.DateTime.MinValue;
                purchaseOrder.dateInvoicedFrom = dtpDFInvoicedFrom.Checked == true ? dtpDFInvoicedFrom.Value : System.DateTime.MinValue;
                purchaseOrder.dateInvoicedTo = dtpDFInvoicedTo.Checked == true ? dtpDFInvoicedTo.Value : System.DateTime.MinValue;
                purchaseOrder.dateCreatedFrom = dtpDFCreatedFrom.Checked == true ? dtpDFCreatedFrom.Value : System.DateTime.MinValue;
                purchaseOrder.dateCreatedTo = dtpDFCreatedTo.Checked == true ? dtpDFCreatedTo.Value : System.DateTime.MinValue;
                purchaseOrder.dateUpdatedFrom = dtpDFLastModFrom.Checked == true ? dtpDFLastModFrom.Value : System.DateTime.MinValue;
                purchaseOrder.dateUpdatedTo = dtpDFLastModTo.Checked == true ? dtpDFLastModTo.Value : System.DateTime.MinValue;

                purchaseOrder.projectID = hasProjects ? Convert.ToInt32(cmbBFProject.SelectedValue) : -1;

                // The header table and its column map are assigned before SetColumnFormat, and the
                // column removals below run after it on TableStyles[0].
                if (purchaseOrder.searchPOHeaders())
                {                   
                    dataGridResult.AllowNewRow = false;
                    dataGridResult.DataSource = purchaseOrder.dtPOHeader;
                    dataGridResult.ColumnHashTable = purchaseOrder.columnHashTable;
                    dataGridResult.SetColumnFormat();

                    //Remover el id de proyecto y el monto de descuento de la búsqueda.
                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains(dataGridResult.TableStyles[0].GridColumnStyles["project_id"]))
                        dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["project_id"]);
                    // As with project_id above, the style is looked up by name first, so Remove
                    // runs only when the style was found.
                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains(dataGridResult.TableStyles[0].GridColumnStyles["discount_amt"]))
                        dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["discount_amt"]);
                    
                }
                else
                {
                    // A false result from searchPOHeaders is reported here and the grid keeps
                    // whatever it showed before.
                    MessageBox.Show("Ha habido un error en la búsqueda de Ordenes de Compra", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                Cursor = Cursors.Default;
            }
            catch (Exception exception)
            {
                exception.ToString();
                // The cursor is reset here too because the reset at the end of the try block is
                // skipped when an exception is thrown.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prepares the window to add a new purchase order.
        /// </summary>
        private void PrepareToAdd()
        {
            // Replaces the shared purchaseOrder with a fresh one, so lines from a previous add,
            // edit or detail view are dropped.
            purchaseOrder = new PurchaseOrder();
            purchaseOrder.dataHelper = DataHelper;
            // Both updater and creator are the logged-in partner id taken from AppSession.
            purchaseOrder.updatedBy = Convert.ToInt32(AppSession.BpartnerId);
            purchaseOrder.createdBy = Convert.ToInt32(AppSession.BpartnerId);
            purchaseOrder.warehouseID = defaultWarehouse;
            purchaseOrder.currencyID = defaultCurrency;
            
            // The terminal id is read from the session's environment variables under the key
            // terminalID.
            purchaseOrder.TerminalID = Convert.ToInt32(AppSession.EnvVariables["terminalID"]);
            purchaseOrder.POType = defaultType;
            purchaseOrder.SyncDate = System.DateTime.MaxValue;
            purchaseOrder.decimalEnabled = qtyNumber;

            // The new-line grid is bound to the order's line table before any lines exist, so rows
            // later added to that same DataTable appear in dgdNP.
            dgdNP.DataSource = purchaseOrder.dtPOLines;
            // Status 1 is the starting status of a new order; PrepareToEdit also accepts 1 as an
            // editable status.
            purchaseOrder.POStatus = 1;

            // PrepareToEdit removes this tab in one of its paths, so it is re-added only when
            // absent, which avoids a duplicate tab.
            if (!tabControlContent.Controls.Contains(tabPageNewPurchaseOrder))
                tabControlContent.Controls.Add(tabPageNewPurchaseOrder);
            
            tabControlContent.SelectedTab = tabPageNewPurchaseOrder;
            tabPageNewPurchaseOrder.Text = "Agregar";
            tabControlNew.SelectedTab = tabPageNewHeader;
            
            // ClearNewPOFields reads warehouseID, POType and currencyID from purchaseOrder, which
            // is why those defaults are assigned above before this call.
            ClearNewPOFields();
            
            // mode is set after clearing and before SetNewPOFields and SetSaveButtons, which
            // therefore run with mode already "new"; SavePurchaseOrder later picks saveNew from
            // this value, and SearchSupplierPOLines acts only in this mode.
            mode = "new";

            SetNewPOFields();
            SetSaveButtons();
        }

        /// <summary>
        /// Loads the order selected in dataGridResult by its local_code into a fresh purchaseOrder
        /// and opens it in the add/edit tab. A row must be current in the results grid, since the
        /// local_code cell is read unconditionally. If getHeaderInfo fails, the only visible change
        /// is the save buttons being refreshed.
        /// </summary>
        private void PrepareToEdit()
        {
            purchaseOrder = new PurchaseOrder();
            purchaseOrder.dataHelper = DataHelper;

            purchaseOrder.LocalCode = dataGridResult.GetCurrentCellValue("local_code").ToString();
            
            if (purchaseOrder.getHeaderInfo())
            {
                // Only statuses 1 and 6 can be edited (the message names them 'Edición' and
                // 'Rechazada'). For any other status, for example 5, the add/edit tab is removed,
                // the master tab is selected and the method returns before SetSaveButtons.
                if (purchaseOrder.POStatus != 1 && purchaseOrder.POStatus != 6)
                {
                    MessageBox.Show("No se pueden editar Ordenes de Compra con estatus diferente a 'Edición', 'Rechazada'", 
                                    "Aviso", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Warning);
                    tabControlContent.Controls.Remove(tabPageNewPurchaseOrder);
                    tabControlContent.SelectedTab = tabPageMaster;
                    return;
                }

                if (!tabControlContent.Controls.Contains(tabPageNewPurchaseOrder))
                    tabControlContent.Controls.Add(tabPageNewPurchaseOrder);

                tabControlContent.SelectedTab = tabPageNewPurchaseOrder;
                tabControlNew.SelectedTab = tabPageNewHeader;
                tabPageNewPurchaseOrder.Text = "Editar";                
                
                // The tab is shown before the lines load; mode becomes "edit" and the fields are
                // set only when searchPOLines succeeds, otherwise the tab is open and mode keeps
                // its previous value.
                if (purchaseOrder.searchPOLines())
                {
                    dgdNP.DataSource = purchaseOrder.dtPOLines;
                    dgdNP.VoidEdit = true;
                    dgdNP.AllowNewRow = false;
                    dgdNP.ColumnHashTable = purchaseOrder.columnHashTable;
                    dgdNP.SetColumnFormat();
					// AddDataGridColumns runs after SetColumnFormat and
					// purchaseOrder.addEditColumns follows it; the supplier-line path in
					// SearchSupplierPOLines calls addEditColumns before binding instead.
					AddDataGridColumns();
                    purchaseOrder.addEditColumns();

                    UpdateComponents();
                    // updatedBy is replaced with the session's partner id, while createdBy is not
                    // touched here.
                    purchaseOrder.updatedBy = Convert.ToInt32(AppSession.BpartnerId);
                    mode = "edit";
                    SetNewPOFields();
                }                                                    
            }
            SetSaveButtons();
        }

        /// <summary>
        /// Clears the fields of the new purchase order tab.
        /// </summary>
        private void ClearNewPOFields()
        {
            // Must run after purchaseOrder is assigned, because the destination, type and currency
            // combos are set from its warehouseID, POType and currencyID rather than blanked. The
            // other combos go to "-1" and the text boxes to empty.
            cmbNPFillType.SelectedIndex = 0;
            mskTxtNPCode.Text = "";
            cmbNPDestination.SelectedValue = purchaseOrder.warehouseID;
            cmbNPSupplier.SelectedValue = "-1";
            mskTxtNPRepresentative.Text = "";
            mskTxtNPTotalLines.Text = "";
            mskTxtNPStatus.Text = "";
            // The type combo is first reset to "-1" and then set to the order's POType, so it ends
            // on the default type rather than on the placeholder.
            cmbNPType.SelectedValue = "-1";
            cmbNPType.SelectedValue = purchaseOrder.POType;
            cmbNPProject.SelectedValue = "-1";
            mskTxtGeneralDiscount.Text = "";
            cmbNPSeason.SelectedValue = "-1";
            cmbNPCurrency.SelectedValue = purchaseOrder.currencyID;
            mskTxtNPSubTotal.Text = "";
            mskTxtGenDiscAmt.Text = "";
            mskTxtNPGrandTotal.Text = "";
            mskTxtNPAnnotation.Text = "";
            mskTxtNPProductCode.Text = "";
            mskTxtNPProductID.Text = "";
            mskTxtNPTaxes.Text = "";            
            cmbNPLineStatus.SelectedValue = "-1";            
            mskTxtNPPrice.Text = "";
            mskTxtNPDiscountPcnt.Text = "";
            cmbNLPTaxesID.SelectedValue = "-1";
            mskTxtNPRequestedQty.Text = "";
            cmbUnits.SelectedValue = "-1";
            // The price-list box is reset to checked, as ClearLineFields also does.
            chkNPPriceList.Checked = true;
            mskTxtNPComment.Text = "";
            // Ends on the header sub-tab, which PrepareToAdd also selects before calling this.
            tabControlNew.SelectedTab = tabPageNewHeader;
        }

        /// <summary>
        /// Saves the purchase order information to the database.
        /// </summary>
        /// <returns>True if the save was successful, otherwise false.</returns>
        private bool SavePurchaseOrder()
        {
            // Chooses saveNew for modes "new" and "loadFromTemplate" and saveEdit for every other
            // mode. Both branches run the same checks in the same order: a zero-quantity warning,
            // then a warehouse-maximum warning, then the save. Answering No to either prompt
            // returns false without saving, and true is returned only when the save call itself
            // succeeds, after a confirmation message.
            string productMaxLimits;
            if (mode == "new" || mode == "loadFromTemplate")
            {
                // checkZeroProducts returning false means, per the prompt text, that some lines
                // have zero requested products; the user may still continue.
                if (!purchaseOrder.checkZeroProducts())
                {
                    if (MessageBox.Show("La orden de compra contiene una o más líneas con cero productos pedidos, desea continuar?",
                                        "Aviso",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return false;
                    }
                    else
                    {
                        // checkMaxProductLimits returns the products over the warehouse maximum as
                        // text, or an empty string when none are over; the text is inserted into
                        // the prompt as it is.
                        productMaxLimits = purchaseOrder.checkMaxProductLimits();
                        if (productMaxLimits != "")
                        {
                            if (MessageBox.Show("Los siguientes productos exceden el máximo permitido por el almacén:\n\n " + productMaxLimits + "\n¿Desea guardar esta orden de compra?",
                                "Aviso",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return false;
                            }
                        }

                        // The save runs only after both checks pass or are accepted by the user; a
                        // failed save shows an error and returns false.
                        if (purchaseOrder.saveNew())
                        {
                            MessageBox.Show("Se ha guardado con éxito la órden de compra",
                                            "Aviso",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("No se pudo guardar la orden de compra",
                                            "Aviso",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    // With no zero-quantity lines, only the warehouse-maximum check comes before
                    // saveNew.
                    productMaxLimits = purchaseOrder.checkMaxProductLimits();
                    if (productMaxLimits != "")
                    {
                        if (MessageBox.Show("Los siguientes productos exceden el máximo permitido por el almacén:\n\n " + productMaxLimits + "\n¿Desea guardar esta orden de compra?",
                            "Aviso",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return false;
                        }
                    }

                    if (purchaseOrder.saveNew())
                    {
                        MessageBox.Show("Se ha guardado con éxito la órden de compra",
                                        "Aviso",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("No se pudo guardar la orden de compra",
                                        "Aviso",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
            {
                // Edit branch: the same two checks as above, ending in saveEdit instead of
                // saveNew. With mode "edit", one zero-quantity line, a Yes answer and no limits
                // exceeded, saveEdit runs and its success decides the result.
                if (!purchaseOrder.checkZeroProducts())
                {
                    if (MessageBox.Show("La orden de compra contiene una o más líneas con cero productos pedidos, desea continuar?",
                                        "Aviso",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return false;
                    }
                    else
                    {
                        productMaxLimits = purchaseOrder.checkMaxProductLimits();
                        if (productMaxLimits != "")
                        {
                            if (MessageBox.Show("Los siguientes productos exceden el máximo permitido por el almacén:\n\n " + productMaxLimits + "\n¿Desea guardar esta orden de compra?",
                                "Aviso",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Warning) == DialogResult.No)
                            {
                                return false;
                            }
                        }

                        if (purchaseOrder.saveEdit())
                        {
                            MessageBox.Show("Se ha actualizado con éxito la órden de compra",
                                            "Aviso",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            return true;
                        }
                        else
                        {
                            MessageBox.Show("No se pudo actualizar la orden de compra",
                                            "Aviso",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
                else
                {
                    // With no zero-quantity lines the edit branch goes straight to the
                    // warehouse-maximum check.
                    productMaxLimits = purchaseOrder.checkMaxProductLimits();
                    if (productMaxLimits != "")
                    {
                        if (MessageBox.Show("Los siguientes productos exceden el máximo permitido por el almacén:\n\n " + productMaxLimits + "\n¿Desea guardar esta orden de compra?",
                            "Aviso",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            return false;
                        }
                    }

                    if (purchaseOrder.saveEdit())
                    {
                        MessageBox.Show("Se ha actualizado con éxito la órden de compra",
                                            "Aviso",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                        return true;
                    }
                    else
                    {
                        MessageBox.Show("No se pudo actualizar la órden de compra",
                                            "Aviso",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }


        /// <summary>
        /// Clears the Detail field values.
        /// </summary>
        private void ClearDetail() 
        {
            // Sets editDetails to true and empties the detail text boxes; the delivered date,
            // shipping cost and grand total boxes are also re-enabled. Unbinding dgdDP leaves the
            // lines grid empty until PrepareToDetail binds a new table.
            editDetails = true;
            mskTxtDPOrderID.Text = "";
            mskTxtDPCode.Text = "";
            mskTxtDPDestination.Text = "";
            mskTxtDPSupplier.Text = "";
            mskTxtDPRepresentative.Text = "";
            mskTxtDPTotalLines.Text = "";
            mskTxtDPCurrency.Text = "";
            mskTxtDPAnnotation.Text = "";
            mskTxtDPSubTotal.Text = "";
            mskTxtDPStatus.Text = "";
            mskTxtDPType.Text = "";
			mskTxtDPProject.Text = "";
            mskTxtDPSeason.Text = "";
            mskTxtDPOrderedDate.Text = "";
            mskTxtDPPromisedDate.Text = "";
            mskTxtDPInvoicedDate.Text = "";
            mskTxtDPTaxes.Text = "";
            mskTxtDGenDiscPct.Text = "";
            mskTxtDPDeliveredDate.Text = "";
            mskTxtDPDeliveredDate.Enabled = true;
            mskTxtDPShipCost.Text = "";
            mskTxtDPShipCost.Enabled = true;
            mskTxtDPGrandTotal.Text = "";
            mskTxtDPGrandTotal.Enabled = true;
            mskTxtDetemail.Text = "";
            mskTxtDetFax.Text = "";
            mskTxtDetIncoterms.Text = "";
            mskTxtDetPaymentConditions.Text = "";
            mskTxtDetSendTo.Text = "";
            dgdDP.DataSource = null;
        }

        /// <summary>
        /// Opens the read-only detail tab for the order selected in dataGridResult. It loads the
        /// header, the supplier fax and email, and the lines, then fills the DP controls. If the
        /// selected local_code is empty, the tab is shown but neither cleared nor refilled, so it
        /// keeps the previous order's values. ClearDetail runs before the header loads, so a
        /// failing getHeaderInfo leaves the tab blank.
        /// </summary>
        private void PrepareToDetail()
        {
            if (!tabControlContent.Controls.Contains(tabPageDetail))
                tabControlContent.Controls.Add(tabPageDetail);

            tabControlContent.SelectedTab = tabPageDetail;

            purchaseOrder = new PurchaseOrder();

            purchaseOrder.LocalCode = dataGridResult.GetCurrentCellValue("local_code").ToString();
            purchaseOrder.dataHelper = DataHelper;

            if (purchaseOrder.LocalCode != "")
            {
                ClearDetail();
                if (purchaseOrder.getHeaderInfo())
                {
                    // Fax and email are fetched before the Fax and Email properties are read
                    // below.
                    purchaseOrder.getSupplierFax();
                    purchaseOrder.getSupplierEmail();

                    mskTxtDPOrderID.Text = purchaseOrder.POID.ToString();
                    mskTxtDPCode.Text = purchaseOrder.POCode;
                    mskTxtDPDestination.Text = purchaseOrder.warehouseName;
                    mskTxtDPRepresentative.Text = purchaseOrder.internRep;
                    mskTxtDPTotalLines.Text = purchaseOrder.totalLines.ToString();
                    mskTxtDPCurrency.Text = purchaseOrder.currencyName;
                    mskTxtDPAnnotation.Text = purchaseOrder.PODescription;
                    // The subtotal shown is net of discount: subTotal 1000 and discountAmt 50
                    // display as 950 in the current culture's currency format ("c").
                    mskTxtDPSubTotal.Text = (purchaseOrder.subTotal - purchaseOrder.discountAmt).ToString("c");
                    mskTxtDPStatus.Text = purchaseOrder.POStatusName;
                    mskTxtDPType.Text = purchaseOrder.typeName;
                    mskTxtDPProject.Text = purchaseOrder.projectName;
					mskTxtDPSeason.Text = purchaseOrder.seasonName;
                    mskTxtDPSupplier.Text = purchaseOrder.supplierName;
                    // Dates use a day/abbreviated-month/year pattern whose month name follows the
                    // current culture.
                    mskTxtDPOrderedDate.Text = purchaseOrder.dateOrdered.ToString("dd/MMM/yyyy");
                    mskTxtDPPromisedDate.Text = purchaseOrder.datePromised.ToString("dd/MMM/yyyy");
                    mskTxtDPTaxes.Text = purchaseOrder.taxAmt.ToString("c");
                    // This box receives the discount amount as currency, the same discountAmt that
                    // is subtracted from the subtotal above.
                    mskTxtDGenDiscPct.Text = purchaseOrder.discountAmt.ToString("c");
                    mskTxtDPGrandTotal.Text = purchaseOrder.total.ToString("c");
                    chkDPIsDelivered.Checked = purchaseOrder.isDelivered;
                    // sendMail is numeric, and only the value 1 ticks the box.
                    chkDPSendEmail.Checked = purchaseOrder.sendMail == 1 ? true : false;
                    mskTxtDetemail.Text = purchaseOrder.Email;
                    mskTxtDetFax.Text = purchaseOrder.Fax;
                    mskTxtDetIncoterms.Text = purchaseOrder.Incoterms;
                    mskTxtDetPaymentConditions.Text = purchaseOrder.PaymentConditions;
                    mskTxtDetSendTo.Text = purchaseOrder.SendTo;
                    // Print and mail are visible for status 5 or any status above 7; status 8
                    // shows them, while statuses 1 to 4, 6 and 7 hide them.
                    buttonDPPrint.Visible = purchaseOrder.POStatus == 5 || purchaseOrder.POStatus > 7 ? true : false;
                    btnMail.Visible = purchaseOrder.POStatus == 5 || purchaseOrder.POStatus > 7 ? true : false;
                    if (purchaseOrder.searchPOLines())
                    {
                        dgdDP.DataSource = purchaseOrder.dtPOLines;
                        dgdDP.AllowNewRow = false;
                        dgdDP.VoidEdit = true;


                        dgdDP.ColumnHashTable = purchaseOrder.columnHashTable;
                        dgdDP.SetColumnFormat();

                        // Each line not in the Deleted state gets selected = "1"; deleted DataRows
                        // cannot have their fields accessed, which is why they are skipped.
                        foreach (DataRow row in purchaseOrder.dtPOLines.Rows)
                        {
                            if (row.RowState != DataRowState.Deleted)
                            {
                                row["selected"] = "1";
                            }
                        }
                    }
                }
            }            
        }

        /// <summary>
        /// Searches for the supplier products to add to the new purchase order.
        /// </summary>
        private void SearchSupplierPOLines()
        {
            // Fills the new order's lines with the chosen supplier's products, and does nothing
            // unless mode is "new". The product count from POrderOperation is compared with
            // maxProducts: above it the user is asked whether to load them all, otherwise they
            // load directly. With maxProducts 500, a supplier with 620 products triggers the
            // prompt and one with 300 does not. Each successful load rebinds dgdNP and enables
            // edit and delete only when at least one line came back.
            if (mode == "new")
            {
                Cursor = Cursors.WaitCursor;

                POrderOperation prod = new POrderOperation();
                prod.DataHelper = DataHelper;

                // The count uses the supplier and currency already stored on purchaseOrder, not
                // the value in the combo.
                int productQty = prod.getSupplierProductQty(purchaseOrder.bpartnerID, purchaseOrder.currencyID);

                if (productQty > maxProducts)
                {
                    // The wait cursor is dropped before the prompt and restored only if the user
                    // chooses to load.
                    Cursor = Cursors.Default;
                    if (MessageBox.Show("Este proveedor cuenta con más de " + maxProducts.ToString() + " productos.\nCargarlos puede tomar tiempo. ¿Desea Continuar?",
                                        "Aviso",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Cursor = Cursors.WaitCursor;
                        // This path keeps purchaseOrder.bpartnerID as it was, calls addEditColumns
                        // before binding and formats with SetColumnFormat, while the other two
                        // paths use SetColumnNames and SetColumnSizes.
                        if (purchaseOrder.getSupplierPOLines())
                        {
                            purchaseOrder.addEditColumns();
                            dgdNP.DataSource = purchaseOrder.dtPOLines;
                            dgdNP.VoidEdit = true;
                            dgdNP.AllowNewRow = false;
                            dgdNP.ColumnHashTable = purchaseOrder.columnHashTable;
                            dgdNP.SetColumnFormat();
							AddDataGridColumns();
                            buttonNPEdit.Enabled = (purchaseOrder.dtPOLines.Rows.Count > 0);
                            buttonEPDelete.Enabled = (purchaseOrder.dtPOLines.Rows.Count > 0);
                        }
                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        // On No, the supplier id is set to int.MaxValue for this load, and the id
                        // from cmbNPSupplier is put back afterwards whether or not the load
                        // succeeded.
                        purchaseOrder.bpartnerID = int.MaxValue;

                        if (purchaseOrder.getSupplierPOLines())
                        {
                            dgdNP.DataSource = purchaseOrder.dtPOLines;
                            dgdNP.VoidEdit = true;
                            dgdNP.AllowNewRow = false;
                            dgdNP.ColumnHashTable = purchaseOrder.columnHashTable;
                            dgdNP.SetColumnNames();
                            dgdNP.SetColumnSizes();
							AddDataGridColumns();
                            buttonNPEdit.Enabled = (purchaseOrder.dtPOLines.Rows.Count > 0);
                            buttonEPDelete.Enabled = (purchaseOrder.dtPOLines.Rows.Count > 0);
                        }

                        purchaseOrder.bpartnerID = Convert.ToInt32(cmbNPSupplier.SelectedValue);
                    }
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    // Below the threshold, the supplier id is refreshed from cmbNPSupplier before
                    // loading.
                    purchaseOrder.bpartnerID = Convert.ToInt32(cmbNPSupplier.SelectedValue);
                    if (purchaseOrder.getSupplierPOLines())
                    {
                        dgdNP.DataSource = purchaseOrder.dtPOLines;
                        dgdNP.VoidEdit = true;
                        dgdNP.AllowNewRow = false;
                        dgdNP.ColumnHashTable = purchaseOrder.columnHashTable;
                        dgdNP.SetColumnNames();
                        dgdNP.SetColumnSizes();
						AddDataGridColumns();
                        buttonNPEdit.Enabled = (purchaseOrder.dtPOLines.Rows.Count > 0);
                        buttonEPDelete.Enabled = (purchaseOrder.dtPOLines.Rows.Count > 0);
                    }
                    Cursor = Cursors.Default;
                }

                // Save buttons are refreshed after each of the three paths, including a failed
                // load.
                SetSaveButtons();
            }
        }

        /// <summary>
        /// Resets only the product-line entry fields, the same ones ClearNewPOFields resets at its
        /// end, and leaves the order's header fields as they are; the price-list box returns to
        /// checked.
        /// </summary>
        private void ClearLineFields()
        {
            mskTxtNPProductCode.Text = "";
            mskTxtNPProductID.Text = "";
            cmbNPLineStatus.SelectedValue = "-1";            
            mskTxtNPPrice.Text = "";
            mskTxtNPDiscountPcnt.Text = "";
            cmbNLPTaxesID.SelectedValue = "-1";
            mskTxtNPRequestedQty.Text = "";
            cmbUnits.SelectedValue = "-1";
            chkNPPriceList.Checked = true;
            mskTxtNPComment.Text = "";
        }
        
        /// <summary>
        /// Checks the line fields in a fixed order: tax type, line status, requested quantity, then
        /// discount. The first failure shows a message, moves focus to that control and returns
        /// false, so only one problem is reported at a time; true means all checks passed. A combo
        /// still on "-1" counts as not chosen.
        /// </summary>
        private bool ValidateLineFields()
        {
            if (cmbNLPTaxesID.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Favor de seleccionar un tipo de impuesto",
                                "Aviso", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information);
                cmbNLPTaxesID.Focus();
                return false;
            }

            if (cmbNPLineStatus.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Favor de seleccionar un estatus de producto", 
                                "Aviso", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information);
                cmbNPLineStatus.Focus();
                return false;
            }

            // Only emptiness is checked for the quantity; its text is not parsed here.
            if (mskTxtNPRequestedQty.Text == "")
            {
                MessageBox.Show("Favor de proporcionar el numero de productos pedidos", 
                                "Aviso", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information);
                mskTxtNPRequestedQty.Focus();
                return false;
            }

            // An empty discount is allowed, and a filled one must lie between 0 and 100 inclusive:
            // "100" passes, while "150" or "-1" fails.
            if (mskTxtNPDiscountPcnt.Text != "")
            {
                if (Convert.ToDouble(mskTxtNPDiscountPcnt.Text) > 100 || Convert.ToDouble(mskTxtNPDiscountPcnt.Text) < 0)
                {
                    MessageBox.Show("Favor de introducir un descuento válido para el producto", 
                                    "Aviso", 
                                    MessageBoxButtons.OK, 
                                    MessageBoxIcon.Information);
                    mskTxtNPDiscountPcnt.Focus();
                    return false;
                }
            }

            return true;
        }
	}
}
