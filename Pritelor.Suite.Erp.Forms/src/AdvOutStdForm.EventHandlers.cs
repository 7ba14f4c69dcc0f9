/*
 * Wires the controls of an outbound-order form to the form's worker methods. It covers search-tab
 * buttons, a read-only detail tab, and an admin tab for adding or editing an order and its product
 * lines. Many handlers just forward to a method of the partial class; the others keep shared
 * state: the flags linesChange, adding, editing and watching, the current outId and outLineId, and
 * the Variables collection that hands a business partner id to a lookup and back. Warehouse combos
 * ask inOut whether the order type forces destination to equal source, and product id and code
 * boxes look each other up through invOp. Both helpers receive the form's DataHelper right before
 * each call.
 */
namespace Pritelor.Suite.Erp.Forms {
    using System;

    using System.Windows.Forms;
    using Next=Pritelor.Next.Windows.Forms;

    using Pritelor.Suite.Core;
    using Pritelor.Suite.Notifiers;    
    using Pritelor.Suite.Core.Documents;    
    using Pritelor.Suite.Core.Operations;    
    using PritelorCore=Pritelor.Suite.Core;
    using BSForms=Pritelor.Suite.Forms;

    public partial class AdvOutStdForm : BSForms.TemplateForm {
        
        /// <summary>
        /// Helper that reads, per order type, whether the destination warehouse must match the
        /// source; its DataHelper is reassigned before each query.
        /// </summary>
        private InOut inOut;

        /// <summary>
        /// Helper for product id/code lookups and business partner validation; each handler sets
        /// its DataHelper before calling it.
        /// </summary>
        private InventoryOperation invOp;

        private void buttonClear_Click(object sender, System.EventArgs e) {
            this.CleanSchFields();
        }

        private void buttonSearch_Click(object sender, System.EventArgs e) {
            this.SearchOutOrders();
        }

        private void buttonDetail_Click(object sender, System.EventArgs e) {
            this.PrepareForDetail();
        }

        /// <summary>
        /// Pending line edits (linesChange) trigger a Yes/No warning; answering No returns with the
        /// flag and the open page untouched, so the user can still save the order.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e) {
            if (this.linesChange) {
                if (System.Windows.Forms.MessageBox.Show("Si no presiona el botón de 'Guardar Orden' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No) {
                    return;
                }
            }

            // Cleared before PrepareToAdd so the new order starts with no pending line changes and
            // the warning is not shown again for the discarded ones.
            this.linesChange = false;
            this.PrepareToAdd();
        }

        /// <summary>
        /// Same guard as adding: pending line changes must be confirmed before PrepareToEdit
        /// replaces the admin page.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e) {
            if (this.linesChange) {
                if (System.Windows.Forms.MessageBox.Show("Si no presiona el botón de 'Guardar Orden' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No) {
                    return;
                }
            }

            this.linesChange = false;
            this.PrepareToEdit();
        }

        /// <summary>
        /// Deletion is forwarded directly; no unsaved-lines warning is shown for it.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e) {
            this.DeleteOut();
        }

        /// <summary>
        /// Runs when the partner lookup returns a chosen id under the bpartner_id key. Variables is
        /// cleared either way, which also removes the entry added by the matching Click handler, so
        /// the next lookup starts from an empty collection.
        /// </summary>
        private void lblBtnSchDestinationID_OpenToReturn(object sender, System.EventArgs e) {
            if (this.Variables.Contains("bpartner_id")) {
                this.mskTxtSchDestinationID.Text = this.Variables["bpartner_id"].ToString();
            }
            
            this.Variables.Clear();
        }

        private void lblBtnSchDestinationID_Click(object sender, System.EventArgs e) {
            // Seeds the lookup with the current box text under bpartner_id; the OpenToReturn
            // handler reads it back and then clears the collection.
            this.Variables.Add("bpartner_id", this.mskTxtSchDestinationID.Text);
        }

        /// <summary>
        /// Closes the detail view by removing its page from the tab control, returns to the master
        /// page and turns the watching flag off.
        /// </summary>
        private void btnDetAccept_Click(object sender, System.EventArgs e) {
            this.tabControlContent.Controls.Remove(this.tabPageDetail);
            this.tabControlContent.SelectedTab = this.tabPageMaster;
            this.watching = false;
        }

        private void lblBtnDetDestinationID_OpenToReturn(object sender, System.EventArgs e) {
            if (this.Variables.Contains("bpartner_id")) {
                this.mskTxtAdmnDestinationID.Text = this.Variables["bpartner_id"].ToString();
            }
            
            this.Variables.Clear();
        }

        /// <summary>
        /// detOutId is the order shown on the detail page, so printing and mailing here act on that
        /// order rather than on outId.
        /// </summary>
        private void btnDetPrint_Click(object sender, System.EventArgs e) {
            this.PrintDocument(this.detOutId);
        }

        private void btnDetSendMail_Click(object sender, System.EventArgs e) {
            this.MailDocument(this.detOutId);
        }

        /// <summary>
        /// Nothing is written unless ValidateAdmnFields passes; the adding flag set by the prepare
        /// step chooses between inserting a new order and updating the existing one.
        /// </summary>
        private void btnAdmnSave_Click(object sender, System.EventArgs e) {
            if (this.ValidateAdmnFields()) {
                if (this.adding) {
                    this.AddOut();
                } else {
                    this.EditOut();
                }
            }
        }

        /// <summary>
        /// After the same unsaved-lines warning, resets every admin-mode flag and both ids so a
        /// later save or line action cannot reuse the cancelled order. It then removes both the new
        /// and edit pages, which covers either mode, and goes back to the master tab.
        /// </summary>
        private void btnAdmnCancel_Click(object sender, System.EventArgs e) {
            if (this.linesChange) {
                if (System.Windows.Forms.MessageBox.Show("Si no presiona el botón de 'Guardar Orden' antes de cancelar la acción, todos los cambios hechos en el detalle de productos de la orden se perderán.\n¿Desea continuar?", "Aviso", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.No) {
                    return;
                }
            }

            this.linesChange = false;
            this.adding = false;
            this.editing = false;
            this.outId = "";
            this.outLineId = "";
            this.tabControlContent.Controls.Remove(this.tabPageNewOut);
            this.tabControlContent.Controls.Remove(this.tabPageEditOut);
            this.tabControlContent.SelectedTab = this.tabPageMaster;
        }

        /// <summary>
        /// Line buttons forward to the line workflow; whichever of add or edit was prepared decides
        /// what the line save button does.
        /// </summary>
        private void btnAdmnAddLine_Click(object sender, System.EventArgs e) {
            this.PrepareToAddLines();
        }

        private void btnAdmnEditLine_Click(object sender, System.EventArgs e) {
            this.PrepareToEditLines();
        }

        private void btnAdmnDeleteLine_Click(object sender, System.EventArgs e) {
            this.DeleteLines();
        }

        /// <summary>
        /// Line-level counterpart of the order save: ValidateAdmnLineFields gates the write and
        /// addingLine picks AddLines or EditLines.
        /// </summary>
        private void btnAdmnSaveLine_Click(object sender, System.EventArgs e) {
            if (this.ValidateAdmnLineFields()) {
                if (this.addingLine) {
                    this.AddLines();
                } else {
                    this.EditLines();
                }
            }
        }

        /// <summary>
        /// Clears the line inputs and also hides them, whereas the clean button below only clears
        /// them and leaves them visible.
        /// </summary>
        private void btnAdmnCancelLine_Click(object sender, System.EventArgs e) {
            this.ResetAdmnLineFields();
            this.ShowAdmnLineFields(false);
        }

        private void btnAdmnCleanLineFields_Click(object sender, System.EventArgs e) {
            this.ResetAdmnLineFields();
        }

        private void btnAdmnCheckStock_Click(object sender, System.EventArgs e) {
            this.CheckStock();
        }

        /// <summary>
        /// The admin partner lookup uses the same bpartner_id handoff through Variables as the
        /// search box.
        /// </summary>
        private void lblBtnAdmnDestinationID_Click(object sender, System.EventArgs e) {
            this.Variables.Add("bpartner_id", this.mskTxtAdmnDestinationID.Text);
        }

        private void lblBtnAdmnDestinationID_OpenToReturn(object sender, System.EventArgs e) {
            if (this.Variables.Contains("bpartner_id")) {
                this.mskTxtAdmnDestinationID.Text = this.Variables["bpartner_id"].ToString();
            }
            
            this.Variables.Clear();
        }

        private void btnAdmnLoadFromDocument_Click(object sender, System.EventArgs e) {
            this.LoadFromDocument();
            // Se hace esta llamada por que cuando se carga de documento no se activa el evento de leave que es el que setea estas variables
            this.ValidateThemeVariables();
        }

        private void btnAdmnAddSerialToLine_Click(object sender, System.EventArgs e) {
            this.PrepareToAddSerialToLine();
        }

        /// <summary>
        /// Admin-page print and mail use outId, the order being added or edited, unlike the detail
        /// buttons that use detOutId.
        /// </summary>
        private void btnAdmnPrint_Click(object sender, System.EventArgs e) {
            this.PrintDocument(this.outId);
        }  
    
        private void btnAdmnSendMail_Click(object sender, System.EventArgs e) {
            this.MailDocument(this.outId);
        }

        /// <summary>
        /// Changing the order type re-checks the type-dependent search fields through
        /// ValidateSchOutType.
        /// </summary>
        private void cmbSchType_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.ValidateSchOutType();
        }

        /// <summary>
        /// When the selected order type's destination_equal_source value is true, copies the source
        /// warehouse into the destination combo. The source id is then kept in
        /// actualSchSourceWrhsID, which tabControlFilter uses later to load that warehouse's
        /// locations.
        /// </summary>
        private void cmbSchSourceWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                // If the type combo has no selected value or its value is not an integer, this
                // throws; the catch below takes it, so nothing is copied and actualSchSourceWrhsID
                // keeps its previous value.
                int outTypeId = System.Convert.ToInt32(this.cmbSchType.SelectedValue.ToString());
                this.inOut.DataHelper = this.DataHelper;
                bool destinationEqualSource = this.inOut.GetDestinationSourceEqual("destination_equal_source", "out_type", "out_type_id", outTypeId);
                
                if (destinationEqualSource) {
                    this.cmbSchDestinatedWarehouseID.SelectedValue = this.cmbSchSourceWarehouseID.SelectedValue;
                }

                this.actualSchSourceWrhsID = this.cmbSchSourceWarehouseID.SelectedValue.ToString();
            } catch (System.Exception exc) {
                // The exception is discarded and no message is shown to the user.
                exc.ToString();
            }
        }

        private void cmbDetType_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.ValidateDetOutType();
        }

        /// <summary>
        /// Detail-tab version: same type check and copy, but it records no source warehouse id.
        /// </summary>
        private void cmbDetSourceWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                int outTypeId = System.Convert.ToInt32(this.cmbDetType.SelectedValue.ToString());
                this.inOut.DataHelper = this.DataHelper;
                bool destinationEqualSource = this.inOut.GetDestinationSourceEqual("destination_equal_source", "out_type", "out_type_id", outTypeId);
                
                if (destinationEqualSource) {
                    this.cmbDetDestinatedWarehouseID.SelectedValue = this.cmbDetSourceWarehouseID.SelectedValue;
                }
            } catch (System.Exception exc) {
                exc.ToString();
            }
        }        

        private void cmbAdmnType_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.ValidateAdmnOutType();
        }

        /// <summary>
        /// Admin-tab version; actualAdmnSourceWrhsID feeds the location combo that
        /// tabControlAdmnOut_SelectedIndexChanged rebuilds.
        /// </summary>
        private void cmbAdmnSourceWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                int outTypeId = System.Convert.ToInt32(this.cmbAdmnType.SelectedValue.ToString());
                this.inOut.DataHelper = this.DataHelper;
                bool destinationEqualSource = this.inOut.GetDestinationSourceEqual("destination_equal_source", "out_type", "out_type_id", outTypeId);
                
                if (destinationEqualSource) {
                    this.cmbAdmnDestinatedWarehouseID.SelectedValue = this.cmbAdmnSourceWarehouseID.SelectedValue;
                }

                this.actualAdmnSourceWrhsID = this.cmbAdmnSourceWarehouseID.SelectedValue.ToString();
            } catch (System.Exception exc) {
                exc.ToString();
            }
        }

        /// <summary>
        /// Fills the product code from the typed id. A known id shows its stored code. An unknown
        /// id makes GetProductCode return null, so a warning appears, focus goes back to the id box
        /// and the code box is emptied. An empty id simply empties the code, so the pair never
        /// shows a stale partner value.
        /// </summary>
        private void mskTxtSchProductID_Leave(object sender, System.EventArgs e) {
            if (this.mskTxtSchProductID.Text != "") {
                this.invOp.DataHelper = this.DataHelper;
                object productCode = this.invOp.GetProductCode( System.Convert.ToInt32(this.mskTxtSchProductID.Text) );
                
                if (productCode != null) {
                    this.mskTxtSchProductCode.Text = productCode.ToString();
                } else {
                    System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.mskTxtSchProductID.Focus();
                    this.mskTxtSchProductCode.Text = "";
                }
            } else {
                this.mskTxtSchProductCode.Text = "";
            }
        }

        /// <summary>
        /// Enter runs the same lookup as leaving the box; sender and args are passed as null
        /// because the Leave handler does not read them.
        /// </summary>
        private void mskTxtSchProductID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                this.mskTxtSchProductID_Leave(null, null);
            }
        }

        /// <summary>
        /// Reverse lookup from code to id, with the same warning, refocus and clearing rules as the
        /// id box.
        /// </summary>
        private void mskTxtSchProductCode_Leave(object sender, System.EventArgs e) {
            if (this.mskTxtSchProductCode.Text != "") {
                this.invOp.DataHelper = this.DataHelper;
                object productId = this.invOp.GetProductID( this.mskTxtSchProductCode.Text );
                
                if (productId != null) {
                    this.mskTxtSchProductID.Text = productId.ToString();
                } else {
                    System.Windows.Forms.MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.mskTxtSchProductCode.Focus();
                    this.mskTxtSchProductID.Text = "";
                }
            } else {
                this.mskTxtSchProductID.Text = "";
            }
        }

        private void mskTxtSchProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                this.mskTxtSchProductCode_Leave(null, null);
            }
        }

        /// <summary>
        /// Admin-tab copy of the search-tab id-to-code lookup, writing to the admin product boxes.
        /// </summary>
        private void mskTxtAdmnProductID_Leave(object sender, System.EventArgs e) {
            if (this.mskTxtAdmnProductID.Text != "") {
                this.invOp.DataHelper = this.DataHelper;
                object productCode = this.invOp.GetProductCode( System.Convert.ToInt32(this.mskTxtAdmnProductID.Text) );
                
                if (productCode != null) {
                    this.mskTxtAdmnProductCode.Text = productCode.ToString();
                } else {
                    System.Windows.Forms.MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.mskTxtAdmnProductID.Focus();
                    this.mskTxtAdmnProductCode.Text = "";
                }
            } else {
                this.mskTxtAdmnProductCode.Text = "";
            }
        }

        /// <summary>
        /// Admin-tab code-to-id lookup; an unknown code empties the id box and returns focus to the
        /// code box.
        /// </summary>
        private void mskTxtAdmnProductCode_Leave(object sender, System.EventArgs e) {
            if (this.mskTxtAdmnProductCode.Text != "") {
                this.invOp.DataHelper = this.DataHelper;
                object productId = this.invOp.GetProductID( this.mskTxtAdmnProductCode.Text );
                
                if (productId != null) {
                    this.mskTxtAdmnProductID.Text = productId.ToString();
                } else {
                    System.Windows.Forms.MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    this.mskTxtAdmnProductCode.Focus();
                    this.mskTxtAdmnProductID.Text = "";
                }
            } else {
                this.mskTxtAdmnProductID.Text = "";
            }
        }

        /// <summary>
        /// Enter in either admin product box runs its Leave lookup directly, so the pair updates
        /// without the user leaving the box.
        /// </summary>
        private void mskTxtAdmnProductID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                this.mskTxtAdmnProductID_Leave(null, null);
            }
        }

        private void mskTxtAdmnProductCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                this.mskTxtAdmnProductCode_Leave(null, null);
            }
        }

        /// <summary>
        /// A non-empty partner id is checked with ValidateBpartnerId; an unknown id shows a notice
        /// and refocuses the box but leaves the typed text in place. An empty box is not checked.
        /// </summary>
        private void mskTxtAdmnDestinationID_Leave(object sender, System.EventArgs e) {
            if (this.mskTxtAdmnDestinationID.Text != "") {
                this.invOp.DataHelper = this.DataHelper;
                
                if (!this.invOp.ValidateBpartnerId(this.mskTxtAdmnDestinationID.Text)) {
                    System.Windows.Forms.MessageBox.Show("El id de socio de negocio que proporcionó no existe", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); 
                    this.mskTxtAdmnDestinationID.Focus();
                }
            }
        }

        /// <summary>
        /// Only when the product-info filter tab is shown, the location combo is rebuilt for the
        /// current source warehouse.
        /// </summary>
        private void tabControlFilter_SelectedIndexChanged(object sender, System.EventArgs e) {
            // ** para este tab
            if (this.tabControlFilter.SelectedTab == this.tabPageProductInfo) {
                // Saved before unbinding so the same location can be reselected if it is still in
                // the reloaded list.
                string selectedSchLocation = System.Convert.ToString(this.cmbSchLocationID.SelectedValue);
                // ** Vaciar 
                this.cmbSchLocationID.DataSource = null;
                 // Lists non-deleted locations of actualSchSourceWrhsID, shown as the code plus
                 // x,y,z coordinates and sorted by code. Single quotes in the id are doubled so it
                 // stays inside the SQL string literal, and a null id becomes an empty string.
                 this.SqlHelper.ComboBox( cmbSchLocationID, "wrhs_locations", "wrhs_loctn_id",
                "code,' ',coord_x,',',coord_y,',',coord_z", null,
                "deleted != '1' AND wrhs_id = '" + (this.actualSchSourceWrhsID ?? "").Replace("'", "''") + "' AND wrhs_id != '-1'", "ORDER BY code" );
                this.cmbSchLocationID.SelectedValue = selectedSchLocation;
            }
            
        }
        
        /// <summary>
        /// Admin counterpart: opening the product detail tab rebuilds cmbAdmnLocationID from
        /// actualAdmnSourceWrhsID, keeping the previous selection where possible.
        /// </summary>
        private void tabControlAdmnOut_SelectedIndexChanged(object sender, System.EventArgs e) {
            // ** para este tab
            if (this.tabControlAdmnOut.SelectedTab == this.tabPageAdmnProductDetail) {
                string selectedAdmnLocation = System.Convert.ToString(this.cmbAdmnLocationID.SelectedValue);
                // ** Vaciar
                this.cmbAdmnLocationID.DataSource = null;
                 this.SqlHelper.ComboBox( cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id",
                "code,' ',coord_x,',',coord_y,',',coord_z", null,
                "deleted != '1' AND wrhs_id = '" + (this.actualAdmnSourceWrhsID ?? "").Replace("'", "''") + "' AND wrhs_id != '-1'", "ORDER BY code" );
                this.cmbAdmnLocationID.SelectedValue = selectedAdmnLocation;
            }
        }

        /// <summary>
        /// Write properties are refreshed before DataGridClick handles the click against
        /// DataTableLines and its selected column; selectSelected is passed by ref so the call can
        /// change the form's field.
        /// </summary>
        private void dgdAdmnProductDetail_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.ValidateDataGridWriteProperties(this.dgdAdmnProductDetail);
            this.DataGridClick(e, this.DataTableLines, this.dgdAdmnProductDetail, ref this.selectSelected, "selected");
        }

        /// <summary>
        /// Each cell move recomputes the line totals, so grid edits are reflected in the totals as
        /// the user moves on.
        /// </summary>
        private void dgdAdmnProductDetail_CurrentCellChanged(object sender, System.EventArgs e) {
            this.ValidateDataGridWriteProperties(this.dgdAdmnProductDetail);
            this.CalculateTotalLines();
        }

        private void dgdAdmnProductDetail_DoubleClick(object sender, System.EventArgs e) {
        }

        /// <summary>
        /// The temporary product list shares DataTableLines and selectSelected with the detail
        /// grid, so clicks in either grid act on the same table and flag.
        /// </summary>
        private void dgdAdmnProductListTemp_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            this.ValidateDataGridWriteProperties(this.dgdAdmnProductListTemp);
            this.DataGridClick(e, this.DataTableLines, this.dgdAdmnProductListTemp, ref this.selectSelected, "selected");
        }

        /// <summary>
        /// Unlike the detail grid, cell moves here only refresh write properties and do not
        /// recompute totals.
        /// </summary>
        private void dgdAdmnProductListTemp_CurrentCellChanged(object sender, System.EventArgs e) {
            this.ValidateDataGridWriteProperties(this.dgdAdmnProductListTemp);
        }
    }
}
