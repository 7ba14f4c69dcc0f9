/*
 * Runs startup and new-order header capture for a purchase-order screen. On load the form sets its
 * template layout, gives a new POrderOperation the form's DataHelper, and takes the detail and
 * new-order pages off the content tabs. When the parent form passes an order id, that order is
 * opened. Moving to the second new-order tab copies the header combos and dates into the shared
 * purchaseOrder, stopping at the first combo still at -1. A text-changed handler keeps header
 * combo boxes fixed to their Tag text until editDetails becomes true.
 */
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Erp.Forms.Compras.Classes;
using Pritelor.Suite.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Resources;
using System.ServiceModel;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Pritelor.Suite.Erp.Forms {
    public partial class PurchaseOrderStd2Form : TemplateForm {
        
        

        private Pritelor.Next.Windows.Forms.ComboBox cmbNPCurrency;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPSupplier;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPDestination;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPBuilding;
        private System.Windows.Forms.DateTimePicker dtpNPPromisedDate;
        private System.Windows.Forms.DateTimePicker dtpNPOrderedDate;
        
        private Pritelor.Next.Windows.Forms.DataGrid dgdDP;
        private Pritelor.Next.Windows.Forms.DataGrid dgdNP;

        private System.Windows.Forms.TabControl tabControlNew;
        private System.Windows.Forms.TabPage tabPageNewPurchaseOrder;
        private System.Windows.Forms.Panel panelNPLineEdit;

        /// <summary>
        /// The new order's header. The tab handler writes into it but never creates it, so it must
        /// exist before the user changes tabs.
        /// </summary>
        private PurchaseOrder purchaseOrder;
        private POrderOperation orderOperation;
        private DataTable dataTable;

        /// <summary>
        /// When true, moving to the second new-order tab also requires a building. When false, the
        /// building combo is never read.
        /// </summary>
        private bool enableBuilding;        
        private bool editDetails = false; // se inicializa la variable en false, cuando se empieze a editar se cambia a true.

        /// <summary>
        /// Works only when index 1 is reached. Checks run in this order: warehouse, building
        /// (optional), supplier, type, currency. The first failure shows a warning, returns to
        /// index 0 and focuses that combo.
        /// </summary>
        private void tabControlNew_SelectedIndexChanged(object sender, EventArgs e) {                                    
            if (this.tabControlNew.SelectedIndex == 1) {
                // -1 means no choice was made. Values accepted before a failed check stay on
                // purchaseOrder. For example, if the warehouse and building are set but the
                // supplier is at -1, warehouseID and buildingID are kept and the tab goes back to
                // 0.
                if (cmbNPDestination.SelectedValue.ToString() != "-1")
                    this.purchaseOrder.warehouseID = Convert.ToInt32(cmbNPDestination.SelectedValue);
                else {
                    MessageBox.Show("Favor de seleccionar el Almacén Destino", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Setting the index to 0 raises this handler again, and that second call does
                    // nothing because only index 1 is handled.
                    this.tabControlNew.SelectedIndex = 0;
                    cmbNPDestination.Focus();
                    return;
                }

                if (this.enableBuilding) {
                    if (cmbNPBuilding.SelectedValue.ToString() != "-1")
                        this.purchaseOrder.buildingID = Convert.ToInt32(cmbNPBuilding.SelectedValue);
                    else {
                        MessageBox.Show("Favor de seleccionar el Edidicio Destino", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.tabControlNew.SelectedIndex = 0;
                        cmbNPBuilding.Focus();
                        return;
                    }
                }
                if (cmbNPSupplier.SelectedValue.ToString() != "-1")
                    this.purchaseOrder.bpartnerID = Convert.ToInt32(cmbNPSupplier.SelectedValue);
                else {
                    MessageBox.Show("Favor de seleccionar el Proveedor", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tabControlNew.SelectedIndex = 0;
                    cmbNPSupplier.Focus();
                    return;
                }

                if (cmbNPType.SelectedValue.ToString() != "-1")
                    this.purchaseOrder.POType = Convert.ToInt32(cmbNPType.SelectedValue);
                else {
                    MessageBox.Show("Favor de seleccionar el Tipo de Orden de Compra", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tabControlNew.SelectedIndex = 0;
                    cmbNPType.Focus();
                    return;
                }

                if (cmbNPCurrency.SelectedValue.ToString() != "-1")
                    this.purchaseOrder.currencyID = Convert.ToInt32(cmbNPCurrency.SelectedValue);
                else {
                    MessageBox.Show("Favor de seleccionar la Moneda", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.tabControlNew.SelectedIndex = 0;
                    cmbNPCurrency.Focus();
                    return;
                }

                // The dates are copied only after all five combo checks pass, so a rejected tab
                // change leaves the earlier dates in place.
                this.purchaseOrder.dateOrdered = this.dtpNPOrderedDate.Value;
                this.purchaseOrder.datePromised = this.dtpNPPromisedDate.Value;
                this.panelNPLineEdit.Visible = false;
            }
        }

        private void PurchaseOrderStdForm_Load(object sender, EventArgs e) {
            bool hasInheritance = false;
            string ID = "";
            this.loadedNewPOCombos = false;

            // If the parent form passes pch_order_id, its text is kept and that order is opened
            // once the setup below is done.
            if (ParentForm.Variables.Contains("pch_order_id")) {
                hasInheritance = true;
                ID = ParentForm.Variables["pch_order_id"].ToString();
            }

            this.Text = "Administración de Órdenes de Compra";
            this.HeightBottom = 0;
            this.HeightDetail = 0;
            // Only the filter area gets height (188). The top, detail and bottom areas are
            // collapsed to 0.
            this.HeightFilter = 188;
            this.HeightTop = 0;
            this.ShowFilter = true;
            this.ShowDataGridResult = true;
            this.ShowMultipleContent = true;
            this.ShowMultipleFilter = true;
            this.orderOperation = new POrderOperation();

            this.dataTable = new DataTable();
            // The operation shares the form's DataHelper, so its work goes through the same data
            // access as the form.
            this.orderOperation.DataHelper = this.DataHelper;
            this.tabControlContent.SelectedTab = this.tabPageMaster;

            // Removing the pages only takes them off the tab strip. The fields still hold them, so
            // they can be added back later.
            this.tabControlContent.Controls.Remove(this.tabPageDetail);
            this.tabControlContent.Controls.Remove(this.tabPageNewPurchaseOrder);

            this.dgdDP.AllowNewRow = false;
            this.dgdNP.AllowNewRow = false;
            this.dataGridResult.AllowNewRow = false;
            this.dataGridResult.VoidEdit = true;

            // This call comes last so that layout, orderOperation and the grids are set up before
            // the passed order is shown.
            if (hasInheritance) {
                ShowInheritedPurchase(ID);
            }
        }

        private void PurchaseOrderStdForm_TextChanged(object sender, EventArgs e) {
            //Para los combobox de los datos generales de la Orden de compra no se debe poder cambiar la información
            //       Hasta que se de click en el botón Actualizar 
            if (!this.editDetails) {
                // While editDetails is false, any text change on a header combo box is undone by
                // restoring the text kept in its Tag. Tag must therefore hold the text that should
                // show. Writing Text raises this handler again, but the second pass finds Text
                // equal to Tag and stops. The sender must be an Pritelor ComboBox, or the cast
                // throws.
                if (((Pritelor.Next.Windows.Forms.ComboBox)sender).Text != (string)((Pritelor.Next.Windows.Forms.ComboBox)sender).Tag) {
                    ((Pritelor.Next.Windows.Forms.ComboBox)sender).Text = (string)((Pritelor.Next.Windows.Forms.ComboBox)sender).Tag;
                }
            }
        }
    }
}
