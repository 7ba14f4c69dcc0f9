/*
 * Builds the stock form's filter tabs, detail editing panel and print components, and wires their
 * events to handlers.
 */
#region Using directives

using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using System.Drawing.Printing;
using System.Xml.Serialization;

#endregion Using directives

namespace Pritelor.Suite.Erp.Forms
{
 	public partial class StockStdForm : TemplateForm
	{
        #region InitializeComponents
        /// <summary>
        /// Layout is suspended on every container first and resumed at the end, so all settings
        /// apply in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockStdForm));
            this.tabPageLotSearch = new System.Windows.Forms.TabPage();
            this.panelLotInfoInt = new System.Windows.Forms.Panel();
            this.lblIncomingDate = new System.Windows.Forms.Label();
            this.lblExpirationDateMax = new System.Windows.Forms.Label();
            this.lblIncomingDateMax = new System.Windows.Forms.Label();
            this.lblExpirationDate = new System.Windows.Forms.Label();
            this.lblIncomingDateMin = new System.Windows.Forms.Label();
            this.separator5 = new System.Windows.Forms.GroupBox();
            this.mskTxtUnitCostMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtUnitCostMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpExpirationDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpIncomingDateMin = new System.Windows.Forms.DateTimePicker();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.lblUnitCostMax = new System.Windows.Forms.Label();
            this.lblUnitCost = new System.Windows.Forms.Label();
            this.lblExpirationDateMin = new System.Windows.Forms.Label();
            this.dtpExpirationDateMin = new System.Windows.Forms.DateTimePicker();
            this.dtpIncomingDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblUnitCostMin = new System.Windows.Forms.Label();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.panelProductInfoInt = new System.Windows.Forms.Panel();
            this.chkPendentInv = new System.Windows.Forms.CheckBox();
            this.cmbLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblLocationID = new System.Windows.Forms.Label();
            this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProductName = new System.Windows.Forms.Label();
            this.lblBtnSupplierID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.cmbProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProductCondition = new System.Windows.Forms.Label();
            this.lblProductStatus = new System.Windows.Forms.Label();
            this.mskTxtSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProductCode = new System.Windows.Forms.Label();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.panelDet = new System.Windows.Forms.Panel();
            this.cmbAdmnCurrencyID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnLocationID = new System.Windows.Forms.Label();
            this.lblAdmnExpirationDate = new System.Windows.Forms.Label();
            this.dtpAdmnExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.lblAdmnIncomingDate = new System.Windows.Forms.Label();
            this.dtpAdmnIncomingDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtAdmnUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnUnitaryCost = new System.Windows.Forms.Label();
            this.btnAdmnClear = new System.Windows.Forms.Button();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnOK = new System.Windows.Forms.Button();
            this.mskTxtAdmnQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQty = new System.Windows.Forms.Label();
            this.lblBtnAdmnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbAdmnWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnWarehouse = new System.Windows.Forms.Label();
            this.cmbAdmnProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnProductCondition = new System.Windows.Forms.Label();
            this.lblAdmnProductStatus = new System.Windows.Forms.Label();
            this.mskTxtAdmnSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnSerialNumber = new System.Windows.Forms.Label();
            this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnProductCode = new System.Windows.Forms.Label();
            this.lblAdmnGeneralData = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabPageOptionalColumns = new System.Windows.Forms.TabPage();
            this.panelOptionalColumns = new System.Windows.Forms.Panel();
            this.chkBoxProject = new System.Windows.Forms.CheckBox();
            this.chkBoxSOSeparating = new System.Windows.Forms.CheckBox();
            this.chkBoxImportDutyCode = new System.Windows.Forms.CheckBox();
            this.chkBoxIncomingPort = new System.Windows.Forms.CheckBox();
            this.chkBoxImportDocCode = new System.Windows.Forms.CheckBox();
            this.chkBoxInvoiceCode = new System.Windows.Forms.CheckBox();
            this.chkBoxBoxCode = new System.Windows.Forms.CheckBox();
            this.chkBoxAll = new System.Windows.Forms.CheckBox();
            this.chkBoxIODocCodeColumn = new System.Windows.Forms.CheckBox();
            this.chkBoxExpirationDateColumn = new System.Windows.Forms.CheckBox();
            this.chkBoxLocationColumn = new System.Windows.Forms.CheckBox();
            this.chkBoxIncomingDateColumn = new System.Windows.Forms.CheckBox();
            this.chkBoxSerialNumberColumn = new System.Windows.Forms.CheckBox();
            this.chkBoxUnitaryCostColumn = new System.Windows.Forms.CheckBox();
            this.chkBoxStatusColumn = new System.Windows.Forms.CheckBox();
            this.labelOptionalColumns = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tabAdvancedFilter = new System.Windows.Forms.TabPage();
            this.cmbProject = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.mskTxtBoxCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBoxCode = new System.Windows.Forms.Label();
            this.mskTxtSOSeparating = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSOSeparating = new System.Windows.Forms.Label();
            this.mskTxtImportDutyCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblImportDutyCode = new System.Windows.Forms.Label();
            this.mskTxtInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtImportDocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtIODocCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblInvoiceCode = new System.Windows.Forms.Label();
            this.lblImportDocCode = new System.Windows.Forms.Label();
            this.lblIODocCode = new System.Windows.Forms.Label();
            this.cmbGroup = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblBrand = new System.Windows.Forms.Label();
            this.lblAdvancedFilters = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabPageDynamicFields = new System.Windows.Forms.TabPage();
            this.btnAdmnPrintLabel = new System.Windows.Forms.Button();
            this.print = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabPageLotSearch.SuspendLayout();
            this.panelLotInfoInt.SuspendLayout();
            this.panelProductInfoInt.SuspendLayout();
            this.panelDet.SuspendLayout();
            this.tabPageOptionalColumns.SuspendLayout();
            this.panelOptionalColumns.SuspendLayout();
            this.tabAdvancedFilter.SuspendLayout();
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
            this.panelBottom.Location = new System.Drawing.Point(0, 546);
            this.panelBottom.Size = new System.Drawing.Size(894, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabAdvancedFilter);
            this.tabControlFilter.Controls.Add(this.tabPageLotSearch);
            this.tabControlFilter.Controls.Add(this.tabPageDynamicFields);
            this.tabControlFilter.Controls.Add(this.tabPageOptionalColumns);
            this.tabControlFilter.Size = new System.Drawing.Size(878, 150);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageOptionalColumns, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageDynamicFields, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageLotSearch, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabAdvancedFilter, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(870, 124);
            this.tabPageFilterGeneral.Text = "Búsqueda por Producto";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelProductInfoInt);
            this.panelFilterGeneral.Size = new System.Drawing.Size(870, 124);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(894, 209);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(806, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(894, 150);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 177);
            this.panelResultContentBottom.Size = new System.Drawing.Size(894, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.AllowPrint = true;
            this.dataGridResult.PrintTemplate = "StockStdForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(878, 153);
            this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
            this.dataGridResult.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseUp);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 6;
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(806, 8);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Guardar Loc.";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(326, 8);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "Imprimir";
            this.buttonCancel.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDet);
            this.panelDetailContent.Size = new System.Drawing.Size(894, 155);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(518, 8);
            this.buttonEdit.TabIndex = 3;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(422, 8);
            this.buttonDelete.TabIndex = 4;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(614, 8);
            this.buttonAdd.TabIndex = 2;
            this.buttonAdd.Text = "Totales";
            this.buttonAdd.Visible = false;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(710, 8);
            this.buttonDetail.TabIndex = 1;
            this.buttonDetail.Text = "Seriales";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // tabPageLotSearch
            // 
			this.tabPageLotSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageLotSearch.Controls.Add(this.panelLotInfoInt);
            this.tabPageLotSearch.Location = new System.Drawing.Point(4, 22);
            this.tabPageLotSearch.Name = "tabPageLotSearch";
            this.tabPageLotSearch.Size = new System.Drawing.Size(760, 110);
            this.tabPageLotSearch.TabIndex = 1;
            this.tabPageLotSearch.Text = "Búsqueda por Lote";
            // 
            // panelLotInfoInt
            // 
			this.panelLotInfoInt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLotInfoInt.Controls.Add(this.lblIncomingDate);
            this.panelLotInfoInt.Controls.Add(this.lblExpirationDateMax);
            this.panelLotInfoInt.Controls.Add(this.lblIncomingDateMax);
            this.panelLotInfoInt.Controls.Add(this.lblExpirationDate);
            this.panelLotInfoInt.Controls.Add(this.lblIncomingDateMin);
            this.panelLotInfoInt.Controls.Add(this.separator5);
            this.panelLotInfoInt.Controls.Add(this.mskTxtUnitCostMax);
            this.panelLotInfoInt.Controls.Add(this.mskTxtUnitCostMin);
            this.panelLotInfoInt.Controls.Add(this.dtpExpirationDateMax);
            this.panelLotInfoInt.Controls.Add(this.dtpIncomingDateMin);
            this.panelLotInfoInt.Controls.Add(this.separator3);
            this.panelLotInfoInt.Controls.Add(this.lblUnitCostMax);
            this.panelLotInfoInt.Controls.Add(this.lblUnitCost);
            this.panelLotInfoInt.Controls.Add(this.lblExpirationDateMin);
            this.panelLotInfoInt.Controls.Add(this.dtpExpirationDateMin);
            this.panelLotInfoInt.Controls.Add(this.dtpIncomingDateMax);
            this.panelLotInfoInt.Controls.Add(this.lblUnitCostMin);
            this.panelLotInfoInt.Controls.Add(this.separator4);
            this.panelLotInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLotInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelLotInfoInt.Name = "panelLotInfoInt";
            this.panelLotInfoInt.Size = new System.Drawing.Size(760, 110);
            this.panelLotInfoInt.TabIndex = 2;
            // 
            // lblIncomingDate
            // 
            this.lblIncomingDate.AutoSize = true;
            this.lblIncomingDate.Location = new System.Drawing.Point(7, 7);
            this.lblIncomingDate.Name = "lblIncomingDate";
            this.lblIncomingDate.Size = new System.Drawing.Size(151, 13);
            this.lblIncomingDate.TabIndex = 1193;
            this.lblIncomingDate.Text = "Fecha de Entrada a Inventario";
            // 
            // lblExpirationDateMax
            // 
            this.lblExpirationDateMax.AutoSize = true;
            this.lblExpirationDateMax.Location = new System.Drawing.Point(264, 55);
            this.lblExpirationDateMax.Name = "lblExpirationDateMax";
            this.lblExpirationDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblExpirationDateMax.TabIndex = 1206;
            this.lblExpirationDateMax.Text = "Fecha Máxima:";
            // 
            // lblIncomingDateMax
            // 
            this.lblIncomingDateMax.AutoSize = true;
            this.lblIncomingDateMax.Location = new System.Drawing.Point(12, 55);
            this.lblIncomingDateMax.Name = "lblIncomingDateMax";
            this.lblIncomingDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblIncomingDateMax.TabIndex = 1209;
            this.lblIncomingDateMax.Text = "Fecha Máxima:";
            // 
            // lblExpirationDate
            // 
            this.lblExpirationDate.AutoSize = true;
            this.lblExpirationDate.Location = new System.Drawing.Point(255, 7);
            this.lblExpirationDate.Name = "lblExpirationDate";
            this.lblExpirationDate.Size = new System.Drawing.Size(106, 13);
            this.lblExpirationDate.TabIndex = 1201;
            this.lblExpirationDate.Text = "Fecha de Caducidad";
            // 
            // lblIncomingDateMin
            // 
            this.lblIncomingDateMin.AutoSize = true;
            this.lblIncomingDateMin.Location = new System.Drawing.Point(12, 31);
            this.lblIncomingDateMin.Name = "lblIncomingDateMin";
            this.lblIncomingDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblIncomingDateMin.TabIndex = 1204;
            this.lblIncomingDateMin.Text = "Fecha Mínima:";
            // 
            // separator5
            // 
            this.separator5.Location = new System.Drawing.Point(12, 12);
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(241, 4);
            this.separator5.TabIndex = 1202;
            this.separator5.TabStop = false;
            // 
            // mskTxtUnitCostMax
            // 
            this.mskTxtUnitCostMax.AllowBlank = true;
            this.mskTxtUnitCostMax.AllowQuotes = false;
            this.mskTxtUnitCostMax.ExpErrorMessage = "";
            this.mskTxtUnitCostMax.Expression = "";
            this.mskTxtUnitCostMax.ForceValidation = false;
            this.mskTxtUnitCostMax.Location = new System.Drawing.Point(616, 53);
            this.mskTxtUnitCostMax.Masked = Pritelor.Next.Windows.Forms.Mask.Monetary;
            this.mskTxtUnitCostMax.Max = 1.7976931348623157E+308;
            this.mskTxtUnitCostMax.Min = 0;
            this.mskTxtUnitCostMax.Name = "mskTxtUnitCostMax";
            this.mskTxtUnitCostMax.RangeValidator = false;
            this.mskTxtUnitCostMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtUnitCostMax.TabIndex = 5;
            // 
            // mskTxtUnitCostMin
            // 
            this.mskTxtUnitCostMin.AllowBlank = true;
            this.mskTxtUnitCostMin.AllowQuotes = false;
            this.mskTxtUnitCostMin.ExpErrorMessage = "";
            this.mskTxtUnitCostMin.Expression = "";
            this.mskTxtUnitCostMin.ForceValidation = false;
            this.mskTxtUnitCostMin.Location = new System.Drawing.Point(616, 29);
            this.mskTxtUnitCostMin.Masked = Pritelor.Next.Windows.Forms.Mask.Monetary;
            this.mskTxtUnitCostMin.Max = 1.7976931348623157E+308;
            this.mskTxtUnitCostMin.Min = 0;
            this.mskTxtUnitCostMin.Name = "mskTxtUnitCostMin";
            this.mskTxtUnitCostMin.RangeValidator = false;
            this.mskTxtUnitCostMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtUnitCostMin.TabIndex = 4;
            // 
            // dtpExpirationDateMax
            // 
            this.dtpExpirationDateMax.Checked = false;
            this.dtpExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpExpirationDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpirationDateMax.Location = new System.Drawing.Point(364, 53);
            this.dtpExpirationDateMax.Name = "dtpExpirationDateMax";
            this.dtpExpirationDateMax.ShowCheckBox = true;
            this.dtpExpirationDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpExpirationDateMax.TabIndex = 3;
            // 
            // dtpIncomingDateMin
            // 
            this.dtpIncomingDateMin.Checked = false;
            this.dtpIncomingDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpIncomingDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIncomingDateMin.Location = new System.Drawing.Point(112, 29);
            this.dtpIncomingDateMin.Name = "dtpIncomingDateMin";
            this.dtpIncomingDateMin.ShowCheckBox = true;
            this.dtpIncomingDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpIncomingDateMin.TabIndex = 0;
            // 
            // separator3
            // 
            this.separator3.Location = new System.Drawing.Point(275, 12);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(232, 4);
            this.separator3.TabIndex = 1194;
            this.separator3.TabStop = false;
            // 
            // lblUnitCostMax
            // 
            this.lblUnitCostMax.AutoSize = true;
            this.lblUnitCostMax.Location = new System.Drawing.Point(516, 55);
            this.lblUnitCostMax.Name = "lblUnitCostMax";
            this.lblUnitCostMax.Size = new System.Drawing.Size(76, 13);
            this.lblUnitCostMax.TabIndex = 1205;
            this.lblUnitCostMax.Text = "Costo Máximo:";
            // 
            // lblUnitCost
            // 
            this.lblUnitCost.AutoSize = true;
            this.lblUnitCost.Location = new System.Drawing.Point(511, 7);
            this.lblUnitCost.Name = "lblUnitCost";
            this.lblUnitCost.Size = new System.Drawing.Size(89, 13);
            this.lblUnitCost.TabIndex = 1200;
            this.lblUnitCost.Text = "Costo por Unidad";
            // 
            // lblExpirationDateMin
            // 
            this.lblExpirationDateMin.AutoSize = true;
            this.lblExpirationDateMin.Location = new System.Drawing.Point(264, 31);
            this.lblExpirationDateMin.Name = "lblExpirationDateMin";
            this.lblExpirationDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblExpirationDateMin.TabIndex = 1211;
            this.lblExpirationDateMin.Text = "Fecha Mínima:";
            // 
            // dtpExpirationDateMin
            // 
            this.dtpExpirationDateMin.Checked = false;
            this.dtpExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpExpirationDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpirationDateMin.Location = new System.Drawing.Point(364, 29);
            this.dtpExpirationDateMin.Name = "dtpExpirationDateMin";
            this.dtpExpirationDateMin.ShowCheckBox = true;
            this.dtpExpirationDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpExpirationDateMin.TabIndex = 2;
            // 
            // dtpIncomingDateMax
            // 
            this.dtpIncomingDateMax.Checked = false;
            this.dtpIncomingDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpIncomingDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIncomingDateMax.Location = new System.Drawing.Point(112, 53);
            this.dtpIncomingDateMax.Name = "dtpIncomingDateMax";
            this.dtpIncomingDateMax.ShowCheckBox = true;
            this.dtpIncomingDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpIncomingDateMax.TabIndex = 1;
            // 
            // lblUnitCostMin
            // 
            this.lblUnitCostMin.AutoSize = true;
            this.lblUnitCostMin.Location = new System.Drawing.Point(516, 31);
            this.lblUnitCostMin.Name = "lblUnitCostMin";
            this.lblUnitCostMin.Size = new System.Drawing.Size(75, 13);
            this.lblUnitCostMin.TabIndex = 1198;
            this.lblUnitCostMin.Text = "Costo Mínimo:";
            // 
            // separator4
            // 
            this.separator4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator4.Location = new System.Drawing.Point(527, 12);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(225, 4);
            this.separator4.TabIndex = 1203;
            this.separator4.TabStop = false;
            // 
            // panelProductInfoInt
            // 
            this.panelProductInfoInt.Controls.Add(this.btnAdmnPrintLabel);
            this.panelProductInfoInt.Controls.Add(this.chkPendentInv);
            this.panelProductInfoInt.Controls.Add(this.cmbLocationID);
            this.panelProductInfoInt.Controls.Add(this.lblLocationID);
            this.panelProductInfoInt.Controls.Add(this.mskTxtProductName);
            this.panelProductInfoInt.Controls.Add(this.lblProductName);
            this.panelProductInfoInt.Controls.Add(this.lblBtnSupplierID);
            this.panelProductInfoInt.Controls.Add(this.lblBtnProductID);
            this.panelProductInfoInt.Controls.Add(this.mskTxtSupplierID);
            this.panelProductInfoInt.Controls.Add(this.cmbWarehouseID);
            this.panelProductInfoInt.Controls.Add(this.lblWarehouse);
            this.panelProductInfoInt.Controls.Add(this.cmbProductConditionID);
            this.panelProductInfoInt.Controls.Add(this.cmbProductStatusID);
            this.panelProductInfoInt.Controls.Add(this.lblProductCondition);
            this.panelProductInfoInt.Controls.Add(this.lblProductStatus);
            this.panelProductInfoInt.Controls.Add(this.mskTxtSerialNumber);
            this.panelProductInfoInt.Controls.Add(this.lblSerialNumber);
            this.panelProductInfoInt.Controls.Add(this.mskTxtProductCode);
            this.panelProductInfoInt.Controls.Add(this.lblProductCode);
            this.panelProductInfoInt.Controls.Add(this.mskTxtProductID);
            this.panelProductInfoInt.Controls.Add(this.lblBasicInfo);
            this.panelProductInfoInt.Controls.Add(this.separator1);
            this.panelProductInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProductInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelProductInfoInt.Name = "panelProductInfoInt";
            this.panelProductInfoInt.Size = new System.Drawing.Size(870, 124);
            this.panelProductInfoInt.TabIndex = 2;
            // 
            // chkPendentInv
            // 
            this.chkPendentInv.AutoSize = true;
            this.chkPendentInv.Location = new System.Drawing.Point(519, 102);
            this.chkPendentInv.Name = "chkPendentInv";
            this.chkPendentInv.Size = new System.Drawing.Size(155, 17);
            this.chkPendentInv.TabIndex = 1208;
            this.chkPendentInv.Text = "Incluir Inventario Pendiente";
            this.chkPendentInv.UseVisualStyleBackColor = true;
            // 
            // cmbLocationID
            // 
            this.cmbLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocationID.ItemHeight = 13;
            this.cmbLocationID.Location = new System.Drawing.Point(616, 77);
            this.cmbLocationID.Name = "cmbLocationID";
            this.cmbLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbLocationID.TabIndex = 10;
            // 
            // lblLocationID
            // 
            this.lblLocationID.AutoSize = true;
            this.lblLocationID.Location = new System.Drawing.Point(516, 79);
            this.lblLocationID.Name = "lblLocationID";
            this.lblLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblLocationID.TabIndex = 1207;
            this.lblLocationID.Text = "Localización:";
            // 
            // mskTxtProductName
            // 
            this.mskTxtProductName.AllowBlank = true;
            this.mskTxtProductName.AllowQuotes = false;
            this.mskTxtProductName.ExpErrorMessage = "";
            this.mskTxtProductName.Expression = "";
            this.mskTxtProductName.ForceValidation = false;
            this.mskTxtProductName.Location = new System.Drawing.Point(364, 53);
            this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductName.Max = 1.7976931348623157E+308;
            this.mskTxtProductName.Min = 0;
            this.mskTxtProductName.Name = "mskTxtProductName";
            this.mskTxtProductName.RangeValidator = false;
            this.mskTxtProductName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtProductName.TabIndex = 7;
            // 
            // lblProductName
            // 
            this.lblProductName.AutoSize = true;
            this.lblProductName.Location = new System.Drawing.Point(264, 55);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(93, 13);
            this.lblProductName.TabIndex = 1197;
            this.lblProductName.Text = "Nombre Producto:";
            // 
            // lblBtnSupplierID
            // 
            this.lblBtnSupplierID.Cancel = false;
            this.lblBtnSupplierID.Control = this.mskTxtSupplierID;
            this.lblBtnSupplierID.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnSupplierID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSupplierID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSupplierID.Location = new System.Drawing.Point(12, 101);
            this.lblBtnSupplierID.Name = "lblBtnSupplierID";
            this.lblBtnSupplierID.ParentForm = this;
            this.lblBtnSupplierID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnSupplierID.TabIndex = 4;
            this.lblBtnSupplierID.Text = "Id Proveedor";
            // 
            // mskTxtSupplierID
            // 
            this.mskTxtSupplierID.AllowBlank = true;
            this.mskTxtSupplierID.AllowQuotes = false;
            this.mskTxtSupplierID.ExpErrorMessage = "";
            this.mskTxtSupplierID.Expression = "";
            this.mskTxtSupplierID.ForceValidation = false;
            this.mskTxtSupplierID.Location = new System.Drawing.Point(112, 101);
            this.mskTxtSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtSupplierID.Min = 0;
            this.mskTxtSupplierID.Name = "mskTxtSupplierID";
            this.mskTxtSupplierID.RangeValidator = false;
            this.mskTxtSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSupplierID.TabIndex = 5;
            // 
            // lblBtnProductID
            // 
            this.lblBtnProductID.Cancel = false;
            this.lblBtnProductID.Control = this.mskTxtProductID;
            this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnProductID.Name = "lblBtnProductID";
            this.lblBtnProductID.ParentForm = this;
            this.lblBtnProductID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnProductID.TabIndex = 0;
            this.lblBtnProductID.Text = "Id Producto";
            // 
            // mskTxtProductID
            // 
            this.mskTxtProductID.AllowBlank = true;
            this.mskTxtProductID.AllowQuotes = false;
            this.mskTxtProductID.ExpErrorMessage = "";
            this.mskTxtProductID.Expression = "";
            this.mskTxtProductID.ForceValidation = false;
            this.mskTxtProductID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.MaxLength = 9;
            this.mskTxtProductID.Min = 0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductID.TabIndex = 1;
            this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
            // 
            // cmbWarehouseID
            // 
            this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseID.DropDownWidth = 280;
            this.cmbWarehouseID.ItemHeight = 13;
            this.cmbWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbWarehouseID.Name = "cmbWarehouseID";
            this.cmbWarehouseID.Size = new System.Drawing.Size(392, 21);
            this.cmbWarehouseID.TabIndex = 6;
            this.cmbWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseID_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(264, 31);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblWarehouse.TabIndex = 1195;
            this.lblWarehouse.Text = "Almacén:";
            // 
            // cmbProductConditionID
            // 
            this.cmbProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductConditionID.ItemHeight = 13;
            this.cmbProductConditionID.Location = new System.Drawing.Point(112, 77);
            this.cmbProductConditionID.Name = "cmbProductConditionID";
            this.cmbProductConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductConditionID.TabIndex = 3;
            // 
            // cmbProductStatusID
            // 
            this.cmbProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductStatusID.ItemHeight = 13;
            this.cmbProductStatusID.Location = new System.Drawing.Point(364, 77);
            this.cmbProductStatusID.Name = "cmbProductStatusID";
            this.cmbProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductStatusID.TabIndex = 8;
            // 
            // lblProductCondition
            // 
            this.lblProductCondition.AutoSize = true;
            this.lblProductCondition.Location = new System.Drawing.Point(12, 79);
            this.lblProductCondition.Name = "lblProductCondition";
            this.lblProductCondition.Size = new System.Drawing.Size(75, 13);
            this.lblProductCondition.TabIndex = 1192;
            this.lblProductCondition.Text = "Subinventario:";
            // 
            // lblProductStatus
            // 
            this.lblProductStatus.AutoSize = true;
            this.lblProductStatus.Location = new System.Drawing.Point(264, 79);
            this.lblProductStatus.Name = "lblProductStatus";
            this.lblProductStatus.Size = new System.Drawing.Size(45, 13);
            this.lblProductStatus.TabIndex = 1191;
            this.lblProductStatus.Text = "Estatus:";
            // 
            // mskTxtSerialNumber
            // 
            this.mskTxtSerialNumber.AllowBlank = true;
            this.mskTxtSerialNumber.AllowQuotes = false;
            this.mskTxtSerialNumber.ExpErrorMessage = "";
            this.mskTxtSerialNumber.Expression = "";
            this.mskTxtSerialNumber.ForceValidation = false;
            this.mskTxtSerialNumber.Location = new System.Drawing.Point(364, 101);
            this.mskTxtSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSerialNumber.Max = 1.7976931348623157E+308;
            this.mskTxtSerialNumber.Min = 0;
            this.mskTxtSerialNumber.Name = "mskTxtSerialNumber";
            this.mskTxtSerialNumber.RangeValidator = false;
            this.mskTxtSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSerialNumber.TabIndex = 9;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.AutoSize = true;
            this.lblSerialNumber.Location = new System.Drawing.Point(264, 103);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(89, 13);
            this.lblSerialNumber.TabIndex = 1190;
            this.lblSerialNumber.Text = "Número de Serie:";
            // 
            // mskTxtProductCode
            // 
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.AllowQuotes = false;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtProductCode.Min = 0;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductCode.TabIndex = 2;
            this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Size = new System.Drawing.Size(89, 13);
            this.lblProductCode.TabIndex = 1186;
            this.lblProductCode.Text = "Código Producto:";
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(103, 13);
            this.lblBasicInfo.TabIndex = 1182;
            this.lblBasicInfo.Text = "Datos del Generales";
            // 
            // separator1
            // 
            this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separator1.Location = new System.Drawing.Point(23, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(839, 4);
            this.separator1.TabIndex = 1183;
            this.separator1.TabStop = false;
            // 
            // panelDet
            // 
            this.panelDet.Controls.Add(this.cmbAdmnCurrencyID);
            this.panelDet.Controls.Add(this.cmbAdmnLocationID);
            this.panelDet.Controls.Add(this.lblAdmnLocationID);
            this.panelDet.Controls.Add(this.lblAdmnExpirationDate);
            this.panelDet.Controls.Add(this.dtpAdmnExpirationDate);
            this.panelDet.Controls.Add(this.lblAdmnIncomingDate);
            this.panelDet.Controls.Add(this.dtpAdmnIncomingDate);
            this.panelDet.Controls.Add(this.mskTxtAdmnUnitaryCost);
            this.panelDet.Controls.Add(this.lblAdmnUnitaryCost);
            this.panelDet.Controls.Add(this.btnAdmnClear);
            this.panelDet.Controls.Add(this.btnAdmnCancel);
            this.panelDet.Controls.Add(this.btnAdmnOK);
            this.panelDet.Controls.Add(this.mskTxtAdmnQuantity);
            this.panelDet.Controls.Add(this.lblAdmnQty);
            this.panelDet.Controls.Add(this.lblBtnAdmnProductID);
            this.panelDet.Controls.Add(this.cmbAdmnWarehouseID);
            this.panelDet.Controls.Add(this.lblAdmnWarehouse);
            this.panelDet.Controls.Add(this.cmbAdmnProductConditionID);
            this.panelDet.Controls.Add(this.cmbAdmnProductStatusID);
            this.panelDet.Controls.Add(this.lblAdmnProductCondition);
            this.panelDet.Controls.Add(this.lblAdmnProductStatus);
            this.panelDet.Controls.Add(this.mskTxtAdmnSerialNumber);
            this.panelDet.Controls.Add(this.lblAdmnSerialNumber);
            this.panelDet.Controls.Add(this.mskTxtAdmnProductCode);
            this.panelDet.Controls.Add(this.lblAdmnProductCode);
            this.panelDet.Controls.Add(this.mskTxtAdmnProductID);
            this.panelDet.Controls.Add(this.lblAdmnGeneralData);
            this.panelDet.Controls.Add(this.groupBox2);
            this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDet.Location = new System.Drawing.Point(0, 0);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(894, 155);
            this.panelDet.TabIndex = 3;
            // 
            // cmbAdmnCurrencyID
            // 
            this.cmbAdmnCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCurrencyID.DropDownWidth = 60;
            this.cmbAdmnCurrencyID.ItemHeight = 13;
            this.cmbAdmnCurrencyID.Location = new System.Drawing.Point(700, 29);
            this.cmbAdmnCurrencyID.Name = "cmbAdmnCurrencyID";
            this.cmbAdmnCurrencyID.Size = new System.Drawing.Size(56, 21);
            this.cmbAdmnCurrencyID.TabIndex = 10;
            // 
            // cmbAdmnLocationID
            // 
            this.cmbAdmnLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnLocationID.ItemHeight = 13;
            this.cmbAdmnLocationID.Location = new System.Drawing.Point(364, 29);
            this.cmbAdmnLocationID.Name = "cmbAdmnLocationID";
            this.cmbAdmnLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnLocationID.TabIndex = 5;
            // 
            // lblAdmnLocationID
            // 
            this.lblAdmnLocationID.AutoSize = true;
            this.lblAdmnLocationID.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnLocationID.Name = "lblAdmnLocationID";
            this.lblAdmnLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblAdmnLocationID.TabIndex = 1220;
            this.lblAdmnLocationID.Text = "Localización:";
            // 
            // lblAdmnExpirationDate
            // 
            this.lblAdmnExpirationDate.AutoSize = true;
            this.lblAdmnExpirationDate.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
            this.lblAdmnExpirationDate.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnExpirationDate.TabIndex = 1218;
            this.lblAdmnExpirationDate.Text = "Caducidad:";
            // 
            // dtpAdmnExpirationDate
            // 
            this.dtpAdmnExpirationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnExpirationDate.Location = new System.Drawing.Point(616, 77);
            this.dtpAdmnExpirationDate.Name = "dtpAdmnExpirationDate";
            this.dtpAdmnExpirationDate.ShowCheckBox = true;
            this.dtpAdmnExpirationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnExpirationDate.TabIndex = 12;
            // 
            // lblAdmnIncomingDate
            // 
            this.lblAdmnIncomingDate.AutoSize = true;
            this.lblAdmnIncomingDate.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnIncomingDate.Name = "lblAdmnIncomingDate";
            this.lblAdmnIncomingDate.Size = new System.Drawing.Size(74, 13);
            this.lblAdmnIncomingDate.TabIndex = 1216;
            this.lblAdmnIncomingDate.Text = "Entrada a Inv:";
            // 
            // dtpAdmnIncomingDate
            // 
            this.dtpAdmnIncomingDate.Checked = false;
            this.dtpAdmnIncomingDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnIncomingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnIncomingDate.Location = new System.Drawing.Point(616, 53);
            this.dtpAdmnIncomingDate.Name = "dtpAdmnIncomingDate";
            this.dtpAdmnIncomingDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnIncomingDate.TabIndex = 11;
            // 
            // mskTxtAdmnUnitaryCost
            // 
            this.mskTxtAdmnUnitaryCost.AllowBlank = true;
            this.mskTxtAdmnUnitaryCost.AllowQuotes = false;
            this.mskTxtAdmnUnitaryCost.ExpErrorMessage = "";
            this.mskTxtAdmnUnitaryCost.Expression = "";
            this.mskTxtAdmnUnitaryCost.ForceValidation = false;
            this.mskTxtAdmnUnitaryCost.Location = new System.Drawing.Point(616, 29);
            this.mskTxtAdmnUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Monetary;
            this.mskTxtAdmnUnitaryCost.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnUnitaryCost.Min = 0;
            this.mskTxtAdmnUnitaryCost.Name = "mskTxtAdmnUnitaryCost";
            this.mskTxtAdmnUnitaryCost.RangeValidator = false;
            this.mskTxtAdmnUnitaryCost.Size = new System.Drawing.Size(80, 20);
            this.mskTxtAdmnUnitaryCost.TabIndex = 9;
            // 
            // lblAdmnUnitaryCost
            // 
            this.lblAdmnUnitaryCost.AutoSize = true;
            this.lblAdmnUnitaryCost.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnUnitaryCost.Name = "lblAdmnUnitaryCost";
            this.lblAdmnUnitaryCost.Size = new System.Drawing.Size(76, 13);
            this.lblAdmnUnitaryCost.TabIndex = 1208;
            this.lblAdmnUnitaryCost.Text = "Costo Unitario:";
            // 
            // btnAdmnClear
            // 
            this.btnAdmnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnClear.Location = new System.Drawing.Point(106, 129);
            this.btnAdmnClear.Name = "btnAdmnClear";
            this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnClear.TabIndex = 15;
            this.btnAdmnClear.Text = "Limpiar";
            this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(710, 129);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 14;
            this.btnAdmnCancel.Text = "Cancelar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnOK
            // 
            this.btnAdmnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnOK.Location = new System.Drawing.Point(806, 129);
            this.btnAdmnOK.Name = "btnAdmnOK";
            this.btnAdmnOK.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnOK.TabIndex = 13;
            this.btnAdmnOK.Text = "Guardar";
            this.btnAdmnOK.Click += new System.EventHandler(this.btnAdmnOK_Click);
            // 
            // mskTxtAdmnQuantity
            // 
            this.mskTxtAdmnQuantity.AllowBlank = true;
            this.mskTxtAdmnQuantity.AllowQuotes = false;
            this.mskTxtAdmnQuantity.ExpErrorMessage = "";
            this.mskTxtAdmnQuantity.Expression = "";
            this.mskTxtAdmnQuantity.ForceValidation = false;
            this.mskTxtAdmnQuantity.Location = new System.Drawing.Point(364, 53);
            this.mskTxtAdmnQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.Monetary;
            this.mskTxtAdmnQuantity.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnQuantity.Min = 0;
            this.mskTxtAdmnQuantity.Name = "mskTxtAdmnQuantity";
            this.mskTxtAdmnQuantity.RangeValidator = false;
            this.mskTxtAdmnQuantity.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQuantity.TabIndex = 6;
            this.mskTxtAdmnQuantity.TextChanged += new System.EventHandler(this.mskTxtAdmnQuantity_TextChanged);
            // 
            // lblAdmnQty
            // 
            this.lblAdmnQty.AutoSize = true;
            this.lblAdmnQty.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnQty.Name = "lblAdmnQty";
            this.lblAdmnQty.Size = new System.Drawing.Size(52, 13);
            this.lblAdmnQty.TabIndex = 1202;
            this.lblAdmnQty.Text = "Cantidad:";
            // 
            // lblBtnAdmnProductID
            // 
            this.lblBtnAdmnProductID.Cancel = false;
            this.lblBtnAdmnProductID.Control = this.mskTxtAdmnProductID;
            this.lblBtnAdmnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnAdmnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnProductID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnAdmnProductID.Name = "lblBtnAdmnProductID";
            this.lblBtnAdmnProductID.ParentForm = this;
            this.lblBtnAdmnProductID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnAdmnProductID.TabIndex = 0;
            this.lblBtnAdmnProductID.Text = "Id Producto";
            // 
            // mskTxtAdmnProductID
            // 
            this.mskTxtAdmnProductID.AllowBlank = true;
            this.mskTxtAdmnProductID.AllowQuotes = false;
            this.mskTxtAdmnProductID.ExpErrorMessage = "";
            this.mskTxtAdmnProductID.Expression = "";
            this.mskTxtAdmnProductID.ForceValidation = false;
            this.mskTxtAdmnProductID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtAdmnProductID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductID.MaxLength = 9;
            this.mskTxtAdmnProductID.Min = 0;
            this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
            this.mskTxtAdmnProductID.RangeValidator = false;
            this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductID.TabIndex = 1;
            this.mskTxtAdmnProductID.Leave += new System.EventHandler(this.mskTxtAdmnProductID_Leave);
            // 
            // cmbAdmnWarehouseID
            // 
            this.cmbAdmnWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnWarehouseID.DropDownWidth = 280;
            this.cmbAdmnWarehouseID.ItemHeight = 13;
            this.cmbAdmnWarehouseID.Location = new System.Drawing.Point(112, 77);
            this.cmbAdmnWarehouseID.Name = "cmbAdmnWarehouseID";
            this.cmbAdmnWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnWarehouseID.TabIndex = 3;
            this.cmbAdmnWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnWarehouseID_SelectedIndexChanged);
            // 
            // lblAdmnWarehouse
            // 
            this.lblAdmnWarehouse.AutoSize = true;
            this.lblAdmnWarehouse.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnWarehouse.Name = "lblAdmnWarehouse";
            this.lblAdmnWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblAdmnWarehouse.TabIndex = 1195;
            this.lblAdmnWarehouse.Text = "Almacén:";
            // 
            // cmbAdmnProductConditionID
            // 
            this.cmbAdmnProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductConditionID.ItemHeight = 13;
            this.cmbAdmnProductConditionID.Location = new System.Drawing.Point(112, 101);
            this.cmbAdmnProductConditionID.Name = "cmbAdmnProductConditionID";
            this.cmbAdmnProductConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductConditionID.TabIndex = 4;
            // 
            // cmbAdmnProductStatusID
            // 
            this.cmbAdmnProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductStatusID.ItemHeight = 13;
            this.cmbAdmnProductStatusID.Location = new System.Drawing.Point(364, 101);
            this.cmbAdmnProductStatusID.Name = "cmbAdmnProductStatusID";
            this.cmbAdmnProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductStatusID.TabIndex = 8;
            // 
            // lblAdmnProductCondition
            // 
            this.lblAdmnProductCondition.AutoSize = true;
            this.lblAdmnProductCondition.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnProductCondition.Name = "lblAdmnProductCondition";
            this.lblAdmnProductCondition.Size = new System.Drawing.Size(75, 13);
            this.lblAdmnProductCondition.TabIndex = 1192;
            this.lblAdmnProductCondition.Text = "Subinventario:";
            // 
            // lblAdmnProductStatus
            // 
            this.lblAdmnProductStatus.AutoSize = true;
            this.lblAdmnProductStatus.Location = new System.Drawing.Point(264, 103);
            this.lblAdmnProductStatus.Name = "lblAdmnProductStatus";
            this.lblAdmnProductStatus.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnProductStatus.TabIndex = 1191;
            this.lblAdmnProductStatus.Text = "Estatus:";
            // 
            // mskTxtAdmnSerialNumber
            // 
            this.mskTxtAdmnSerialNumber.AllowBlank = true;
            this.mskTxtAdmnSerialNumber.AllowQuotes = false;
            this.mskTxtAdmnSerialNumber.ExpErrorMessage = "";
            this.mskTxtAdmnSerialNumber.Expression = "";
            this.mskTxtAdmnSerialNumber.ForceValidation = false;
            this.mskTxtAdmnSerialNumber.Location = new System.Drawing.Point(364, 77);
            this.mskTxtAdmnSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnSerialNumber.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnSerialNumber.Min = 0;
            this.mskTxtAdmnSerialNumber.Name = "mskTxtAdmnSerialNumber";
            this.mskTxtAdmnSerialNumber.RangeValidator = false;
            this.mskTxtAdmnSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnSerialNumber.TabIndex = 7;
            // 
            // lblAdmnSerialNumber
            // 
            this.lblAdmnSerialNumber.AutoSize = true;
            this.lblAdmnSerialNumber.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnSerialNumber.Name = "lblAdmnSerialNumber";
            this.lblAdmnSerialNumber.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnSerialNumber.TabIndex = 1190;
            this.lblAdmnSerialNumber.Text = "Número de Serie:";
            // 
            // mskTxtAdmnProductCode
            // 
            this.mskTxtAdmnProductCode.AllowBlank = true;
            this.mskTxtAdmnProductCode.AllowQuotes = false;
            this.mskTxtAdmnProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnProductCode.Expression = "";
            this.mskTxtAdmnProductCode.ForceValidation = false;
            this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductCode.Min = 0;
            this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
            this.mskTxtAdmnProductCode.RangeValidator = false;
            this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductCode.TabIndex = 2;
            this.mskTxtAdmnProductCode.Leave += new System.EventHandler(this.mskTxtAdmnProductCode_Leave);
            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnProductCode.TabIndex = 1186;
            this.lblAdmnProductCode.Text = "Código Producto:";
            // 
            // lblAdmnGeneralData
            // 
            this.lblAdmnGeneralData.AutoSize = true;
            this.lblAdmnGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnGeneralData.Name = "lblAdmnGeneralData";
            this.lblAdmnGeneralData.Size = new System.Drawing.Size(103, 13);
            this.lblAdmnGeneralData.TabIndex = 1182;
            this.lblAdmnGeneralData.Text = "Datos del Generales";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(23, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(855, 4);
            this.groupBox2.TabIndex = 1183;
            this.groupBox2.TabStop = false;
            // 
            // tabPageOptionalColumns
            // 
            this.tabPageOptionalColumns.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageOptionalColumns.Controls.Add(this.panelOptionalColumns);
            this.tabPageOptionalColumns.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptionalColumns.Name = "tabPageOptionalColumns";
            this.tabPageOptionalColumns.Size = new System.Drawing.Size(760, 110);
            this.tabPageOptionalColumns.TabIndex = 2;
            this.tabPageOptionalColumns.Text = "Columnas Opcionales";
            // 
            // panelOptionalColumns
            // 
            this.panelOptionalColumns.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelOptionalColumns.Controls.Add(this.chkBoxProject);
            this.panelOptionalColumns.Controls.Add(this.chkBoxSOSeparating);
            this.panelOptionalColumns.Controls.Add(this.chkBoxImportDutyCode);
            this.panelOptionalColumns.Controls.Add(this.chkBoxIncomingPort);
            this.panelOptionalColumns.Controls.Add(this.chkBoxImportDocCode);
            this.panelOptionalColumns.Controls.Add(this.chkBoxInvoiceCode);
            this.panelOptionalColumns.Controls.Add(this.chkBoxBoxCode);
            this.panelOptionalColumns.Controls.Add(this.chkBoxAll);
            this.panelOptionalColumns.Controls.Add(this.chkBoxIODocCodeColumn);
            this.panelOptionalColumns.Controls.Add(this.chkBoxExpirationDateColumn);
            this.panelOptionalColumns.Controls.Add(this.chkBoxLocationColumn);
            this.panelOptionalColumns.Controls.Add(this.chkBoxIncomingDateColumn);
            this.panelOptionalColumns.Controls.Add(this.chkBoxSerialNumberColumn);
            this.panelOptionalColumns.Controls.Add(this.chkBoxUnitaryCostColumn);
            this.panelOptionalColumns.Controls.Add(this.chkBoxStatusColumn);
            this.panelOptionalColumns.Controls.Add(this.labelOptionalColumns);
            this.panelOptionalColumns.Controls.Add(this.groupBox4);
            this.panelOptionalColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptionalColumns.Location = new System.Drawing.Point(0, 0);
            this.panelOptionalColumns.Name = "panelOptionalColumns";
            this.panelOptionalColumns.Size = new System.Drawing.Size(760, 110);
            this.panelOptionalColumns.TabIndex = 0;
            // 
            // chkBoxProject
            // 
            this.chkBoxProject.Location = new System.Drawing.Point(612, 56);
            this.chkBoxProject.Name = "chkBoxProject";
            this.chkBoxProject.Size = new System.Drawing.Size(120, 16);
            this.chkBoxProject.TabIndex = 13;
            this.chkBoxProject.Text = "Proyecto";
            // 
            // chkBoxSOSeparating
            // 
            this.chkBoxSOSeparating.Location = new System.Drawing.Point(612, 32);
            this.chkBoxSOSeparating.Name = "chkBoxSOSeparating";
            this.chkBoxSOSeparating.Size = new System.Drawing.Size(120, 16);
            this.chkBoxSOSeparating.TabIndex = 12;
            this.chkBoxSOSeparating.Text = "Pedido Separando";
            // 
            // chkBoxImportDutyCode
            // 
            this.chkBoxImportDutyCode.Location = new System.Drawing.Point(462, 80);
            this.chkBoxImportDutyCode.Name = "chkBoxImportDutyCode";
            this.chkBoxImportDutyCode.Size = new System.Drawing.Size(128, 16);
            this.chkBoxImportDutyCode.TabIndex = 11;
            this.chkBoxImportDutyCode.Text = "Fracción Arancelaria";
            // 
            // chkBoxIncomingPort
            // 
            this.chkBoxIncomingPort.Location = new System.Drawing.Point(462, 56);
            this.chkBoxIncomingPort.Name = "chkBoxIncomingPort";
            this.chkBoxIncomingPort.Size = new System.Drawing.Size(138, 16);
            this.chkBoxIncomingPort.TabIndex = 10;
            this.chkBoxIncomingPort.Text = "Puerto de Entrada";
            // 
            // chkBoxImportDocCode
            // 
            this.chkBoxImportDocCode.Location = new System.Drawing.Point(462, 32);
            this.chkBoxImportDocCode.Name = "chkBoxImportDocCode";
            this.chkBoxImportDocCode.Size = new System.Drawing.Size(138, 16);
            this.chkBoxImportDocCode.TabIndex = 9;
            this.chkBoxImportDocCode.Text = "Número de Pedimento";
            // 
            // chkBoxInvoiceCode
            // 
            this.chkBoxInvoiceCode.Location = new System.Drawing.Point(312, 80);
            this.chkBoxInvoiceCode.Name = "chkBoxInvoiceCode";
            this.chkBoxInvoiceCode.Size = new System.Drawing.Size(108, 16);
            this.chkBoxInvoiceCode.TabIndex = 8;
            this.chkBoxInvoiceCode.Text = "Folio de Factura";
            // 
            // chkBoxBoxCode
            // 
            this.chkBoxBoxCode.Location = new System.Drawing.Point(312, 56);
            this.chkBoxBoxCode.Name = "chkBoxBoxCode";
            this.chkBoxBoxCode.Size = new System.Drawing.Size(108, 16);
            this.chkBoxBoxCode.TabIndex = 7;
            this.chkBoxBoxCode.Text = "Código de Caja";
            // 
            // chkBoxAll
            // 
            this.chkBoxAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBoxAll.Location = new System.Drawing.Point(612, 80);
            this.chkBoxAll.Name = "chkBoxAll";
            this.chkBoxAll.Size = new System.Drawing.Size(104, 16);
            this.chkBoxAll.TabIndex = 14;
            this.chkBoxAll.Text = "Marcar Todas";
            this.chkBoxAll.CheckedChanged += new System.EventHandler(this.chkBoxAll_CheckedChanged);
            // 
            // chkBoxIODocCodeColumn
            // 
            this.chkBoxIODocCodeColumn.Location = new System.Drawing.Point(312, 32);
            this.chkBoxIODocCodeColumn.Name = "chkBoxIODocCodeColumn";
            this.chkBoxIODocCodeColumn.Size = new System.Drawing.Size(152, 16);
            this.chkBoxIODocCodeColumn.TabIndex = 6;
            this.chkBoxIODocCodeColumn.Text = "Documento Relacionado";
            // 
            // chkBoxExpirationDateColumn
            // 
            this.chkBoxExpirationDateColumn.Location = new System.Drawing.Point(162, 56);
            this.chkBoxExpirationDateColumn.Name = "chkBoxExpirationDateColumn";
            this.chkBoxExpirationDateColumn.Size = new System.Drawing.Size(130, 16);
            this.chkBoxExpirationDateColumn.TabIndex = 4;
            this.chkBoxExpirationDateColumn.Text = "Fecha de Caducidad";
            // 
            // chkBoxLocationColumn
            // 
            this.chkBoxLocationColumn.Location = new System.Drawing.Point(12, 32);
            this.chkBoxLocationColumn.Name = "chkBoxLocationColumn";
            this.chkBoxLocationColumn.Size = new System.Drawing.Size(96, 16);
            this.chkBoxLocationColumn.TabIndex = 0;
            this.chkBoxLocationColumn.Text = "Localización";
            // 
            // chkBoxIncomingDateColumn
            // 
            this.chkBoxIncomingDateColumn.Location = new System.Drawing.Point(162, 80);
            this.chkBoxIncomingDateColumn.Name = "chkBoxIncomingDateColumn";
            this.chkBoxIncomingDateColumn.Size = new System.Drawing.Size(132, 16);
            this.chkBoxIncomingDateColumn.TabIndex = 5;
            this.chkBoxIncomingDateColumn.Text = "Entrada a Inventario";
            // 
            // chkBoxSerialNumberColumn
            // 
            this.chkBoxSerialNumberColumn.Location = new System.Drawing.Point(162, 32);
            this.chkBoxSerialNumberColumn.Name = "chkBoxSerialNumberColumn";
            this.chkBoxSerialNumberColumn.Size = new System.Drawing.Size(96, 16);
            this.chkBoxSerialNumberColumn.TabIndex = 3;
            this.chkBoxSerialNumberColumn.Text = "Número Serial";
            // 
            // chkBoxUnitaryCostColumn
            // 
            this.chkBoxUnitaryCostColumn.Location = new System.Drawing.Point(12, 80);
            this.chkBoxUnitaryCostColumn.Name = "chkBoxUnitaryCostColumn";
            this.chkBoxUnitaryCostColumn.Size = new System.Drawing.Size(96, 16);
            this.chkBoxUnitaryCostColumn.TabIndex = 2;
            this.chkBoxUnitaryCostColumn.Text = "Costo Unitario";
            // 
            // chkBoxStatusColumn
            // 
            this.chkBoxStatusColumn.Location = new System.Drawing.Point(12, 56);
            this.chkBoxStatusColumn.Name = "chkBoxStatusColumn";
            this.chkBoxStatusColumn.Size = new System.Drawing.Size(128, 16);
            this.chkBoxStatusColumn.TabIndex = 1;
            this.chkBoxStatusColumn.Text = "Estatus del Producto";
            // 
            // labelOptionalColumns
            // 
            this.labelOptionalColumns.AutoSize = true;
            this.labelOptionalColumns.Location = new System.Drawing.Point(7, 7);
            this.labelOptionalColumns.Name = "labelOptionalColumns";
            this.labelOptionalColumns.Size = new System.Drawing.Size(109, 13);
            this.labelOptionalColumns.TabIndex = 1200;
            this.labelOptionalColumns.Text = "Columnas Opcionales";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(738, 4);
            this.groupBox4.TabIndex = 1201;
            this.groupBox4.TabStop = false;
            // 
            // tabAdvancedFilter
            // 
			this.tabAdvancedFilter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabAdvancedFilter.Controls.Add(this.cmbProject);
            this.tabAdvancedFilter.Controls.Add(this.lblProject);
            this.tabAdvancedFilter.Controls.Add(this.mskTxtBoxCode);
            this.tabAdvancedFilter.Controls.Add(this.lblBoxCode);
            this.tabAdvancedFilter.Controls.Add(this.mskTxtSOSeparating);
            this.tabAdvancedFilter.Controls.Add(this.lblSOSeparating);
            this.tabAdvancedFilter.Controls.Add(this.mskTxtImportDutyCode);
            this.tabAdvancedFilter.Controls.Add(this.lblImportDutyCode);
            this.tabAdvancedFilter.Controls.Add(this.mskTxtInvoiceCode);
            this.tabAdvancedFilter.Controls.Add(this.mskTxtImportDocCode);
            this.tabAdvancedFilter.Controls.Add(this.mskTxtIODocCode);
            this.tabAdvancedFilter.Controls.Add(this.lblInvoiceCode);
            this.tabAdvancedFilter.Controls.Add(this.lblImportDocCode);
            this.tabAdvancedFilter.Controls.Add(this.lblIODocCode);
            this.tabAdvancedFilter.Controls.Add(this.cmbGroup);
            this.tabAdvancedFilter.Controls.Add(this.cmbCategory);
            this.tabAdvancedFilter.Controls.Add(this.cmbBrand);
            this.tabAdvancedFilter.Controls.Add(this.lblGroup);
            this.tabAdvancedFilter.Controls.Add(this.lblCategory);
            this.tabAdvancedFilter.Controls.Add(this.lblBrand);
            this.tabAdvancedFilter.Controls.Add(this.lblAdvancedFilters);
            this.tabAdvancedFilter.Controls.Add(this.groupBox3);
            this.tabAdvancedFilter.Location = new System.Drawing.Point(4, 22);
            this.tabAdvancedFilter.Name = "tabAdvancedFilter";
            this.tabAdvancedFilter.Size = new System.Drawing.Size(760, 110);
            this.tabAdvancedFilter.TabIndex = 3;
            this.tabAdvancedFilter.Text = "Filtros Avanzados";
            // 
            // cmbProject
            // 
            this.cmbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProject.Location = new System.Drawing.Point(112, 101);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new System.Drawing.Size(140, 21);
            this.cmbProject.TabIndex = 3;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(12, 103);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(52, 13);
            this.lblProject.TabIndex = 1204;
            this.lblProject.Text = "Proyecto:";
            // 
            // mskTxtBoxCode
            // 
            this.mskTxtBoxCode.AllowBlank = true;
            this.mskTxtBoxCode.AllowQuotes = false;
            this.mskTxtBoxCode.ExpErrorMessage = "";
            this.mskTxtBoxCode.Expression = "";
            this.mskTxtBoxCode.ForceValidation = false;
            this.mskTxtBoxCode.Location = new System.Drawing.Point(616, 77);
            this.mskTxtBoxCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBoxCode.Max = 1.7976931348623157E+308;
            this.mskTxtBoxCode.Min = 0;
            this.mskTxtBoxCode.Name = "mskTxtBoxCode";
            this.mskTxtBoxCode.RangeValidator = false;
            this.mskTxtBoxCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBoxCode.TabIndex = 9;
            // 
            // lblBoxCode
            // 
            this.lblBoxCode.AutoSize = true;
            this.lblBoxCode.Location = new System.Drawing.Point(516, 79);
            this.lblBoxCode.Name = "lblBoxCode";
            this.lblBoxCode.Size = new System.Drawing.Size(82, 13);
            this.lblBoxCode.TabIndex = 1202;
            this.lblBoxCode.Text = "Código de Caja:";
            // 
            // mskTxtSOSeparating
            // 
            this.mskTxtSOSeparating.AllowBlank = true;
            this.mskTxtSOSeparating.AllowQuotes = false;
            this.mskTxtSOSeparating.ExpErrorMessage = "";
            this.mskTxtSOSeparating.Expression = "";
            this.mskTxtSOSeparating.ForceValidation = false;
            this.mskTxtSOSeparating.Location = new System.Drawing.Point(616, 53);
            this.mskTxtSOSeparating.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSOSeparating.Max = 1.7976931348623157E+308;
            this.mskTxtSOSeparating.Min = 0;
            this.mskTxtSOSeparating.Name = "mskTxtSOSeparating";
            this.mskTxtSOSeparating.RangeValidator = false;
            this.mskTxtSOSeparating.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSOSeparating.TabIndex = 8;
            // 
            // lblSOSeparating
            // 
            this.lblSOSeparating.AutoSize = true;
            this.lblSOSeparating.Location = new System.Drawing.Point(516, 55);
            this.lblSOSeparating.Name = "lblSOSeparating";
            this.lblSOSeparating.Size = new System.Drawing.Size(98, 13);
            this.lblSOSeparating.TabIndex = 1200;
            this.lblSOSeparating.Text = "Pedido Separando:";
            // 
            // mskTxtImportDutyCode
            // 
            this.mskTxtImportDutyCode.AllowBlank = true;
            this.mskTxtImportDutyCode.AllowQuotes = false;
            this.mskTxtImportDutyCode.ExpErrorMessage = "";
            this.mskTxtImportDutyCode.Expression = "";
            this.mskTxtImportDutyCode.ForceValidation = false;
            this.mskTxtImportDutyCode.Location = new System.Drawing.Point(616, 31);
            this.mskTxtImportDutyCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtImportDutyCode.Max = 1.7976931348623157E+308;
            this.mskTxtImportDutyCode.Min = 0;
            this.mskTxtImportDutyCode.Name = "mskTxtImportDutyCode";
            this.mskTxtImportDutyCode.RangeValidator = false;
            this.mskTxtImportDutyCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtImportDutyCode.TabIndex = 7;
            // 
            // lblImportDutyCode
            // 
            this.lblImportDutyCode.AutoSize = true;
            this.lblImportDutyCode.Location = new System.Drawing.Point(516, 31);
            this.lblImportDutyCode.Name = "lblImportDutyCode";
            this.lblImportDutyCode.Size = new System.Drawing.Size(96, 13);
            this.lblImportDutyCode.TabIndex = 1198;
            this.lblImportDutyCode.Text = "Fracc. Arancelaria:";
            // 
            // mskTxtInvoiceCode
            // 
            this.mskTxtInvoiceCode.AllowBlank = true;
            this.mskTxtInvoiceCode.AllowQuotes = false;
            this.mskTxtInvoiceCode.ExpErrorMessage = "";
            this.mskTxtInvoiceCode.Expression = "";
            this.mskTxtInvoiceCode.ForceValidation = false;
            this.mskTxtInvoiceCode.Location = new System.Drawing.Point(364, 77);
            this.mskTxtInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtInvoiceCode.Max = 1.7976931348623157E+308;
            this.mskTxtInvoiceCode.Min = 0;
            this.mskTxtInvoiceCode.Name = "mskTxtInvoiceCode";
            this.mskTxtInvoiceCode.RangeValidator = false;
            this.mskTxtInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtInvoiceCode.TabIndex = 6;
            // 
            // mskTxtImportDocCode
            // 
            this.mskTxtImportDocCode.AllowBlank = true;
            this.mskTxtImportDocCode.AllowQuotes = false;
            this.mskTxtImportDocCode.ExpErrorMessage = "";
            this.mskTxtImportDocCode.Expression = "";
            this.mskTxtImportDocCode.ForceValidation = false;
            this.mskTxtImportDocCode.Location = new System.Drawing.Point(364, 53);
            this.mskTxtImportDocCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtImportDocCode.Max = 1.7976931348623157E+308;
            this.mskTxtImportDocCode.Min = 0;
            this.mskTxtImportDocCode.Name = "mskTxtImportDocCode";
            this.mskTxtImportDocCode.RangeValidator = false;
            this.mskTxtImportDocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtImportDocCode.TabIndex = 5;
            // 
            // mskTxtIODocCode
            // 
            this.mskTxtIODocCode.AllowBlank = true;
            this.mskTxtIODocCode.AllowQuotes = false;
            this.mskTxtIODocCode.ExpErrorMessage = "";
            this.mskTxtIODocCode.Expression = "";
            this.mskTxtIODocCode.ForceValidation = false;
            this.mskTxtIODocCode.Location = new System.Drawing.Point(364, 29);
            this.mskTxtIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtIODocCode.Max = 1.7976931348623157E+308;
            this.mskTxtIODocCode.Min = 0;
            this.mskTxtIODocCode.Name = "mskTxtIODocCode";
            this.mskTxtIODocCode.RangeValidator = false;
            this.mskTxtIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtIODocCode.TabIndex = 4;
            // 
            // lblInvoiceCode
            // 
            this.lblInvoiceCode.AutoSize = true;
            this.lblInvoiceCode.Location = new System.Drawing.Point(264, 79);
            this.lblInvoiceCode.Name = "lblInvoiceCode";
            this.lblInvoiceCode.Size = new System.Drawing.Size(86, 13);
            this.lblInvoiceCode.TabIndex = 1194;
            this.lblInvoiceCode.Text = "Folio de Factura:";
            // 
            // lblImportDocCode
            // 
            this.lblImportDocCode.AutoSize = true;
            this.lblImportDocCode.Location = new System.Drawing.Point(264, 55);
            this.lblImportDocCode.Name = "lblImportDocCode";
            this.lblImportDocCode.Size = new System.Drawing.Size(88, 13);
            this.lblImportDocCode.TabIndex = 1193;
            this.lblImportDocCode.Text = "Num. Pedimento:";
            // 
            // lblIODocCode
            // 
            this.lblIODocCode.AutoSize = true;
            this.lblIODocCode.Location = new System.Drawing.Point(264, 32);
            this.lblIODocCode.Name = "lblIODocCode";
            this.lblIODocCode.Size = new System.Drawing.Size(87, 13);
            this.lblIODocCode.TabIndex = 1192;
            this.lblIODocCode.Text = "Documento. Rel:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(112, 77);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbGroup.TabIndex = 2;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new System.Drawing.Point(112, 53);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbCategory.TabIndex = 1;
            this.cmbCategory.SelectedIndexChanged += new System.EventHandler(this.cmbCategory_SelectedIndexChanged);
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.Location = new System.Drawing.Point(112, 29);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(140, 21);
            this.cmbBrand.TabIndex = 0;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 79);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(39, 13);
            this.lblGroup.TabIndex = 1188;
            this.lblGroup.Text = "Grupo:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(12, 55);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(57, 13);
            this.lblCategory.TabIndex = 1187;
            this.lblCategory.Text = "Categoría:";
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(12, 31);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(40, 13);
            this.lblBrand.TabIndex = 1186;
            this.lblBrand.Text = "Marca:";
            // 
            // lblAdvancedFilters
            // 
            this.lblAdvancedFilters.AutoSize = true;
            this.lblAdvancedFilters.Location = new System.Drawing.Point(7, 7);
            this.lblAdvancedFilters.Name = "lblAdvancedFilters";
            this.lblAdvancedFilters.Size = new System.Drawing.Size(90, 13);
            this.lblAdvancedFilters.TabIndex = 1184;
            this.lblAdvancedFilters.Text = "Filtros Avanzados";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(740, 4);
            this.groupBox3.TabIndex = 1185;
            this.groupBox3.TabStop = false;
            // 
            // tabPageDynamicFields
            // 
            this.tabPageDynamicFields.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDynamicFields.Location = new System.Drawing.Point(4, 22);
            this.tabPageDynamicFields.Name = "tabPageDynamicFields";
            this.tabPageDynamicFields.Size = new System.Drawing.Size(760, 110);
            this.tabPageDynamicFields.TabIndex = 4;
            this.tabPageDynamicFields.Text = "Campos Dinámicos";
            // 
            // btnAdmnPrintLabel
            // 
            this.btnAdmnPrintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnPrintLabel.Location = new System.Drawing.Point(784, 95);
            this.btnAdmnPrintLabel.Name = "btnAdmnPrintLabel";
            this.btnAdmnPrintLabel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnPrintLabel.TabIndex = 1209;
            this.btnAdmnPrintLabel.Text = "Imp. Etiqueta";
            this.btnAdmnPrintLabel.Visible = false;
            this.btnAdmnPrintLabel.Click += new System.EventHandler(this.btnAdmnPrintLabel_Click);
            // 
            // print
            // 
            this.print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print_PrintPage);
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // StockStdForm
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(894, 568);
            this.HeightDetail = 155;
            this.HeightFilter = 182;
            this.Name = "StockStdForm";
            this.Share = true;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Existencias";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageLotSearch.ResumeLayout(false);
            this.panelLotInfoInt.ResumeLayout(false);
            this.panelLotInfoInt.PerformLayout();
            this.panelProductInfoInt.ResumeLayout(false);
            this.panelProductInfoInt.PerformLayout();
            this.panelDet.ResumeLayout(false);
            this.panelDet.PerformLayout();
            this.tabPageOptionalColumns.ResumeLayout(false);
            this.panelOptionalColumns.ResumeLayout(false);
            this.panelOptionalColumns.PerformLayout();
            this.tabAdvancedFilter.ResumeLayout(false);
            this.tabAdvancedFilter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
    }
}
