/*
 * Shows a filtered report of inventory adjustments and prints it. InitializeControls fills the
 * lookup combos through SqlHelper, and changing the adjustment type decides which filter panel
 * shows on the initial-data and final-data tabs. Changing the type also clears those panels. The
 * generate button calls GenerateReport, which turns every chosen filter into a hashtable through
 * PrepareSearchParameters, runs the matching InventoryOperation search and binds
 * DataHelper.DataTable to the grid. The print button calls PrintReport, which searches again and
 * hands the stored dataTable to AdjRepDoc before loading and printing the document. The form's
 * DataHelper is shared by SqlHelper, invOp and AdjRepDoc.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Catalogs;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Report screen on top of TemplateForm, which supplies the filter tab control, the result grid
	/// and the buttons. This class adds the filter controls and the search and print logic.
	/// </summary>
	public class AdjustmentReportForm : TemplateForm
	{
		#region Constructor

		/// <summary>
		/// InitializeComponent must run first, because it creates the date pickers that the next
		/// lines change.
		/// </summary>
		public AdjustmentReportForm()
		{
			InitializeComponent();

			// The designer gives both pickers a fixed date. These lines replace it with today, so
			// a box ticked later starts from the current day.
			dtpMaxDate.Value = DateTime.Today;
			dtpMinDate.Value = DateTime.Today;

			// Each date picker has a checkbox, and an unchecked date is not used as a filter. Both
			// start unchecked so the first search has no date limit.
			if (dtpMaxDate.Checked) dtpMaxDate.Checked = false;
			if (dtpMinDate.Checked) dtpMinDate.Checked = false;
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Disposes the designer container only when called with disposing true and the container
		/// is not null, then always lets the base form dispose the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout for the form. Each product tab stacks three panels at the same point
		/// (0,20) with the same size 512x64, and only the one brought to front can be seen.
		/// cmbAdjustmentType_SelectedIndexChanged picks it. The SetChildIndex calls each move a
		/// page to index 0, so the last moved comes first: the tab order ends as general, initial
		/// data, final data. The buttons and the four warehouse or type combos get their event
		/// handlers wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdjustmentReportForm));
			this.lblSchBasicInfo = new System.Windows.Forms.Label();
			this.separator3 = new System.Windows.Forms.GroupBox();
			this.lblAdjustmentType = new System.Windows.Forms.Label();
			this.lblAdjustmentMotive = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.cmbAdjustmentType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdjustmentMotive = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblMinDate = new System.Windows.Forms.Label();
			this.lblMaxDate = new System.Windows.Forms.Label();
			this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
			this.tabPageProducts = new System.Windows.Forms.TabPage();
			this.lblProducts = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.panelQuantity = new System.Windows.Forms.Panel();
			this.panelLocationOrCondition = new System.Windows.Forms.Panel();
			this.lblWarehouses = new System.Windows.Forms.Label();
			this.cmbWarehouses = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblCondtionID = new System.Windows.Forms.Label();
			this.cmbCondition = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblProdStatusID = new System.Windows.Forms.Label();
			this.cmbProductStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblLocation = new System.Windows.Forms.Label();
			this.cmbLocation = new Pritelor.Next.Windows.Forms.ComboBox();
			this.panelProductOrCost = new System.Windows.Forms.Panel();
			this.lblBtnProductId = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProductCode = new System.Windows.Forms.Label();
			this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblUnitaryCost = new System.Windows.Forms.Label();
			this.mskTxtUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.tabPagePastProducts = new System.Windows.Forms.TabPage();
			this.lblPastProducts = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panelPastQuantity = new System.Windows.Forms.Panel();
			this.panelPastLocationOrCondition = new System.Windows.Forms.Panel();
			this.cmbPastWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPastWarehouse = new System.Windows.Forms.Label();
			this.cmbPastLocation = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPastLocation = new System.Windows.Forms.Label();
			this.lblPastProdStatus = new System.Windows.Forms.Label();
			this.lblPastCondition = new System.Windows.Forms.Label();
			this.cmbPastProdStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbPastCondition = new Pritelor.Next.Windows.Forms.ComboBox();
			this.panelPastProductOrCost = new System.Windows.Forms.Panel();
			this.cmbPastCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPastCurrency = new System.Windows.Forms.Label();
			this.lblPastProductId = new System.Windows.Forms.Label();
			this.mskTxtPastProductId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPastProductCode = new System.Windows.Forms.Label();
			this.mskTxtPastProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblPastUnitaryCost = new System.Windows.Forms.Label();
			this.mskTxtPastUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.tabPageFilterGeneral.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.tabPageProducts.SuspendLayout();
			this.panelLocationOrCondition.SuspendLayout();
			this.panelProductOrCost.SuspendLayout();
			this.tabPagePastProducts.SuspendLayout();
			this.panelPastLocationOrCondition.SuspendLayout();
			this.panelPastProductOrCost.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 546);
			this.panelBottom.Size = new System.Drawing.Size(794, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Controls.Add(this.tabPagePastProducts);
			this.tabControlFilter.Controls.Add(this.tabPageProducts);
			this.tabControlFilter.Size = new System.Drawing.Size(778, 108);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageProducts, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPagePastProducts, 0);
			this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(770, 82);
			this.tabPageFilterGeneral.Text = "Datos Generales";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblWarehouse);
			this.panelFilterGeneral.Controls.Add(this.lblAdjustmentMotive);
			this.panelFilterGeneral.Controls.Add(this.lblAdjustmentType);
			this.panelFilterGeneral.Controls.Add(this.lblSchBasicInfo);
			this.panelFilterGeneral.Controls.Add(this.cmbWarehouse);
			this.panelFilterGeneral.Controls.Add(this.cmbAdjustmentMotive);
			this.panelFilterGeneral.Controls.Add(this.cmbAdjustmentType);
			this.panelFilterGeneral.Controls.Add(this.separator3);
			this.panelFilterGeneral.Size = new System.Drawing.Size(770, 82);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(794, 406);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(682, 8);
			this.buttonSearch.Size = new System.Drawing.Size(104, 24);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Generar Reporte";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Size = new System.Drawing.Size(794, 108);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 374);
			this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			((System.Windows.Forms.DataGrid)(this.dataGridResult)).Size = new System.Drawing.Size(778, 350);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(45, 13);
			this.labelResult.Text = "Reporte";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, 40);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(706, 8);
			this.buttonApply.TabIndex = 0;
			this.buttonApply.Text = "Imprimir";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
			// 
			// lblSchBasicInfo
			// 
			this.lblSchBasicInfo.AutoSize = true;
			this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblSchBasicInfo.Name = "lblSchBasicInfo";
			this.lblSchBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblSchBasicInfo.TabIndex = 51;
			this.lblSchBasicInfo.Text = "Datos Generales";
			// 
			// separator3
			// 
			this.separator3.Location = new System.Drawing.Point(12, 12);
			this.separator3.Name = "separator3";
			this.separator3.Size = new System.Drawing.Size(750, 4);
			this.separator3.TabIndex = 50;
			this.separator3.TabStop = false;
			// 
			// lblAdjustmentType
			// 
			this.lblAdjustmentType.AutoSize = true;
			this.lblAdjustmentType.Location = new System.Drawing.Point(12, 31);
			this.lblAdjustmentType.Name = "lblAdjustmentType";
			this.lblAdjustmentType.Size = new System.Drawing.Size(31, 13);
			this.lblAdjustmentType.TabIndex = 52;
			this.lblAdjustmentType.Text = "Tipo:";
			// 
			// lblAdjustmentMotive
			// 
			this.lblAdjustmentMotive.AutoSize = true;
			this.lblAdjustmentMotive.Location = new System.Drawing.Point(12, 55);
			this.lblAdjustmentMotive.Name = "lblAdjustmentMotive";
			this.lblAdjustmentMotive.Size = new System.Drawing.Size(42, 13);
			this.lblAdjustmentMotive.TabIndex = 53;
			this.lblAdjustmentMotive.Text = "Motivo:";
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.Location = new System.Drawing.Point(264, 55);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblWarehouse.TabIndex = 54;
			this.lblWarehouse.Text = "Almacén:";
			// 
			// cmbAdjustmentType
			// 
			this.cmbAdjustmentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdjustmentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdjustmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdjustmentType.DropDownWidth = 200;
			this.cmbAdjustmentType.Location = new System.Drawing.Point(112, 29);
			this.cmbAdjustmentType.Name = "cmbAdjustmentType";
			this.cmbAdjustmentType.Size = new System.Drawing.Size(392, 21);
			this.cmbAdjustmentType.TabIndex = 0;
			this.cmbAdjustmentType.SelectedIndexChanged += new System.EventHandler(this.cmbAdjustmentType_SelectedIndexChanged);
			// 
			// cmbAdjustmentMotive
			// 
			this.cmbAdjustmentMotive.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdjustmentMotive.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdjustmentMotive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdjustmentMotive.DropDownWidth = 200;
			this.cmbAdjustmentMotive.Location = new System.Drawing.Point(112, 53);
			this.cmbAdjustmentMotive.Name = "cmbAdjustmentMotive";
			this.cmbAdjustmentMotive.Size = new System.Drawing.Size(140, 21);
			this.cmbAdjustmentMotive.TabIndex = 1;
			// 
			// cmbWarehouse
			// 
			this.cmbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouse.DropDownWidth = 200;
			this.cmbWarehouse.Location = new System.Drawing.Point(364, 53);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouse.TabIndex = 2;
			this.cmbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouse_SelectedIndexChanged);
			// 
			// lblMinDate
			// 
			this.lblMinDate.AutoSize = true;
			this.lblMinDate.Location = new System.Drawing.Point(516, 31);
			this.lblMinDate.Name = "lblMinDate";
			this.lblMinDate.Size = new System.Drawing.Size(95, 13);
			this.lblMinDate.TabIndex = 1270;
			this.lblMinDate.Text = "Ejecución Mínima:";
			// 
			// lblMaxDate
			// 
			this.lblMaxDate.AutoSize = true;
			this.lblMaxDate.Location = new System.Drawing.Point(516, 55);
			this.lblMaxDate.Name = "lblMaxDate";
			this.lblMaxDate.Size = new System.Drawing.Size(96, 13);
			this.lblMaxDate.TabIndex = 1271;
			this.lblMaxDate.Text = "Ejecución Máxima:";
			// 
			// dtpMinDate
			// 
			this.dtpMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMinDate.Location = new System.Drawing.Point(616, 29);
			this.dtpMinDate.Name = "dtpMinDate";
			this.dtpMinDate.ShowCheckBox = true;
			this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMinDate.TabIndex = 3;
			this.dtpMinDate.Value = new System.DateTime(2004, 11, 26, 0, 0, 0, 0);
			// 
			// dtpMaxDate
			// 
			this.dtpMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMaxDate.Location = new System.Drawing.Point(616, 53);
			this.dtpMaxDate.Name = "dtpMaxDate";
			this.dtpMaxDate.ShowCheckBox = true;
			this.dtpMaxDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMaxDate.TabIndex = 4;
			this.dtpMaxDate.Value = new System.DateTime(2004, 11, 26, 0, 0, 0, 0);
			// 
			// tabPageProducts
			// 
			this.tabPageProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageProducts.Controls.Add(this.lblProducts);
			this.tabPageProducts.Controls.Add(this.groupBox2);
			this.tabPageProducts.Controls.Add(this.panelQuantity);
			this.tabPageProducts.Controls.Add(this.panelLocationOrCondition);
			this.tabPageProducts.Controls.Add(this.panelProductOrCost);
			this.tabPageProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPageProducts.Name = "tabPageProducts";
			this.tabPageProducts.Size = new System.Drawing.Size(770, 82);
			this.tabPageProducts.TabIndex = 1;
			this.tabPageProducts.Text = "Datos Finales del Producto";
			// 
			// lblProducts
			// 
			this.lblProducts.AutoSize = true;
			this.lblProducts.Location = new System.Drawing.Point(7, 7);
			this.lblProducts.Name = "lblProducts";
			this.lblProducts.Size = new System.Drawing.Size(71, 13);
			this.lblProducts.TabIndex = 53;
			this.lblProducts.Text = "Datos Finales";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(750, 4);
			this.groupBox2.TabIndex = 52;
			this.groupBox2.TabStop = false;
			// 
			// panelQuantity
			// 
			this.panelQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelQuantity.Location = new System.Drawing.Point(0, 20);
			this.panelQuantity.Name = "panelQuantity";
			this.panelQuantity.Size = new System.Drawing.Size(512, 64);
			this.panelQuantity.TabIndex = 1286;
			// 
			// panelLocationOrCondition
			// 
			this.panelLocationOrCondition.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelLocationOrCondition.Controls.Add(this.lblWarehouses);
			this.panelLocationOrCondition.Controls.Add(this.cmbWarehouses);
			this.panelLocationOrCondition.Controls.Add(this.lblCondtionID);
			this.panelLocationOrCondition.Controls.Add(this.cmbCondition);
			this.panelLocationOrCondition.Controls.Add(this.lblProdStatusID);
			this.panelLocationOrCondition.Controls.Add(this.cmbProductStatus);
			this.panelLocationOrCondition.Controls.Add(this.lblLocation);
			this.panelLocationOrCondition.Controls.Add(this.cmbLocation);
			this.panelLocationOrCondition.Location = new System.Drawing.Point(0, 20);
			this.panelLocationOrCondition.Name = "panelLocationOrCondition";
			this.panelLocationOrCondition.Size = new System.Drawing.Size(512, 64);
			this.panelLocationOrCondition.TabIndex = 1285;
			// 
			// lblWarehouses
			// 
			this.lblWarehouses.AutoSize = true;
			this.lblWarehouses.Location = new System.Drawing.Point(12, 14);
			this.lblWarehouses.Name = "lblWarehouses";
			this.lblWarehouses.Size = new System.Drawing.Size(51, 13);
			this.lblWarehouses.TabIndex = 1282;
			this.lblWarehouses.Text = "Almacén:";
			// 
			// cmbWarehouses
			// 
			this.cmbWarehouses.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouses.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouses.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouses.Location = new System.Drawing.Point(112, 12);
			this.cmbWarehouses.Name = "cmbWarehouses";
			this.cmbWarehouses.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouses.TabIndex = 1283;
			this.cmbWarehouses.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouses_SelectedIndexChanged);
			// 
			// lblCondtionID
			// 
			this.lblCondtionID.AutoSize = true;
			this.lblCondtionID.Location = new System.Drawing.Point(264, 14);
			this.lblCondtionID.Name = "lblCondtionID";
			this.lblCondtionID.Size = new System.Drawing.Size(75, 13);
			this.lblCondtionID.TabIndex = 1258;
			this.lblCondtionID.Text = "Subinventario:";
			// 
			// cmbCondition
			// 
			this.cmbCondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCondition.Location = new System.Drawing.Point(364, 12);
			this.cmbCondition.Name = "cmbCondition";
			this.cmbCondition.Size = new System.Drawing.Size(140, 21);
			this.cmbCondition.TabIndex = 1254;
			// 
			// lblProdStatusID
			// 
			this.lblProdStatusID.AutoSize = true;
			this.lblProdStatusID.Location = new System.Drawing.Point(264, 38);
			this.lblProdStatusID.Name = "lblProdStatusID";
			this.lblProdStatusID.Size = new System.Drawing.Size(45, 13);
			this.lblProdStatusID.TabIndex = 1257;
			this.lblProdStatusID.Text = "Estatus:";
			// 
			// cmbProductStatus
			// 
			this.cmbProductStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProductStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProductStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductStatus.Location = new System.Drawing.Point(364, 36);
			this.cmbProductStatus.Name = "cmbProductStatus";
			this.cmbProductStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbProductStatus.TabIndex = 1255;
			// 
			// lblLocation
			// 
			this.lblLocation.AutoSize = true;
			this.lblLocation.Location = new System.Drawing.Point(12, 38);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(69, 13);
			this.lblLocation.TabIndex = 1259;
			this.lblLocation.Text = "Localización:";
			// 
			// cmbLocation
			// 
			this.cmbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLocation.ItemHeight = 13;
			this.cmbLocation.Location = new System.Drawing.Point(112, 36);
			this.cmbLocation.Name = "cmbLocation";
			this.cmbLocation.Size = new System.Drawing.Size(140, 21);
			this.cmbLocation.TabIndex = 1256;
			// 
			// panelProductOrCost
			// 
			this.panelProductOrCost.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelProductOrCost.Controls.Add(this.lblBtnProductId);
			this.panelProductOrCost.Controls.Add(this.mskTxtProductID);
			this.panelProductOrCost.Controls.Add(this.lblProductCode);
			this.panelProductOrCost.Controls.Add(this.mskTxtProductCode);
			this.panelProductOrCost.Controls.Add(this.lblUnitaryCost);
			this.panelProductOrCost.Controls.Add(this.mskTxtUnitaryCost);
			this.panelProductOrCost.Controls.Add(this.lblCurrency);
			this.panelProductOrCost.Controls.Add(this.cmbCurrency);
			this.panelProductOrCost.Location = new System.Drawing.Point(0, 20);
			this.panelProductOrCost.Name = "panelProductOrCost";
			this.panelProductOrCost.Size = new System.Drawing.Size(512, 64);
			this.panelProductOrCost.TabIndex = 1284;
			// 
			// lblBtnProductId
			// 
			this.lblBtnProductId.Cancel = false;
			this.lblBtnProductId.Control = this.mskTxtProductID;
			this.lblBtnProductId.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProductId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProductId.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProductId.Location = new System.Drawing.Point(12, 12);
			this.lblBtnProductId.Name = "lblBtnProductId";
			this.lblBtnProductId.ParentForm = this;
			this.lblBtnProductId.Size = new System.Drawing.Size(90, 20);
			this.lblBtnProductId.TabIndex = 102;
			this.lblBtnProductId.Text = "Id Producto";
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(112, 12);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtProductID.Max = System.Double.MaxValue;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductID.TabIndex = 100;
			// 
			// lblProductCode
			// 
			this.lblProductCode.AutoSize = true;
			this.lblProductCode.Location = new System.Drawing.Point(12, 38);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new System.Drawing.Size(89, 13);
			this.lblProductCode.TabIndex = 1261;
			this.lblProductCode.Text = "Código Producto:";
			// 
			// mskTxtProductCode
			// 
			this.mskTxtProductCode.AllowBlank = true;
			this.mskTxtProductCode.AllowQuotes = false;
			this.mskTxtProductCode.ExpErrorMessage = "";
			this.mskTxtProductCode.Expression = "";
			this.mskTxtProductCode.ForceValidation = false;
			this.mskTxtProductCode.Location = new System.Drawing.Point(112, 36);
			this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alpha;
			this.mskTxtProductCode.Max = System.Double.MaxValue;
			this.mskTxtProductCode.Min = 0;
			this.mskTxtProductCode.Name = "mskTxtProductCode";
			this.mskTxtProductCode.RangeValidator = false;
			this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductCode.TabIndex = 1262;
			// 
			// lblUnitaryCost
			// 
			this.lblUnitaryCost.AutoSize = true;
			this.lblUnitaryCost.Location = new System.Drawing.Point(264, 14);
			this.lblUnitaryCost.Name = "lblUnitaryCost";
			this.lblUnitaryCost.Size = new System.Drawing.Size(76, 13);
			this.lblUnitaryCost.TabIndex = 1278;
			this.lblUnitaryCost.Text = "Costo Unitario:";
			// 
			// mskTxtUnitaryCost
			// 
			this.mskTxtUnitaryCost.AllowBlank = true;
			this.mskTxtUnitaryCost.AllowQuotes = false;
			this.mskTxtUnitaryCost.ExpErrorMessage = "";
			this.mskTxtUnitaryCost.Expression = "";
			this.mskTxtUnitaryCost.ForceValidation = false;
			this.mskTxtUnitaryCost.Location = new System.Drawing.Point(364, 12);
			this.mskTxtUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
			this.mskTxtUnitaryCost.Max = System.Double.MaxValue;
			this.mskTxtUnitaryCost.Min = 0;
			this.mskTxtUnitaryCost.Name = "mskTxtUnitaryCost";
			this.mskTxtUnitaryCost.RangeValidator = false;
			this.mskTxtUnitaryCost.Size = new System.Drawing.Size(140, 20);
			this.mskTxtUnitaryCost.TabIndex = 1279;
			// 
			// lblCurrency
			// 
			this.lblCurrency.AutoSize = true;
			this.lblCurrency.Location = new System.Drawing.Point(264, 38);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(49, 13);
			this.lblCurrency.TabIndex = 1280;
			this.lblCurrency.Text = "Moneda:";
			// 
			// cmbCurrency
			// 
			this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrency.Location = new System.Drawing.Point(364, 36);
			this.cmbCurrency.Name = "cmbCurrency";
			this.cmbCurrency.Size = new System.Drawing.Size(140, 21);
			this.cmbCurrency.TabIndex = 1281;
			// 
			// tabPagePastProducts
			// 
			this.tabPagePastProducts.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPagePastProducts.Controls.Add(this.lblPastProducts);
			this.tabPagePastProducts.Controls.Add(this.groupBox3);
			this.tabPagePastProducts.Controls.Add(this.panelPastQuantity);
			this.tabPagePastProducts.Controls.Add(this.panelPastLocationOrCondition);
			this.tabPagePastProducts.Controls.Add(this.panelPastProductOrCost);
			this.tabPagePastProducts.Location = new System.Drawing.Point(4, 22);
			this.tabPagePastProducts.Name = "tabPagePastProducts";
			this.tabPagePastProducts.Size = new System.Drawing.Size(770, 82);
			this.tabPagePastProducts.TabIndex = 2;
			this.tabPagePastProducts.Text = "Datos Iniciales del Producto";
			// 
			// lblPastProducts
			// 
			this.lblPastProducts.AutoSize = true;
			this.lblPastProducts.Location = new System.Drawing.Point(7, 7);
			this.lblPastProducts.Name = "lblPastProducts";
			this.lblPastProducts.Size = new System.Drawing.Size(76, 13);
			this.lblPastProducts.TabIndex = 1264;
			this.lblPastProducts.Text = "Datos Iniciales";
			// 
			// groupBox3
			// 
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(750, 4);
			this.groupBox3.TabIndex = 1263;
			this.groupBox3.TabStop = false;
			// 
			// panelPastQuantity
			// 
			this.panelPastQuantity.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelPastQuantity.Location = new System.Drawing.Point(0, 20);
			this.panelPastQuantity.Name = "panelPastQuantity";
			this.panelPastQuantity.Size = new System.Drawing.Size(512, 64);
			this.panelPastQuantity.TabIndex = 1280;
			// 
			// panelPastLocationOrCondition
			// 
			this.panelPastLocationOrCondition.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelPastLocationOrCondition.Controls.Add(this.cmbPastWarehouse);
			this.panelPastLocationOrCondition.Controls.Add(this.lblPastWarehouse);
			this.panelPastLocationOrCondition.Controls.Add(this.cmbPastLocation);
			this.panelPastLocationOrCondition.Controls.Add(this.lblPastLocation);
			this.panelPastLocationOrCondition.Controls.Add(this.lblPastProdStatus);
			this.panelPastLocationOrCondition.Controls.Add(this.lblPastCondition);
			this.panelPastLocationOrCondition.Controls.Add(this.cmbPastProdStatus);
			this.panelPastLocationOrCondition.Controls.Add(this.cmbPastCondition);
			this.panelPastLocationOrCondition.Location = new System.Drawing.Point(0, 20);
			this.panelPastLocationOrCondition.Name = "panelPastLocationOrCondition";
			this.panelPastLocationOrCondition.Size = new System.Drawing.Size(512, 64);
			this.panelPastLocationOrCondition.TabIndex = 1279;
			// 
			// cmbPastWarehouse
			// 
			this.cmbPastWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPastWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPastWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPastWarehouse.Location = new System.Drawing.Point(112, 12);
			this.cmbPastWarehouse.Name = "cmbPastWarehouse";
			this.cmbPastWarehouse.Size = new System.Drawing.Size(140, 21);
			this.cmbPastWarehouse.TabIndex = 1285;
			this.cmbPastWarehouse.SelectedIndexChanged += new System.EventHandler(this.cmbPastWarehouse_SelectedIndexChanged);
			// 
			// lblPastWarehouse
			// 
			this.lblPastWarehouse.AutoSize = true;
			this.lblPastWarehouse.Location = new System.Drawing.Point(12, 14);
			this.lblPastWarehouse.Name = "lblPastWarehouse";
			this.lblPastWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblPastWarehouse.TabIndex = 1284;
			this.lblPastWarehouse.Text = "Almacén:";
			// 
			// cmbPastLocation
			// 
			this.cmbPastLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPastLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPastLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPastLocation.ItemHeight = 13;
			this.cmbPastLocation.Location = new System.Drawing.Point(112, 36);
			this.cmbPastLocation.Name = "cmbPastLocation";
			this.cmbPastLocation.Size = new System.Drawing.Size(140, 21);
			this.cmbPastLocation.TabIndex = 1269;
			// 
			// lblPastLocation
			// 
			this.lblPastLocation.AutoSize = true;
			this.lblPastLocation.Location = new System.Drawing.Point(12, 38);
			this.lblPastLocation.Name = "lblPastLocation";
			this.lblPastLocation.Size = new System.Drawing.Size(69, 13);
			this.lblPastLocation.TabIndex = 1272;
			this.lblPastLocation.Text = "Localización:";
			// 
			// lblPastProdStatus
			// 
			this.lblPastProdStatus.AutoSize = true;
			this.lblPastProdStatus.Location = new System.Drawing.Point(264, 38);
			this.lblPastProdStatus.Name = "lblPastProdStatus";
			this.lblPastProdStatus.Size = new System.Drawing.Size(45, 13);
			this.lblPastProdStatus.TabIndex = 1270;
			this.lblPastProdStatus.Text = "Estatus:";
			// 
			// lblPastCondition
			// 
			this.lblPastCondition.AutoSize = true;
			this.lblPastCondition.Location = new System.Drawing.Point(264, 14);
			this.lblPastCondition.Name = "lblPastCondition";
			this.lblPastCondition.Size = new System.Drawing.Size(75, 13);
			this.lblPastCondition.TabIndex = 1271;
			this.lblPastCondition.Text = "Subinventario:";
			// 
			// cmbPastProdStatus
			// 
			this.cmbPastProdStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPastProdStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPastProdStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPastProdStatus.Location = new System.Drawing.Point(364, 36);
			this.cmbPastProdStatus.Name = "cmbPastProdStatus";
			this.cmbPastProdStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbPastProdStatus.TabIndex = 1268;
			// 
			// cmbPastCondition
			// 
			this.cmbPastCondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPastCondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPastCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPastCondition.Location = new System.Drawing.Point(364, 12);
			this.cmbPastCondition.Name = "cmbPastCondition";
			this.cmbPastCondition.Size = new System.Drawing.Size(140, 21);
			this.cmbPastCondition.TabIndex = 1267;
			// 
			// panelPastProductOrCost
			// 
			this.panelPastProductOrCost.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelPastProductOrCost.Controls.Add(this.cmbPastCurrency);
			this.panelPastProductOrCost.Controls.Add(this.lblPastCurrency);
			this.panelPastProductOrCost.Controls.Add(this.lblPastProductId);
			this.panelPastProductOrCost.Controls.Add(this.mskTxtPastProductId);
			this.panelPastProductOrCost.Controls.Add(this.lblPastProductCode);
			this.panelPastProductOrCost.Controls.Add(this.mskTxtPastProductCode);
			this.panelPastProductOrCost.Controls.Add(this.lblPastUnitaryCost);
			this.panelPastProductOrCost.Controls.Add(this.mskTxtPastUnitaryCost);
			this.panelPastProductOrCost.Location = new System.Drawing.Point(0, 20);
			this.panelPastProductOrCost.Name = "panelPastProductOrCost";
			this.panelPastProductOrCost.Size = new System.Drawing.Size(512, 64);
			this.panelPastProductOrCost.TabIndex = 1278;
			// 
			// cmbPastCurrency
			// 
			this.cmbPastCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPastCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPastCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPastCurrency.Location = new System.Drawing.Point(364, 36);
			this.cmbPastCurrency.Name = "cmbPastCurrency";
			this.cmbPastCurrency.Size = new System.Drawing.Size(140, 21);
			this.cmbPastCurrency.TabIndex = 1278;
			// 
			// lblPastCurrency
			// 
			this.lblPastCurrency.AutoSize = true;
			this.lblPastCurrency.Location = new System.Drawing.Point(264, 38);
			this.lblPastCurrency.Name = "lblPastCurrency";
			this.lblPastCurrency.Size = new System.Drawing.Size(49, 13);
			this.lblPastCurrency.TabIndex = 1279;
			this.lblPastCurrency.Text = "Moneda:";
			// 
			// lblPastProductId
			// 
			this.lblPastProductId.AutoSize = true;
			this.lblPastProductId.Location = new System.Drawing.Point(12, 14);
			this.lblPastProductId.Name = "lblPastProductId";
			this.lblPastProductId.Size = new System.Drawing.Size(65, 13);
			this.lblPastProductId.TabIndex = 1275;
			this.lblPastProductId.Text = "Id Producto:";
			// 
			// mskTxtPastProductId
			// 
			this.mskTxtPastProductId.AllowBlank = true;
			this.mskTxtPastProductId.AllowQuotes = false;
			this.mskTxtPastProductId.ExpErrorMessage = "";
			this.mskTxtPastProductId.Expression = "";
			this.mskTxtPastProductId.ForceValidation = false;
			this.mskTxtPastProductId.Location = new System.Drawing.Point(112, 12);
			this.mskTxtPastProductId.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtPastProductId.Max = System.Double.MaxValue;
			this.mskTxtPastProductId.Min = 0;
			this.mskTxtPastProductId.Name = "mskTxtPastProductId";
			this.mskTxtPastProductId.RangeValidator = false;
			this.mskTxtPastProductId.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPastProductId.TabIndex = 1265;
			// 
			// lblPastProductCode
			// 
			this.lblPastProductCode.AutoSize = true;
			this.lblPastProductCode.Location = new System.Drawing.Point(12, 38);
			this.lblPastProductCode.Name = "lblPastProductCode";
			this.lblPastProductCode.Size = new System.Drawing.Size(89, 13);
			this.lblPastProductCode.TabIndex = 1273;
			this.lblPastProductCode.Text = "Código Producto:";
			// 
			// mskTxtPastProductCode
			// 
			this.mskTxtPastProductCode.AllowBlank = true;
			this.mskTxtPastProductCode.AllowQuotes = false;
			this.mskTxtPastProductCode.ExpErrorMessage = "";
			this.mskTxtPastProductCode.Expression = "";
			this.mskTxtPastProductCode.ForceValidation = false;
			this.mskTxtPastProductCode.Location = new System.Drawing.Point(112, 36);
			this.mskTxtPastProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alpha;
			this.mskTxtPastProductCode.Max = System.Double.MaxValue;
			this.mskTxtPastProductCode.Min = 0;
			this.mskTxtPastProductCode.Name = "mskTxtPastProductCode";
			this.mskTxtPastProductCode.RangeValidator = false;
			this.mskTxtPastProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPastProductCode.TabIndex = 1274;
			// 
			// lblPastUnitaryCost
			// 
			this.lblPastUnitaryCost.AutoSize = true;
			this.lblPastUnitaryCost.Location = new System.Drawing.Point(264, 14);
			this.lblPastUnitaryCost.Name = "lblPastUnitaryCost";
			this.lblPastUnitaryCost.Size = new System.Drawing.Size(76, 13);
			this.lblPastUnitaryCost.TabIndex = 1276;
			this.lblPastUnitaryCost.Text = "Costo Unitario:";
			// 
			// mskTxtPastUnitaryCost
			// 
			this.mskTxtPastUnitaryCost.AllowBlank = true;
			this.mskTxtPastUnitaryCost.AllowQuotes = false;
			this.mskTxtPastUnitaryCost.ExpErrorMessage = "";
			this.mskTxtPastUnitaryCost.Expression = "";
			this.mskTxtPastUnitaryCost.ForceValidation = false;
			this.mskTxtPastUnitaryCost.Location = new System.Drawing.Point(364, 12);
			this.mskTxtPastUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
			this.mskTxtPastUnitaryCost.Max = System.Double.MaxValue;
			this.mskTxtPastUnitaryCost.Min = 0;
			this.mskTxtPastUnitaryCost.Name = "mskTxtPastUnitaryCost";
			this.mskTxtPastUnitaryCost.RangeValidator = false;
			this.mskTxtPastUnitaryCost.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPastUnitaryCost.TabIndex = 1277;
			// 
			// AdjustmentReportForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightFilter = 140;
			this.Name = "AdjustmentReportForm";
			this.Share = true;
			this.ShowButtonAdd = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.Text = "Reporte de Ajustes";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.tabPageFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.tabPageProducts.ResumeLayout(false);
			this.tabPageProducts.PerformLayout();
			this.panelLocationOrCondition.ResumeLayout(false);
			this.panelLocationOrCondition.PerformLayout();
			this.panelProductOrCost.ResumeLayout(false);
			this.panelProductOrCost.PerformLayout();
			this.tabPagePastProducts.ResumeLayout(false);
			this.tabPagePastProducts.PerformLayout();
			this.panelPastLocationOrCondition.ResumeLayout(false);
			this.panelPastLocationOrCondition.PerformLayout();
			this.panelPastProductOrCost.ResumeLayout(false);
			this.panelPastProductOrCost.PerformLayout();
			this.ResumeLayout(false);

        }
		#endregion

		private System.Windows.Forms.Label lblSchBasicInfo;
		private System.Windows.Forms.Label lblAdjustmentType;
		private System.Windows.Forms.Label lblAdjustmentMotive;
		private System.Windows.Forms.Label lblWarehouse;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.Label lblMaxDate;
        private System.Windows.Forms.Label lblProducts;
        private System.Windows.Forms.Label lblCondtionID;
        private System.Windows.Forms.Label lblProdStatusID;
        private System.Windows.Forms.Label lblLocation;
        private System.Windows.Forms.Label lblProductCode;
        private System.Windows.Forms.Label lblPastProductId;
        private System.Windows.Forms.Label lblPastProductCode;
        private System.Windows.Forms.Label lblPastLocation;
        private System.Windows.Forms.Label lblPastCondition;
        private System.Windows.Forms.Label lblPastProdStatus;
        private System.Windows.Forms.Label lblPastProducts;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPastProductId;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPastProductCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdjustmentType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdjustmentMotive;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouse;
        private Pritelor.Next.Windows.Forms.ComboBox cmbLocation;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCondition;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProductStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPastLocation;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPastCondition;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPastProdStatus;
        private System.Windows.Forms.DateTimePicker dtpMinDate;
        private System.Windows.Forms.DateTimePicker dtpMaxDate;

        /// <summary>
        /// Holds the last document loaded for printing. PrintReport replaces it with a new instance
        /// on each print.
        /// </summary>
        private Report report;
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
		/// <summary>
		/// One operation object is reused for every search. GenerateReport gives it the form's
		/// DataHelper before each search.
		/// </summary>
		private InventoryOperation invOp = new InventoryOperation();
		/// <summary>
		/// Holds the rows of the last successful search. PrintReport passes this table to AdjRepDoc
		/// right after GenerateReport refreshes it.
		/// </summary>
		private DataTable dataTable = new DataTable();
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductId;
        private System.Windows.Forms.TabPage tabPageProducts;
        private System.Windows.Forms.TabPage tabPagePastProducts;
        private System.Windows.Forms.GroupBox separator3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblPastUnitaryCost;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPastUnitaryCost;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitaryCost;
        private System.Windows.Forms.Label lblUnitaryCost;
        private System.Windows.Forms.Label lblCurrency;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Label lblWarehouses;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouses;
        private System.Windows.Forms.Panel panelProductOrCost;
        private System.Windows.Forms.Panel panelLocationOrCondition;
        private System.Windows.Forms.Panel panelQuantity;
        private System.Windows.Forms.Panel panelPastProductOrCost;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPastCurrency;
        private System.Windows.Forms.Label lblPastCurrency;
        private System.Windows.Forms.Panel panelPastLocationOrCondition;
        private System.Windows.Forms.Label lblPastWarehouse;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPastWarehouse;
        private System.Windows.Forms.Panel panelPastQuantity;
        private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// This puts every filter back to no choice: combos to "-1", text boxes emptied and both
        /// dates set to today and unchecked.
        /// </summary>
        private void ResetFields()
		{
			cmbAdjustmentType.SelectedValue = "-1";
			cmbAdjustmentMotive.SelectedValue = "-1";
			cmbWarehouse.SelectedValue = "-1";

			// The dates are set to today before they are unchecked, so ticking a box later starts
			// from today and not from an old choice.
			dtpMinDate.Value = DateTime.Today;
			dtpMaxDate.Value = DateTime.Today;
			dtpMinDate.Checked = false;
			dtpMaxDate.Checked = false;			

			// These are the same two calls the type change makes, so the initial-data and
			// final-data tabs are cleared as well.
			ResetLocationOrConditionFields();
			ResetProductOrCostFields();
		}

		/// <summary>
		/// Clears the location and condition filters on both the final-data and initial-data tabs.
		/// Each warehouse is reset before its location, so if the warehouse handler reloads the
		/// location list, the location reset still applies to the list as reloaded.
		/// </summary>
		private void ResetLocationOrConditionFields()
		{
			cmbWarehouses.SelectedValue = "-1";
			cmbLocation.SelectedValue = "-1";
			cmbCondition.SelectedValue = "-1";
			cmbProductStatus.SelectedValue = "-1";

			cmbPastWarehouse.SelectedValue = "-1";
			cmbPastLocation.SelectedValue = "-1";
            cmbPastCondition.SelectedValue = "-1";
			cmbPastProdStatus.SelectedValue = "-1";
		}

		/// <summary>
		/// The text boxes are set to "", which PrepareSearchParameters reads as no filter, and the
		/// currency combos are set to "-1".
		/// </summary>
		private void ResetProductOrCostFields()
		{
			mskTxtProductID.Text = "";
			mskTxtProductCode.Text = "";
			mskTxtUnitaryCost.Text = "";
			cmbCurrency.SelectedValue = "-1";
            mskTxtPastProductId.Text = "";
            mskTxtPastProductCode.Text = "";
            mskTxtPastUnitaryCost.Text = "";
            cmbPastCurrency.SelectedValue = "-1";
		}

		private Hashtable PrepareSearchParameters()
		{
			Hashtable parameters = new Hashtable();			

			// The value "-1" means no choice in every combo, so that filter is left out of the
			// hashtable. The same rule applies to every check below, and an empty text box works
			// the same way.
			if (cmbAdjustmentType.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@adjustment_type@", cmbAdjustmentType.SelectedValue.ToString(), "True");
			}
			if (cmbAdjustmentMotive.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@adjustment_motive@", cmbAdjustmentMotive.SelectedValue.ToString(), "True");
			}
			if (cmbWarehouse.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@wrhs_id@", cmbWarehouse.SelectedValue.ToString(), "True");
			}
			if (dtpMaxDate.Checked)
			{
				// Dates are sent as "yyyy-MM-dd" with no time part, so 26 Nov 2004 becomes
				// "2004-11-26". A filter is sent only when its checkbox is ticked.
				parameters.Add("@max_date@", dtpMaxDate.Value.ToString("yyyy-MM-dd"), "True");
			}
			if (dtpMinDate.Checked)
			{
				parameters.Add("@min_date@", dtpMinDate.Value.ToString("yyyy-MM-dd"), "True");
			}
            // This uses the same "@wrhs_id@" key as the general warehouse filter above. Both
            // values are only set together when the type is not location/condition, because that
            // type clears and disables cmbWarehouse.
            if (cmbWarehouses.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@wrhs_id@", cmbWarehouses.SelectedValue.ToString(), "True");
            }
            if (cmbLocation.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@loctn_id@", cmbLocation.SelectedValue.ToString(), "True");
            }
            if (cmbCondition.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@condition_id@", cmbCondition.SelectedValue.ToString(), "True");
            }
            if (cmbProductStatus.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@product_status_id@", cmbProductStatus.SelectedValue.ToString(), "True");
            }
            // Text box values are passed as typed, with no trimming or conversion. Only an exactly
            // empty string leaves the filter out.
            if (mskTxtProductID.Text != "")
            {
                parameters.Add("@product_id@", mskTxtProductID.Text, "True");
            }
            if (mskTxtProductCode.Text != "")
            {
                parameters.Add("@product_code@", mskTxtProductCode.Text, "True");
            }
            if (mskTxtUnitaryCost.Text != "")
            {
                parameters.Add("@unitary_cost@", mskTxtUnitaryCost.Text, "True");
            }
            if (cmbCurrency.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@currency_id@", cmbCurrency.SelectedValue.ToString(), "True");
            }
            // The initial-data filters follow the same rule as the final-data ones, under the same
            // key names with a "past_" prefix.
            if (cmbPastWarehouse.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@past_wrhs_id@", cmbPastWarehouse.SelectedValue.ToString(), "True");
            }
            if (cmbPastLocation.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@past_loctn_id@", cmbPastLocation.SelectedValue.ToString(), "True");
            }
            if (cmbPastCondition.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@past_condition_id@", cmbPastCondition.SelectedValue.ToString(), "True");
            }
            if (cmbPastProdStatus.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@past_product_status_id@", cmbPastProdStatus.SelectedValue.ToString(), "True");
            }
            if (mskTxtPastProductId.Text != "")
            {
                parameters.Add("@past_product_id@", mskTxtPastProductId.Text, "True");
            }
            if (mskTxtPastProductCode.Text != "")
            {
                parameters.Add("@past_product_code@", mskTxtPastProductCode.Text, "True");
            }
            if (mskTxtPastUnitaryCost.Text != "")
            {
                parameters.Add("@past_unitary_cost@", mskTxtPastUnitaryCost.Text, "True");
            }
            if (cmbPastCurrency.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@past_currency_id@", cmbPastCurrency.SelectedValue.ToString(), "True");
            }
            return parameters;
        }

		/// <summary>
		/// Returns true only when a type and reason are chosen, the type matches one of the three
		/// handled values and that search reports success. buttonSearch_Click ignores the return
		/// value, while PrintReport prints only when it is true.
		/// </summary>
		private bool GenerateReport()
		{
			bool result = false;

			// Both the type and the reason must be chosen before any query runs. If either is
			// missing, the user is warned, taken back to the general tab and the missing combo
			// gets focus. The method then returns false.
			if (cmbAdjustmentType.SelectedValue.ToString() != "-1")
			{
				if (cmbAdjustmentMotive.SelectedValue.ToString() != "-1")
				{
					// The hashtable is built once before the type is checked, so every search gets
					// all filled filters, including any left on tabs that belong to another type.
					Hashtable parameters = PrepareSearchParameters();
					// The operation object must share the form's DataHelper, because the results
					// are read back from DataHelper.DataTable after the search.
					invOp.DataHelper = this.DataHelper;

					// Only the three known adjustment types run a search. Any other type id leaves
					// result false and goes to the error branch.
					if (Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()) == (int) AdjustmentTypeConstants.Quantity)
					{
						if (invOp.SearchAdjustmentReportByQuantity(parameters))
							result = true;
					}
					else if (Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()) == (int) AdjustmentTypeConstants.LocationOrCondition)
					{
						if (invOp.SearchAdjustmentReportByLocationOrCondition(parameters))
							result = true;
					}
					else if (Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()) == (int) AdjustmentTypeConstants.ProductOrCost)
					{
						if (invOp.SearchAdjustmentReportByProductOrCost(parameters))
							result = true;
					}

					if (result)
					{
						// The grid is rebuilt only on success and is set read-only with no new
						// row, because this screen only reports.
						this.dataTable = DataHelper.DataTable;
						// The grid is bound to the form's own dataTable field, which now holds the
						// same table DataHelper returned, so a later print uses these rows.
						this.dataGridResult.DataSource = this.dataTable;
						this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
						this.dataGridResult.SetColumnNames();
						this.dataGridResult.SetColumnSizes();
						this.dataGridResult.ReadOnly = true;
						this.dataGridResult.VoidEdit = true;
						this.dataGridResult.AllowNewRow = false;
					}
					else
					{
						// On failure the message shows the query text and the exception held by
						// DataHelper.
						string message = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
						MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					// The type is checked first, so when both combos are empty only the type
					// warning appears.
					MessageBox.Show("Para generar un Reporte, seleccione un Motivo de Ajuste", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.tabControlFilter.SelectedTab = this.tabPageFilterGeneral;
					this.cmbAdjustmentMotive.Focus();
				}
			}
			else
			{
				MessageBox.Show("Para generar un Reporte, seleccione un Tipo de Ajuste", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				this.tabControlFilter.SelectedTab = this.tabPageFilterGeneral;
				this.cmbAdjustmentType.Focus();
			}

			return result;
		}

		private void PrintReport()
		{
            // Permission is checked first, so an unauthorised user never triggers the search.
            if (this.Permissions.Print)
            {
				// Printing always runs a fresh search, so the printed data matches the current
				// filters and not what is already in the grid.
				if (GenerateReport())
				{
					this.Cursor = Cursors.WaitCursor;
					// Obtener los datos de impresion y presentacion
					string userPrinting = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + ("" + this.AppSession.UserId).Replace("'", "''") + "'").ToString();
					// The database formats the current time, for example "26/11/2004 03:15", so
					// the printed time comes from the server clock and not the client's.
					string printingDate = this.DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();

					// This hashtable is kept apart from the search filters and uses the
					// two-argument Add. It carries only display values for the printed document.
					Hashtable reportParameters = new Hashtable();
					reportParameters.Add("@user_printing@", userPrinting);
					reportParameters.Add("@printing_date@", printingDate);					
					// The report shows the display text of the type and reason combos, while the
					// search itself uses their ids.
					reportParameters.Add("@adjustment_type@", cmbAdjustmentType.Text);
					reportParameters.Add("@adjustment_motive@", cmbAdjustmentMotive.Text);

					AdjRepDoc adjRepDoc = new AdjRepDoc();
					adjRepDoc.DataHelper = this.DataHelper;
					// The document is written for the chosen type, and the file
					// "AdjustmentRep.html" is loaded right after. That load assumes
					// PrintAdjustmentReport has written this file first.
					adjRepDoc.PrintAdjustmentReport(Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()), reportParameters, this.dataTable);
                    this.report = new Report();
					report.LoadFile("AdjustmentRep.html");
					// The message box is modal, so report.Print runs only after the user closes
					// it.
					MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    report.Print();
					// The cursor is set back only on this path. If an exception is thrown before
					// this line, the wait cursor stays on.
					this.Cursor = Cursors.Default;
				}
            }
            else
            {
                MessageBox.Show("El usuario " + this.AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

        /// <summary>
        /// This fills every lookup combo from its table, leaving out rows marked deleted and,
        /// except for the type and reason, rows that are not activated. cmbLocation and
        /// cmbPastLocation are left empty here and are loaded when their warehouse combo changes.
        /// </summary>
        protected override void InitializeControls()
		{
			// The base setup runs first. The button flags below are then set again, with the same
			// values the designer uses.
			base.InitializeControls();
			base.ShowButtonCancel = false;
			base.ShowButtonDelete = false;
			base.ShowButtonEdit = false;
			base.ShowButtonAdd = false;
			base.ShowButtonDetail = false;

			// SqlHelper must get the DataHelper before the ComboBox calls below.
			SqlHelper.DataHelper = this.DataHelper;
			// Each combo uses the id column as its value and name as its display text. The type
			// and reason lists filter only on deleted, so inactive rows still appear.
			SqlHelper.ComboBox(cmbAdjustmentType, "adjustment_type", "adjmnt_type_id", "name", null, "deleted <> '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbAdjustmentMotive, "adjustment_motive", "adjmnt_motive_id", "name", null, "deleted <> '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbWarehouse, "warehouses", "wrhs_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
			SqlHelper.ComboBox(cmbWarehouses, "warehouses", "wrhs_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
   			// Condition and status lists are ordered by id, not by name like the warehouse lists.
   			SqlHelper.ComboBox(cmbCondition, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_cond_status_id");
   			SqlHelper.ComboBox(cmbProductStatus, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_status_id");
            SqlHelper.ComboBox(cmbPastWarehouse, "warehouses", "wrhs_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY name");
   			SqlHelper.ComboBox(cmbPastCondition, "product_condition_status", "prod_cond_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_cond_status_id");
   			SqlHelper.ComboBox(cmbPastProdStatus, "product_status", "prod_status_id", "name", null, "activated = '1' AND deleted <> '1'", "ORDER BY prod_status_id");
			// The currency combos show the code column, not a name, and are ordered by id.
			SqlHelper.ComboBox(cmbCurrency, "currency", "currency_id", "code", null, "activated = '1' AND deleted <> '1'", "ORDER BY currency_id");
            SqlHelper.ComboBox(cmbPastCurrency, "currency", "currency_id", "code", null, "activated = '1' AND deleted <> '1'", "ORDER BY currency_id");
		}
        
        #region Eventos
		private void buttonClear_Click( object sender, EventArgs e)
		{
			ResetFields();
		}

		private void buttonSearch_Click( object sender, EventArgs e)
		{
			// The boolean result is not used here. GenerateReport shows its own warnings and
			// errors.
			GenerateReport();
		}

		private void buttonApply_Click( object sender, EventArgs e)
		{
			// All permission checks and messages are handled inside PrintReport.
			PrintReport();
		}

        /// <summary>
        /// Cambia los parametros a buscar y los filtros dependiendo del tipo de ajuste seleccionado
        /// </summary>
        private void cmbAdjustmentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a data-bound combo is being filled, SelectedValue can be the row object, whose
            // text is "System.Data.DataRowView". Skipping that value and "-1" keeps
            // Convert.ToInt32 from throwing on a value that is not a number.
            if (cmbAdjustmentType.SelectedValue.ToString() != "System.Data.DataRowView" && cmbAdjustmentType.SelectedValue.ToString() != "-1")
            {
                // The type id is compared with the AdjustmentTypeConstants values. Each branch
                // brings one panel to front on both the initial-data and final-data tabs.
                if (Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()) == (int) AdjustmentTypeConstants.LocationOrCondition)
                {
                    panelLocationOrCondition.BringToFront();
                    panelPastLocationOrCondition.BringToFront();
                    // The general warehouse is disabled for this type. The other two branches
                    // enable it again.
                    cmbWarehouse.Enabled = false;
                    // The location/condition type hides the general warehouse filter. Clearing it
                    // stops a stale "@wrhs_id@" from being sent. PrepareSearchParameters can add
                    // that key from both cmbWarehouse and cmbWarehouses.
                    cmbWarehouse.SelectedValue = -1;
                }
                else if (Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()) == (int) AdjustmentTypeConstants.ProductOrCost)
                {
                    // Shows the product and cost panels, with product id, code, unit cost and
                    // currency, on both tabs.
                    panelProductOrCost.BringToFront();
                    panelPastProductOrCost.BringToFront();
                    cmbWarehouse.Enabled = true;
                }
                else
                {
                    // This branch covers the quantity type and any other id. panelQuantity and
                    // panelPastQuantity hold no controls, so the product tabs show no filters for
                    // it.
                    panelQuantity.BringToFront();
                    panelPastQuantity.BringToFront();
                    cmbWarehouse.Enabled = true;
                }
            }

            // Both reset calls run on every type change, including the "-1" and DataRowView cases,
            // so no filter from the hidden panels is carried into the next search.
            ResetLocationOrConditionFields();
            ResetProductOrCostFields();
        }

        /// <summary>
        /// Coloca el valor del combo Almacen final igual al del filtro general
        /// si el tipo de ajuste es de localización
        /// </summary>
		private void cmbWarehouse_SelectedIndexChanged( object sender, EventArgs e)
		{
            // This runs with no "-1" or DataRowView guard. If the type combo still holds either
            // value when the warehouse changes, Convert.ToInt32 throws.
            if (Convert.ToInt32(cmbAdjustmentType.SelectedValue.ToString()) == (int) AdjustmentTypeConstants.LocationOrCondition)
            {
                // This copies the general warehouse into the final-data warehouse. That setter
                // fires cmbWarehouses_SelectedIndexChanged, which reloads cmbLocation.
                cmbWarehouses.SelectedValue = cmbWarehouse.SelectedValue.ToString();
            }
		}
        
        /// <summary>
		/// Actualiza el combo localizacion cuando cambia el combo almacen final
		/// </summary>
        private void cmbWarehouses_SelectedIndexChanged(object sender, EventArgs e)
        {
			// Each change in the final-data warehouse reloads its locations. The id is quoted with
			// single quotes doubled. If the warehouse is "-1", the list loads only rows that match
			// that id.
			SqlHelper.ComboBox(cmbLocation, "wrhs_locations", "wrhs_loctn_id", "code", null, "activated = '1' AND deleted <> '1' AND wrhs_id = '" + cmbWarehouses.SelectedValue.ToString().Replace("'", "''") + "'", "ORDER BY code");
        }
        
        /// <summary>
        /// Actualiza el combo localizacion cuando cambia el combo almacen inicial
        /// </summary>
        private void cmbPastWarehouse_SelectedIndexChanged(object sender, EventArgs e)
        {
			// This does the same as above for the initial-data warehouse and its location combo.
			SqlHelper.ComboBox(cmbPastLocation, "wrhs_locations", "wrhs_loctn_id", "code", null, "activated = '1' AND deleted <> '1' AND wrhs_id = '" + cmbPastWarehouse.SelectedValue.ToString().Replace("'", "''") + "'", "ORDER BY code");
        }
        #endregion
    }
}
