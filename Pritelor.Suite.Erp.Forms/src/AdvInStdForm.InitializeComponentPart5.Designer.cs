using System;
using System.Drawing;
using System.Collections.Specialized;   // String Collection
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
namespace Pritelor.Suite.Erp.Forms {
    public partial class AdvInStdForm : TemplateForm 
    {
        private void InitializeComponentPart5() 
        {
            // 
            // dgdAdmnProductListTemp
            // 
            this.dgdAdmnProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
																												dataGridTableStyle630,
																												dataGridTableStyle622,
																												dataGridTableStyle614,
																												dataGridTableStyle605,
																												dataGridTableStyle597,
																												dataGridTableStyle589,
																												dataGridTableStyle581,
																												dataGridTableStyle573,
																												dataGridTableStyle565,
																												dataGridTableStyle557,
																												dataGridTableStyle549,
																												dataGridTableStyle541,
																												dataGridTableStyle533,
																												dataGridTableStyle525,
																												dataGridTableStyle517,
																												dataGridTableStyle509,
																												dataGridTableStyle501,
																												dataGridTableStyle493,
																												dataGridTableStyle485,
																												dataGridTableStyle477,
																												dataGridTableStyle469,
																												dataGridTableStyle461,
																												dataGridTableStyle451,
																												dataGridTableStyle440,
																												dataGridTableStyle432,
																												dataGridTableStyle424,
																												dataGridTableStyle416,
																												dataGridTableStyle408,
																												dataGridTableStyle400,
																												dataGridTableStyle392,
																												dataGridTableStyle384,
																												dataGridTableStyle376,
																												dataGridTableStyle368,
																												dataGridTableStyle360,
																												dataGridTableStyle352,
																												dataGridTableStyle344,
																												dataGridTableStyle336,
																												dataGridTableStyle328,
																												dataGridTableStyle320,
																												dataGridTableStyle312,
																												dataGridTableStyle304,
																												dataGridTableStyle296,
																												dataGridTableStyle288,
																												dataGridTableStyle278,
																												dataGridTableStyle268,
																												dataGridTableStyle2,
																												dataGridTableStyle37,
																												dataGridTableStyle39,
																												dataGridTableStyle41,
																												dataGridTableStyle43,
																												dataGridTableStyle45,
																												dataGridTableStyle47,
																												dataGridTableStyle49,
																												dataGridTableStyle51,
																												dataGridTableStyle55,
																												dataGridTableStyle57,
																												dataGridTableStyle59,
																												dataGridTableStyle61,
																												dataGridTableStyle63,
																												dataGridTableStyle65,
																												dataGridTableStyle67,
																												dataGridTableStyle69,
																												dataGridTableStyle71,
																												dataGridTableStyle73,
																												dataGridTableStyle75,
																												dataGridTableStyle77,
																												dataGridTableStyle81,
																												dataGridTableStyle83,
																												dataGridTableStyle85,
																												dataGridTableStyle87,
																												dataGridTableStyle88,
																												dataGridTableStyle89,
																												dataGridTableStyle90,
																												dataGridTableStyle91,
																												dataGridTableStyle92,
																												dataGridTableStyle93,
																												dataGridTableStyle94,
																												dataGridTableStyle95,
																												dataGridTableStyle96,
																												dataGridTableStyle97,
																												dataGridTableStyle98,
																												dataGridTableStyle99,
																												dataGridTableStyle100,
																												dataGridTableStyle101,
																												dataGridTableStyle102,
																												dataGridTableStyle103,
																												dataGridTableStyle104,
																												dataGridTableStyle105,
																												dataGridTableStyle106,
																												dataGridTableStyle107,
																												dataGridTableStyle108,
																												dataGridTableStyle109,
																												dataGridTableStyle110,
																												dataGridTableStyle111,
																												dataGridTableStyle112,
																												dataGridTableStyle113,
																												dataGridTableStyle114,
																												dataGridTableStyle115,
																												dataGridTableStyle116,
																												dataGridTableStyle117,
																												dataGridTableStyle118,
																												dataGridTableStyle119,
																												dataGridTableStyle121,
																												dataGridTableStyle122,
																												dataGridTableStyle123,
																												dataGridTableStyle124,
																												dataGridTableStyle125,
																												dataGridTableStyle126,
																												dataGridTableStyle127,
																												dataGridTableStyle128,
																												dataGridTableStyle129,
																												dataGridTableStyle130,
																												dataGridTableStyle131,
																												dataGridTableStyle132,
																												dataGridTableStyle133,
																												dataGridTableStyle134,
																												dataGridTableStyle136,
																												dataGridTableStyle137,
																												dataGridTableStyle138,
																												dataGridTableStyle139,
																												dataGridTableStyle140,
																												dataGridTableStyle141,
																												dataGridTableStyle142,
																												dataGridTableStyle143,
																												dataGridTableStyle144,
																												dataGridTableStyle145,
																												dataGridTableStyle208,
																												dataGridTableStyle210,
																												dataGridTableStyle212,
																												dataGridTableStyle215,
																												dataGridTableStyle216,
																												dataGridTableStyle218,
																												dataGridTableStyle220,
																												dataGridTableStyle223,
																												dataGridTableStyle224,
																												dataGridTableStyle226,
																												dataGridTableStyle228,
																												dataGridTableStyle231,
																												dataGridTableStyle232,
																												dataGridTableStyle234,
																												dataGridTableStyle236,
																												dataGridTableStyle239,
																												dataGridTableStyle240,
																												dataGridTableStyle242,
																												dataGridTableStyle244,
																												dataGridTableStyle247,
																												dataGridTableStyle248,
																												dataGridTableStyle250,
																												dataGridTableStyle252,
																												dataGridTableStyle255,
																												dataGridTableStyle256,
																												dataGridTableStyle257,
																												dataGridTableStyle258,
																												dataGridTableStyle260,
																												dataGridTableStyle263,
																												dataGridTableStyle265,
																												dataGridTableStyle266});
            this.dgdAdmnProductListTemp.UpdateCommand = null;
            this.dgdAdmnProductListTemp.UseCheckBoxColumn = false;
            this.dgdAdmnProductListTemp.VoidEdit = false;
            this.dgdAdmnProductListTemp.CurrentCellChanged += new System.EventHandler(this.dgdAdmnProductListTemp_CurrentCellChanged);
            this.dgdAdmnProductListTemp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdAdmnProductListTemp_MouseDown);
            // 
            // dataGridTableStyle630
            // 
            this.dataGridTableStyle630.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle630.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle622
            // 
            this.dataGridTableStyle622.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle622.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle614
            // 
            this.dataGridTableStyle614.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle614.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle605
            // 
            this.dataGridTableStyle605.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle605.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle597
            // 
            this.dataGridTableStyle597.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle597.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle589
            // 
            this.dataGridTableStyle589.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle589.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle581
            // 
            this.dataGridTableStyle581.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle581.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle573
            // 
            this.dataGridTableStyle573.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle573.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle565
            // 
            this.dataGridTableStyle565.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle565.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle557
            // 
            this.dataGridTableStyle557.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle557.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle549
            // 
            this.dataGridTableStyle549.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle549.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle541
            // 
            this.dataGridTableStyle541.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle541.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle533
            // 
            this.dataGridTableStyle533.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle533.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle525
            // 
            this.dataGridTableStyle525.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle525.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle517
            // 
            this.dataGridTableStyle517.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle517.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle509
            // 
            this.dataGridTableStyle509.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle509.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle501
            // 
            this.dataGridTableStyle501.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle501.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle493
            // 
            this.dataGridTableStyle493.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle493.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle485
            // 
            this.dataGridTableStyle485.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle485.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle477
            // 
            this.dataGridTableStyle477.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle477.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle469
            // 
            this.dataGridTableStyle469.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle469.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle461
            // 
            this.dataGridTableStyle461.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle461.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle451
            // 
            this.dataGridTableStyle451.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle451.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle440
            // 
            this.dataGridTableStyle440.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle440.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle432
            // 
            this.dataGridTableStyle432.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle432.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle424
            // 
            this.dataGridTableStyle424.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle424.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle416
            // 
            this.dataGridTableStyle416.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle416.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle408
            // 
            this.dataGridTableStyle408.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle408.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle400
            // 
            this.dataGridTableStyle400.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle400.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle392
            // 
            this.dataGridTableStyle392.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle392.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle384
            // 
            this.dataGridTableStyle384.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle384.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle376
            // 
            this.dataGridTableStyle376.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle376.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle368
            // 
            this.dataGridTableStyle368.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle368.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle360
            // 
            this.dataGridTableStyle360.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle360.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle352
            // 
            this.dataGridTableStyle352.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle352.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle344
            // 
            this.dataGridTableStyle344.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle344.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle336
            // 
            this.dataGridTableStyle336.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle336.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle328
            // 
            this.dataGridTableStyle328.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle328.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle320
            // 
            this.dataGridTableStyle320.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle320.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle312
            // 
            this.dataGridTableStyle312.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle312.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle304
            // 
            this.dataGridTableStyle304.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle296
            // 
            this.dataGridTableStyle296.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle296.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle288
            // 
            this.dataGridTableStyle288.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle278
            // 
            this.dataGridTableStyle278.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle268
            // 
            this.dataGridTableStyle268.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle268.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdAdmnProductListTemp;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(756, 4);
            this.groupBox7.TabIndex = 129;
            this.groupBox7.TabStop = false;
            // 
            // panelAdmnHeaderTop
            // 
            this.panelAdmnHeaderTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnExchangeRate);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnExchangeRate);
            this.panelAdmnHeaderTop.Controls.Add(this.panelAdmnInternational);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnInvoiceDate);
            this.panelAdmnHeaderTop.Controls.Add(this.dtpAdmnInvoiceDate);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnProjectID);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnProject);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnInternalDoc);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnInternalDoc);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnIODocCode);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnIODocCode);
            this.panelAdmnHeaderTop.Controls.Add(this.btnAdmnLoadFromDocument);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnInvoiceCode);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnInvoiceCode);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnDestinatedWarehouseID);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnDestinatedWarehouseID);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnRemark);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnComments);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnType);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnType);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnCode);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnBasicInfo);
            this.panelAdmnHeaderTop.Controls.Add(this.separator84);
            this.panelAdmnHeaderTop.Controls.Add(this.dtpAdmnPromissedReceptionDate);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnStatus);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnTransportID);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnPromissedReceptionDate);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnCode);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnStatus);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnTransportID);
            this.panelAdmnHeaderTop.Controls.Add(this.lblBtnAdmnSourceID);
            this.panelAdmnHeaderTop.Controls.Add(this.mskTxtAdmnSourceID);
            this.panelAdmnHeaderTop.Controls.Add(this.cmbAdmnSourceWarehouseID);
            this.panelAdmnHeaderTop.Controls.Add(this.lblAdmnSourceWarehouseID);
            this.panelAdmnHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnHeaderTop.Name = "panelAdmnHeaderTop";
            this.panelAdmnHeaderTop.Size = new System.Drawing.Size(778, 172);
            this.panelAdmnHeaderTop.TabIndex = 0;
            // 
            // mskTxtAdmnExchangeRate
            // 
            this.mskTxtAdmnExchangeRate.AllowBlank = true;
            this.mskTxtAdmnExchangeRate.AllowQuotes = false;
            this.mskTxtAdmnExchangeRate.ExpErrorMessage = "";
            this.mskTxtAdmnExchangeRate.Expression = "";
            this.mskTxtAdmnExchangeRate.ForceValidation = false;
            this.mskTxtAdmnExchangeRate.Location = new System.Drawing.Point(616, 77);
            this.mskTxtAdmnExchangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtAdmnExchangeRate.Max = 32;
            this.mskTxtAdmnExchangeRate.Min = 0;
            this.mskTxtAdmnExchangeRate.Name = "mskTxtAdmnExchangeRate";
            this.mskTxtAdmnExchangeRate.RangeValidator = false;
            this.mskTxtAdmnExchangeRate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnExchangeRate.TabIndex = 14;
            // 
            // lblAdmnExchangeRate
            // 
            this.lblAdmnExchangeRate.AutoSize = true;
            this.lblAdmnExchangeRate.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnExchangeRate.Name = "lblAdmnExchangeRate";
            this.lblAdmnExchangeRate.Size = new System.Drawing.Size(84, 13);
            this.lblAdmnExchangeRate.TabIndex = 219;
            this.lblAdmnExchangeRate.Text = "Tipo de Cambio:";
            // 
            // panelAdmnInternational
            // 
            this.panelAdmnInternational.Controls.Add(this.mskTxtAdmnPedimento);
            this.panelAdmnInternational.Controls.Add(this.lblAdmnPedimento);
            this.panelAdmnInternational.Controls.Add(this.cmbAdmnIncomingPortID);
            this.panelAdmnInternational.Controls.Add(this.lblAdmnIncomingPort);
            this.panelAdmnInternational.Location = new System.Drawing.Point(516, 100);
            this.panelAdmnInternational.Name = "panelAdmnInternational";
            this.panelAdmnInternational.Size = new System.Drawing.Size(242, 48);
            this.panelAdmnInternational.TabIndex = 217;
            // 
            // mskTxtAdmnPedimento
            // 
            this.mskTxtAdmnPedimento.AllowBlank = true;
            this.mskTxtAdmnPedimento.AllowQuotes = false;
            this.mskTxtAdmnPedimento.ExpErrorMessage = "";
            this.mskTxtAdmnPedimento.Expression = "";
            this.mskTxtAdmnPedimento.ForceValidation = false;
            this.mskTxtAdmnPedimento.Location = new System.Drawing.Point(100, 0);
            this.mskTxtAdmnPedimento.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnPedimento.Max = 32;
            this.mskTxtAdmnPedimento.MaxLength = 32;
            this.mskTxtAdmnPedimento.Min = 0;
            this.mskTxtAdmnPedimento.Name = "mskTxtAdmnPedimento";
            this.mskTxtAdmnPedimento.RangeValidator = false;
            this.mskTxtAdmnPedimento.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnPedimento.TabIndex = 0;
            // 
            // lblAdmnPedimento
            // 
            this.lblAdmnPedimento.AutoSize = true;
            this.lblAdmnPedimento.Location = new System.Drawing.Point(0, 3);
            this.lblAdmnPedimento.Name = "lblAdmnPedimento";
            this.lblAdmnPedimento.Size = new System.Drawing.Size(60, 13);
            this.lblAdmnPedimento.TabIndex = 216;
            this.lblAdmnPedimento.Text = "Pedimento:";
            // 
            // cmbAdmnIncomingPortID
            // 
            this.cmbAdmnIncomingPortID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnIncomingPortID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnIncomingPortID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnIncomingPortID.Location = new System.Drawing.Point(100, 24);
            this.cmbAdmnIncomingPortID.Name = "cmbAdmnIncomingPortID";
            this.cmbAdmnIncomingPortID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnIncomingPortID.TabIndex = 1;
            // 
            // lblAdmnIncomingPort
            // 
            this.lblAdmnIncomingPort.AutoSize = true;
            this.lblAdmnIncomingPort.Location = new System.Drawing.Point(0, 26);
            this.lblAdmnIncomingPort.Name = "lblAdmnIncomingPort";
            this.lblAdmnIncomingPort.Size = new System.Drawing.Size(96, 13);
            this.lblAdmnIncomingPort.TabIndex = 206;
            this.lblAdmnIncomingPort.Text = "Puerto de Entrada:";
            // 
            // lblAdmnInvoiceDate
            // 
            this.lblAdmnInvoiceDate.AutoSize = true;
            this.lblAdmnInvoiceDate.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnInvoiceDate.Name = "lblAdmnInvoiceDate";
            this.lblAdmnInvoiceDate.Size = new System.Drawing.Size(79, 13);
            this.lblAdmnInvoiceDate.TabIndex = 214;
            this.lblAdmnInvoiceDate.Text = "Fecha Factura:";
            // 
            // dtpAdmnInvoiceDate
            // 
            this.dtpAdmnInvoiceDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnInvoiceDate.Location = new System.Drawing.Point(616, 29);
            this.dtpAdmnInvoiceDate.Name = "dtpAdmnInvoiceDate";
            this.dtpAdmnInvoiceDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnInvoiceDate.TabIndex = 12;
            this.dtpAdmnInvoiceDate.ValueChanged += new System.EventHandler(this.dtpAdmnInvoiceDate_ValueChanged);
            // 
            // cmbAdmnProjectID
            // 
            this.cmbAdmnProjectID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProjectID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProjectID.DropDownWidth = 280;
            this.cmbAdmnProjectID.Location = new System.Drawing.Point(364, 100);
            this.cmbAdmnProjectID.Name = "cmbAdmnProjectID";
            this.cmbAdmnProjectID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProjectID.TabIndex = 10;
            // 
            // lblAdmnProject
            // 
            this.lblAdmnProject.AutoSize = true;
            this.lblAdmnProject.Location = new System.Drawing.Point(264, 106);
            this.lblAdmnProject.Name = "lblAdmnProject";
            this.lblAdmnProject.Size = new System.Drawing.Size(52, 13);
            this.lblAdmnProject.TabIndex = 205;
            this.lblAdmnProject.Text = "Proyecto:";
            // 
            // mskTxtAdmnInternalDoc
            // 
            this.mskTxtAdmnInternalDoc.AllowBlank = true;
            this.mskTxtAdmnInternalDoc.AllowQuotes = false;
            this.mskTxtAdmnInternalDoc.ExpErrorMessage = "";
            this.mskTxtAdmnInternalDoc.Expression = "";
            this.mskTxtAdmnInternalDoc.ForceValidation = false;
            this.mskTxtAdmnInternalDoc.Location = new System.Drawing.Point(112, 149);
            this.mskTxtAdmnInternalDoc.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnInternalDoc.Max = System.Double.MaxValue;
            this.mskTxtAdmnInternalDoc.MaxLength = 32;
            this.mskTxtAdmnInternalDoc.Min = 0;
            this.mskTxtAdmnInternalDoc.Name = "mskTxtAdmnInternalDoc";
            this.mskTxtAdmnInternalDoc.RangeValidator = false;
            this.mskTxtAdmnInternalDoc.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnInternalDoc.TabIndex = 5;
            // 
            // lblAdmnInternalDoc
            // 
            this.lblAdmnInternalDoc.AutoSize = true;
            this.lblAdmnInternalDoc.Location = new System.Drawing.Point(12, 151);
            this.lblAdmnInternalDoc.Name = "lblAdmnInternalDoc";
            this.lblAdmnInternalDoc.Size = new System.Drawing.Size(101, 13);
            this.lblAdmnInternalDoc.TabIndex = 212;
            this.lblAdmnInternalDoc.Text = "Documento Interno:";
            // 
            // mskTxtAdmnIODocCode
            // 
            this.mskTxtAdmnIODocCode.AllowBlank = true;
            this.mskTxtAdmnIODocCode.AllowQuotes = false;
            this.mskTxtAdmnIODocCode.ExpErrorMessage = "";
            this.mskTxtAdmnIODocCode.Expression = "";
            this.mskTxtAdmnIODocCode.ForceValidation = false;
            this.mskTxtAdmnIODocCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnIODocCode.Max = System.Double.MaxValue;
            this.mskTxtAdmnIODocCode.Min = 0;
            this.mskTxtAdmnIODocCode.Name = "mskTxtAdmnIODocCode";
            this.mskTxtAdmnIODocCode.RangeValidator = false;
            this.mskTxtAdmnIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnIODocCode.TabIndex = 0;
            // 
            // lblAdmnIODocCode
            // 
            this.lblAdmnIODocCode.AutoSize = true;
            this.lblAdmnIODocCode.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnIODocCode.Name = "lblAdmnIODocCode";
            this.lblAdmnIODocCode.Size = new System.Drawing.Size(96, 13);
            this.lblAdmnIODocCode.TabIndex = 194;
            this.lblAdmnIODocCode.Text = "Doc. Relacionado:";
            // 
            // btnAdmnLoadFromDocument
            // 
            this.btnAdmnLoadFromDocument.Location = new System.Drawing.Point(12, 53);
            this.btnAdmnLoadFromDocument.Name = "btnAdmnLoadFromDocument";
            this.btnAdmnLoadFromDocument.Size = new System.Drawing.Size(240, 21);
            this.btnAdmnLoadFromDocument.TabIndex = 1;
            this.btnAdmnLoadFromDocument.Text = "Cargar de Documento Relacionado";
            this.btnAdmnLoadFromDocument.Click += new System.EventHandler(this.btnAdmnLoadFromDocument_Click);
            // 
            // mskTxtAdmnInvoiceCode
            // 
            this.mskTxtAdmnInvoiceCode.AllowBlank = true;
            this.mskTxtAdmnInvoiceCode.AllowQuotes = false;
            this.mskTxtAdmnInvoiceCode.ExpErrorMessage = "";
            this.mskTxtAdmnInvoiceCode.Expression = "";
            this.mskTxtAdmnInvoiceCode.ForceValidation = false;
            this.mskTxtAdmnInvoiceCode.Location = new System.Drawing.Point(616, 53);
            this.mskTxtAdmnInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnInvoiceCode.Max = 32;
            this.mskTxtAdmnInvoiceCode.MaxLength = 32;
            this.mskTxtAdmnInvoiceCode.Min = 0;
            this.mskTxtAdmnInvoiceCode.Name = "mskTxtAdmnInvoiceCode";
            this.mskTxtAdmnInvoiceCode.RangeValidator = false;
            this.mskTxtAdmnInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnInvoiceCode.TabIndex = 13;
            // 
            // lblAdmnInvoiceCode
            // 
            this.lblAdmnInvoiceCode.AutoSize = true;
            this.lblAdmnInvoiceCode.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnInvoiceCode.Name = "lblAdmnInvoiceCode";
            this.lblAdmnInvoiceCode.Size = new System.Drawing.Size(71, 13);
            this.lblAdmnInvoiceCode.TabIndex = 190;
            this.lblAdmnInvoiceCode.Text = "Folio Factura:";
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
            this.cmbAdmnDestinatedWarehouseID.TabIndex = 8;
            this.cmbAdmnDestinatedWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnDestinatedWarehouseID_SelectedIndexChanged);
            // 
            // lblAdmnDestinatedWarehouseID
            // 
            this.lblAdmnDestinatedWarehouseID.AutoSize = true;
            this.lblAdmnDestinatedWarehouseID.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnDestinatedWarehouseID.Name = "lblAdmnDestinatedWarehouseID";
            this.lblAdmnDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblAdmnDestinatedWarehouseID.TabIndex = 187;
            this.lblAdmnDestinatedWarehouseID.Text = "Almacén Destino:";
            // 
            // mskTxtAdmnRemark
            // 
            this.mskTxtAdmnRemark.AllowBlank = true;
            this.mskTxtAdmnRemark.AllowQuotes = false;
            this.mskTxtAdmnRemark.ExpErrorMessage = "";
            this.mskTxtAdmnRemark.Expression = "";
            this.mskTxtAdmnRemark.ForceValidation = false;
            this.mskTxtAdmnRemark.Location = new System.Drawing.Point(364, 149);
            this.mskTxtAdmnRemark.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnRemark.Max = System.Double.MaxValue;
            this.mskTxtAdmnRemark.Min = 0;
            this.mskTxtAdmnRemark.Multiline = true;
            this.mskTxtAdmnRemark.Name = "mskTxtAdmnRemark";
            this.mskTxtAdmnRemark.RangeValidator = false;
            this.mskTxtAdmnRemark.Size = new System.Drawing.Size(392, 20);
            this.mskTxtAdmnRemark.TabIndex = 14;
            // 
            // lblAdmnComments
            // 
            this.lblAdmnComments.AutoSize = true;
            this.lblAdmnComments.Location = new System.Drawing.Point(264, 151);
            this.lblAdmnComments.Name = "lblAdmnComments";
            this.lblAdmnComments.Size = new System.Drawing.Size(68, 13);
            this.lblAdmnComments.TabIndex = 185;
            this.lblAdmnComments.Text = "Comentarios:";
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
            // lblAdmnType
            // 
            this.lblAdmnType.AutoSize = true;
            this.lblAdmnType.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnType.Name = "lblAdmnType";
            this.lblAdmnType.Size = new System.Drawing.Size(56, 13);
            this.lblAdmnType.TabIndex = 179;
            this.lblAdmnType.Text = "Concepto:";
            // 
            // mskTxtAdmnCode
            // 
            this.mskTxtAdmnCode.AllowBlank = true;
            this.mskTxtAdmnCode.AllowQuotes = false;
            this.mskTxtAdmnCode.ExpErrorMessage = "";
            this.mskTxtAdmnCode.Expression = "";
            this.mskTxtAdmnCode.ForceValidation = false;
            this.mskTxtAdmnCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAdmnCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnCode.Max = System.Double.MaxValue;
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
            this.separator84.Location = new System.Drawing.Point(12, 12);
            this.separator84.Name = "separator84";
            this.separator84.Size = new System.Drawing.Size(750, 4);
            this.separator84.TabIndex = 165;
            this.separator84.TabStop = false;
            // 
            // dtpAdmnPromissedReceptionDate
            // 
            this.dtpAdmnPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnPromissedReceptionDate.Location = new System.Drawing.Point(364, 125);
            this.dtpAdmnPromissedReceptionDate.Name = "dtpAdmnPromissedReceptionDate";
            this.dtpAdmnPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnPromissedReceptionDate.TabIndex = 11;
            // 
            // cmbAdmnStatus
            // 
            this.cmbAdmnStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnStatus.Location = new System.Drawing.Point(112, 125);
            this.cmbAdmnStatus.Name = "cmbAdmnStatus";
            this.cmbAdmnStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnStatus.TabIndex = 4;
            // 
            // lblAdmnTransportID
            // 
            this.lblAdmnTransportID.AutoSize = true;
            this.lblAdmnTransportID.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnTransportID.Name = "lblAdmnTransportID";
            this.lblAdmnTransportID.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnTransportID.TabIndex = 175;
            this.lblAdmnTransportID.Text = "Transporte:";
            // 
            // lblAdmnPromissedReceptionDate
            // 
            this.lblAdmnPromissedReceptionDate.AutoSize = true;
            this.lblAdmnPromissedReceptionDate.Location = new System.Drawing.Point(264, 127);
            this.lblAdmnPromissedReceptionDate.Name = "lblAdmnPromissedReceptionDate";
            this.lblAdmnPromissedReceptionDate.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnPromissedReceptionDate.TabIndex = 177;
            this.lblAdmnPromissedReceptionDate.Text = "Recepción Esp.:";
            // 
            // lblAdmnCode
            // 
            this.lblAdmnCode.AutoSize = true;
            this.lblAdmnCode.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnCode.Name = "lblAdmnCode";
            this.lblAdmnCode.Size = new System.Drawing.Size(94, 13);
            this.lblAdmnCode.TabIndex = 168;
            this.lblAdmnCode.Text = "Número de Orden:";
            // 
            // lblAdmnStatus
            // 
            this.lblAdmnStatus.AutoSize = true;
            this.lblAdmnStatus.Location = new System.Drawing.Point(12, 127);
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
            this.cmbAdmnTransportID.Location = new System.Drawing.Point(364, 77);
            this.cmbAdmnTransportID.Name = "cmbAdmnTransportID";
            this.cmbAdmnTransportID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnTransportID.TabIndex = 9;
            // 
            // lblBtnAdmnSourceID
            // 
            this.lblBtnAdmnSourceID.Cancel = false;
            this.lblBtnAdmnSourceID.Control = this.mskTxtAdmnSourceID;
            this.lblBtnAdmnSourceID.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnAdmnSourceID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnSourceID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnSourceID.Enabled = false;
            this.lblBtnAdmnSourceID.Location = new System.Drawing.Point(264, 29);
            this.lblBtnAdmnSourceID.Name = "lblBtnAdmnSourceID";
            this.lblBtnAdmnSourceID.ParentForm = this;
            this.lblBtnAdmnSourceID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnAdmnSourceID.TabIndex = 6;
            this.lblBtnAdmnSourceID.Text = "Id Origen";
            this.lblBtnAdmnSourceID.OpenToReturn += new System.EventHandler(this.lblBtnAdmnSourceID_OpenToReturn);
            this.lblBtnAdmnSourceID.Click += new System.EventHandler(this.lblBtnAdmnSourceID_Click);
            // 
            // mskTxtAdmnSourceID
            // 
            this.mskTxtAdmnSourceID.AllowBlank = false;
            this.mskTxtAdmnSourceID.AllowQuotes = false;
            this.mskTxtAdmnSourceID.ExpErrorMessage = "";
            this.mskTxtAdmnSourceID.Expression = "";
            this.mskTxtAdmnSourceID.ForceValidation = true;
            this.mskTxtAdmnSourceID.Location = new System.Drawing.Point(364, 29);
            this.mskTxtAdmnSourceID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnSourceID.Max = System.Double.MaxValue;
            this.mskTxtAdmnSourceID.Min = 0;
            this.mskTxtAdmnSourceID.Name = "mskTxtAdmnSourceID";
            this.mskTxtAdmnSourceID.RangeValidator = false;
            this.mskTxtAdmnSourceID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnSourceID.TabIndex = 7;
            this.mskTxtAdmnSourceID.Leave += new System.EventHandler(this.mskTxtAdmnSourceID_Leave);
            // 
            // cmbAdmnSourceWarehouseID
            // 
            this.cmbAdmnSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnSourceWarehouseID.DropDownWidth = 280;
            this.cmbAdmnSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbAdmnSourceWarehouseID.Name = "cmbAdmnSourceWarehouseID";
            this.cmbAdmnSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnSourceWarehouseID.TabIndex = 7;
            this.cmbAdmnSourceWarehouseID.Visible = false;
            // 
            // lblAdmnSourceWarehouseID
            // 
            this.lblAdmnSourceWarehouseID.AutoSize = true;
            this.lblAdmnSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnSourceWarehouseID.Name = "lblAdmnSourceWarehouseID";
            this.lblAdmnSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
            this.lblAdmnSourceWarehouseID.TabIndex = 196;
            this.lblAdmnSourceWarehouseID.Text = "Almacén Origen:";
            this.lblAdmnSourceWarehouseID.Visible = false;
            // 
            // tabPageAdmnProductDetail
            // 
            this.tabPageAdmnProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageAdmnProductDetail.Controls.Add(this.panelAdmnItems);
            this.tabPageAdmnProductDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdmnProductDetail.Name = "tabPageAdmnProductDetail";
            this.tabPageAdmnProductDetail.Size = new System.Drawing.Size(778, 462);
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
            this.panelAdmnItems.Size = new System.Drawing.Size(778, 462);
            this.panelAdmnItems.TabIndex = 0;
            // 
            // panelAdmnItemsButtom
            // 
            this.panelAdmnItemsButtom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnItemsButtom.Controls.Add(this.mskIEPS);
            this.panelAdmnItemsButtom.Controls.Add(this.lblIEPS);
            this.panelAdmnItemsButtom.Controls.Add(this.mskUnitC);
            this.panelAdmnItemsButtom.Controls.Add(this.lblUnitC);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnProductConditionStatus);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductConditionStatus);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnBoxCode);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnBoxCode);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnCurrencyID);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnUnitaryCost);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnUnitaryCost);
            this.panelAdmnItemsButtom.Controls.Add(this.rdbAdmnLineAttended2);
            this.panelAdmnItemsButtom.Controls.Add(this.rdbAdmnLineAttended1);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnLineAtended);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnCleanLineFields);
            this.panelAdmnItemsButtom.Controls.Add(this.cmbAdmnProductStatusID);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductStatusID);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnQtyDelivered);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductQtyDelivered);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductCode);
            this.panelAdmnItemsButtom.Controls.Add(this.lblBtnAdmnProductID);
            this.panelAdmnItemsButtom.Controls.Add(this.dtpAdmnExpirationDate);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnExpirationDate);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnQtyOrdered);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnProductQtyOrdered);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnProductID);
            this.panelAdmnItemsButtom.Controls.Add(this.mskTxtAdmnProductCode);
            this.panelAdmnItemsButtom.Controls.Add(this.lblAdmnLine);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnCancelLine);
            this.panelAdmnItemsButtom.Controls.Add(this.btnAdmnSaveLine);
            this.panelAdmnItemsButtom.Controls.Add(this.groupBox3);
            this.panelAdmnItemsButtom.Location = new System.Drawing.Point(0, 312);
            this.panelAdmnItemsButtom.Name = "panelAdmnItemsButtom";
            this.panelAdmnItemsButtom.Size = new System.Drawing.Size(778, 152);
            this.panelAdmnItemsButtom.TabIndex = 67;
            // 
            // mskIEPS
            // 
            this.mskIEPS.AllowBlank = true;
            this.mskIEPS.AllowQuotes = false;
            this.mskIEPS.ExpErrorMessage = "";
            this.mskIEPS.Expression = "";
            this.mskIEPS.ForceValidation = false;
            this.mskIEPS.Location = new System.Drawing.Point(451, 103);
            this.mskIEPS.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskIEPS.Max = System.Double.MaxValue;
            this.mskIEPS.Min = 0;
            this.mskIEPS.Name = "mskIEPS";
            this.mskIEPS.RangeValidator = false;
            this.mskIEPS.Size = new System.Drawing.Size(53, 20);
            this.mskIEPS.TabIndex = 132;
            this.mskIEPS.Visible = false;
            this.mskIEPS.Leave += new System.EventHandler(this.mskIEPS_Leave);
            // 
            // lblIEPS
            // 
            this.lblIEPS.AutoSize = true;
            this.lblIEPS.Location = new System.Drawing.Point(419, 106);
            this.lblIEPS.Name = "lblIEPS";
            this.lblIEPS.Size = new System.Drawing.Size(34, 13);
            this.lblIEPS.TabIndex = 133;
            this.lblIEPS.Text = "IEPS:";
            this.lblIEPS.Visible = false;
            // 
            // mskUnitC
            // 
            this.mskUnitC.AllowBlank = true;
            this.mskUnitC.AllowQuotes = false;
            this.mskUnitC.ExpErrorMessage = "";
            this.mskUnitC.Expression = "";
            this.mskUnitC.ForceValidation = false;
            this.mskUnitC.Location = new System.Drawing.Point(364, 103);
            this.mskUnitC.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskUnitC.Max = System.Double.MaxValue;
            this.mskUnitC.Min = 0;
            this.mskUnitC.Name = "mskUnitC";
            this.mskUnitC.RangeValidator = false;
            this.mskUnitC.Size = new System.Drawing.Size(54, 20);
            this.mskUnitC.TabIndex = 131;
            this.mskUnitC.Visible = false;
            this.mskUnitC.Leave += new System.EventHandler(this.mskUnitC_Leave);
            // 
            // lblUnitC
            // 
            this.lblUnitC.AutoSize = true;
            this.lblUnitC.Location = new System.Drawing.Point(265, 107);
            this.lblUnitC.Name = "lblUnitC";
            this.lblUnitC.Size = new System.Drawing.Size(76, 13);
            this.lblUnitC.TabIndex = 130;
            this.lblUnitC.Text = "Costo Unitario:";
            this.lblUnitC.Visible = false;
            // 
            // cmbAdmnProductConditionStatus
            // 
            this.cmbAdmnProductConditionStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductConditionStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductConditionStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductConditionStatus.ItemHeight = 13;
            this.cmbAdmnProductConditionStatus.Location = new System.Drawing.Point(364, 79);
            this.cmbAdmnProductConditionStatus.Name = "cmbAdmnProductConditionStatus";
            this.cmbAdmnProductConditionStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductConditionStatus.TabIndex = 8;
            // 
            // lblAdmnProductConditionStatus
            // 
            this.lblAdmnProductConditionStatus.AutoSize = true;
            this.lblAdmnProductConditionStatus.Location = new System.Drawing.Point(264, 81);
            this.lblAdmnProductConditionStatus.Name = "lblAdmnProductConditionStatus";
            this.lblAdmnProductConditionStatus.Size = new System.Drawing.Size(75, 13);
            this.lblAdmnProductConditionStatus.TabIndex = 129;
            this.lblAdmnProductConditionStatus.Text = "Subinventario:";
            // 
            // mskTxtAdmnBoxCode
            // 
            this.mskTxtAdmnBoxCode.AllowBlank = true;
            this.mskTxtAdmnBoxCode.AllowQuotes = false;
            this.mskTxtAdmnBoxCode.ExpErrorMessage = "";
            this.mskTxtAdmnBoxCode.Expression = "";
            this.mskTxtAdmnBoxCode.ForceValidation = false;
            this.mskTxtAdmnBoxCode.Location = new System.Drawing.Point(616, 29);
            this.mskTxtAdmnBoxCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnBoxCode.Max = 32;
            this.mskTxtAdmnBoxCode.Min = 0;
            this.mskTxtAdmnBoxCode.Name = "mskTxtAdmnBoxCode";
            this.mskTxtAdmnBoxCode.RangeValidator = false;
            this.mskTxtAdmnBoxCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnBoxCode.TabIndex = 9;
            // 
            // lblAdmnBoxCode
            // 
            this.lblAdmnBoxCode.AutoSize = true;
            this.lblAdmnBoxCode.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnBoxCode.Name = "lblAdmnBoxCode";
            this.lblAdmnBoxCode.Size = new System.Drawing.Size(82, 13);
            this.lblAdmnBoxCode.TabIndex = 128;
            this.lblAdmnBoxCode.Text = "Código de Caja:";
            // 
            // cmbAdmnCurrencyID
            // 
            this.cmbAdmnCurrencyID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCurrencyID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnCurrencyID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCurrencyID.DropDownWidth = 60;
            this.cmbAdmnCurrencyID.ItemHeight = 13;
            this.cmbAdmnCurrencyID.Location = new System.Drawing.Point(450, 31);
            this.cmbAdmnCurrencyID.Name = "cmbAdmnCurrencyID";
            this.cmbAdmnCurrencyID.Size = new System.Drawing.Size(54, 21);
            this.cmbAdmnCurrencyID.TabIndex = 6;
            // 
            // lblAdmnUnitaryCost
            // 
            this.lblAdmnUnitaryCost.AutoSize = true;
            this.lblAdmnUnitaryCost.Location = new System.Drawing.Point(264, 33);
            this.lblAdmnUnitaryCost.Name = "lblAdmnUnitaryCost";
            this.lblAdmnUnitaryCost.Size = new System.Drawing.Size(76, 13);
            this.lblAdmnUnitaryCost.TabIndex = 126;
            this.lblAdmnUnitaryCost.Text = "Costo Unitario:";
            // 
            // mskTxtAdmnUnitaryCost
            // 
            this.mskTxtAdmnUnitaryCost.AllowBlank = true;
            this.mskTxtAdmnUnitaryCost.AllowQuotes = false;
            this.mskTxtAdmnUnitaryCost.ExpErrorMessage = "";
            this.mskTxtAdmnUnitaryCost.Expression = "";
            this.mskTxtAdmnUnitaryCost.ForceValidation = false;
            this.mskTxtAdmnUnitaryCost.Location = new System.Drawing.Point(364, 31);
            this.mskTxtAdmnUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtAdmnUnitaryCost.Max = System.Double.MaxValue;
            this.mskTxtAdmnUnitaryCost.Min = 0;
            this.mskTxtAdmnUnitaryCost.Name = "mskTxtAdmnUnitaryCost";
            this.mskTxtAdmnUnitaryCost.RangeValidator = false;
            this.mskTxtAdmnUnitaryCost.Size = new System.Drawing.Size(84, 20);
            this.mskTxtAdmnUnitaryCost.TabIndex = 5;
            // 
            // rdbAdmnLineAttended2
            // 
            this.rdbAdmnLineAttended2.Location = new System.Drawing.Point(664, 78);
            this.rdbAdmnLineAttended2.Name = "rdbAdmnLineAttended2";
            this.rdbAdmnLineAttended2.Size = new System.Drawing.Size(40, 19);
            this.rdbAdmnLineAttended2.TabIndex = 12;
            this.rdbAdmnLineAttended2.Text = "No";
            // 
            // rdbAdmnLineAttended1
            // 
            this.rdbAdmnLineAttended1.Location = new System.Drawing.Point(616, 78);
            this.rdbAdmnLineAttended1.Name = "rdbAdmnLineAttended1";
            this.rdbAdmnLineAttended1.Size = new System.Drawing.Size(36, 19);
            this.rdbAdmnLineAttended1.TabIndex = 11;
            this.rdbAdmnLineAttended1.Text = "Si";
            // 
            // lblAdmnLineAtended
            // 
            this.lblAdmnLineAtended.AutoSize = true;
            this.lblAdmnLineAtended.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnLineAtended.Name = "lblAdmnLineAtended";
            this.lblAdmnLineAtended.Size = new System.Drawing.Size(52, 13);
            this.lblAdmnLineAtended.TabIndex = 122;
            this.lblAdmnLineAtended.Text = "Atendida:";
            // 
            // btnAdmnCleanLineFields
            // 
            this.btnAdmnCleanLineFields.Location = new System.Drawing.Point(12, 122);
            this.btnAdmnCleanLineFields.Name = "btnAdmnCleanLineFields";
            this.btnAdmnCleanLineFields.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCleanLineFields.TabIndex = 13;
            this.btnAdmnCleanLineFields.Text = "Limpiar";
            this.btnAdmnCleanLineFields.Click += new System.EventHandler(this.btnAdmnCleanLineFields_Click);
            // 
            // cmbAdmnProductStatusID
            // 
            this.cmbAdmnProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductStatusID.ItemHeight = 13;
            this.cmbAdmnProductStatusID.Location = new System.Drawing.Point(364, 55);
            this.cmbAdmnProductStatusID.Name = "cmbAdmnProductStatusID";
            this.cmbAdmnProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductStatusID.TabIndex = 7;
            // 
            // lblAdmnProductStatusID
            // 
            this.lblAdmnProductStatusID.AutoSize = true;
            this.lblAdmnProductStatusID.Location = new System.Drawing.Point(264, 57);
            this.lblAdmnProductStatusID.Name = "lblAdmnProductStatusID";
            this.lblAdmnProductStatusID.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnProductStatusID.TabIndex = 115;
            this.lblAdmnProductStatusID.Text = "Estatus:";
            // 
            // mskTxtAdmnQtyDelivered
            // 
            this.mskTxtAdmnQtyDelivered.AllowBlank = true;
            this.mskTxtAdmnQtyDelivered.AllowQuotes = false;
            this.mskTxtAdmnQtyDelivered.ExpErrorMessage = "";
            this.mskTxtAdmnQtyDelivered.Expression = "";
            this.mskTxtAdmnQtyDelivered.ForceValidation = false;
            this.mskTxtAdmnQtyDelivered.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAdmnQtyDelivered.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtAdmnQtyDelivered.Max = System.Double.MaxValue;
            this.mskTxtAdmnQtyDelivered.Min = 0;
            this.mskTxtAdmnQtyDelivered.Name = "mskTxtAdmnQtyDelivered";
            this.mskTxtAdmnQtyDelivered.RangeValidator = false;
            this.mskTxtAdmnQtyDelivered.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQtyDelivered.TabIndex = 4;
            // 
            // lblAdmnProductQtyDelivered
            // 
            this.lblAdmnProductQtyDelivered.AutoSize = true;
            this.lblAdmnProductQtyDelivered.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnProductQtyDelivered.Name = "lblAdmnProductQtyDelivered";
            this.lblAdmnProductQtyDelivered.Size = new System.Drawing.Size(97, 13);
            this.lblAdmnProductQtyDelivered.TabIndex = 113;
            this.lblAdmnProductQtyDelivered.Text = "Cantidad Recibida:";
            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnProductCode.TabIndex = 111;
            this.lblAdmnProductCode.Tag = "Llave";
            this.lblAdmnProductCode.Text = "Código Producto:";
            // 
            // lblBtnAdmnProductID
            // 
            this.lblBtnAdmnProductID.Cancel = false;
            this.lblBtnAdmnProductID.Control = this.mskTxtAdmnProductID;
            this.lblBtnAdmnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnAdmnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAdmnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAdmnProductID.Location = new System.Drawing.Point(12, 29);
        }
    }
}
