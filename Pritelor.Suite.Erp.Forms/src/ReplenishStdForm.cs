/*
 * Windows form that keeps minimum and maximum stock levels for each warehouse and product pair in
 * the replenishes table, built on the shared TemplateForm layout of search filter, result grid and
 * collapsible detail panel. A search hands the filter values to InventoryOperation.SearchReplenish
 * and binds the result table left in DataHelper to the grid. Nueva and Editar fill the detail
 * panel, and Guardar sends it to AddReplenish or EditReplenish according to the adding flag. Both
 * save paths validate the fields and query for another row with the same warehouse and product.
 * They then write through the shared Replenish object or offer to overwrite the row they found.
 * InventoryOperation, Replenish and SqlHelper each receive the form's DataHelper before use, and
 * when externalCall is set before loading, the form opens straight into adding for the caller's
 * warehouse and product and closes after a save.
 */
namespace Pritelor.Suite.Erp.Forms
{
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.General;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Core.Reports;
    using Pritelor.Suite.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Printing;
    using System.Security.Permissions;
    using System.Windows.Forms;

    /// <summary>
    /// Holds two groups of input controls: the controls in panelBasicInfo filter the search, and
    /// the Admn controls in panelAdmn edit one record, with only the latter written to the
    /// database.
    /// </summary>
    public class ReplenishStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        #region properties

        /// <summary>
        /// Search filter panel, docked in the template's panelFilterGeneral; it holds the
        /// warehouse, product, quantity and supplier filter boxes.
        /// </summary>
        private System.Windows.Forms.Panel panelBasicInfo;
        /// <summary>
        /// Quantity filter boxes; InitializeControls switches their masks between integer and
        /// decimal from the session setting.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtQtyMax;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtQtyMin;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
        /// <summary>
        /// Tied in the designer to ProductSearchForm and to mskTxtProductID as its control.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductID;
        /// <summary>
        /// The product code and id boxes are kept in step by their Leave handlers, each filling the
        /// other from a lookup.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private System.Windows.Forms.GroupBox separator1;
        /// <summary>
        /// Detail panel docked in panelDetailContent; its Admn controls are the only source of the
        /// values saved by add and edit.
        /// </summary>
        private System.Windows.Forms.Panel panelAdmn;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnQtyMax;
        private System.Windows.Forms.Label lblAdmnQtyMax;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnQtyMin;
        private System.Windows.Forms.Label lblAdmnQtyMin;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnWarehouseID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnProductID;
        private System.Windows.Forms.Label lblAdmnWarehouse;
        private System.Windows.Forms.Button btnAdmnCancel;
        private System.Windows.Forms.Button btnAdmnSave;
        private System.Windows.Forms.Button btnAdmnClear;
        private System.Windows.Forms.GroupBox separator2;
        /// <summary>
        /// Same product search dialog as the filter panel, tied to the detail id box instead.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnProductID;
        private System.Windows.Forms.Label lblAdmnBasicInfo;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnProductCode;
        private System.Windows.Forms.Label lblAdmnProductCode;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region values

        #region private
        /// <summary>
        /// Used for product id and code lookups and for the search.
        /// </summary>
        private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
        /// <summary>
        /// Reused for every load, add, edit and delete; it gets this form's DataHelper before each
        /// use.
        /// </summary>
        private Pritelor.Suite.Core.General.Replenish replenish = new Pritelor.Suite.Core.General.Replenish();
        /// <summary>
        /// Result table of the last successful search, kept as the grid's data source.
        /// </summary>
        private System.Data.DataTable dataTable;

        #endregion
        #region other
        /// <summary>
        /// True while the detail panel is filled for a new record.
        /// </summary>
        public bool adding = false;
        /// <summary>
        /// Id of the record that Save will update.
        /// </summary>
        private string rplnshID = "";
        /// <summary>
        /// The user's work warehouse, used as the default in both warehouse lists.
        /// </summary>
        private int wrhsID = 0;
        /// <summary>
        /// Whether quantity boxes accept decimals; read from the session's acceptQtyAsDecimal
        /// variable and left true when that cannot be read.
        /// </summary>
        private bool acceptQtyAsDecimal = true;
        /// <summary>
        /// Stays false until the first successful search; add and edit refresh the grid only once
        /// it is true.
        /// </summary>
        private bool firstSearch = false;
        /// <summary>
        /// Backing fields for ProductId and WrhsId, given by a calling screen before the form
        /// loads.
        /// </summary>
        private string productId = "";
        private string wrhsId = "";
        /// <summary>
        /// Set by a calling screen to open the form for one product and close it after saving.
        /// </summary>
        public bool externalCall = false;
        private System.Windows.Forms.Label lblSchQtyMax;
        private System.Windows.Forms.Label lblSchQtyMin;
        private System.Windows.Forms.Label lblSchBasicInfo;
        private System.Windows.Forms.Label lblSchProductCode;
        private System.Windows.Forms.Label lblSchWarehouse;
        /// <summary>
        /// Tied in the designer to SupplierSearchForm and to the supplier filter box; its
        /// OpenToReturn handler copies the returned choice into that box.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAdmnSourceID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnSupplierID;

        #endregion


        #endregion

        #region Properties
        /// <summary>
        /// Product id as text for an external call; InitializeControls puts it into the detail id
        /// box and converts it to Int32 to look up the code.
        /// </summary>
        public string ProductId
        {
            get
            {
                return productId;
            }
            set
            {
                productId = value;
            }
        }
        /// <summary>
        /// Warehouse id as text for an external call; it is assigned as SelectedValue of the detail
        /// warehouse list, so it must match a wrhs_id in that list to select an entry.
        /// </summary>
        public string WrhsId
        {
            get
            {
                return wrhsId;
            }
            set
            {
                wrhsId = value;
            }
        }
        #endregion

        #region methods

        #region constructor

        /// <summary>
        /// The designer code runs first, so the title and panel heights set below replace its
        /// values, among them its detail height of 110.
        /// </summary>
        public ReplenishStdForm()
        {
            InitializeComponent();
            this.Text = "Máximos y Mínimos en Almacén";

            // Only the filter and result grid are shown at start; the detail area stays closed
            // until add or edit.
            base.HeightBottom = 0;
            base.HeightDetail = 0;
            base.HeightFilter = 110;
            base.HeightTop = 0;
            base.ShowDataGridResult = true;
            base.ShowFilter = true;
            base.ShowMultipleContent = false;
            base.ShowMultipleFilter = false;
            // Nueva, Editar and Borrar are the only template buttons shown; the detail panel
            // carries its own Guardar, Cancelar and Limpiar buttons.
            base.ShowButtonAdd = true;
            base.ShowButtonApply = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = true;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = true;
            // Rows are created through the detail panel, not typed into the grid.
            this.dataGridResult.AllowNewRow = false;

        }
        #endregion

        #region sql
        #endregion

        #region page_load
        #endregion

        #region dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not when
            // called from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region show_hide_panels
        /// <summary>
        /// Opening the detail area gives it the 110 pixels the detail panel is designed for;
        /// closing collapses it to 0.
        /// </summary>
        private void DetailPanelStatus(bool status)
        {
            if (!status)
                this.HeightDetail = 0;
            else
                this.HeightDetail = 110;
        }
        #endregion

        #region validate_fields
        /// <summary>
        /// Checks the detail fields in order and stops at the first failure, showing its message
        /// and focusing that field; returns true only when every check passes. Add and edit both
        /// call it before touching the database.
        /// </summary>
        private bool ValidateFields()
        {
            // Warehouse lists use "-1" as the value of the no-selection entry.
            if (cmbAdmnWarehouseID.SelectedValue.ToString() == "-1")
            {
                System.Windows.Forms.MessageBox.Show("Necesita Definir un Almacén", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                cmbAdmnWarehouseID.Focus();
                return false;
            }

            else if (mskTxtAdmnProductID.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Necesita llenar el campo de Id del Producto", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mskTxtAdmnProductID.Focus();
                return false;
            }
            else if (mskTxtAdmnQtyMin.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Necesita definir la cantidad Mínima del producto que debe haber en inventario", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mskTxtAdmnQtyMin.Focus();
                return false;
            }
            else if (mskTxtAdmnQtyMax.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Necesita definir la cantidad Máxima del producto que debe haber en inventario", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mskTxtAdmnQtyMax.Focus();
                return false;
            }
            else if (Convert.ToSingle(mskTxtAdmnQtyMax.Text) <= Convert.ToSingle(mskTxtAdmnQtyMin.Text))
            {
                System.Windows.Forms.MessageBox.Show("La Cantidad Máxima de producto en el inventario tiene que ser mayor que la cantidad Mínima", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                mskTxtAdmnQtyMax.Focus();
                return false;
            }
            return true;
        }
        #endregion

        #region reset_fields
        /// <summary>
        /// Clears the search filters only; the grid keeps its last results until the next search.
        /// </summary>
        private void ResetFilterFields()
        {
            // Returns the warehouse filter to the user's work warehouse rather than to no
            // selection.
            cmbWarehouseID.SelectedValue = wrhsID.ToString();
            mskTxtProductID.Text = "";
            mskTxtProductCode.Text = "";
            mskTxtQtyMax.Text = "";
            mskTxtQtyMin.Text = "";

        }
        private void ResetDetailFields()
        {
            // A new or cleared entry starts on the user's work warehouse.
            cmbAdmnWarehouseID.SelectedValue = wrhsID.ToString();
            // Blank quantity boxes force the user to enter new levels, as ValidateFields rejects
            // empty ones.
            mskTxtAdmnProductID.Text = "";
            mskTxtAdmnProductCode.Text = "";
            mskTxtAdmnQtyMax.Text = "";
            mskTxtAdmnQtyMin.Text = "";
        }
        #endregion

        #region add_to_db
        /// <summary>
        /// Holds the values shared by add and edit; the record id is added by the caller because it
        /// differs between the two.
        /// </summary>
        private void PrepareReplenishParameters(Pritelor.Next.Collections.Hashtable inoutInfo)
        {
            // The warehouse comes from the list's SelectedValue, which ValidateFields has already
            // checked is not "-1"; the quantities are passed as the typed text.
            inoutInfo.Add("@wrhs_id@", this.cmbAdmnWarehouseID.SelectedValue.ToString(), "True");
            inoutInfo.Add("@product_id@", this.mskTxtAdmnProductID.Text, "True");
            inoutInfo.Add("@level_min@", this.mskTxtAdmnQtyMin.Text, "True");
            inoutInfo.Add("@level_max@", this.mskTxtAdmnQtyMax.Text, "True");
            // Both the creator and updater are the current user; what replenish stores from each
            // is decided there.
            inoutInfo.Add("@created_by@", this.AppSession.UserId, "True");
            inoutInfo.Add("@updated_by@", this.AppSession.UserId, "True");
        }
        /// <summary>
        /// Sets add mode so that Save inserts, then opens an empty detail area.
        /// </summary>
        private void PrepareToAdd()
        {
            adding = true;
            this.ResetDetailFields();
            this.DetailPanelStatus(true);
            this.cmbAdmnWarehouseID.Focus();
        }
        /// <summary>
        /// Insert path of Save. Steps run in this order: validate, build parameters, run the
        /// duplicate query, then either take a new id and add, or read the found id and edit that
        /// row instead.
        /// </summary>
        private void AddReplenish()
        {
            if (!ValidateFields())
                return;
            this.SqlHelper.DataHelper = this.DataHelper;

            Pritelor.Next.Collections.Hashtable inoutInfo = new Pritelor.Next.Collections.Hashtable();
            this.PrepareReplenishParameters(inoutInfo);

            replenish.DataHelper = this.DataHelper;
            // Looks for an existing level for the same warehouse and product before inserting, so
            // one pair never gets two rows; single quotes are doubled because the values are
            // spliced into the SQL text.
            this.DataHelper.Query("SELECT rplnsh_id" + " FROM replenishes" + " WHERE wrhs_id = '" + this.cmbAdmnWarehouseID.SelectedValue.ToString().Replace("'", "''") + "'" + "AND product_id = '" + this.mskTxtAdmnProductID.Text.Replace("'", "''") + "'");
            // No row means the pair is free and a new record is created; a row means the user is
            // offered to overwrite that record instead.
            if (!this.DataHelper.Next())
            {
                // The new id comes from the "sq_replenishes" sequence through SqlHelper, which is
                // why SqlHelper gets this form's DataHelper first.
                rplnshID = this.SqlHelper.NextValue("sq_replenishes").ToString();
                inoutInfo.Add("@rplnsh_id@", rplnshID, "True");
                // Add reports success as a bool; on false the user sees only a general error
                // message.
                if (replenish.Add(inoutInfo))
                {
                    // Clears the detail fields for the next entry while the form stays in add
                    // mode.
                    ResetDetailFields();
                    // The grid is refreshed only once a search has run, so a form opened by
                    // another screen does not query on its own.
                    if (firstSearch)
                        this.SearchReplenish();
                    System.Windows.Forms.MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.cmbAdmnWarehouseID.Focus();
                    // Only an external call closes after saving; a standalone form stays open for
                    // more entries.
                    if (externalCall)
                    {
                        // The caller reads "saved" from its own Variables after this form closes
                        // to learn that a level was stored.
                        bool saved = true;
                        this.ParentForm.Variables.Add("saved", saved);
                        this.Close();
                    }
                }
                else
                {
                    String msgError = this.DataHelper.exception.ToString();
                    System.Windows.Forms.MessageBox.Show("Hubo problemas guardando el registro", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else
            {
                String msg = "Ya hay otro registro de Máximos y Mínimos definido para el producto con el id '" + mskTxtAdmnProductID.Text + "' en el mismo almacén.\n¿Desea que los datos que acaba definir modifiquen el registro ya existente?";
                if (System.Windows.Forms.MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // From here the existing record is being changed, so the form leaves add mode
                    // and a later save goes through EditReplenish.
                    adding = false;
                    // Reads the id of the row found by the duplicate query; this must happen
                    // before any other query runs on DataHelper.
                    rplnshID = this.DataHelper.FieldValue("rplnsh_id").ToString();
                    inoutInfo.Add("@rplnsh_id@", rplnshID, "True");
                    // Reuses the parameters built for the insert, now carrying the found id, so
                    // the existing row takes the typed warehouse, product and levels.
                    if (replenish.Edit(inoutInfo))
                    {
                        if (firstSearch)
                            this.SearchReplenish();
                        System.Windows.Forms.MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        this.cmbAdmnWarehouseID.Focus();
                        if (externalCall)
                        {
                            bool saved = true;
                            this.ParentForm.Variables.Add("saved", saved);
                            this.Close();
                        }
                    }
                }
            }
        }
        #endregion

        #region edit_on_DB
        /// <summary>
        /// Clears add mode before the row check, so even with no row selected a later Save edits
        /// rather than adds.
        /// </summary>
        private void PrepareToEdit()
        {
            adding = false;
            // Without a selected row the method stops here, leaving the detail panel as it was.
            if (this.dataGridResult.CurrentRowIndex == -1)
                return;
            // Both helpers get the form's DataHelper here because this path can run before any
            // search or save has set them.
            invOp.DataHelper = this.DataHelper;
            replenish.DataHelper = this.DataHelper;
            // The id comes from the selected grid row and stays in rplnshID for EditReplenish.
            rplnshID = this.dataGridResult.GetCurrentRowId("rplnsh_id").ToString();
            // When LoadReplenish returns true, the shared replenish object holds WrhsID,
            // ProductID, LevelMin and LevelMax of that record for the fields below.
            if (replenish.LoadReplenish(rplnshID))
            {
                this.ResetDetailFields();
                this.cmbAdmnWarehouseID.SelectedValue = replenish.WrhsID.ToString();
                this.mskTxtAdmnProductID.Text = replenish.ProductID.ToString();
                // The code is looked up again because the record only keeps the product id.
                this.mskTxtAdmnProductCode.Text = this.invOp.GetProductCode(replenish.ProductID);
                this.mskTxtAdmnQtyMin.Text = replenish.LevelMin.ToString();
                this.mskTxtAdmnQtyMax.Text = replenish.LevelMax.ToString();

                this.DetailPanelStatus(true);
                this.cmbAdmnWarehouseID.Focus();
            }
            else
                System.Windows.Forms.MessageBox.Show("Hubo problemas cargando el registro desde la Base de Datos", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
        }
        /// <summary>
        /// Update path of Save, using the rplnshID left by PrepareToEdit or by an accepted
        /// overwrite in AddReplenish; like the insert path it validates, checks for a duplicate
        /// pair, then edits.
        /// </summary>
        private void EditReplenish()
        {
            if (!ValidateFields())
                return;
            this.SqlHelper.DataHelper = this.DataHelper;

            Pritelor.Next.Collections.Hashtable inoutInfo = new Pritelor.Next.Collections.Hashtable();
            this.PrepareReplenishParameters(inoutInfo);

            replenish.DataHelper = this.DataHelper;
            // Excludes the record being edited, so saving it unchanged does not count as a
            // duplicate of itself.
            this.DataHelper.Query("SELECT rplnsh_id" + " FROM replenishes" + " WHERE wrhs_id = '" + this.cmbAdmnWarehouseID.SelectedValue.ToString().Replace("'", "''") + "'" + "AND product_id = '" + this.mskTxtAdmnProductID.Text.Replace("'", "''") + "' AND rplnsh_id <> '" + rplnshID + "'");
            // Holds either the exception text after a failed edit or the prompt text for a
            // duplicate.
            String msgError;
            if (!this.DataHelper.Next())
            {
                inoutInfo.Add("@rplnsh_id@", rplnshID, "True");
                if (replenish.Edit(inoutInfo))
                {
                    if (firstSearch)
                        this.SearchReplenish();
                    System.Windows.Forms.MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    this.cmbAdmnWarehouseID.Focus();
                }
                else
                {
                    msgError = this.DataHelper.exception.ToString();
                    System.Windows.Forms.MessageBox.Show("Hubo problemas guardando el registro", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            else
            {
                msgError = "Ya hay otro registro de Máximos y Mínimos definido para el producto con el id '" + mskTxtAdmnProductID.Text + "' en el mismo almacén.\n¿Desea que los datos que acaba definir modifiquen el registro ya existente?";
                if (System.Windows.Forms.MessageBox.Show(msgError, "Error", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Switches the form to the other record that already holds this warehouse and
                    // product, so it is overwritten and later saves also target it.
                    rplnshID = this.DataHelper.FieldValue("rplnsh_id").ToString();
                    inoutInfo.Add("@rplnsh_id@", rplnshID, "True");
                    if (replenish.Edit(inoutInfo))
                    {
                        if (firstSearch)
                            this.SearchReplenish();
                        System.Windows.Forms.MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        this.cmbAdmnWarehouseID.Focus();
                    }
                }
            }
        }
        #endregion

        #region remove_from_db
        /// <summary>
        /// Asks for confirmation, erases the row selected in the grid through replenish.Erase, then
        /// reruns the search so the deleted row leaves the grid.
        /// </summary>
        private void DeleteReplenish()
        {
            // CurrentRowIndex is -1 when the grid has no selected row.
            if (this.dataGridResult.CurrentRowIndex == -1)
                return;
            String msg = "¿Esta seguro que desea eliminar el registro? una vez borrado el registro no podrá ser recuperado y la información relacionada con el mismo puede perderse.";
            // Only OK deletes; Cancel or closing the box leaves the record untouched.
            if (System.Windows.Forms.MessageBox.Show(msg, "Aviso", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
            {
                replenish.DataHelper = this.DataHelper;
                // The id is taken from the selected row at the moment of confirmation.
                if (replenish.Erase(this.dataGridResult.GetCurrentRowId("rplnsh_id").ToString()))
                {
                    // Unlike add and edit, this refresh skips the firstSearch check; a selected
                    // row exists only after SearchReplenish has bound the grid.
                    this.SearchReplenish();
                    System.Windows.Forms.MessageBox.Show("El registro ha sido dado de baja exitosamente", "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                else
                {
                    string msgError = this.DataHelper.exception.ToString();
                    System.Windows.Forms.MessageBox.Show("Hubo problemas dando de baja el registro en la Base de Datos", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }
        #endregion

        #region search_in_DB
        /// <summary>
        /// Removes the id column from the grid style after each bind; the id stays in the data
        /// table for GetCurrentRowId.
        /// </summary>
        private void SetDataGridTableStyle()
        {
            // hide the Id column
            int replenishIdCol = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["rplnsh_id"]);
            // Assumes the grid has a first table style holding an rplnsh_id column; IndexOf finds
            // its position so RemoveAt drops only that column.
            this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(replenishIdCol);
        }
        /// <summary>
        /// Builds the filter set from the search panel's controls for
        /// InventoryOperation.SearchReplenish; how empty values are treated is decided there.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable PrepareSearchParameters()
        {
            Pritelor.Next.Collections.Hashtable searchInfo = new Pritelor.Next.Collections.Hashtable();
            // A warehouse of "-1" adds no filter; the other criteria are always passed, empty or
            // not.
            if (cmbWarehouseID.SelectedValue.ToString() != "-1")
                searchInfo.Add("@wrhs_id@", cmbWarehouseID.SelectedValue.ToString(), "True");
            searchInfo.Add("@product_id@", mskTxtProductID.Text, "True");
            searchInfo.Add("@level_min@", this.mskTxtQtyMin.Text, "True");
            searchInfo.Add("@level_max@", this.mskTxtQtyMax.Text, "True");
            // The supplier filter box sits in the search panel despite its Admn name.
            searchInfo.Add("@supplier_id@", this.mskTxtAdmnSupplierID.Text, "True");
            return searchInfo;
        }
        /// <summary>
        /// Runs the filtered search through InventoryOperation, which leaves its result in the
        /// shared DataHelper; on success the table and its column map are bound to the grid.
        /// </summary>
        private void SearchReplenish()
        {
            this.invOp.DataHelper = this.DataHelper;

            Pritelor.Next.Collections.Hashtable searchInfo = this.PrepareSearchParameters();
            // A false result leaves the grid bound to its previous results and shows the error
            // instead.
            if (this.invOp.SearchReplenish(searchInfo))
            {
                // Marks that the grid holds results, so later adds, edits and deletes refresh it.
                if (!firstSearch)
                    firstSearch = true;
                // DataHelper.DataTable is read straight after the search call that filled it.
                this.dataTable = this.DataHelper.DataTable;
                this.dataGridResult.DataSource = this.dataTable;
                this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                // The id column is dropped from the style before SetColumnFormat runs.
                this.SetDataGridTableStyle();
                this.dataGridResult.SetColumnFormat();
            }
            else
            {
                // The failed query text is shown together with the exception.
                String msgError = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                System.Windows.Forms.MessageBox.Show(msgError, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }
        #endregion

        #region init_the_controls
        /// <summary>
        /// Base setup runs first. The two warehouse lists follow, then the external-call layout,
        /// the work warehouse and the quantity masks, in that order.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Detalle, Aplicar and Cancelar are hidden again after the base setup, matching the
            // constructor.
            this.ShowButtonDetail = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            // Both warehouse lists only show active, undeleted warehouses the user may view,
            // ordered by name; wrhsID is still 0 here, as it is read further down.
            this.SqlHelper.ComboBox(this.cmbWarehouseID, "warehouses", "wrhs_id", "name", wrhsID.ToString(), "deleted != '1' AND activated = '1' AND wrhs_id IN (" + this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            // The detail list gets the same entries as the filter list, so any warehouse the user
            // can search by can also be saved.
            this.SqlHelper.ComboBox(this.cmbAdmnWarehouseID, "warehouses", "wrhs_id", "name", wrhsID.ToString(), "deleted != '1' AND activated = '1' AND wrhs_id IN (" + this.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            
            object productId;

            // Set by the opening screen before the form loads: warehouse and product come from
            // WrhsId and ProductId and are locked, and only adding stays possible.
            if (this.externalCall)
            {
                // Add mode is set up front so the first Save inserts; a duplicate prompt in
                // AddReplenish can still switch it to edit.
                this.adding = true;
                // The caller's warehouse is selected on the detail list only; the work warehouse
                // read further down moves just the search list, so this choice stays.
                this.cmbAdmnWarehouseID.SelectedValue = this.WrhsId;
                this.mskTxtAdmnProductID.Text = this.ProductId;
                this.cmbAdmnWarehouseID.Enabled = false;
                this.mskTxtAdmnProductID.Enabled = false;
                this.mskTxtAdmnProductCode.Enabled = false;
                // With the warehouse and product fields disabled and Aplicar, Editar and Borrar
                // hidden, the form can only add or overwrite a level for the given pair.
                this.buttonApply.Visible = false;
                this.buttonEdit.Visible = false;
                this.buttonDelete.Visible = false;

                // The lookup needs the form's DataHelper here, as no search has run yet at this
                // point.
                invOp.DataHelper = this.DataHelper;
                // ProductId must hold an integer here or Convert.ToInt32 throws.
                productId = invOp.GetProductCode(Convert.ToInt32(this.mskTxtAdmnProductID.Text));
                // A product id with no code leaves the code box empty without a message, unlike
                // the Leave handlers.
                if (productId != null)
                {
                    this.mskTxtAdmnProductCode.Text = productId.ToString();
                }
                // Focus goes to the minimum quantity, the first field left editable.
                this.mskTxtAdmnQtyMin.Focus();
                this.DetailPanelStatus(true);
            }

            // try setting the 'whrsID' variable, it contains the user's work warehouse id
            try
            {
                // Takes the user's work warehouse from the session; if the variable is absent or
                // not an integer the user is warned and wrhsID stays 0.
                wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"].ToString());
                // Only the search list moves to the work warehouse here; ResetFilterFields and
                // ResetDetailFields later also return to wrhsID.
                this.cmbWarehouseID.SelectedValue = wrhsID.ToString();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Hubo problemas cargando algunas variables de configuración.", "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                ex.ToString();
            }
            // try setting the "acceptQtyAsDecimal" flag
            try
            {
                // When the session forbids decimal quantities all four quantity boxes switch to
                // the integer mask; a missing or unreadable flag keeps the designer masks
                // silently.
                this.acceptQtyAsDecimal = Convert.ToBoolean(this.AppSession.EnvVariables["acceptQtyAsDecimal"].ToString());
                if (!this.acceptQtyAsDecimal)
                {
                    this.mskTxtQtyMin.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
                    this.mskTxtQtyMax.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
                    this.mskTxtAdmnQtyMin.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
                    this.mskTxtAdmnQtyMax.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
                }
                else
                {
                    this.mskTxtQtyMin.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
                    this.mskTxtQtyMax.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
                    this.mskTxtAdmnQtyMin.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
                    this.mskTxtAdmnQtyMax.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
                }
            }
            catch (System.Exception ex)
            {
                ex.ToString();
            }          
            // Left in this form's Variables for whatever reads them later.
            this.Variables.Add("FromPurchaseInvoice", "true");

        }
        #endregion
        #endregion

        #region events

        #region replenish_events

        #region InitializeComponent
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplenishStdForm));
            this.panelBasicInfo = new System.Windows.Forms.Panel();
            this.mskTxtQtyMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchQtyMax = new System.Windows.Forms.Label();
            this.mskTxtQtyMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchQtyMin = new System.Windows.Forms.Label();
            this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblSchProductCode = new System.Windows.Forms.Label();
            this.lblSchWarehouse = new System.Windows.Forms.Label();
            this.panelAdmn = new System.Windows.Forms.Panel();
            this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnProductCode = new System.Windows.Forms.Label();
            this.mskTxtAdmnQtyMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQtyMax = new System.Windows.Forms.Label();
            this.mskTxtAdmnQtyMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQtyMin = new System.Windows.Forms.Label();
            this.cmbAdmnWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBtnAdmnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnWarehouse = new System.Windows.Forms.Label();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnSave = new System.Windows.Forms.Button();
            this.btnAdmnClear = new System.Windows.Forms.Button();
            this.lblAdmnBasicInfo = new System.Windows.Forms.Label();
            this.separator2 = new System.Windows.Forms.GroupBox();
            this.lblBtnAdmnSourceID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelBasicInfo.SuspendLayout();
            this.panelAdmn.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfo);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 78);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 305);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 78);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 273);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 249);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 3;
            this.buttonRefresh.Text = "Refrescar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelAdmn);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 110);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Nueva";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            // 
            // panelBasicInfo
            // 
            this.panelBasicInfo.Controls.Add(this.mskTxtAdmnSupplierID);
            this.panelBasicInfo.Controls.Add(this.lblBtnAdmnSourceID);
            this.panelBasicInfo.Controls.Add(this.mskTxtQtyMax);
            this.panelBasicInfo.Controls.Add(this.lblSchQtyMax);
            this.panelBasicInfo.Controls.Add(this.mskTxtQtyMin);
            this.panelBasicInfo.Controls.Add(this.lblSchQtyMin);
            this.panelBasicInfo.Controls.Add(this.cmbWarehouseID);
            this.panelBasicInfo.Controls.Add(this.lblBtnProductID);
            this.panelBasicInfo.Controls.Add(this.mskTxtProductCode);
            this.panelBasicInfo.Controls.Add(this.mskTxtProductID);
            this.panelBasicInfo.Controls.Add(this.lblSchBasicInfo);
            this.panelBasicInfo.Controls.Add(this.separator1);
            this.panelBasicInfo.Controls.Add(this.lblSchProductCode);
            this.panelBasicInfo.Controls.Add(this.lblSchWarehouse);
            this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new System.Drawing.Size(784, 78);
            this.panelBasicInfo.TabIndex = 1;
            // 
            // mskTxtQtyMax
            // 
            this.mskTxtQtyMax.AllowBlank = true;
            this.mskTxtQtyMax.AllowQuotes = false;
            this.mskTxtQtyMax.ExpErrorMessage = "";
            this.mskTxtQtyMax.Expression = "";
            this.mskTxtQtyMax.ForceValidation = false;
            this.mskTxtQtyMax.Location = new System.Drawing.Point(616, 53);
            this.mskTxtQtyMax.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
            this.mskTxtQtyMax.Max = 1.7976931348623157E+308;
            this.mskTxtQtyMax.Min = 0;
            this.mskTxtQtyMax.Name = "mskTxtQtyMax";
            this.mskTxtQtyMax.RangeValidator = false;
            this.mskTxtQtyMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtQtyMax.TabIndex = 5;
            // 
            // lblSchQtyMax
            // 
            this.lblSchQtyMax.AutoSize = true;
            this.lblSchQtyMax.Location = new System.Drawing.Point(516, 55);
            this.lblSchQtyMax.Name = "lblSchQtyMax";
            this.lblSchQtyMax.Size = new System.Drawing.Size(75, 13);
            this.lblSchQtyMax.TabIndex = 180;
            this.lblSchQtyMax.Text = "Cantidad Max:";
            // 
            // mskTxtQtyMin
            // 
            this.mskTxtQtyMin.AllowBlank = true;
            this.mskTxtQtyMin.AllowQuotes = false;
            this.mskTxtQtyMin.ExpErrorMessage = "";
            this.mskTxtQtyMin.Expression = "";
            this.mskTxtQtyMin.ForceValidation = false;
            this.mskTxtQtyMin.Location = new System.Drawing.Point(616, 29);
            this.mskTxtQtyMin.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
            this.mskTxtQtyMin.Max = 1.7976931348623157E+308;
            this.mskTxtQtyMin.Min = 0;
            this.mskTxtQtyMin.Name = "mskTxtQtyMin";
            this.mskTxtQtyMin.RangeValidator = false;
            this.mskTxtQtyMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtQtyMin.TabIndex = 4;
            // 
            // lblSchQtyMin
            // 
            this.lblSchQtyMin.AutoSize = true;
            this.lblSchQtyMin.Location = new System.Drawing.Point(516, 31);
            this.lblSchQtyMin.Name = "lblSchQtyMin";
            this.lblSchQtyMin.Size = new System.Drawing.Size(72, 13);
            this.lblSchQtyMin.TabIndex = 178;
            this.lblSchQtyMin.Text = "Cantidad Min:";
            // 
            // cmbWarehouseID
            // 
            this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseID.DropDownWidth = 200;
            this.cmbWarehouseID.Location = new System.Drawing.Point(112, 29);
            this.cmbWarehouseID.Name = "cmbWarehouseID";
            this.cmbWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbWarehouseID.TabIndex = 0;
            // 
            // lblBtnProductID
            // 
            this.lblBtnProductID.Cancel = false;
            this.lblBtnProductID.Control = this.mskTxtProductID;
            this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductID.Location = new System.Drawing.Point(12, 53);
            this.lblBtnProductID.Name = "lblBtnProductID";
            this.lblBtnProductID.ParentForm = this;
            this.lblBtnProductID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnProductID.TabIndex = 1;
            this.lblBtnProductID.Text = "Id del Prod";
            // 
            // mskTxtProductID
            // 
            this.mskTxtProductID.AllowBlank = true;
            this.mskTxtProductID.AllowQuotes = false;
            this.mskTxtProductID.ExpErrorMessage = "";
            this.mskTxtProductID.Expression = "";
            this.mskTxtProductID.ForceValidation = false;
            this.mskTxtProductID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.Min = 0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductID.TabIndex = 2;
            this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
            // 
            // mskTxtProductCode
            // 
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.AllowQuotes = false;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new System.Drawing.Point(364, 53);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Null;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtProductCode.Min = 0;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductCode.TabIndex = 3;
            this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
            // 
            // lblSchBasicInfo
            // 
            this.lblSchBasicInfo.AutoSize = true;
            this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchBasicInfo.Name = "lblSchBasicInfo";
            this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblSchBasicInfo.TabIndex = 151;
            this.lblSchBasicInfo.Text = "Datos Generales";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(47, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(737, 4);
            this.separator1.TabIndex = 150;
            this.separator1.TabStop = false;
            // 
            // lblSchProductCode
            // 
            this.lblSchProductCode.AutoSize = true;
            this.lblSchProductCode.Location = new System.Drawing.Point(264, 55);
            this.lblSchProductCode.Name = "lblSchProductCode";
            this.lblSchProductCode.Size = new System.Drawing.Size(85, 13);
            this.lblSchProductCode.TabIndex = 155;
            this.lblSchProductCode.Text = "Código del Prod:";
            // 
            // lblSchWarehouse
            // 
            this.lblSchWarehouse.AutoSize = true;
            this.lblSchWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblSchWarehouse.Name = "lblSchWarehouse";
            this.lblSchWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblSchWarehouse.TabIndex = 153;
            this.lblSchWarehouse.Text = "Almacén:";
            // 
            // panelAdmn
            // 
            this.panelAdmn.Controls.Add(this.mskTxtAdmnProductCode);
            this.panelAdmn.Controls.Add(this.lblAdmnProductCode);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnQtyMax);
            this.panelAdmn.Controls.Add(this.lblAdmnQtyMax);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnQtyMin);
            this.panelAdmn.Controls.Add(this.lblAdmnQtyMin);
            this.panelAdmn.Controls.Add(this.cmbAdmnWarehouseID);
            this.panelAdmn.Controls.Add(this.lblBtnAdmnProductID);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnProductID);
            this.panelAdmn.Controls.Add(this.lblAdmnWarehouse);
            this.panelAdmn.Controls.Add(this.btnAdmnCancel);
            this.panelAdmn.Controls.Add(this.btnAdmnSave);
            this.panelAdmn.Controls.Add(this.btnAdmnClear);
            this.panelAdmn.Controls.Add(this.lblAdmnBasicInfo);
            this.panelAdmn.Controls.Add(this.separator2);
            this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmn.Location = new System.Drawing.Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new System.Drawing.Size(800, 110);
            this.panelAdmn.TabIndex = 5;
            // 
            // mskTxtAdmnProductCode
            // 
            this.mskTxtAdmnProductCode.AllowBlank = true;
            this.mskTxtAdmnProductCode.AllowQuotes = false;
            this.mskTxtAdmnProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnProductCode.Expression = "";
            this.mskTxtAdmnProductCode.ForceValidation = false;
            this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(364, 53);
            this.mskTxtAdmnProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Null;
            this.mskTxtAdmnProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductCode.Min = 0;
            this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
            this.mskTxtAdmnProductCode.RangeValidator = false;
            this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductCode.TabIndex = 3;
            this.mskTxtAdmnProductCode.Leave += new System.EventHandler(this.mskTxtAdmnProductCode_Leave);
            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(85, 13);
            this.lblAdmnProductCode.TabIndex = 196;
            this.lblAdmnProductCode.Text = "Código del Prod:";
            // 
            // mskTxtAdmnQtyMax
            // 
            this.mskTxtAdmnQtyMax.AllowBlank = false;
            this.mskTxtAdmnQtyMax.AllowQuotes = false;
            this.mskTxtAdmnQtyMax.ExpErrorMessage = "";
            this.mskTxtAdmnQtyMax.Expression = "";
            this.mskTxtAdmnQtyMax.ForceValidation = true;
            this.mskTxtAdmnQtyMax.Location = new System.Drawing.Point(616, 53);
            this.mskTxtAdmnQtyMax.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
            this.mskTxtAdmnQtyMax.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnQtyMax.Min = 0;
            this.mskTxtAdmnQtyMax.Name = "mskTxtAdmnQtyMax";
            this.mskTxtAdmnQtyMax.RangeValidator = false;
            this.mskTxtAdmnQtyMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQtyMax.TabIndex = 5;
            // 
            // lblAdmnQtyMax
            // 
            this.lblAdmnQtyMax.AutoSize = true;
            this.lblAdmnQtyMax.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnQtyMax.Name = "lblAdmnQtyMax";
            this.lblAdmnQtyMax.Size = new System.Drawing.Size(75, 13);
            this.lblAdmnQtyMax.TabIndex = 194;
            this.lblAdmnQtyMax.Text = "Cantidad Max:";
            // 
            // mskTxtAdmnQtyMin
            // 
            this.mskTxtAdmnQtyMin.AllowBlank = false;
            this.mskTxtAdmnQtyMin.AllowQuotes = false;
            this.mskTxtAdmnQtyMin.ExpErrorMessage = "";
            this.mskTxtAdmnQtyMin.Expression = "";
            this.mskTxtAdmnQtyMin.ForceValidation = true;
            this.mskTxtAdmnQtyMin.Location = new System.Drawing.Point(616, 29);
            this.mskTxtAdmnQtyMin.Masked = Pritelor.Next.Windows.Forms.Mask.NoNegativeDecimalNeg;
            this.mskTxtAdmnQtyMin.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnQtyMin.Min = 0;
            this.mskTxtAdmnQtyMin.Name = "mskTxtAdmnQtyMin";
            this.mskTxtAdmnQtyMin.RangeValidator = false;
            this.mskTxtAdmnQtyMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQtyMin.TabIndex = 4;
            // 
            // lblAdmnQtyMin
            // 
            this.lblAdmnQtyMin.AutoSize = true;
            this.lblAdmnQtyMin.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnQtyMin.Name = "lblAdmnQtyMin";
            this.lblAdmnQtyMin.Size = new System.Drawing.Size(72, 13);
            this.lblAdmnQtyMin.TabIndex = 192;
            this.lblAdmnQtyMin.Text = "Cantidad Min:";
            // 
            // cmbAdmnWarehouseID
            // 
            this.cmbAdmnWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnWarehouseID.Location = new System.Drawing.Point(112, 29);
            this.cmbAdmnWarehouseID.Name = "cmbAdmnWarehouseID";
            this.cmbAdmnWarehouseID.Size = new System.Drawing.Size(392, 21);
            this.cmbAdmnWarehouseID.TabIndex = 0;
            // 
            // lblBtnAdmnProductID
            // 
            this.lblBtnAdmnProductID.Cancel = false;
            this.lblBtnAdmnProductID.Control = this.mskTxtAdmnProductID;
            this.lblBtnAdmnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnAdmnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnProductID.Location = new System.Drawing.Point(12, 53);
            this.lblBtnAdmnProductID.Name = "lblBtnAdmnProductID";
            this.lblBtnAdmnProductID.ParentForm = this;
            this.lblBtnAdmnProductID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnProductID.TabIndex = 1;
            this.lblBtnAdmnProductID.Text = "Id Producto";
            // 
            // mskTxtAdmnProductID
            // 
            this.mskTxtAdmnProductID.AllowBlank = false;
            this.mskTxtAdmnProductID.AllowQuotes = false;
            this.mskTxtAdmnProductID.ExpErrorMessage = "";
            this.mskTxtAdmnProductID.Expression = "";
            this.mskTxtAdmnProductID.ForceValidation = true;
            this.mskTxtAdmnProductID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnProductID.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
            this.mskTxtAdmnProductID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductID.Min = 0;
            this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
            this.mskTxtAdmnProductID.RangeValidator = false;
            this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductID.TabIndex = 2;
            this.mskTxtAdmnProductID.Leave += new System.EventHandler(this.mskTxtAdmnProductID_Leave);
            // 
            // lblAdmnWarehouse
            // 
            this.lblAdmnWarehouse.AutoSize = true;
            this.lblAdmnWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnWarehouse.Name = "lblAdmnWarehouse";
            this.lblAdmnWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblAdmnWarehouse.TabIndex = 182;
            this.lblAdmnWarehouse.Text = "Almacén:";
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(616, 80);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 7;
            this.btnAdmnCancel.Text = "Cancelar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnSave
            // 
            this.btnAdmnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSave.Location = new System.Drawing.Point(712, 80);
            this.btnAdmnSave.Name = "btnAdmnSave";
            this.btnAdmnSave.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnSave.TabIndex = 6;
            this.btnAdmnSave.Text = "Guardar";
            this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
            // 
            // btnAdmnClear
            // 
            this.btnAdmnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdmnClear.Location = new System.Drawing.Point(8, 80);
            this.btnAdmnClear.Name = "btnAdmnClear";
            this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnClear.TabIndex = 8;
            this.btnAdmnClear.Text = "Limpiar";
            this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
            // 
            // lblAdmnBasicInfo
            // 
            this.lblAdmnBasicInfo.AutoSize = true;
            this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
            this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnBasicInfo.TabIndex = 151;
            this.lblAdmnBasicInfo.Text = "Datos Generales";
            // 
            // separator2
            // 
            this.separator2.Location = new System.Drawing.Point(47, 12);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(745, 4);
            this.separator2.TabIndex = 150;
            this.separator2.TabStop = false;
            // 
            // lblBtnAdmnSourceID
            // 
            this.lblBtnAdmnSourceID.Cancel = false;
            this.lblBtnAdmnSourceID.Control = this.mskTxtAdmnSupplierID;
            this.lblBtnAdmnSourceID.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnAdmnSourceID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnSourceID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnSourceID.Location = new System.Drawing.Point(267, 27);
            this.lblBtnAdmnSourceID.Name = "lblBtnAdmnSourceID";
            this.lblBtnAdmnSourceID.ParentForm = this;
            this.lblBtnAdmnSourceID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnSourceID.TabIndex = 181;
            this.lblBtnAdmnSourceID.Text = "Proveedor";
            this.lblBtnAdmnSourceID.OpenToReturn += new System.EventHandler(this.lblBtnAdmnSourceID_OpenToReturn);
            // 
            // mskTxtAdmnSupplierID
            // 
            this.mskTxtAdmnSupplierID.AllowBlank = false;
            this.mskTxtAdmnSupplierID.AllowQuotes = false;
            this.mskTxtAdmnSupplierID.ExpErrorMessage = "";
            this.mskTxtAdmnSupplierID.Expression = "";
            this.mskTxtAdmnSupplierID.ForceValidation = true;
            this.mskTxtAdmnSupplierID.Location = new System.Drawing.Point(363, 26);
            this.mskTxtAdmnSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.NoDecimalNeg;
            this.mskTxtAdmnSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnSupplierID.Min = 0;
            this.mskTxtAdmnSupplierID.Name = "mskTxtAdmnSupplierID";
            this.mskTxtAdmnSupplierID.RangeValidator = false;
            this.mskTxtAdmnSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnSupplierID.TabIndex = 182;
            // 
            // ReplenishStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 110;
            this.HeightFilter = 110;
            this.Name = "ReplenishStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Máximos y Mínimos de Almacén";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelBasicInfo.ResumeLayout(false);
            this.panelBasicInfo.PerformLayout();
            this.panelAdmn.ResumeLayout(false);
            this.panelAdmn.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Guardar only dispatches; both targets validate and check for duplicates on their own.
        /// </summary>
        private void btnAdmnSave_Click(object sender, System.EventArgs e)
        {
            // The adding flag set by Nueva, Editar or a duplicate overwrite decides whether Save
            // inserts or updates.
            if (adding)
                AddReplenish();
            else
                EditReplenish();

        }
        /// <summary>
        /// Buscar runs the search with the current filters; a successful run turns on firstSearch.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            this.SearchReplenish();
        }
        /// <summary>
        /// Borrar acts on the grid's selected row, whatever the detail panel holds.
        /// </summary>
        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            this.DeleteReplenish();
        }
        /// <summary>
        /// Editar leaves add mode and loads the grid's selected row into the detail panel.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            this.PrepareToEdit();
        }
        /// <summary>
        /// Nueva opens an empty detail panel in add mode.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            this.PrepareToAdd();
        }
        /// <summary>
        /// Collapses the detail panel without clearing its fields, the adding flag or rplnshID.
        /// </summary>
        private void btnAdmnCancel_Click(object sender, System.EventArgs e)
        {
            this.DetailPanelStatus(false);
            // A form opened by another screen has no other use, so cancelling closes it.
            if (this.externalCall)
                this.Close();
        }
        /// <summary>
        /// Clears only the filter boxes; no search is run.
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            this.ResetFilterFields();
        }
        /// <summary>
        /// Clears the detail fields but keeps add or edit mode and rplnshID, so a Save after
        /// clearing in edit mode still updates the same record.
        /// </summary>
        private void btnAdmnClear_Click(object sender, System.EventArgs e)
        {
            this.ResetDetailFields();
        }
        /// <summary>
        /// Fills the product code from the typed id; an unknown id clears the code and returns
        /// focus to the id box.
        /// </summary>
        private void mskTxtProductID_Leave(object sender, System.EventArgs e)
        {
            // An empty id also empties the code, keeping the pair in step.
            if (mskTxtProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;
                // The id box uses an integer mask, so its text converts to Int32.
                object productId = invOp.GetProductCode(Convert.ToInt32(this.mskTxtProductID.Text));
                if (productId != null)
                {
                    this.mskTxtProductCode.Text = productId.ToString();
                }
                else
                {
                    String msg = "El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.";
                    System.Windows.Forms.MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    // Focus is sent back before the code is cleared, so the user stays on the
                    // unknown id.
                    mskTxtProductID.Focus();
                    mskTxtProductCode.Text = "";
                }
            }
            else
                mskTxtProductCode.Text = "";
        }
        /// <summary>
        /// Fills the product id from the typed code; an unknown code clears the id and returns
        /// focus to the code box.
        /// </summary>
        private void mskTxtProductCode_Leave(object sender, System.EventArgs e)
        {
            if (mskTxtProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;
                // A null result means no product has that code.
                object productId = invOp.GetProductID(this.mskTxtProductCode.Text);
                if (productId != null)
                {
                    this.mskTxtProductID.Text = productId.ToString();
                }
                else
                {
                    String msg = "El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.";
                    System.Windows.Forms.MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    mskTxtProductCode.Focus();
                    mskTxtProductID.Text = "";
                }
            }
            else
                mskTxtProductID.Text = "";
        }
        /// <summary>
        /// Same id to code lookup as the search panel, for the detail panel.
        /// </summary>
        private void mskTxtAdmnProductID_Leave(object sender, System.EventArgs e)
        {
            // The id typed here is what gets saved and what the duplicate check compares, not the
            // code.
            if (mskTxtAdmnProductID.Text != "")
            {
                invOp.DataHelper = this.DataHelper;
                object productId = invOp.GetProductCode(Convert.ToInt32(this.mskTxtAdmnProductID.Text));
                if (productId != null)
                {
                    this.mskTxtAdmnProductCode.Text = productId.ToString();
                }
                else
                {
                    String msg = "El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.";
                    System.Windows.Forms.MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    mskTxtAdmnProductID.Focus();
                    mskTxtAdmnProductCode.Text = "";
                }
            }
            else
                mskTxtAdmnProductCode.Text = "";
        }
        /// <summary>
        /// Same code to id lookup as the search panel, for the detail panel.
        /// </summary>
        private void mskTxtAdmnProductCode_Leave(object sender, System.EventArgs e)
        {
            // The code box only helps find the id; Save reads mskTxtAdmnProductID.
            if (mskTxtAdmnProductCode.Text != "")
            {
                invOp.DataHelper = this.DataHelper;
                object productId = invOp.GetProductID(this.mskTxtAdmnProductCode.Text);
                if (productId != null)
                {
                    this.mskTxtAdmnProductID.Text = productId.ToString();
                }
                else
                {
                    String msg = "El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.";
                    System.Windows.Forms.MessageBox.Show(msg, "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    mskTxtAdmnProductCode.Focus();
                    mskTxtAdmnProductID.Text = "";
                }
            }
            else
                mskTxtAdmnProductID.Text = "";
        }

        /// <summary>
        /// The supplier search dialog returns its choice through this form's Variables under
        /// "supplier_id".
        /// </summary>
        private void lblBtnAdmnSourceID_OpenToReturn(object sender, System.EventArgs e)
        {
            // When the dialog returns without a choice, the box keeps its previous supplier.
            if(Variables.Contains("supplier_id"))
                this.mskTxtAdmnSupplierID.Text = this.Variables["supplier_id"].ToString();
            // Cleared after each return so a later dialog does not read a stale supplier.
            Variables.Clear();
        }
        #endregion

        #endregion
    }
}
