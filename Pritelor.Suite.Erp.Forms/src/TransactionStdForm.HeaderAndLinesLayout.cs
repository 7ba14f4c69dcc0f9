/*
 * Lays out the header panel and product-lines tab, giving each grid its own DataHelper and wiring
 * button and field events to handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;

using Pritelor.Api.Database;

using Pritelor.Suite.Forms;


namespace Pritelor.Suite.Erp.Forms
{
	public partial class TransactionStdForm : Pritelor.Suite.Forms.TemplateForm
	{
		private void InitializeComponentPart3()
		{
			Pritelor.Api.Database.DataHelper dataHelperAdmnProductTotal = new Pritelor.Api.Database.DataHelper();
			Pritelor.Api.Database.DataHelper dataHelperAdmnProductDetail = new Pritelor.Api.Database.DataHelper();
			this.panelAdmnHeaderTop.Controls.Add((Control)this.mskTxtAdmnTransportDocNumber);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnTransportID);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.cmbAdmnTransportID);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.btnAdmnLoadFromDocument);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.mskTxtAdmnIODocCode);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnIODocCode);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.mskTxtAdmnExecuted);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnExecuted);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.cmbAdmnDestinatedWarehouseID);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnDestinatedWrhsID);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.cmbAdmnSourceWarehouseID);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnSourceWarehouseID);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.mskTxtAdmnRemark);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnComments);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.mskTxtAdmnCode);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnBasicInfo);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.separator84);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.dtpAdmnPromissedReceptionDate);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.cmbAdmnStatus);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnPromissedReceptionDate);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnCode);
			this.panelAdmnHeaderTop.Controls.Add((Control)this.lblAdmnStatus);
			this.panelAdmnHeaderTop.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnHeaderTop.Name = "panelAdmnHeaderTop";
			this.panelAdmnHeaderTop.Size = new System.Drawing.Size(776, 174);
			this.panelAdmnHeaderTop.TabIndex = 0;
			this.lblAdmnTransportDocNumber.AutoSize = true;
			this.lblAdmnTransportDocNumber.Location = new System.Drawing.Point(516, 79);
			this.lblAdmnTransportDocNumber.Name = "lblAdmnTransportDocNumber";
			this.lblAdmnTransportDocNumber.Size = new System.Drawing.Size(89, 13);
			this.lblAdmnTransportDocNumber.TabIndex = 212;
			this.lblAdmnTransportDocNumber.Text = "Número de Guía:";
			this.mskTxtAdmnTransportDocNumber.AllowBlank = true;
			this.mskTxtAdmnTransportDocNumber.AllowQuotes = false;
			this.mskTxtAdmnTransportDocNumber.ExpErrorMessage = "";
			this.mskTxtAdmnTransportDocNumber.Expression = "";
			this.mskTxtAdmnTransportDocNumber.ForceValidation = false;
			this.mskTxtAdmnTransportDocNumber.Location = new System.Drawing.Point(616, 77);
			this.mskTxtAdmnTransportDocNumber.Masked = Mask.None;
			this.mskTxtAdmnTransportDocNumber.Max = System.Double.MaxValue;
			this.mskTxtAdmnTransportDocNumber.Min = (System.Double)0;
			this.mskTxtAdmnTransportDocNumber.Name = "mskTxtAdmnTransportDocNumber";
			this.mskTxtAdmnTransportDocNumber.RangeValidator = false;
			this.mskTxtAdmnTransportDocNumber.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnTransportDocNumber.TabIndex = 9;
			this.lblAdmnTransportID.AutoSize = true;
			this.lblAdmnTransportID.Location = new System.Drawing.Point(264, 79);
			this.lblAdmnTransportID.Name = "lblAdmnTransportID";
			this.lblAdmnTransportID.Size = new System.Drawing.Size(61, 13);
			this.lblAdmnTransportID.TabIndex = 210;
			this.lblAdmnTransportID.Text = "Transporte:";
			this.cmbAdmnTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnTransportID.ItemHeight = 13;
			this.cmbAdmnTransportID.Location = new System.Drawing.Point(364, 77);
			this.cmbAdmnTransportID.Name = "cmbAdmnTransportID";
			this.cmbAdmnTransportID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnTransportID.TabIndex = 8;
			this.btnAdmnLoadFromDocument.Location = new System.Drawing.Point(12, 53);
			this.btnAdmnLoadFromDocument.Name = "btnAdmnLoadFromDocument";
			this.btnAdmnLoadFromDocument.Size = new System.Drawing.Size(240, 21);
			this.btnAdmnLoadFromDocument.TabIndex = 1;
			this.btnAdmnLoadFromDocument.Text = "Cargar de Documento Relacionado";
			this.mskTxtAdmnIODocCode.AllowBlank = true;
			this.mskTxtAdmnIODocCode.AllowQuotes = false;
			this.mskTxtAdmnIODocCode.ExpErrorMessage = "";
			this.mskTxtAdmnIODocCode.Expression = "";
			this.mskTxtAdmnIODocCode.ForceValidation = false;
			this.mskTxtAdmnIODocCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtAdmnIODocCode.Masked = Mask.None;
			this.mskTxtAdmnIODocCode.Max = System.Double.MaxValue;
			this.mskTxtAdmnIODocCode.Min = (System.Double)0;
			this.mskTxtAdmnIODocCode.Name = "mskTxtAdmnIODocCode";
			this.mskTxtAdmnIODocCode.RangeValidator = false;
			this.mskTxtAdmnIODocCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnIODocCode.TabIndex = 0;
			this.lblAdmnIODocCode.AutoSize = true;
			this.lblAdmnIODocCode.Location = new System.Drawing.Point(12, 31);
			this.lblAdmnIODocCode.Name = "lblAdmnIODocCode";
			this.lblAdmnIODocCode.Size = new System.Drawing.Size(83, 13);
			this.lblAdmnIODocCode.TabIndex = 197;
			this.lblAdmnIODocCode.Text = "Código del Doc:";
			this.mskTxtAdmnExecuted.AllowBlank = true;
			this.mskTxtAdmnExecuted.AllowQuotes = false;
			this.mskTxtAdmnExecuted.Enabled = false;
			this.mskTxtAdmnExecuted.ExpErrorMessage = "";
			this.mskTxtAdmnExecuted.Expression = "";
			this.mskTxtAdmnExecuted.ForceValidation = false;
			this.mskTxtAdmnExecuted.Location = new System.Drawing.Point(112, 148);
			this.mskTxtAdmnExecuted.Masked = Mask.None;
			this.mskTxtAdmnExecuted.Max = System.Double.MaxValue;
			this.mskTxtAdmnExecuted.Min = (System.Double)0;
			this.mskTxtAdmnExecuted.Name = "mskTxtAdmnExecuted";
			this.mskTxtAdmnExecuted.RangeValidator = false;
			this.mskTxtAdmnExecuted.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnExecuted.TabIndex = 5;
			this.lblAdmnExecuted.AutoSize = true;
			this.lblAdmnExecuted.Location = new System.Drawing.Point(12, 150);
			this.lblAdmnExecuted.Name = "lblAdmnExecuted";
			this.lblAdmnExecuted.Size = new System.Drawing.Size(58, 13);
			this.lblAdmnExecuted.TabIndex = 194;
			this.lblAdmnExecuted.Text = "Ejecutada:";
			this.cmbAdmnDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
			this.cmbAdmnDestinatedWarehouseID.Name = "cmbAdmnDestinatedWarehouseID";
			this.cmbAdmnDestinatedWarehouseID.Size = new System.Drawing.Size(391, 21);
			this.cmbAdmnDestinatedWarehouseID.TabIndex = 7;
			this.lblAdmnDestinatedWrhsID.AutoSize = true;
			this.lblAdmnDestinatedWrhsID.Location = new System.Drawing.Point(264, 55);
			this.lblAdmnDestinatedWrhsID.Name = "lblAdmnDestinatedWrhsID";
			this.lblAdmnDestinatedWrhsID.Size = new System.Drawing.Size(90, 13);
			this.lblAdmnDestinatedWrhsID.TabIndex = 191;
			this.lblAdmnDestinatedWrhsID.Text = "Almacén Destino:";
			this.cmbAdmnSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
			this.cmbAdmnSourceWarehouseID.Name = "cmbAdmnSourceWarehouseID";
			this.cmbAdmnSourceWarehouseID.Size = new System.Drawing.Size(391, 21);
			this.cmbAdmnSourceWarehouseID.TabIndex = 6;
			this.cmbAdmnSourceWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnSourceWarehouseID_SelectedIndexChanged);
			this.lblAdmnSourceWarehouseID.AutoSize = true;
			this.lblAdmnSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnSourceWarehouseID.Name = "lblAdmnSourceWarehouseID";
			this.lblAdmnSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
			this.lblAdmnSourceWarehouseID.TabIndex = 187;
			this.lblAdmnSourceWarehouseID.Text = "Almacén Origen:";
			this.mskTxtAdmnRemark.AllowBlank = true;
			this.mskTxtAdmnRemark.AllowQuotes = false;
			this.mskTxtAdmnRemark.ExpErrorMessage = "";
			this.mskTxtAdmnRemark.Expression = "";
			this.mskTxtAdmnRemark.ForceValidation = false;
			this.mskTxtAdmnRemark.Location = new System.Drawing.Point(364, 101);
			this.mskTxtAdmnRemark.Masked = Mask.None;
			this.mskTxtAdmnRemark.Max = System.Double.MaxValue;
			this.mskTxtAdmnRemark.Min = (System.Double)0;
			this.mskTxtAdmnRemark.Multiline = true;
			this.mskTxtAdmnRemark.Name = "mskTxtAdmnRemark";
			this.mskTxtAdmnRemark.RangeValidator = false;
			this.mskTxtAdmnRemark.Size = new System.Drawing.Size(391, 67);
			this.mskTxtAdmnRemark.TabIndex = 10;
			this.lblAdmnComments.AutoSize = true;
			this.lblAdmnComments.Location = new System.Drawing.Point(264, 103);
			this.lblAdmnComments.Name = "lblAdmnComments";
			this.lblAdmnComments.Size = new System.Drawing.Size(68, 13);
			this.lblAdmnComments.TabIndex = 185;
			this.lblAdmnComments.Text = "Comentarios:";
			this.mskTxtAdmnCode.AllowBlank = true;
			this.mskTxtAdmnCode.AllowQuotes = false;
			this.mskTxtAdmnCode.ExpErrorMessage = "";
			this.mskTxtAdmnCode.Expression = "";
			this.mskTxtAdmnCode.ForceValidation = false;
			this.mskTxtAdmnCode.Location = new System.Drawing.Point(112, 76);
			this.mskTxtAdmnCode.Masked = Mask.None;
			this.mskTxtAdmnCode.Max = System.Double.MaxValue;
			this.mskTxtAdmnCode.Min = (System.Double)0;
			this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
			this.mskTxtAdmnCode.RangeValidator = false;
			this.mskTxtAdmnCode.ReadOnly = true;
			this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnCode.TabIndex = 2;
			this.lblAdmnBasicInfo.AutoSize = true;
			this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
			this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblAdmnBasicInfo.TabIndex = 166;
			this.lblAdmnBasicInfo.Text = "Datos Generales";
			this.separator84.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.separator84.Location = new System.Drawing.Point(47, 12);
			this.separator84.Name = "separator84";
			this.separator84.Size = new System.Drawing.Size(721, 4);
			this.separator84.TabIndex = 165;
			this.separator84.TabStop = false;
			this.dtpAdmnPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpAdmnPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAdmnPromissedReceptionDate.Location = new System.Drawing.Point(112, 124);
			this.dtpAdmnPromissedReceptionDate.Name = "dtpAdmnPromissedReceptionDate";
			this.dtpAdmnPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
			this.dtpAdmnPromissedReceptionDate.TabIndex = 4;
			this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnStatus.Location = new System.Drawing.Point(112, 100);
			this.cmbAdmnStatus.Name = "cmbAdmnStatus";
			this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnStatus.TabIndex = 3;
			this.lblAdmnPromissedReceptionDate.AutoSize = true;
			this.lblAdmnPromissedReceptionDate.Location = new System.Drawing.Point(12, 126);
			this.lblAdmnPromissedReceptionDate.Name = "lblAdmnPromissedReceptionDate";
			this.lblAdmnPromissedReceptionDate.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnPromissedReceptionDate.TabIndex = 177;
			this.lblAdmnPromissedReceptionDate.Text = "Fecha Esperada:";
			this.lblAdmnCode.AutoSize = true;
			this.lblAdmnCode.Location = new System.Drawing.Point(12, 78);
			this.lblAdmnCode.Name = "lblAdmnCode";
			this.lblAdmnCode.Size = new System.Drawing.Size(100, 13);
			this.lblAdmnCode.TabIndex = 168;
			this.lblAdmnCode.Text = "Código Transferen.:";
			this.lblAdmnStatus.AutoSize = true;
			this.lblAdmnStatus.Location = new System.Drawing.Point(12, 102);
			this.lblAdmnStatus.Name = "lblAdmnStatus";
			this.lblAdmnStatus.Size = new System.Drawing.Size(45, 13);
			this.lblAdmnStatus.TabIndex = 171;
			this.lblAdmnStatus.Text = "Estatus:";
			this.tabPageAdmnProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageAdmnProductDetail.Controls.Add((Control)this.panelAdmnItems);
			this.tabPageAdmnProductDetail.Location = new System.Drawing.Point(4, 22);
			this.tabPageAdmnProductDetail.Name = "tabPageAdmnProductDetail";
			this.tabPageAdmnProductDetail.Size = new System.Drawing.Size(776, 439);
			this.tabPageAdmnProductDetail.TabIndex = 1;
			this.tabPageAdmnProductDetail.Text = "Listado de Productos";
			this.tabPageAdmnProductDetail.Visible = false;
			this.panelAdmnItems.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelAdmnItems.Controls.Add((Control)this.panelAdmnItemsButtom);
			this.panelAdmnItems.Controls.Add((Control)this.panelAdmnItemsTop);
			this.panelAdmnItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelAdmnItems.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnItems.Name = "panelAdmnItems";
			this.panelAdmnItems.Size = new System.Drawing.Size(776, 439);
			this.panelAdmnItems.TabIndex = 0;
			this.panelAdmnItemsButtom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnItemsButtom.Controls.Add((Control)this.mskTxtAdmnBoxCode);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnBoxCode);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.cmbAdmnCurrencyID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.mskTxtAdmnUnitaryCost);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnUnitaryCost);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.cmbAdmnLocationID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnLocationID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.cmbAdmnConditionID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnConditionID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.cmbAdmnProductStatusID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnProductStatusID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnProductCode);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblBtnAdmnProductID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.dtpAdmnExpirationDate);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnExpirationDate);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.mskTxtAdmnQtyOrdered);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnProductQtyOrdered);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.mskTxtAdmnProductID);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.mskTxtAdmnProductCode);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.lblAdmnLine);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.btnAdmnCancelLine);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.btnAdmnSaveLine);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.groupBox3);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.btnAdmnCheckStock);
			this.panelAdmnItemsButtom.Controls.Add((Control)this.btnAdmnCleanLineFields);
			this.panelAdmnItemsButtom.Location = new System.Drawing.Point(0, 278);
			this.panelAdmnItemsButtom.Name = "panelAdmnItemsButtom";
			this.panelAdmnItemsButtom.Size = new System.Drawing.Size(776, 160);
			this.panelAdmnItemsButtom.TabIndex = 67;
			this.mskTxtAdmnBoxCode.AllowBlank = true;
			this.mskTxtAdmnBoxCode.AllowQuotes = false;
			this.mskTxtAdmnBoxCode.Enabled = false;
			this.mskTxtAdmnBoxCode.ExpErrorMessage = "";
			this.mskTxtAdmnBoxCode.Expression = "";
			this.mskTxtAdmnBoxCode.ForceValidation = false;
			this.mskTxtAdmnBoxCode.Location = new System.Drawing.Point(364, 77);
			this.mskTxtAdmnBoxCode.Masked = Mask.None;
			this.mskTxtAdmnBoxCode.Max = (System.Double)32;
			this.mskTxtAdmnBoxCode.Min = (System.Double)0;
			this.mskTxtAdmnBoxCode.Name = "mskTxtAdmnBoxCode";
			this.mskTxtAdmnBoxCode.RangeValidator = false;
			this.mskTxtAdmnBoxCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnBoxCode.TabIndex = 8;
			this.lblAdmnBoxCode.AutoSize = true;
			this.lblAdmnBoxCode.Location = new System.Drawing.Point(264, 79);
			this.lblAdmnBoxCode.Name = "lblAdmnBoxCode";
			this.lblAdmnBoxCode.Size = new System.Drawing.Size(82, 13);
			this.lblAdmnBoxCode.TabIndex = 1217;
			this.lblAdmnBoxCode.Text = "Código de Caja:";
			this.cmbAdmnCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnCurrencyID.DropDownWidth = 60;
			this.cmbAdmnCurrencyID.Enabled = false;
			this.cmbAdmnCurrencyID.ItemHeight = 13;
			this.cmbAdmnCurrencyID.Location = new System.Drawing.Point(448, 53);
			this.cmbAdmnCurrencyID.Name = "cmbAdmnCurrencyID";
			this.cmbAdmnCurrencyID.Size = new System.Drawing.Size(56, 21);
			this.cmbAdmnCurrencyID.TabIndex = 7;
			this.mskTxtAdmnUnitaryCost.AllowBlank = true;
			this.mskTxtAdmnUnitaryCost.AllowQuotes = false;
			this.mskTxtAdmnUnitaryCost.Enabled = false;
			this.mskTxtAdmnUnitaryCost.ExpErrorMessage = "";
			this.mskTxtAdmnUnitaryCost.Expression = "";
			this.mskTxtAdmnUnitaryCost.ForceValidation = false;
			this.mskTxtAdmnUnitaryCost.Location = new System.Drawing.Point(364, 53);
			this.mskTxtAdmnUnitaryCost.Masked = Mask.Money;
			this.mskTxtAdmnUnitaryCost.Max = System.Double.MaxValue;
			this.mskTxtAdmnUnitaryCost.Min = (System.Double)0;
			this.mskTxtAdmnUnitaryCost.Name = "mskTxtAdmnUnitaryCost";
			this.mskTxtAdmnUnitaryCost.RangeValidator = false;
			this.mskTxtAdmnUnitaryCost.Size = new System.Drawing.Size(80, 20);
			this.mskTxtAdmnUnitaryCost.TabIndex = 6;
			this.lblAdmnUnitaryCost.AutoSize = true;
			this.lblAdmnUnitaryCost.Location = new System.Drawing.Point(264, 55);
			this.lblAdmnUnitaryCost.Name = "lblAdmnUnitaryCost";
			this.lblAdmnUnitaryCost.Size = new System.Drawing.Size(76, 13);
			this.lblAdmnUnitaryCost.TabIndex = 1214;
			this.lblAdmnUnitaryCost.Text = "Costo Unitario:";
			this.cmbAdmnLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnLocationID.Enabled = false;
			this.cmbAdmnLocationID.ItemHeight = 13;
			this.cmbAdmnLocationID.Location = new System.Drawing.Point(364, 29);
			this.cmbAdmnLocationID.Name = "cmbAdmnLocationID";
			this.cmbAdmnLocationID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnLocationID.TabIndex = 5;
			this.lblAdmnLocationID.AutoSize = true;
			this.lblAdmnLocationID.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnLocationID.Name = "lblAdmnLocationID";
			this.lblAdmnLocationID.Size = new System.Drawing.Size(69, 13);
			this.lblAdmnLocationID.TabIndex = 1211;
			this.lblAdmnLocationID.Text = "Localización:";
			this.cmbAdmnConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnConditionID.ItemHeight = 13;
			this.cmbAdmnConditionID.Location = new System.Drawing.Point(112, 77);
			this.cmbAdmnConditionID.Name = "cmbAdmnConditionID";
			this.cmbAdmnConditionID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnConditionID.TabIndex = 3;
			this.lblAdmnConditionID.AutoSize = true;
			this.lblAdmnConditionID.Location = new System.Drawing.Point(12, 79);
			this.lblAdmnConditionID.Name = "lblAdmnConditionID";
			this.lblAdmnConditionID.Size = new System.Drawing.Size(75, 13);
			this.lblAdmnConditionID.TabIndex = 129;
			this.lblAdmnConditionID.Text = "Subinventario:";
			this.cmbAdmnProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnProductStatusID.Enabled = false;
			this.cmbAdmnProductStatusID.ItemHeight = 13;
			this.cmbAdmnProductStatusID.Location = new System.Drawing.Point(616, 29);
			this.cmbAdmnProductStatusID.Name = "cmbAdmnProductStatusID";
			this.cmbAdmnProductStatusID.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnProductStatusID.TabIndex = 9;
			this.lblAdmnProductStatusID.AutoSize = true;
			this.lblAdmnProductStatusID.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnProductStatusID.Name = "lblAdmnProductStatusID";
			this.lblAdmnProductStatusID.Size = new System.Drawing.Size(45, 13);
			this.lblAdmnProductStatusID.TabIndex = 115;
			this.lblAdmnProductStatusID.Text = "Estatus:";
			this.lblAdmnProductCode.AutoSize = true;
			this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnProductCode.Name = "lblAdmnProductCode";
			this.lblAdmnProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnProductCode.TabIndex = 111;
			this.lblAdmnProductCode.Tag = "Llave";
			this.lblAdmnProductCode.Text = "Código del Prod.:";
			this.lblBtnAdmnProductID.Cancel = false;
			this.lblBtnAdmnProductID.Control = (Control)this.mskTxtAdmnProductID;
			this.lblBtnAdmnProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnAdmnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnAdmnProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnAdmnProductID.Location = new System.Drawing.Point(12, 29);
			this.lblBtnAdmnProductID.Name = "lblBtnAdmnProductID";
			this.lblBtnAdmnProductID.ParentForm = this;
			this.lblBtnAdmnProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnAdmnProductID.TabIndex = 0;
			this.lblBtnAdmnProductID.Text = "Id Producto";
			this.mskTxtAdmnProductID.AllowBlank = true;
			this.mskTxtAdmnProductID.AllowQuotes = false;
			this.mskTxtAdmnProductID.ExpErrorMessage = "";
			this.mskTxtAdmnProductID.Expression = "";
			this.mskTxtAdmnProductID.ForceValidation = false;
			this.mskTxtAdmnProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtAdmnProductID.Masked = Mask.Id;
			this.mskTxtAdmnProductID.Max = System.Double.MaxValue;
			this.mskTxtAdmnProductID.Min = (System.Double)0;
			this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
			this.mskTxtAdmnProductID.RangeValidator = false;
			this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnProductID.TabIndex = 1;
			this.mskTxtAdmnProductID.Leave += new System.EventHandler(this.mskTxtAdmnProductID_Leave);
			this.dtpAdmnExpirationDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpAdmnExpirationDate.Enabled = false;
			this.dtpAdmnExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAdmnExpirationDate.Location = new System.Drawing.Point(616, 53);
			this.dtpAdmnExpirationDate.Name = "dtpAdmnExpirationDate";
			this.dtpAdmnExpirationDate.ShowCheckBox = true;
			this.dtpAdmnExpirationDate.Size = new System.Drawing.Size(140, 20);
			this.dtpAdmnExpirationDate.TabIndex = 10;
			this.dtpAdmnExpirationDate.Value = new System.DateTime(2004, 9, 23, 0, 0, 0, 0);
			this.lblAdmnExpirationDate.AutoSize = true;
			this.lblAdmnExpirationDate.Location = new System.Drawing.Point(516, 55);
			this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
			this.lblAdmnExpirationDate.Size = new System.Drawing.Size(61, 13);
			this.lblAdmnExpirationDate.TabIndex = 105;
			this.lblAdmnExpirationDate.Tag = "Llave";
			this.lblAdmnExpirationDate.Text = "Caducidad:";
			this.mskTxtAdmnQtyOrdered.AllowBlank = true;
			this.mskTxtAdmnQtyOrdered.AllowQuotes = false;
			this.mskTxtAdmnQtyOrdered.ExpErrorMessage = "";
			this.mskTxtAdmnQtyOrdered.Expression = "";
			this.mskTxtAdmnQtyOrdered.ForceValidation = false;
			this.mskTxtAdmnQtyOrdered.Location = new System.Drawing.Point(616, 77);
			this.mskTxtAdmnQtyOrdered.Masked = Mask.Money;
			this.mskTxtAdmnQtyOrdered.Max = System.Double.MaxValue;
			this.mskTxtAdmnQtyOrdered.Min = (System.Double)0;
			this.mskTxtAdmnQtyOrdered.Name = "mskTxtAdmnQtyOrdered";
			this.mskTxtAdmnQtyOrdered.RangeValidator = false;
			this.mskTxtAdmnQtyOrdered.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnQtyOrdered.TabIndex = 11;
			this.lblAdmnProductQtyOrdered.AutoSize = true;
			this.lblAdmnProductQtyOrdered.Location = new System.Drawing.Point(516, 79);
			this.lblAdmnProductQtyOrdered.Name = "lblAdmnProductQtyOrdered";
			this.lblAdmnProductQtyOrdered.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnProductQtyOrdered.TabIndex = 103;
			this.lblAdmnProductQtyOrdered.Tag = "Datos Generales";
			this.lblAdmnProductQtyOrdered.Text = "Cantidad Pedida:";
			this.mskTxtAdmnProductCode.AllowBlank = true;
			this.mskTxtAdmnProductCode.AllowQuotes = false;
			this.mskTxtAdmnProductCode.ExpErrorMessage = "";
			this.mskTxtAdmnProductCode.Expression = "";
			this.mskTxtAdmnProductCode.ForceValidation = false;
			this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtAdmnProductCode.Masked = Mask.None;
			this.mskTxtAdmnProductCode.Max = System.Double.MaxValue;
			this.mskTxtAdmnProductCode.Min = (System.Double)0;
			this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
			this.mskTxtAdmnProductCode.RangeValidator = false;
			this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtAdmnProductCode.TabIndex = 2;
			this.mskTxtAdmnProductCode.Leave += new System.EventHandler(this.mskTxtAdmnProductCode_Leave);
			this.lblAdmnLine.AutoSize = true;
			this.lblAdmnLine.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnLine.Name = "lblAdmnLine";
			this.lblAdmnLine.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnLine.TabIndex = 61;
			this.lblAdmnLine.Tag = "Datos Generales";
			this.lblAdmnLine.Text = "Datos de la línea";
			this.btnAdmnCancelLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnCancelLine.Location = new System.Drawing.Point(592, 128);
			this.btnAdmnCancelLine.Name = "btnAdmnCancelLine";
			this.btnAdmnCancelLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCancelLine.TabIndex = 13;
			this.btnAdmnCancelLine.Text = "Cancelar";
			this.btnAdmnCancelLine.Click += new System.EventHandler(this.btnAdmnCancelLine_Click);
			this.btnAdmnSaveLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnSaveLine.Location = new System.Drawing.Point(680, 128);
			this.btnAdmnSaveLine.Name = "btnAdmnSaveLine";
			this.btnAdmnSaveLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnSaveLine.TabIndex = 12;
			this.btnAdmnSaveLine.Text = "Guardar";
			this.btnAdmnSaveLine.Click += new System.EventHandler(this.btnAdmnSaveLine_Click);
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.Location = new System.Drawing.Point(16, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(744, 4);
			this.groupBox3.TabIndex = 125;
			this.groupBox3.TabStop = false;
			this.btnAdmnCheckStock.Location = new System.Drawing.Point(12, 101);
			this.btnAdmnCheckStock.Name = "btnAdmnCheckStock";
			this.btnAdmnCheckStock.Size = new System.Drawing.Size(240, 21);
			this.btnAdmnCheckStock.TabIndex = 4;
			this.btnAdmnCheckStock.Text = "Verificar Existencias del Producto";
			this.btnAdmnCheckStock.Click += new System.EventHandler(this.btnAdmnCheckStock_Click);
			this.btnAdmnCleanLineFields.Location = new System.Drawing.Point(12, 128);
			this.btnAdmnCleanLineFields.Name = "btnAdmnCleanLineFields";
			this.btnAdmnCleanLineFields.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnCleanLineFields.TabIndex = 14;
			this.btnAdmnCleanLineFields.Text = "Limpiar";
			this.btnAdmnCleanLineFields.Click += new System.EventHandler(this.btnAdmnCleanLineFields_Click);
			this.panelAdmnItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelAdmnItemsTop.Controls.Add((Control)this.lblAdmnProductTotal);
			this.panelAdmnItemsTop.Controls.Add((Control)this.dgdAdmnProductTotal);
			this.panelAdmnItemsTop.Controls.Add((Control)this.groupBox23);
			this.panelAdmnItemsTop.Controls.Add((Control)this.btnAdmnDeleteLine);
			this.panelAdmnItemsTop.Controls.Add((Control)this.btnAdmnEditLine);
			this.panelAdmnItemsTop.Controls.Add((Control)this.btnAdmnAddLine);
			this.panelAdmnItemsTop.Controls.Add((Control)this.lblAdmnProductDetail);
			this.panelAdmnItemsTop.Controls.Add((Control)this.dgdAdmnProductDetail);
			this.panelAdmnItemsTop.Controls.Add((Control)this.groupBox2);
			this.panelAdmnItemsTop.Location = new System.Drawing.Point(0, 0);
			this.panelAdmnItemsTop.Name = "panelAdmnItemsTop";
			this.panelAdmnItemsTop.Size = new System.Drawing.Size(776, 278);
			this.panelAdmnItemsTop.TabIndex = 66;
			this.lblAdmnProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblAdmnProductTotal.AutoSize = true;
			this.lblAdmnProductTotal.Location = new System.Drawing.Point(6, 167);
			this.lblAdmnProductTotal.Name = "lblAdmnProductTotal";
			this.lblAdmnProductTotal.Size = new System.Drawing.Size(136, 13);
			this.lblAdmnProductTotal.TabIndex = 122;
			this.lblAdmnProductTotal.Tag = "Datos Generales";
			this.lblAdmnProductTotal.Text = "Totales de la Transferencia";
			this.dgdAdmnProductTotal.AllowExport = true;
			this.dgdAdmnProductTotal.AllowImport = false;
			this.dgdAdmnProductTotal.AllowNewRow = true;
			this.dgdAdmnProductTotal.AllowPrint = false;
			this.dgdAdmnProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductTotal.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductTotal.CaptionVisible = false;
			this.dgdAdmnProductTotal.ColumnHashTable = null;
			dataHelperAdmnProductTotal.BxsqlDocument = null;
			dataHelperAdmnProductTotal.BxsqlFile = null;
			dataHelperAdmnProductTotal.ConnectionType = Pritelor.Api.Database.ConnectionType.Database;
			dataHelperAdmnProductTotal.ConnectionUrl = null;
			dataHelperAdmnProductTotal.Description = null;
			dataHelperAdmnProductTotal.QueryCommand = "";
			dataHelperAdmnProductTotal.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Dataset;
			dataHelperAdmnProductTotal.Status = Pritelor.Api.Database.Status.Unchanged;
			this.dgdAdmnProductTotal.DataHelper = dataHelperAdmnProductTotal;
			this.dgdAdmnProductTotal.DataMember = "";
			this.dgdAdmnProductTotal.DefaultName = null;
			this.dgdAdmnProductTotal.DeleteCommand = null;
			this.dgdAdmnProductTotal.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductTotal.InsertCommand = null;
			this.dgdAdmnProductTotal.KeyColumnIndex = 0;
			this.dgdAdmnProductTotal.Location = new System.Drawing.Point(16, 184);
			this.dgdAdmnProductTotal.Name = "dgdAdmnProductTotal";
			this.dgdAdmnProductTotal.PrintTemplate = null;
			this.dgdAdmnProductTotal.ReadOnly = true;
			this.dgdAdmnProductTotal.SingleSelect = false;
			this.dgdAdmnProductTotal.Size = new System.Drawing.Size(744, 62);
			this.dgdAdmnProductTotal.SqlCommand = null;
			this.dgdAdmnProductTotal.TabIndex = 1;
			this.dgdAdmnProductTotal.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																											dataGridTableStyle291,
																											dataGridTableStyle285,
																											dataGridTableStyle275,
																											dataGridTableStyle264,
																											dataGridTableStyle254,
																											dataGridTableStyle248,
																											dataGridTableStyle238,
																											dataGridTableStyle232,
																											dataGridTableStyle222,
																											dataGridTableStyle216,
																											dataGridTableStyle206,
																											dataGridTableStyle200,
																											dataGridTableStyle190,
																											dataGridTableStyle183,
																											dataGridTableStyle173,
																											dataGridTableStyle162,
																											dataGridTableStyle158,
																											dataGridTableStyle154,
																											dataGridTableStyle150,
																											dataGridTableStyle146,
																											dataGridTableStyle142,
																											dataGridTableStyle138,
																											dataGridTableStyle134,
																											dataGridTableStyle5,
																											dataGridTableStyle97,
																											dataGridTableStyle95,
																											dataGridTableStyle99,
																											dataGridTableStyle103,
																											dataGridTableStyle105,
																											dataGridTableStyle107,
																											dataGridTableStyle109,
																											dataGridTableStyle111,
																											dataGridTableStyle113,
																											dataGridTableStyle115,
																											dataGridTableStyle117,
																											dataGridTableStyle120,
																											dataGridTableStyle122,
																											dataGridTableStyle129,
																											dataGridTableStyle131,
																											dataGridTableStyle132,
																											dataGridTableStyle133,
																											dataGridTableStyle136,
																											dataGridTableStyle139,
																											dataGridTableStyle144,
																											dataGridTableStyle147,
																											dataGridTableStyle152,
																											dataGridTableStyle155,
																											dataGridTableStyle160,
																											dataGridTableStyle163,
																											dataGridTableStyle166,
																											dataGridTableStyle167,
																											dataGridTableStyle168,
																											dataGridTableStyle169,
																											dataGridTableStyle40,
																											dataGridTableStyle42,
																											dataGridTableStyle44,
																											dataGridTableStyle46,
																											dataGridTableStyle48,
																											dataGridTableStyle50,
																											dataGridTableStyle54,
																											dataGridTableStyle56,
																											dataGridTableStyle58,
																											dataGridTableStyle60,
																											dataGridTableStyle62,
																											dataGridTableStyle64,
																											dataGridTableStyle66,
																											dataGridTableStyle68,
																											dataGridTableStyle70,
																											dataGridTableStyle72,
																											dataGridTableStyle74,
																											dataGridTableStyle76,
																											dataGridTableStyle80,
																											dataGridTableStyle82,
																											dataGridTableStyle84,
																											dataGridTableStyle86,
																											dataGridTableStyle88,
																											dataGridTableStyle90,
																											dataGridTableStyle92,
																											dataGridTableStyle94,
																											dataGridTableStyle96,
																											dataGridTableStyle98,
																											dataGridTableStyle100,
																											dataGridTableStyle102,
																											dataGridTableStyle106,
																											dataGridTableStyle108,
																											dataGridTableStyle110,
																											dataGridTableStyle112,
																											dataGridTableStyle114,
																											dataGridTableStyle116,
																											dataGridTableStyle118,
																											dataGridTableStyle121,
																											dataGridTableStyle125,
																											this.dataGridTableStyle22,
																											this.dataGridTableStyle21,
																											this.dataGridTableStyle20});
			this.dgdAdmnProductTotal.UpdateCommand = null;
			this.dgdAdmnProductTotal.UseCheckBoxColumn = false;
			this.dgdAdmnProductTotal.VoidEdit = false;
			this.dataGridTableStyle291.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle285.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle285.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle275.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle264.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle264.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle254.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle248.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle238.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle232.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle232.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle222.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle216.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle206.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle206.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle200.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle190.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle190.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle183.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle173.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle162.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle158.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle158.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle154.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle150.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle146.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle146.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle142.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle138.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle134.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.DataGrid = this.dgdAdmnProductTotal;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle40.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle42.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle44.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle46.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle48.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle50.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle54.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle56.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle56.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle58.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle60.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle62.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle64.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle66.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle66.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle68.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle70.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle72.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle74.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle76.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle80.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle82.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle84.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle84.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle86.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle88.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle90.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle92.DataGrid = this.dgdAdmnProductDetail;
			this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle94.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle96.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle98.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle100.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle102.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle106.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle108.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle108.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle110.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle112.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle114.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle114.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle116.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle118.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle121.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle125.DataGrid = this.dgdDetProductTotal;
			this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox23.Location = new System.Drawing.Point(24, 172);
			this.groupBox23.Name = "groupBox23";
			this.groupBox23.Size = new System.Drawing.Size(736, 4);
			this.groupBox23.TabIndex = 123;
			this.groupBox23.TabStop = false;
			this.btnAdmnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnDeleteLine.Location = new System.Drawing.Point(504, 251);
			this.btnAdmnDeleteLine.Name = "btnAdmnDeleteLine";
			this.btnAdmnDeleteLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnDeleteLine.TabIndex = 4;
			this.btnAdmnDeleteLine.Text = "Borrar";
			this.btnAdmnDeleteLine.Click += new System.EventHandler(this.btnAdmnDeleteLine_Click);
			this.btnAdmnEditLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnEditLine.Location = new System.Drawing.Point(592, 251);
			this.btnAdmnEditLine.Name = "btnAdmnEditLine";
			this.btnAdmnEditLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnEditLine.TabIndex = 3;
			this.btnAdmnEditLine.Text = "Editar";
			this.btnAdmnEditLine.Click += new System.EventHandler(this.btnAdmnEditLine_Click);
			this.btnAdmnAddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAdmnAddLine.Location = new System.Drawing.Point(680, 251);
			this.btnAdmnAddLine.Name = "btnAdmnAddLine";
			this.btnAdmnAddLine.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnAddLine.TabIndex = 2;
			this.btnAdmnAddLine.Text = "Agregar";
			this.btnAdmnAddLine.Click += new System.EventHandler(this.btnAdmnAddLine_Click);
			this.lblAdmnProductDetail.AutoSize = true;
			this.lblAdmnProductDetail.Location = new System.Drawing.Point(6, 7);
			this.lblAdmnProductDetail.Name = "lblAdmnProductDetail";
			this.lblAdmnProductDetail.Size = new System.Drawing.Size(107, 13);
			this.lblAdmnProductDetail.TabIndex = 62;
			this.lblAdmnProductDetail.Tag = "Datos Generales";
			this.lblAdmnProductDetail.Text = "Listado de Productos";
			this.dgdAdmnProductDetail.AllowExport = true;
			this.dgdAdmnProductDetail.AllowImport = false;
			this.dgdAdmnProductDetail.AllowNewRow = true;
			this.dgdAdmnProductDetail.AllowPrint = false;
			this.dgdAdmnProductDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dgdAdmnProductDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdAdmnProductDetail.CaptionVisible = false;
			this.dgdAdmnProductDetail.ColumnHashTable = null;
			dataHelperAdmnProductDetail.BxsqlDocument = null;
			dataHelperAdmnProductDetail.BxsqlFile = null;
			dataHelperAdmnProductDetail.ConnectionType = Pritelor.Api.Database.ConnectionType.Database;
			dataHelperAdmnProductDetail.ConnectionUrl = null;
			dataHelperAdmnProductDetail.Description = null;
			dataHelperAdmnProductDetail.QueryCommand = "";
			dataHelperAdmnProductDetail.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Dataset;
			dataHelperAdmnProductDetail.Status = Pritelor.Api.Database.Status.Unchanged;
			this.dgdAdmnProductDetail.DataHelper = dataHelperAdmnProductDetail;
			this.dgdAdmnProductDetail.DataMember = "";
			this.dgdAdmnProductDetail.DefaultName = null;
			this.dgdAdmnProductDetail.DeleteCommand = null;
			this.dgdAdmnProductDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdAdmnProductDetail.InsertCommand = null;
			this.dgdAdmnProductDetail.KeyColumnIndex = 0;
			this.dgdAdmnProductDetail.Location = new System.Drawing.Point(16, 24);
			this.dgdAdmnProductDetail.Name = "dgdAdmnProductDetail";
			this.dgdAdmnProductDetail.PrintTemplate = null;
			this.dgdAdmnProductDetail.ReadOnly = true;
			this.dgdAdmnProductDetail.SingleSelect = false;
			this.dgdAdmnProductDetail.Size = new System.Drawing.Size(744, 139);
			this.dgdAdmnProductDetail.SqlCommand = null;
			this.dgdAdmnProductDetail.TabIndex = 0;
		}
	}
}
