/*
 * Sets the position, size, input mask, tab order and event handlers for the header fields and the
 * product-line editor, and links a temporary totals grid to its table styles.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Summary description for AdvOutStdForm.
    /// </summary>
    public partial class AdvOutStdForm : Pritelor.Suite.Forms.TemplateForm
    {

        #region Genereted Code
        /// <summary>
        /// Every control used here must already be constructed, because each statement reads or
        /// writes a field without creating it first.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btnAdmnLoadFromDocument.Location = new System.Drawing.Point(12, 53);
            this.btnAdmnLoadFromDocument.Name = "btnAdmnLoadFromDocument";
            this.btnAdmnLoadFromDocument.Size = new System.Drawing.Size(240, 21);
            this.btnAdmnLoadFromDocument.TabIndex = 1;
            this.btnAdmnLoadFromDocument.Text = "Cargar de Documento Relacionado";
            this.btnAdmnLoadFromDocument.Click += new System.EventHandler(this.btnAdmnLoadFromDocument_Click);
            this.mskTxtAdmnIODocCode.AllowBlank = true;
            this.mskTxtAdmnIODocCode.AllowQuotes = false;
            this.mskTxtAdmnIODocCode.ExpErrorMessage = "";
            this.mskTxtAdmnIODocCode.Expression = "";
            this.mskTxtAdmnIODocCode.ForceValidation = false;
            this.mskTxtAdmnIODocCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
            this.mskTxtAdmnIODocCode.Max = double.MaxValue;
            this.mskTxtAdmnIODocCode.Min = 0;
            this.mskTxtAdmnIODocCode.Name = "mskTxtAdmnIODocCode";
            this.mskTxtAdmnIODocCode.RangeValidator = false;
            this.mskTxtAdmnIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnIODocCode.TabIndex = 0;

            this.lblAdmnIODocCode.AutoSize = true;
            this.lblAdmnIODocCode.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnIODocCode.Name = "lblAdmnIODocCode";
            this.lblAdmnIODocCode.Size = new System.Drawing.Size(83, 13);
            this.lblAdmnIODocCode.TabIndex = 192;
            this.lblAdmnIODocCode.Text = "Código del Doc:";
            this.mskTxtAdmnInvoiceCode.AllowBlank = true;
            this.mskTxtAdmnInvoiceCode.AllowQuotes = false;
            this.mskTxtAdmnInvoiceCode.ExpErrorMessage = "";
            this.mskTxtAdmnInvoiceCode.Expression = "";
            this.mskTxtAdmnInvoiceCode.ForceValidation = false;
            this.mskTxtAdmnInvoiceCode.Location = new System.Drawing.Point(616, 53);
            this.mskTxtAdmnInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
            this.mskTxtAdmnInvoiceCode.Max = double.MaxValue;
            this.mskTxtAdmnInvoiceCode.Min = 0;
            this.mskTxtAdmnInvoiceCode.Name = "mskTxtAdmnInvoiceCode";
            this.mskTxtAdmnInvoiceCode.RangeValidator = false;
            this.mskTxtAdmnInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnInvoiceCode.TabIndex = 10;

            //
            // lblAdmnInvoiceCode
            //
            this.lblAdmnInvoiceCode.AutoSize = true;
            this.lblAdmnInvoiceCode.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnInvoiceCode.Name = "lblAdmnInvoiceCode";
            this.lblAdmnInvoiceCode.Size = new System.Drawing.Size(71, 13);
            this.lblAdmnInvoiceCode.TabIndex = 190;
            this.lblAdmnInvoiceCode.Text = "Folio Factura:";

            this.cmbAdmnSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnSourceWarehouseID.DropDownWidth = 280;
            this.cmbAdmnSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbAdmnSourceWarehouseID.Name = "cmbAdmnSourceWarehouseID";
            this.cmbAdmnSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnSourceWarehouseID.TabIndex = 4;
            this.cmbAdmnSourceWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnSourceWarehouseID_SelectedIndexChanged);

            // 
            // lblAdmnSourceWarehouseID
            // 
            this.lblAdmnSourceWarehouseID.AutoSize = true;
            this.lblAdmnSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnSourceWarehouseID.Name = "lblAdmnSourceWarehouseID";
            this.lblAdmnSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblAdmnSourceWarehouseID.TabIndex = 187;
            this.lblAdmnSourceWarehouseID.Text = "Almacén Origen:";

            // 
            // lblAdmnType
            // 
            this.lblAdmnType.AutoSize = true;
            this.lblAdmnType.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnType.Name = "lblAdmnType";
            this.lblAdmnType.Size = new System.Drawing.Size(56, 13);
            this.lblAdmnType.TabIndex = 179;
            this.lblAdmnType.Text = "Concepto:";

            // 
            // mskTxtAdmnDestinationID
            // 
            this.mskTxtAdmnDestinationID.AllowBlank = false;
            this.mskTxtAdmnDestinationID.AllowQuotes = false;
            this.mskTxtAdmnDestinationID.ExpErrorMessage = "";
            this.mskTxtAdmnDestinationID.Expression = "";
            this.mskTxtAdmnDestinationID.ForceValidation = true;
            this.mskTxtAdmnDestinationID.Location = new System.Drawing.Point(364, 53);
            this.mskTxtAdmnDestinationID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnDestinationID.Max = double.MaxValue;
            this.mskTxtAdmnDestinationID.Min = 0;
            this.mskTxtAdmnDestinationID.Name = "mskTxtAdmnDestinationID";
            this.mskTxtAdmnDestinationID.RangeValidator = false;
            this.mskTxtAdmnDestinationID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnDestinationID.TabIndex = 6;
            this.mskTxtAdmnDestinationID.Leave += new System.EventHandler(mskTxtAdmnDestinationID_Leave);
            // 
            // mskTxtAdmnCode
            // 
            this.mskTxtAdmnCode.AllowBlank = true;
            this.mskTxtAdmnCode.AllowQuotes = false;
            this.mskTxtAdmnCode.ExpErrorMessage = "";
            this.mskTxtAdmnCode.Expression = "";
            this.mskTxtAdmnCode.ForceValidation = false;
            this.mskTxtAdmnCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
            this.mskTxtAdmnCode.Max = double.MaxValue;
            this.mskTxtAdmnCode.Min = 0;
            this.mskTxtAdmnCode.Name = "mskTxtAdmnCode";
            this.mskTxtAdmnCode.RangeValidator = false;
            this.mskTxtAdmnCode.ReadOnly = true;
            this.mskTxtAdmnCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnCode.TabIndex = 3;

            // 
            // lblAdmnBasicInfo
            // 
            this.lblAdmnBasicInfo.AutoSize = true;
            this.lblAdmnBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnBasicInfo.Name = "lblAdmnBasicInfo";
            this.lblAdmnBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnBasicInfo.TabIndex = 166;
            this.lblAdmnBasicInfo.Text = "Datos Generales";

            // 
            // separator84
            // 
            this.separator84.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.separator84.Location = new System.Drawing.Point(47, 12);
            this.separator84.Name = "separator84";
            this.separator84.Size = new System.Drawing.Size(713, 4);
            this.separator84.TabIndex = 165;
            this.separator84.TabStop = false;

            // 
            // dtpAdmnPromissedReceptionDate
            // 
            this.dtpAdmnPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnPromissedReceptionDate.Location = new System.Drawing.Point(616, 29);
            this.dtpAdmnPromissedReceptionDate.Name = "dtpAdmnPromissedReceptionDate";
            this.dtpAdmnPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnPromissedReceptionDate.TabIndex = 9;

            // 
            // cmbAdmnStatus
            // 
            this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnStatus.Location = new System.Drawing.Point(364, 77);
            this.cmbAdmnStatus.Name = "cmbAdmnStatus";
            this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnStatus.TabIndex = 7;

            //
            // lblAdmnTransportID
            //
            this.lblAdmnTransportID.AutoSize = true;
            this.lblAdmnTransportID.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnTransportID.Name = "lblAdmnTransportID";
            this.lblAdmnTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnTransportID.TabIndex = 175;
            this.lblAdmnTransportID.Text = "Transporte:";

            // 
            // lblAdmnPromissedReceptionDate
            // 
            this.lblAdmnPromissedReceptionDate.AutoSize = true;
            this.lblAdmnPromissedReceptionDate.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnPromissedReceptionDate.Name = "lblAdmnPromissedReceptionDate";
            this.lblAdmnPromissedReceptionDate.Size = new System.Drawing.Size(95, 13);
            this.lblAdmnPromissedReceptionDate.TabIndex = 177;
            this.lblAdmnPromissedReceptionDate.Text = "Entrega Esperada:";

            // 
            // lblAdmnCode
            // 
            this.lblAdmnCode.AutoSize = true;
            this.lblAdmnCode.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnCode.Name = "lblAdmnCode";
            this.lblAdmnCode.Size = new System.Drawing.Size(101, 13);
            this.lblAdmnCode.TabIndex = 168;
            this.lblAdmnCode.Text = "Código de la Orden:";

            // 
            // lblAdmnStatus
            // 
            this.lblAdmnStatus.AutoSize = true;
            this.lblAdmnStatus.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnStatus.Name = "lblAdmnStatus";
            this.lblAdmnStatus.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnStatus.TabIndex = 171;
            this.lblAdmnStatus.Text = "Estatus:";

            // 
            // cmbAdmnTransportID
            // 
            this.cmbAdmnTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnTransportID.ItemHeight = 13;
            this.cmbAdmnTransportID.Location = new System.Drawing.Point(616, 77);
            this.cmbAdmnTransportID.Name = "cmbAdmnTransportID";
            this.cmbAdmnTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnTransportID.TabIndex = 11;

            // 
            // cmbAdmnType
            // 
            this.cmbAdmnType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnType.DropDownWidth = 280;
            this.cmbAdmnType.Location = new System.Drawing.Point(112, 77);
            this.cmbAdmnType.Name = "cmbAdmnType";
            this.cmbAdmnType.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnType.TabIndex = 2;
            this.cmbAdmnType.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnType_SelectedIndexChanged);

            // 
            // cmbAdmnDestinatedWarehouseID
            // 
            this.cmbAdmnDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnDestinatedWarehouseID.DropDownWidth = 280;
            this.cmbAdmnDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
            this.cmbAdmnDestinatedWarehouseID.Name = "cmbAdmnDestinatedWarehouseID";
            this.cmbAdmnDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnDestinatedWarehouseID.TabIndex = 6;
            this.cmbAdmnDestinatedWarehouseID.Visible = false;

            // 
            // cmbAdmnSalesAgent
            // 
            this.cmbAdmnSalesAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnSalesAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnSalesAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnSalesAgent.DropDownWidth = 280;
            this.cmbAdmnSalesAgent.Location = new System.Drawing.Point(364, 53);
            this.cmbAdmnSalesAgent.Name = "cmbAdmnSalesAgent";
            this.cmbAdmnSalesAgent.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnSalesAgent.TabIndex = 5;

            // 
            // lblBtnAdmnDestinationID
            // 
            this.lblBtnAdmnDestinationID.Cancel = false;
            this.lblBtnAdmnDestinationID.Control = this.mskTxtAdmnDestinationID;
            this.lblBtnAdmnDestinationID.DialogAssemblyClass = null;
            this.lblBtnAdmnDestinationID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnDestinationID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnDestinationID.Enabled = false;
            this.lblBtnAdmnDestinationID.Location = new System.Drawing.Point(264, 53);
            this.lblBtnAdmnDestinationID.Name = "lblBtnAdmnDestinationID";
            this.lblBtnAdmnDestinationID.ParentForm = this;
            this.lblBtnAdmnDestinationID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnAdmnDestinationID.TabIndex = 5;
            this.lblBtnAdmnDestinationID.Text = "Id Destino";
            this.lblBtnAdmnDestinationID.OpenToReturn += new EventHandler(lblBtnAdmnDestinationID_OpenToReturn);
            this.lblBtnAdmnDestinationID.Click += new System.EventHandler(this.lblBtnAdmnDestinationID_Click);

            // 
            // lblAdmnSalesAgent
            // 
            this.lblAdmnSalesAgent.AutoSize = true;
            this.lblAdmnSalesAgent.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnSalesAgent.Name = "lblAdmnSalesAgent";
            this.lblAdmnSalesAgent.Size = new System.Drawing.Size(95, 13);
            this.lblAdmnSalesAgent.TabIndex = 214;
            this.lblAdmnSalesAgent.Text = "Agente de Ventas:";
            this.lblAdmnSalesAgent.Visible = false;

            // 
            // lblAdmnDestinatedWarehouseID
            // 
            this.lblAdmnDestinatedWarehouseID.AutoSize = true;
            this.lblAdmnDestinatedWarehouseID.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnDestinatedWarehouseID.Name = "lblAdmnDestinatedWarehouseID";
            this.lblAdmnDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblAdmnDestinatedWarehouseID.TabIndex = 194;
            this.lblAdmnDestinatedWarehouseID.Text = "Almacén Destino:";
            this.lblAdmnDestinatedWarehouseID.Visible = false;

            // 
            // tabPageAdmnProductDetail
            // 
            this.tabPageAdmnProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageAdmnProductDetail.Controls.Add(this.panelAdmnItems);
            this.tabPageAdmnProductDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdmnProductDetail.Name = "tabPageAdmnProductDetail";
            this.tabPageAdmnProductDetail.Size = new System.Drawing.Size(778, 454);
            this.tabPageAdmnProductDetail.TabIndex = 1;
            this.tabPageAdmnProductDetail.Text = "Listado de Productos";
            this.tabPageAdmnProductDetail.Visible = false;

            // 
            // panelAdmnItems
            // 
            this.panelAdmnItems.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelAdmnItems.Controls.Add(this.panelAdmnItemsButtom);
            this.panelAdmnItems.Controls.Add(this.panelAdmnItemsTop);
            this.panelAdmnItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmnItems.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnItems.Name = "panelAdmnItems";
            this.panelAdmnItems.Size = new System.Drawing.Size(778, 454);
            this.panelAdmnItems.TabIndex = 0;

            // 
            // panelAdmnItemsButtom
            // 
            this.panelAdmnItemsButtom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnBoxCode);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnBoxCode);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnCurrencyID);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnUnitaryCost);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnUnitaryCost);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnLocationID);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnLocationID);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnQtyDelivered);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnQtyDelivered);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnConditionID);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnConditionID);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnCheckStock);
            this.panelAdmnItemsButtom.Controls.Add(this.rdbAdmnLineAttended2);
            this.panelAdmnItemsButtom.Controls.Add(this.rdbAdmnLineAttended1);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnLineAtended);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnCleanLineFields);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnProductStatusID);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductStatusID);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductCode);
            this.panelAdmnItemsButtom.Controls.Add(this.lblBtnAdmnProductID);
            this.panelAdmnItemsButtom.Controls.Add(this.dtpAdmnExpirationDate);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnExpirationDate);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnQtyOrdered);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnQtyOrdered);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnProductID);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnProductCode);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnLine);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnCancelLine);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnSaveLine);
            this.panelAdmnItemsButtom.Controls.Add(this.groupBox3);
            this.panelAdmnItemsButtom.Location = new System.Drawing.Point(0, 293);
            this.panelAdmnItemsButtom.Name = "panelAdmnItemsButtom";
            this.panelAdmnItemsButtom.Size = new System.Drawing.Size(778, 160);
            this.panelAdmnItemsButtom.TabIndex = 67;

            // 
            // mskTxtAdmnBoxCode
            // 
            this.mskTxtAdmnBoxCode.AllowBlank = true;
            this.mskTxtAdmnBoxCode.AllowQuotes = false;
            this.mskTxtAdmnBoxCode.Enabled = false;
            this.mskTxtAdmnBoxCode.ExpErrorMessage = "";
            this.mskTxtAdmnBoxCode.Expression = "";
            this.mskTxtAdmnBoxCode.ForceValidation = false;
            this.mskTxtAdmnBoxCode.Location = new System.Drawing.Point(364, 101);
            this.mskTxtAdmnBoxCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
            this.mskTxtAdmnBoxCode.Max = 32;
            this.mskTxtAdmnBoxCode.Min = 0;
            this.mskTxtAdmnBoxCode.Name = "mskTxtAdmnBoxCode";
            this.mskTxtAdmnBoxCode.RangeValidator = false;
            this.mskTxtAdmnBoxCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnBoxCode.TabIndex = 8;

            // 
            // lblAdmnBoxCode
            //
            this.lblAdmnBoxCode.AutoSize = true;
            this.lblAdmnBoxCode.Location = new System.Drawing.Point(264, 103);
            this.lblAdmnBoxCode.Name = "lblAdmnBoxCode";
            this.lblAdmnBoxCode.Size = new System.Drawing.Size(82, 13);
            this.lblAdmnBoxCode.TabIndex = 1214;
            this.lblAdmnBoxCode.Text = "Código de Caja:";

            // 
            // cmbAdmnCurrencyID
            // 
            this.cmbAdmnCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCurrencyID.DropDownWidth = 60;
            this.cmbAdmnCurrencyID.Enabled = false;
            this.cmbAdmnCurrencyID.ItemHeight = 13;
            this.cmbAdmnCurrencyID.Location = new System.Drawing.Point(700, 29);
            this.cmbAdmnCurrencyID.Name = "cmbAdmnCurrencyID";
            this.cmbAdmnCurrencyID.Size = new System.Drawing.Size(56, 21);
            this.cmbAdmnCurrencyID.TabIndex = 10;

            // mskTxtAdmnUnitaryCost
            // 
            this.mskTxtAdmnUnitaryCost.AllowBlank = true;
            this.mskTxtAdmnUnitaryCost.AllowQuotes = false;
            this.mskTxtAdmnUnitaryCost.Enabled = false;
            this.mskTxtAdmnUnitaryCost.ExpErrorMessage = "";
            this.mskTxtAdmnUnitaryCost.Expression = "";
            this.mskTxtAdmnUnitaryCost.ForceValidation = false;
            this.mskTxtAdmnUnitaryCost.Location = new System.Drawing.Point(616, 29);
            this.mskTxtAdmnUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAdmnUnitaryCost.Max = double.MaxValue;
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
            this.lblAdmnUnitaryCost.TabIndex = 1211;
            this.lblAdmnUnitaryCost.Text = "Costo Unitario:";

            // 
            // cmbAdmnLocationID
            // 
            this.cmbAdmnLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnLocationID.Enabled = false;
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
            this.lblAdmnLocationID.TabIndex = 1209;
            this.lblAdmnLocationID.Text = "Localización:";

            //
            // mskTxtAdmnQtyDelivered
            //
            this.mskTxtAdmnQtyDelivered.AllowBlank = true;
            this.mskTxtAdmnQtyDelivered.AllowQuotes = false;
            this.mskTxtAdmnQtyDelivered.ExpErrorMessage = "";
            this.mskTxtAdmnQtyDelivered.Expression = "";
            this.mskTxtAdmnQtyDelivered.ForceValidation = false;
            this.mskTxtAdmnQtyDelivered.Location = new System.Drawing.Point(616, 77);
            this.mskTxtAdmnQtyDelivered.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAdmnQtyDelivered.Max = double.MaxValue;
            this.mskTxtAdmnQtyDelivered.Min = 0;
            this.mskTxtAdmnQtyDelivered.Name = "mskTxtAdmnQtyDelivered";
            this.mskTxtAdmnQtyDelivered.RangeValidator = false;
            this.mskTxtAdmnQtyDelivered.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQtyDelivered.TabIndex = 12;

            //
            // lblAdmnQtyDelivered
            //
            this.lblAdmnQtyDelivered.AutoSize = true;
            this.lblAdmnQtyDelivered.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnQtyDelivered.Name = "lblAdmnQtyDelivered";
            this.lblAdmnQtyDelivered.Size = new System.Drawing.Size(104, 13);
            this.lblAdmnQtyDelivered.TabIndex = 131;
            this.lblAdmnQtyDelivered.Tag = "Datos Generales";
            this.lblAdmnQtyDelivered.Text = "Cantidad Entregada:";

            //
            // cmbAdmnConditionID
            //
            this.cmbAdmnConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnConditionID.ItemHeight = 13;
            this.cmbAdmnConditionID.Location = new System.Drawing.Point(112, 77);
            this.cmbAdmnConditionID.Name = "cmbAdmnConditionID";
            this.cmbAdmnConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnConditionID.TabIndex = 3;

            //
            // lblAdmnConditionID
            //
            this.lblAdmnConditionID.AutoSize = true;
            this.lblAdmnConditionID.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnConditionID.Name = "lblAdmnConditionID";
            this.lblAdmnConditionID.Size = new System.Drawing.Size(75, 13);
            this.lblAdmnConditionID.TabIndex = 129;
            this.lblAdmnConditionID.Text = "Subinventario:";

            //
            // btnAdmnCheckStock
            // 
            this.btnAdmnCheckStock.Location = new System.Drawing.Point(12, 101);
            this.btnAdmnCheckStock.Name = "btnAdmnCheckStock";
            this.btnAdmnCheckStock.Size = new System.Drawing.Size(240, 21);
            this.btnAdmnCheckStock.TabIndex = 4;
            this.btnAdmnCheckStock.Text = "Verificar Existencias del Producto";
            this.btnAdmnCheckStock.Click += new System.EventHandler(this.btnAdmnCheckStock_Click);

            // 
            // rdbAdmnLineAttended2
            // 
            this.rdbAdmnLineAttended2.AutoSize = true;
            this.rdbAdmnLineAttended2.Location = new System.Drawing.Point(660, 102);
            this.rdbAdmnLineAttended2.Name = "rdbAdmnLineAttended2";
            this.rdbAdmnLineAttended2.Size = new System.Drawing.Size(39, 17);
            this.rdbAdmnLineAttended2.TabIndex = 14;
            this.rdbAdmnLineAttended2.Text = "No";

            //
            // rdbAdmnLineAttended1
            // 
            this.rdbAdmnLineAttended1.AutoSize = true;
            this.rdbAdmnLineAttended1.Location = new System.Drawing.Point(616, 102);
            this.rdbAdmnLineAttended1.Name = "rdbAdmnLineAttended1";
            this.rdbAdmnLineAttended1.Size = new System.Drawing.Size(34, 17);
            this.rdbAdmnLineAttended1.TabIndex = 13;
            this.rdbAdmnLineAttended1.Text = "Si";

            //
            // lblAdmnLineAtended
            // 
            this.lblAdmnLineAtended.AutoSize = true;
            this.lblAdmnLineAtended.Location = new System.Drawing.Point(516, 103);
            this.lblAdmnLineAtended.Name = "lblAdmnLineAtended";
            this.lblAdmnLineAtended.Size = new System.Drawing.Size(52, 13);
            this.lblAdmnLineAtended.TabIndex = 122;
            this.lblAdmnLineAtended.Text = "Atendida:";    

            // 
            // btnAdmnCleanLineFields
            // 
            this.btnAdmnCleanLineFields.Location = new System.Drawing.Point(12, 128);
            this.btnAdmnCleanLineFields.Name = "btnAdmnCleanLineFields";
            this.btnAdmnCleanLineFields.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCleanLineFields.TabIndex = 17;
            this.btnAdmnCleanLineFields.Text = "Limpiar";
            this.btnAdmnCleanLineFields.Click += new System.EventHandler(this.btnAdmnCleanLineFields_Click);

            // 
            // cmbAdmnProductStatusID
            // 
            this.cmbAdmnProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductStatusID.Enabled = false;
            this.cmbAdmnProductStatusID.ItemHeight = 13;
            this.cmbAdmnProductStatusID.Location = new System.Drawing.Point(364, 53);
            this.cmbAdmnProductStatusID.Name = "cmbAdmnProductStatusID";
            this.cmbAdmnProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductStatusID.TabIndex = 6;

            // 
            // lblAdmnProductStatusID
            // 
            this.lblAdmnProductStatusID.AutoSize = true;
            this.lblAdmnProductStatusID.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnProductStatusID.Name = "lblAdmnProductStatusID";
            this.lblAdmnProductStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnProductStatusID.TabIndex = 115;
            this.lblAdmnProductStatusID.Text = "Estatus:";

            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(88, 13);
            this.lblAdmnProductCode.TabIndex = 111;
            this.lblAdmnProductCode.Tag = "Llave";
            this.lblAdmnProductCode.Text = "Código del Prod.:";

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
            this.mskTxtAdmnProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnProductID.Max = double.MaxValue;
            this.mskTxtAdmnProductID.MaxLength = 9;
            this.mskTxtAdmnProductID.Min = 0;
            this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
            this.mskTxtAdmnProductID.RangeValidator = false;
            this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductID.TabIndex = 1;
            this.mskTxtAdmnProductID.KeyDown += new System.Windows.Forms.KeyEventHandler(mskTxtAdmnProductID_KeyDown);
            this.mskTxtAdmnProductID.Leave += new System.EventHandler(mskTxtAdmnProductID_Leave);

            // 
            // dtpAdmnExpirationDate
            // 
            this.dtpAdmnExpirationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnExpirationDate.Enabled = false;
            this.dtpAdmnExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnExpirationDate.Location = new System.Drawing.Point(364, 77);
            this.dtpAdmnExpirationDate.Name = "dtpAdmnExpirationDate";
            this.dtpAdmnExpirationDate.ShowCheckBox = true;
            this.dtpAdmnExpirationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnExpirationDate.TabIndex = 7;
            this.dtpAdmnExpirationDate.Value = new System.DateTime(2004, 9, 23, 0, 0, 0, 0);

            // 
            // lblAdmnExpirationDate
            // 
            this.lblAdmnExpirationDate.AutoSize = true;
            this.lblAdmnExpirationDate.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
            this.lblAdmnExpirationDate.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnExpirationDate.TabIndex = 105;
            this.lblAdmnExpirationDate.Tag = "Llave";
            this.lblAdmnExpirationDate.Text = "Caducidad:";

            // 
            // mskTxtAdmnQtyOrdered
            // 
            this.mskTxtAdmnQtyOrdered.AllowBlank = true;
            this.mskTxtAdmnQtyOrdered.AllowQuotes = false;
            this.mskTxtAdmnQtyOrdered.Enabled = false;
            this.mskTxtAdmnQtyOrdered.ExpErrorMessage = "";
            this.mskTxtAdmnQtyOrdered.Expression = "";
            this.mskTxtAdmnQtyOrdered.ForceValidation = false;
            this.mskTxtAdmnQtyOrdered.Location = new System.Drawing.Point(616, 53);
            this.mskTxtAdmnQtyOrdered.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAdmnQtyOrdered.Max = double.MaxValue;
            this.mskTxtAdmnQtyOrdered.Min = 0;
            this.mskTxtAdmnQtyOrdered.Name = "mskTxtAdmnQtyOrdered";
            this.mskTxtAdmnQtyOrdered.RangeValidator = false;
            this.mskTxtAdmnQtyOrdered.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQtyOrdered.TabIndex = 11;

            //
            // lblAdmnQtyOrdered
            //
            this.lblAdmnQtyOrdered.AutoSize = true;
            this.lblAdmnQtyOrdered.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnQtyOrdered.Name = "lblAdmnQtyOrdered";
            this.lblAdmnQtyOrdered.Size = new System.Drawing.Size(88, 13);
            this.lblAdmnQtyOrdered.TabIndex = 103;
            this.lblAdmnQtyOrdered.Tag = "Datos Generales";
            this.lblAdmnQtyOrdered.Text = "Cantidad Pedida:";

            // 
            // mskTxtAdmnProductCode
            // 
            this.mskTxtAdmnProductCode.AllowBlank = true;
            this.mskTxtAdmnProductCode.AllowQuotes = false;
            this.mskTxtAdmnProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnProductCode.Expression = "";
            this.mskTxtAdmnProductCode.ForceValidation = false;
            this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
            this.mskTxtAdmnProductCode.Max = double.MaxValue;
            this.mskTxtAdmnProductCode.Min = 0;
            this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
            this.mskTxtAdmnProductCode.RangeValidator = false;
            this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductCode.TabIndex = 2;
            this.mskTxtAdmnProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(mskTxtAdmnProductCode_KeyDown);
            this.mskTxtAdmnProductCode.Leave += new System.EventHandler(mskTxtAdmnProductCode_Leave);

            // 
            // lblAdmnLine
            // 
            this.lblAdmnLine.AutoSize = true;
            this.lblAdmnLine.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnLine.Name = "lblAdmnLine";
            this.lblAdmnLine.Size = new System.Drawing.Size(88, 13);
            this.lblAdmnLine.TabIndex = 61;
            this.lblAdmnLine.Tag = "Datos Generales";
            this.lblAdmnLine.Text = "Datos de la línea";

            // 
            // btnAdmnCancelLine
            // 
            this.btnAdmnCancelLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancelLine.Location = new System.Drawing.Point(594, 128);
            this.btnAdmnCancelLine.Name = "btnAdmnCancelLine";
            this.btnAdmnCancelLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancelLine.TabIndex = 16;
            this.btnAdmnCancelLine.Text = "Cancelar";
            this.btnAdmnCancelLine.Click += new System.EventHandler(this.btnAdmnCancelLine_Click);

            // 
            // btnAdmnSaveLine
            // 
            this.btnAdmnSaveLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnSaveLine.Location = new System.Drawing.Point(682, 128);
            this.btnAdmnSaveLine.Name = "btnAdmnSaveLine";
            this.btnAdmnSaveLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnSaveLine.TabIndex = 15;
            this.btnAdmnSaveLine.Text = "Guardar";
            this.btnAdmnSaveLine.Click += new System.EventHandler(this.btnAdmnSaveLine_Click);

            // 
            // groupBox3
            //
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(16, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(746, 4);
            this.groupBox3.TabIndex = 125;
            this.groupBox3.TabStop = false;

            // 
            // panelAdmnItemsTop
            // 
            this.panelAdmnItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnItemsTop.Controls.Add(this.lblAdmnProductTotal);
            this.panelAdmnItemsTop.Controls.Add(this.dgdAdmnProductTotal);
            this.panelAdmnItemsTop.Controls.Add(this.groupBox23);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnAddSerialToLine);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnDeleteLine);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnEditLine);
            this.panelAdmnItemsTop.Controls.Add(this.btnAdmnAddLine);
            this.panelAdmnItemsTop.Controls.Add(this.lblAdmnProductDetail);
            this.panelAdmnItemsTop.Controls.Add(this.dgdAdmnProductDetail);
            this.panelAdmnItemsTop.Controls.Add(this.groupBox2);
            this.panelAdmnItemsTop.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnItemsTop.Name = "panelAdmnItemsTop";
            this.panelAdmnItemsTop.Size = new System.Drawing.Size(778, 293);
            this.panelAdmnItemsTop.TabIndex = 66;

            // 
            // lblAdmnProductTotal
            //
            this.lblAdmnProductTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAdmnProductTotal.AutoSize = true;
            this.lblAdmnProductTotal.Location = new System.Drawing.Point(6, 172);
            this.lblAdmnProductTotal.Name = "lblAdmnProductTotal";
            this.lblAdmnProductTotal.Size = new System.Drawing.Size(100, 13);
            this.lblAdmnProductTotal.TabIndex = 122;
            this.lblAdmnProductTotal.Tag = "Datos Generales";
            this.lblAdmnProductTotal.Text = "Totales de la Salida";

            // 
            // groupBox23
            // 
            this.groupBox23.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox23.Location = new System.Drawing.Point(24, 177);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(738, 4);
            this.groupBox23.TabIndex = 123;
            this.groupBox23.TabStop = false;
            // 
            // btnAdmnAddSerialToLine
            // 
            this.btnAdmnAddSerialToLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnAddSerialToLine.Location = new System.Drawing.Point(418, 261);
            this.btnAdmnAddSerialToLine.Name = "btnAdmnAddSerialToLine";
            this.btnAdmnAddSerialToLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnAddSerialToLine.TabIndex = 5;
            this.btnAdmnAddSerialToLine.Text = "Seriales";
            this.btnAdmnAddSerialToLine.Click += new System.EventHandler(this.btnAdmnAddSerialToLine_Click);
            // 
            // btnAdmnDeleteLine
            // 
            this.btnAdmnDeleteLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnDeleteLine.Location = new System.Drawing.Point(506, 261);
            this.btnAdmnDeleteLine.Name = "btnAdmnDeleteLine";
            this.btnAdmnDeleteLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnDeleteLine.TabIndex = 4;
            this.btnAdmnDeleteLine.Text = "Borrar";
            this.btnAdmnDeleteLine.Click += new System.EventHandler(this.btnAdmnDeleteLine_Click);
            // 
            // btnAdmnEditLine
            // 
            this.btnAdmnEditLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnEditLine.Location = new System.Drawing.Point(594, 261);
            this.btnAdmnEditLine.Name = "btnAdmnEditLine";
            this.btnAdmnEditLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnEditLine.TabIndex = 3;
            this.btnAdmnEditLine.Text = "Editar";
            this.btnAdmnEditLine.Click += new System.EventHandler(this.btnAdmnEditLine_Click);
            // 
            // btnAdmnAddLine
            // 
            this.btnAdmnAddLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnAddLine.Location = new System.Drawing.Point(682, 261);
            this.btnAdmnAddLine.Name = "btnAdmnAddLine";
            this.btnAdmnAddLine.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnAddLine.TabIndex = 2;
            this.btnAdmnAddLine.Text = "Agregar";
            this.btnAdmnAddLine.Click += new System.EventHandler(this.btnAdmnAddLine_Click);
            // 
            // lblAdmnProductDetail
            // 
            this.lblAdmnProductDetail.AutoSize = true;
            this.lblAdmnProductDetail.Location = new System.Drawing.Point(6, 7);
            this.lblAdmnProductDetail.Name = "lblAdmnProductDetail";
            this.lblAdmnProductDetail.Size = new System.Drawing.Size(107, 13);
            this.lblAdmnProductDetail.TabIndex = 62;
            this.lblAdmnProductDetail.Tag = "Datos Generales";
            this.lblAdmnProductDetail.Text = "Listado de Productos";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(24, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(738, 4);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            // 
            // dgdDetProductListTotalsTemp
            //
            this.dgdDetProductListTotalsTemp.AllowExport = true;
            this.dgdDetProductListTotalsTemp.AllowImport = false;
            this.dgdDetProductListTotalsTemp.AllowNewRow = true;
            this.dgdDetProductListTotalsTemp.AllowPrint = false;
            this.dgdDetProductListTotalsTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTotalsTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTotalsTemp.CaptionVisible = false;
            this.dgdDetProductListTotalsTemp.ColumnHashTable = null;
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.DotNet;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
            dataHelper1.Status = Pritelor.Api.Database.Status.Active;
            this.dgdDetProductListTotalsTemp.DataHelper = dataHelper1;
            this.dgdDetProductListTotalsTemp.DataMember = "";
            this.dgdDetProductListTotalsTemp.DefaultName = null;
            this.dgdDetProductListTotalsTemp.DeleteCommand = null;
            this.dgdDetProductListTotalsTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTotalsTemp.InsertCommand = null;
            this.dgdDetProductListTotalsTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTotalsTemp.Location = new System.Drawing.Point(12, 250);
            this.dgdDetProductListTotalsTemp.Name = "dgdDetProductListTotalsTemp";
            this.dgdDetProductListTotalsTemp.PrintTemplate = null;
            this.dgdDetProductListTotalsTemp.ReadOnly = true;
            this.dgdDetProductListTotalsTemp.SingleSelect = false;
            this.dgdDetProductListTotalsTemp.Size = new System.Drawing.Size(744, 40);
            this.dgdDetProductListTotalsTemp.SqlCommand = null;
            this.dgdDetProductListTotalsTemp.TabIndex = 1;
            this.dgdDetProductListTotalsTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
                this.dataGridTableStyle485,
                this.dataGridTableStyle472,
                this.dataGridTableStyle469,
                this.dataGridTableStyle455,
                this.dataGridTableStyle452,
                this.dataGridTableStyle439,
                this.dataGridTableStyle436,
                this.dataGridTableStyle423,
                this.dataGridTableStyle420,
                this.dataGridTableStyle407,
                this.dataGridTableStyle404,
                this.dataGridTableStyle391,
                this.dataGridTableStyle388,
                this.dataGridTableStyle375,
                this.dataGridTableStyle372,
                this.dataGridTableStyle354,
                this.dataGridTableStyle351,
                this.dataGridTableStyle338,
                this.dataGridTableStyle335,
                this.dataGridTableStyle322,
                this.dataGridTableStyle319,
                this.dataGridTableStyle306,
                this.dataGridTableStyle303,
                this.dataGridTableStyle290,
                this.dataGridTableStyle287,
                this.dataGridTableStyle274,
                this.dataGridTableStyle271,
                this.dataGridTableStyle257,
                this.dataGridTableStyle254,
                this.dataGridTableStyle241,
                this.dataGridTableStyle5,
                this.dataGridTableStyle8,
                this.dataGridTableStyle9,
                this.dataGridTableStyle10,
                this.dataGridTableStyle11,
                this.dataGridTableStyle13,
                this.dataGridTableStyle14,
                this.dataGridTableStyle15,
                this.dataGridTableStyle16,
                this.dataGridTableStyle17,
                this.dataGridTableStyle18,
                this.dataGridTableStyle19,
                this.dataGridTableStyle20,
                this.dataGridTableStyle21,
                this.dataGridTableStyle22,
                this.dataGridTableStyle23,
                this.dataGridTableStyle24,
                this.dataGridTableStyle25,
                this.dataGridTableStyle26,
                this.dataGridTableStyle27,
                this.dataGridTableStyle28,
                this.dataGridTableStyle29,
                this.dataGridTableStyle30,
                this.dataGridTableStyle31,
                this.dataGridTableStyle32,
                this.dataGridTableStyle33,
                this.dataGridTableStyle34,
                this.dataGridTableStyle36,
                this.dataGridTableStyle38,
                this.dataGridTableStyle40,
                this.dataGridTableStyle42,
                this.dataGridTableStyle44,
                this.dataGridTableStyle46,
                this.dataGridTableStyle48,
                this.dataGridTableStyle50,
                this.dataGridTableStyle54,
                this.dataGridTableStyle56,
                this.dataGridTableStyle58,
                this.dataGridTableStyle60,
                this.dataGridTableStyle62,
                this.dataGridTableStyle64,
                this.dataGridTableStyle66,
                this.dataGridTableStyle68,
                this.dataGridTableStyle70,
                this.dataGridTableStyle72,
                this.dataGridTableStyle74,
                this.dataGridTableStyle76,
                this.dataGridTableStyle80,
                this.dataGridTableStyle82,
                this.dataGridTableStyle84,
                this.dataGridTableStyle86,
                this.dataGridTableStyle147,
                this.dataGridTableStyle149,
                this.dataGridTableStyle152,
                this.dataGridTableStyle153,
                this.dataGridTableStyle154,
                this.dataGridTableStyle159,
                this.dataGridTableStyle160,
                this.dataGridTableStyle162,
                this.dataGridTableStyle164,
                this.dataGridTableStyle167,
                this.dataGridTableStyle168,
                this.dataGridTableStyle170,
                this.dataGridTableStyle172,
                this.dataGridTableStyle175,
                this.dataGridTableStyle176,
                this.dataGridTableStyle178,
                this.dataGridTableStyle180,
                this.dataGridTableStyle183,
                this.dataGridTableStyle184,
                this.dataGridTableStyle186,
                this.dataGridTableStyle188,
                this.dataGridTableStyle191,
                this.dataGridTableStyle192,
                this.dataGridTableStyle194,
                this.dataGridTableStyle196,
                this.dataGridTableStyle199,
                this.dataGridTableStyle200,
                this.dataGridTableStyle202,
                this.dataGridTableStyle204,
                this.dataGridTableStyle207,
                this.dataGridTableStyle212,
                this.dataGridTableStyle216,
                this.dataGridTableStyle220,
                this.dataGridTableStyle223,
                this.dataGridTableStyle224,
                this.dataGridTableStyle226,
                this.dataGridTableStyle228,
                this.dataGridTableStyle231,
                this.dataGridTableStyle232,
                this.dataGridTableStyle234,
                this.dataGridTableStyle236,
                this.dataGridTableStyle237,
                this.dataGridTableStyle238,
                this.dataGridTableStyle239});
            this.dgdDetProductListTotalsTemp.UpdateCommand = null;
            this.dgdDetProductListTotalsTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTotalsTemp.VoidEdit = false;
            // 
            // dataGridTableStyle485
            // 
            this.dataGridTableStyle485.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle485.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle472
            // 
            this.dataGridTableStyle472.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle472.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle469
            // 
            this.dataGridTableStyle469.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle469.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle455
            // 
            this.dataGridTableStyle455.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle455.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle452
            // 
            this.dataGridTableStyle452.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle452.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle439
            // 
            this.dataGridTableStyle439.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle439.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle436
            // 
            this.dataGridTableStyle436.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle436.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle423
            // 
            this.dataGridTableStyle423.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle423.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle420
            // 
            this.dataGridTableStyle420.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle420.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle407
            // 
            this.dataGridTableStyle407.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle407.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle404
            // 
            this.dataGridTableStyle404.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle404.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle391
            // 
            this.dataGridTableStyle391.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle391.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle388
            // 
            this.dataGridTableStyle388.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle388.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle375
            // 
            this.dataGridTableStyle375.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle375.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle372
            // 
            this.dataGridTableStyle372.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle372.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle354
            // 
            this.dataGridTableStyle354.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle354.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle351
            // 
            this.dataGridTableStyle351.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle351.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle338
            // 
            this.dataGridTableStyle338.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle338.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle335
            // 
            this.dataGridTableStyle335.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle335.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle322
            // 
            this.dataGridTableStyle322.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle322.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle319
            // 
            this.dataGridTableStyle319.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle319.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle306
            // 
            this.dataGridTableStyle306.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle306.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle303
            // 
            this.dataGridTableStyle303.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle303.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle290
            // 
            this.dataGridTableStyle290.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle290.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle287
            // 
            this.dataGridTableStyle287.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle287.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle274
            // 
            this.dataGridTableStyle274.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle274.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle271
            // 
            this.dataGridTableStyle271.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle271.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle257
            // 
            this.dataGridTableStyle257.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle254
            // 
            this.dataGridTableStyle254.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle241
            // 
            this.dataGridTableStyle241.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdDetProductListTotalsTemp;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;

            //
            // dgdDetProductListTemp
            // 
            this.dgdDetProductListTemp.AllowExport = true;
            this.dgdDetProductListTemp.AllowImport = false;
            this.dgdDetProductListTemp.AllowNewRow = true;
            this.dgdDetProductListTemp.AllowPrint = false;
            this.dgdDetProductListTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDetProductListTemp.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDetProductListTemp.CaptionVisible = false;
            this.dgdDetProductListTemp.ColumnHashTable = null;
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.DotNet;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
            dataHelper2.Status = Pritelor.Api.Database.Status.Active;
            this.dgdDetProductListTemp.DataHelper = dataHelper2;
            this.dgdDetProductListTemp.DataMember = "";
            this.dgdDetProductListTemp.DefaultName = null;
            this.dgdDetProductListTemp.DeleteCommand = null;
            this.dgdDetProductListTemp.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDetProductListTemp.InsertCommand = null;
            this.dgdDetProductListTemp.KeyColumnIndex = 0;
            this.dgdDetProductListTemp.Location = new System.Drawing.Point(12, 24);
            this.dgdDetProductListTemp.Name = "dgdDetProductListTemp";
            this.dgdDetProductListTemp.PrintTemplate = null;
            this.dgdDetProductListTemp.ReadOnly = true;

        }

        #endregion
    }
}
