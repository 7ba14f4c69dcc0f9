/*
 * Searches products in transit between warehouses and lets the user mark rows as checked.
 * PrepareSearchParameters turns the filter controls into a table of placeholder tokens, and
 * TransitOperation.SearchTransit runs the search through the form's shared DataHelper. The grid
 * then binds to that helper's DataTable. Before every search, ValidateExpirated flags overdue rows
 * as expired so the expiry filter matches today's date. The grid is read-only except in the
 * "checked" column, and ApplyChanges writes that column back through the grid's update command.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Core.Operations;
namespace Pritelor.Suite.Erp.Forms
{
    public class TransitProductSearchForm : TemplateForm
    {
        private Panel panelBasicInfo;

        private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseTo;

        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductID;

        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;

        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;

        private GroupBox separator1;

        private Panel panelAdmn;

        private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseFrom;

        private Button btnApplyChanges;

        private Panel panelChecked;

        private Panel panelExpired;

        private RadioButton rdbAllCheck;

        private RadioButton rdbCheckedTransactions;

        private RadioButton rdbUncheckedTransactions;

        private RadioButton rbdExpiredTransactions;

        private RadioButton rdbUnexpiredTransactions;

        private RadioButton rbdAllExpire;

        private Label lblSchDestinatedWarehouseID;

        private Label lblSchBasicInfo;

        private Label lblSchProductCode;

        private Label lblSchSourcelWarehouseID;

        /// <summary>
        /// Result of the last successful search, bound to the grid and read by ApplyChanges. It
        /// stays null until a search succeeds.
        /// </summary>
        private DataTable DataTable;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Gets the form's DataHelper again on every search, so its results land in the table the
        /// grid reads.
        /// </summary>
        private TransitOperation transOp = new TransitOperation();

        /// <summary>
        /// Sets the band heights so that only the filter area (138) and the result grid take space.
        /// </summary>
        public TransitProductSearchForm()
        {
            this.InitializeComponent();
            this.Text = "Productos en Transito";
            base.HeightBottom = 0;
            base.HeightDetail = 0;
            base.HeightFilter = 138;
            base.HeightTop = 0;
            base.ShowDataGridResult = true;
            base.ShowFilter = true;
            base.ShowMultipleContent = false;
            base.ShowMultipleFilter = false;
            base.ShowButtonAdd = true;
            base.ShowButtonApply = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = true;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the expiry update first and the search second. Because of &amp;&amp;, a failed
        /// update skips the search. Either failure shows the helper's last query text and exception
        /// instead of changing the grid.
        /// </summary>
        private void SearchTransit()
        {
            // Must happen before SearchTransit, because the results are read from
            // base.DataHelper.DataTable afterwards.
            this.transOp.DataHelper = base.DataHelper;
            Pritelor.Next.Collections.Hashtable ht = this.PrepareSearchParameters();
            if (this.ValidateExpirated() && this.transOp.SearchTransit(ht))
            {
                this.DataTable = base.DataHelper.DataTable;
                base.dataGridResult.DataSource = this.DataTable;
                base.dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;
                // SetDataGridTableStyle works on TableStyles[0], so it is called only after the
                // grid has been rebound to the new table.
                this.SetDataGridTableStyle();
                base.dataGridResult.SetColumnNames();
                base.dataGridResult.SetColumnSizes();
                return;
            }
            string error = base.DataHelper.QueryCommand + "\n\n" + base.DataHelper.exception.ToString();
            MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private Hashtable PrepareSearchParameters()
        {
            Hashtable ht = new Hashtable();
            // "-1" is the combo value for no warehouse selected, so no warehouse token is added.
            if (this.cmbWarehouseFrom.SelectedValue.ToString() != "-1")
            {
                ht.Add("@wrhs_from_id@", "'" + this.cmbWarehouseFrom.SelectedValue.ToString() + "'", "False");
            }
            if (this.cmbWarehouseTo.SelectedValue.ToString() != "-1")
            {
                ht.Add("@wrhs_to_id@", "'" + this.cmbWarehouseTo.SelectedValue.ToString() + "'", "False");
            }
            if (this.mskTxtProductID.Text != "")
            {
                ht.Add("@product_id@", "'" + this.mskTxtProductID.Text.ToUpper().Replace("'", "''") + "'", "False");
            }
            if (this.mskTxtProductCode.Text != "")
            {
                ht.Add("@product_code@", "'" + this.mskTxtProductCode.Text.ToUpper().Replace("'", "''") + "'", "False");
            }
            // With both panels on "Todas" there is no status filter, so the method returns before
            // the radio checks.
            if (this.rbdAllExpire.Checked && this.rdbAllCheck.Checked)
            {
                return ht;
            }
            if (this.rdbCheckedTransactions.Checked)
            {
                ht.Add("@checked@", "1", "False");
            }
            if (this.rdbUncheckedTransactions.Checked)
            {
                ht.Add("@checked@", "0", "False");
            }
            if (this.rbdExpiredTransactions.Checked)
            {
                ht.Add("@expirated@", "1", "False");
            }
            if (this.rdbUnexpiredTransactions.Checked)
            {
                ht.Add("@expirated@", "0", "False");
            }
            return ht;
        }

        private void ResetFilterFields()
        {
            this.cmbWarehouseFrom.SelectedValue = "-1";
            this.cmbWarehouseTo.SelectedValue = "-1";
            this.mskTxtProductID.Text = "";
            this.mskTxtProductCode.Text = "";
            this.rdbUncheckedTransactions.Checked = false;
            this.rdbCheckedTransactions.Checked = false;
        }

        /// <summary>
        /// Hides inoutln_id and replaces the four status columns with checkbox columns that map the
        /// strings "1" and "0". Each new column is appended at the end, so they show in the order
        /// checked, received, complete, expirated after the remaining columns.
        /// </summary>
        private void SetDataGridTableStyle()
        {
            // Removing the style only hides the column; the id stays in DataTable.
            base.dataGridResult.TableStyles[0].GridColumnStyles.Remove(base.dataGridResult.TableStyles[0].GridColumnStyles["inoutln_id"]);
            DataGridBoolColumn checkedColumn = new DataGridBoolColumn();
            checkedColumn.MappingName = "checked";
            checkedColumn.FalseValue = "0";
            checkedColumn.TrueValue = "1";
            checkedColumn.AllowNull = false;
            base.dataGridResult.TableStyles[0].GridColumnStyles.Remove(base.dataGridResult.TableStyles[0].GridColumnStyles["checked"]);
            base.dataGridResult.TableStyles[0].GridColumnStyles.Add(checkedColumn);
            DataGridBoolColumn receivedColumn = new DataGridBoolColumn();
            receivedColumn.MappingName = "received";
            receivedColumn.FalseValue = "0";
            receivedColumn.TrueValue = "1";
            receivedColumn.AllowNull = false;
            base.dataGridResult.TableStyles[0].GridColumnStyles.Remove(base.dataGridResult.TableStyles[0].GridColumnStyles["received"]);
            base.dataGridResult.TableStyles[0].GridColumnStyles.Add(receivedColumn);
            DataGridBoolColumn completeColumn = new DataGridBoolColumn();
            completeColumn.MappingName = "complete";
            completeColumn.FalseValue = "0";
            completeColumn.TrueValue = "1";
            completeColumn.AllowNull = false;
            base.dataGridResult.TableStyles[0].GridColumnStyles.Remove(base.dataGridResult.TableStyles[0].GridColumnStyles["complete"]);
            base.dataGridResult.TableStyles[0].GridColumnStyles.Add(completeColumn);
            DataGridBoolColumn expiratedColumn = new DataGridBoolColumn();
            expiratedColumn.MappingName = "expirated";
            expiratedColumn.FalseValue = "0";
            expiratedColumn.TrueValue = "1";
            expiratedColumn.AllowNull = false;
            base.dataGridResult.TableStyles[0].GridColumnStyles.Remove(base.dataGridResult.TableStyles[0].GridColumnStyles["expirated"]);
            base.dataGridResult.TableStyles[0].GridColumnStyles.Add(expiratedColumn);
        }

        /// <summary>
        /// Makes the grid writable only while the current cell is in the "checked" column. For
        /// example, if "checked" sits at style index 5, a cell in column 5 enables editing and any
        /// other column turns ReadOnly and VoidEdit back on.
        /// </summary>
        private void ValidateDataGridWriteProperties()
        {
            int actualPos = base.dataGridResult.CurrentCell.ColumnNumber;
            int colEdit = base.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(base.dataGridResult.TableStyles[0].GridColumnStyles["checked"]);
            if (actualPos == colEdit)
            {
                base.dataGridResult.ReadOnly = false;
                base.dataGridResult.AllowNewRow = false;
                base.dataGridResult.VoidEdit = false;
                return;
            }
            base.dataGridResult.ReadOnly = true;
            base.dataGridResult.AllowNewRow = false;
            base.dataGridResult.VoidEdit = true;
        }

        /// <summary>
        /// Asks for confirmation, then sends the grid's data through UPDATE transit_products,
        /// setting checked by inoutln_id. The update runs inside the row loop, so nothing is sent
        /// when no search has run or the result is empty.
        /// </summary>
        private void ApplyChanges()
        {
            string messageAlert = "Al presionar este boton, la información contenida en la tabla será actualizada en la base de datos \n ¿Esta seguro que desea continuar con la operación?";
            if (MessageBox.Show(messageAlert, "Alerta", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                // The wait cursor is reset on both the error path and the success path.
                this.Cursor = Cursors.WaitCursor;
                bool valid = false;
                for (int i = 0; this.DataTable != null && i < this.DataTable.Rows.Count; i++)
                {
                    valid = true;
                    base.dataGridResult.DataHelper = base.DataHelper;
                    base.dataGridResult.UpdateCommand = "UPDATE transit_products SET checked = @checked@ WHERE inoutln_id = @inoutln_id@";
                    base.dataGridResult.UpdateData();
                }
                // valid stays false only when DataTable is null or has zero rows.
                if (!valid)
                {
                    messageAlert = "No puede cambiar el status de Revisado a No revisado o Debe seleccionar al menos un renglon de la lista.";
                    MessageBox.Show(messageAlert, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.Cursor = Cursors.Default;
                    return;
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Marks rows as expired when they are unchecked, unreceived, not yet expired and their
        /// prom_recep_date is before today. For example, a row promised yesterday with checked = 0
        /// and received = 0 gets expirated = 1. Returns whether the helper's Query succeeded.
        /// </summary>
        private bool ValidateExpirated()
        {
            return base.DataHelper.Query("UPDATE transit_products SET expirated = '1' WHERE checked = '0' AND received = '0' AND expirated = '0' AND prom_recep_date < CURRENT_DATE");
        }

        /// <summary>
        /// Restricts both warehouse combos to warehouses that are not deleted, are activated and
        /// appear in the session's allowed-view CSV list.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            base.ShowButtonAdd = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = false;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = false;
            base.SqlHelper.ComboBox(this.cmbWarehouseFrom, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.SqlHelper.ComboBox(this.cmbWarehouseTo, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + base.AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
            base.dataGridResult.AllowNewRow = false;
            base.dataGridResult.VoidEdit = true;
            // Setting a radio to Checked clears its siblings in the same panel. So the default
            // search shows unchecked transits of any expiry, overriding the designer's "Todas" in
            // the checked panel.
            this.rbdAllExpire.Checked = true;
            this.rdbUncheckedTransactions.Checked = true;
        }

        /// <summary>
        /// Builds the filter layout and wires the search, clear, refresh, apply and grid handlers.
        /// lblBtnProductID is linked to mskTxtProductID and to ProductSearchForm.OpenToReturn in
        /// Pritelor.Suite.Erp.Forms.dll.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransitProductSearchForm));
            this.panelBasicInfo = new Panel();
            this.cmbWarehouseTo = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchDestinatedWarehouseID = new Label();
            this.cmbWarehouseFrom = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchBasicInfo = new Label();
            this.separator1 = new GroupBox();
            this.lblSchProductCode = new Label();
            this.lblSchSourcelWarehouseID = new Label();
            this.panelChecked = new Panel();
            this.rdbAllCheck = new RadioButton();
            this.rdbCheckedTransactions = new RadioButton();
            this.rdbUncheckedTransactions = new RadioButton();
            this.panelExpired = new Panel();
            this.rbdExpiredTransactions = new RadioButton();
            this.rdbUnexpiredTransactions = new RadioButton();
            this.rbdAllExpire = new RadioButton();
            this.panelAdmn = new Panel();
            this.btnApplyChanges = new Button();
            base.tabControlContent.SuspendLayout();
            base.tabControlFilter.SuspendLayout();
            base.panelFilterGeneral.SuspendLayout();
            base.panelResultContent.SuspendLayout();
            base.panelFilterTop.SuspendLayout();
            base.panelResultContentBottom.SuspendLayout();
            base.dataGridResult.BeginInit();
            base.panelDetailContent.SuspendLayout();
            this.panelBasicInfo.SuspendLayout();
            this.panelChecked.SuspendLayout();
            this.panelExpired.SuspendLayout();
            base.SuspendLayout();
            base.tabPageMaster.Text = "Búsqueda";
            base.tabPageDetail.Text = "Detalle";
            base.panelBottom.Location = new Point(0, 525);
            base.panelBottom.Size = new Size(800, 0);
            base.panelFilterGeneral.Controls.Add(this.panelBasicInfo);
            base.panelFilterGeneral.Location = new Point(8, 0);
            base.panelFilterGeneral.Size = new Size(784, 106);
            base.panelResultContent.Size = new Size(800, 387);
            base.buttonClear.TabIndex = 1;
            base.buttonClear.Text = "Limpiar";
            base.buttonClear.Click += this.buttonClear_Click;
            base.buttonSearch.Location = new Point(712, 8);
            base.buttonSearch.TabIndex = 0;
            base.buttonSearch.Text = "Buscar";
            base.buttonSearch.Click += this.buttonSearch_Click;
            base.panelFilterTop.Controls.Add(base.panelFilterGeneral);
            base.panelFilterTop.Size = new Size(800, 106);
            base.panelResultContentBottom.Controls.Add(this.btnApplyChanges);
            base.panelResultContentBottom.Location = new Point(0, 355);
            base.panelResultContentBottom.Size = new Size(800, 32);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonApply, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonDetail, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonAdd, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonEdit, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonDelete, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonCancel, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(base.buttonRefresh, 0);
            base.panelResultContentBottom.Controls.SetChildIndex(this.btnApplyChanges, 0);
            base.dataGridResult.PrintTemplate = "TemplateForm";
            base.dataGridResult.Size = new Size(784, 331);
            base.dataGridResult.CurrentCellChanged += this.dataGridResult_CurrentCellChanged;
            base.dataGridResult.MouseDown += this.dataGridResult_MouseDown;
            base.labelResult.Size = new Size(137, 13);
            base.labelResult.Text = "Resultados de la Búsqueda";
            base.buttonRefresh.TabIndex = 1;
            base.buttonRefresh.Text = "Refrescar";
            base.buttonRefresh.Click += this.buttonRefresh_Click;
            base.buttonApply.Text = "Revisar";
            base.buttonApply.Visible = false;
            base.buttonCancel.Location = new Point(200, 8);
            base.panelDetailContent.Controls.Add(this.panelAdmn);
            base.panelDetailContent.Size = new Size(800, 0);
            base.buttonEdit.Location = new Point(360, 8);
            base.buttonEdit.Text = "Editar";
            base.buttonDelete.Location = new Point(280, 8);
            base.buttonDelete.Text = "Borrar";
            base.buttonAdd.Location = new Point(440, 8);
            base.buttonAdd.Text = "Nueva";
            base.buttonDetail.Location = new Point(520, 8);
            base.buttonDetail.Text = "Detalle";
            this.panelBasicInfo.Controls.Add(this.cmbWarehouseTo);
            this.panelBasicInfo.Controls.Add(this.lblSchDestinatedWarehouseID);
            this.panelBasicInfo.Controls.Add(this.cmbWarehouseFrom);
            this.panelBasicInfo.Controls.Add(this.lblBtnProductID);
            this.panelBasicInfo.Controls.Add(this.mskTxtProductCode);
            this.panelBasicInfo.Controls.Add(this.mskTxtProductID);
            this.panelBasicInfo.Controls.Add(this.lblSchBasicInfo);
            this.panelBasicInfo.Controls.Add(this.separator1);
            this.panelBasicInfo.Controls.Add(this.lblSchProductCode);
            this.panelBasicInfo.Controls.Add(this.lblSchSourcelWarehouseID);
            this.panelBasicInfo.Controls.Add(this.panelChecked);
            this.panelBasicInfo.Controls.Add(this.panelExpired);
            this.panelBasicInfo.Dock = DockStyle.Fill;
            this.panelBasicInfo.Location = new Point(0, 0);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new Size(784, 106);
            this.panelBasicInfo.TabIndex = 1;
            this.cmbWarehouseTo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseTo.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbWarehouseTo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWarehouseTo.Location = new Point(112, 53);
            this.cmbWarehouseTo.Name = "cmbWarehouseTo";
            this.cmbWarehouseTo.Size = new Size(140, 21);
            this.cmbWarehouseTo.TabIndex = 1;
            this.lblSchDestinatedWarehouseID.AutoSize = true;
            this.lblSchDestinatedWarehouseID.Location = new Point(12, 55);
            this.lblSchDestinatedWarehouseID.Name = "lblSchDestinatedWarehouseID";
            this.lblSchDestinatedWarehouseID.Size = new Size(90, 13);
            this.lblSchDestinatedWarehouseID.TabIndex = 182;
            this.lblSchDestinatedWarehouseID.Text = "Almacén Destino:";
            this.cmbWarehouseFrom.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseFrom.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbWarehouseFrom.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWarehouseFrom.Location = new Point(112, 29);
            this.cmbWarehouseFrom.Name = "cmbWarehouseFrom";
            this.cmbWarehouseFrom.Size = new Size(140, 21);
            this.cmbWarehouseFrom.TabIndex = 0;
            this.lblBtnProductID.Cancel = false;
            this.lblBtnProductID.Control = this.mskTxtProductID;
            this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductID.Location = new Point(264, 29);
            this.lblBtnProductID.Name = "lblBtnProductID";
            this.lblBtnProductID.ParentForm = this;
            this.lblBtnProductID.Size = new Size(90, 21);
            this.lblBtnProductID.TabIndex = 2;
            this.lblBtnProductID.Text = "Id Producto";
            this.mskTxtProductID.AllowBlank = true;
            this.mskTxtProductID.AllowQuotes = false;
            this.mskTxtProductID.ExpErrorMessage = "";
            this.mskTxtProductID.Expression = "";
            this.mskTxtProductID.ForceValidation = false;
            this.mskTxtProductID.Location = new Point(364, 29);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.UpperCase;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.Min = 0.0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new Size(140, 20);
            this.mskTxtProductID.TabIndex = 3;
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.AllowQuotes = false;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new Point(364, 53);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtProductCode.Min = 0.0;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new Size(140, 20);
            this.mskTxtProductCode.TabIndex = 4;
            this.lblSchBasicInfo.AutoSize = true;
            this.lblSchBasicInfo.Location = new Point(7, 7);
            this.lblSchBasicInfo.Name = "lblSchBasicInfo";
            this.lblSchBasicInfo.Size = new Size(86, 13);
            this.lblSchBasicInfo.TabIndex = 151;
            this.lblSchBasicInfo.Text = "Datos Generales";
            this.separator1.Location = new Point(47, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new Size(737, 4);
            this.separator1.TabIndex = 150;
            this.separator1.TabStop = false;
            this.lblSchProductCode.AutoSize = true;
            this.lblSchProductCode.Location = new Point(264, 55);
            this.lblSchProductCode.Name = "lblSchProductCode";
            this.lblSchProductCode.Size = new Size(88, 13);
            this.lblSchProductCode.TabIndex = 155;
            this.lblSchProductCode.Text = "Código del Prod.:";
            this.lblSchSourcelWarehouseID.AutoSize = true;
            this.lblSchSourcelWarehouseID.Location = new Point(12, 31);
            this.lblSchSourcelWarehouseID.Name = "lblSchSourcelWarehouseID";
            this.lblSchSourcelWarehouseID.Size = new Size(85, 13);
            this.lblSchSourcelWarehouseID.TabIndex = 153;
            this.lblSchSourcelWarehouseID.Text = "Almacén Origen:";
            this.panelChecked.Controls.Add(this.rdbAllCheck);
            this.panelChecked.Controls.Add(this.rdbCheckedTransactions);
            this.panelChecked.Controls.Add(this.rdbUncheckedTransactions);
            this.panelChecked.Location = new Point(544, 16);
            this.panelChecked.Name = "panelChecked";
            this.panelChecked.Size = new Size(112, 88);
            this.panelChecked.TabIndex = 190;
            this.rdbAllCheck.Checked = true;
            this.rdbAllCheck.Location = new Point(4, 60);
            this.rdbAllCheck.Name = "rdbAllCheck";
            this.rdbAllCheck.Size = new Size(104, 16);
            this.rdbAllCheck.TabIndex = 2;
            this.rdbAllCheck.TabStop = true;
            this.rdbAllCheck.Text = "Todas";
            this.rdbCheckedTransactions.Location = new Point(4, 36);
            this.rdbCheckedTransactions.Name = "rdbCheckedTransactions";
            this.rdbCheckedTransactions.Size = new Size(104, 16);
            this.rdbCheckedTransactions.TabIndex = 1;
            this.rdbCheckedTransactions.Text = "Revisadas";
            this.rdbUncheckedTransactions.Location = new Point(4, 12);
            this.rdbUncheckedTransactions.Name = "rdbUncheckedTransactions";
            this.rdbUncheckedTransactions.Size = new Size(104, 16);
            this.rdbUncheckedTransactions.TabIndex = 0;
            this.rdbUncheckedTransactions.Text = "Sin Revisar";
            this.panelExpired.Controls.Add(this.rbdExpiredTransactions);
            this.panelExpired.Controls.Add(this.rdbUnexpiredTransactions);
            this.panelExpired.Controls.Add(this.rbdAllExpire);
            this.panelExpired.Location = new Point(656, 16);
            this.panelExpired.Name = "panelExpired";
            this.panelExpired.Size = new Size(120, 88);
            this.panelExpired.TabIndex = 191;
            this.rbdExpiredTransactions.Location = new Point(8, 36);
            this.rbdExpiredTransactions.Name = "rbdExpiredTransactions";
            this.rbdExpiredTransactions.Size = new Size(104, 16);
            this.rbdExpiredTransactions.TabIndex = 1;
            this.rbdExpiredTransactions.Text = "Vencidas";
            this.rdbUnexpiredTransactions.Location = new Point(8, 12);
            this.rdbUnexpiredTransactions.Name = "rdbUnexpiredTransactions";
            this.rdbUnexpiredTransactions.Size = new Size(104, 16);
            this.rdbUnexpiredTransactions.TabIndex = 0;
            this.rdbUnexpiredTransactions.Text = "Sin Vencer";
            this.rbdAllExpire.Checked = true;
            this.rbdAllExpire.Location = new Point(8, 60);
            this.rbdAllExpire.Name = "rbdAllExpire";
            this.rbdAllExpire.Size = new Size(104, 16);
            this.rbdAllExpire.TabIndex = 2;
            this.rbdAllExpire.TabStop = true;
            this.rbdAllExpire.Text = "Todas";
            this.panelAdmn.Dock = DockStyle.Fill;
            this.panelAdmn.Location = new Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new Size(800, 0);
            this.panelAdmn.TabIndex = 5;
            this.btnApplyChanges.Location = new Point(696, 8);
            this.btnApplyChanges.Name = "btnApplyChanges";
            this.btnApplyChanges.Size = new Size(96, 23);
            this.btnApplyChanges.TabIndex = 0;
            this.btnApplyChanges.Text = "Aplicar Cambios";
            this.btnApplyChanges.Click += this.btnApplyChanges_Click;
            base.AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(800, 547);
            base.HeightFilter = 138;
            base.Name = "TransitProductSearchForm";
            base.Share = true;
            base.ShowButtonAdd = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = false;
            base.ShowButtonDetail = false;
            base.ShowButtonEdit = false;
            base.ShowFilter = true;
            base.ShowMultipleContent = false;
            base.ShowMultipleFilter = false;
            this.Text = "Productos en Transito";
            base.tabControlContent.ResumeLayout(false);
            base.tabControlFilter.ResumeLayout(false);
            base.panelFilterGeneral.ResumeLayout(false);
            base.panelResultContent.ResumeLayout(false);
            base.panelFilterTop.ResumeLayout(false);
            base.panelResultContentBottom.ResumeLayout(false);
            base.dataGridResult.EndInit();
            base.panelDetailContent.ResumeLayout(false);
            this.panelBasicInfo.ResumeLayout(false);
            this.panelBasicInfo.PerformLayout();
            this.panelChecked.ResumeLayout(false);
            this.panelExpired.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// After a new search the grid goes back to no new rows and VoidEdit, until a cell in the
        /// "checked" column re-enables editing.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            this.SearchTransit();
            base.dataGridResult.AllowNewRow = false;
            base.dataGridResult.VoidEdit = true;
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.ResetFilterFields();
        }

        /// <summary>
        /// Reruns the search with the current filters and does not reset the grid's edit flags.
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            this.SearchTransit();
        }

        private void btnApplyChanges_Click(object sender, EventArgs e)
        {
            this.ApplyChanges();
        }

        /// <summary>
        /// Together with CurrentCellChanged, this re-evaluates editability whenever the user clicks
        /// or moves to another cell.
        /// </summary>
        private void dataGridResult_MouseDown(object sender, MouseEventArgs e)
        {
            this.ValidateDataGridWriteProperties();
        }

        private void dataGridResult_CurrentCellChanged(object sender, EventArgs e)
        {
            this.ValidateDataGridWriteProperties();
        }
    }
}
