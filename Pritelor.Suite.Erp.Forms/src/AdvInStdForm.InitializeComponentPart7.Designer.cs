#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms
{
	
	partial class AdvInStdForm
	{
		/// <summary>
		/// Runs last: it ends grid initialization and resumes every suspended layout.
		/// </summary>
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdvInStdForm));
			this.dataGridTableStyle556.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle552.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle552.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle540.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle540.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle536.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle536.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle524.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle524.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle520.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle520.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle508.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle508.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle504.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle504.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle492.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle492.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle488.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle488.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle476.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle476.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle472.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle472.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle460.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle460.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle454.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle454.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle439.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle439.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle435.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle435.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle423.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle423.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle419.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle419.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle407.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle407.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle403.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle403.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle391.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle391.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle387.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle387.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle375.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle375.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle371.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle371.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle359.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle359.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle355.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle355.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle343.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle343.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle339.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle339.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle327.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle327.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle323.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle323.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle311.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle311.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle307.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle307.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle295.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle295.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle291.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle279.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle279.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle273.DataGrid = this.dgdDetProductListTemp;
			this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// tabPageEditIn
			// 
			this.tabPageEditIn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageEditIn.Location = new System.Drawing.Point(4, 22);
			this.tabPageEditIn.Name = "tabPageEditIn";
			this.tabPageEditIn.Size = new System.Drawing.Size(786, 520);
			this.tabPageEditIn.TabIndex = 4;
			this.tabPageEditIn.Text = "Editar";
			// 
			// panelDetAccept
			// 
			this.panelDetAccept.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelDetAccept.Location = new System.Drawing.Point(0, 628);
			this.panelDetAccept.Name = "panelDetAccept";
			this.panelDetAccept.Size = new System.Drawing.Size(826, 28);
			this.panelDetAccept.TabIndex = 5;
			// 
			// btnDetSendMail
			// 
			this.btnDetSendMail.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnDetSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnDetSendMail.Location = new System.Drawing.Point(495, 495);
			this.btnDetSendMail.Name = "btnDetSendMail";
			this.btnDetSendMail.Size = new System.Drawing.Size(88, 24);
			this.btnDetSendMail.TabIndex = 2;
			this.btnDetSendMail.Text = "Enviar Correo";
			this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
			// 
			// btnDetPrint
			// 
			this.btnDetPrint.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnDetPrint.Location = new System.Drawing.Point(599, 495);
			this.btnDetPrint.Name = "btnDetPrint";
			this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
			this.btnDetPrint.TabIndex = 1;
			this.btnDetPrint.Text = "Imprimir";
			this.btnDetPrint.Click += new System.EventHandler(this.btnDetPrint_Click);
			// 
			// btnDetAccept
			// 
			this.btnDetAccept.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnDetAccept.Location = new System.Drawing.Point(695, 495);
			this.btnDetAccept.Name = "btnDetAccept";
			this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
			this.btnDetAccept.TabIndex = 0;
			this.btnDetAccept.Text = "Aceptar";
			this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
			// 
			// panelDetHeader
			// 
			this.panelDetHeader.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.panelDetHeader.Controls.Add(this.btnDetPrintLabels);
			this.panelDetHeader.Controls.Add(this.tabControlDet);
			this.panelDetHeader.Controls.Add(this.btnDetAccept);
			this.panelDetHeader.Controls.Add(this.btnDetPrint);
			this.panelDetHeader.Controls.Add(this.btnDetSendMail);
			this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
			this.panelDetHeader.Name = "panelDetHeader";
			this.panelDetHeader.Size = new System.Drawing.Size(804, 623);
			this.panelDetHeader.TabIndex = 6;
			// 
			// tabControlDet
			// 
			this.tabControlDet.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.tabControlDet.Controls.Add(this.tabPageDetHeader);
			this.tabControlDet.Controls.Add(this.tabPageDetProductDetail);
			this.tabControlDet.Location = new System.Drawing.Point(0, 0);
			this.tabControlDet.Name = "tabControlDet";
			this.tabControlDet.SelectedIndex = 0;
			this.tabControlDet.Size = new System.Drawing.Size(792, 488);
			this.tabControlDet.TabIndex = 1;
			// 
			// tabPageDetHeader
			// 
			this.tabPageDetHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDetHeader.Controls.Add(this.panelDetHeaderButtom);
			this.tabPageDetHeader.Location = new System.Drawing.Point(4, 22);
			this.tabPageDetHeader.Name = "tabPageDetHeader";
			this.tabPageDetHeader.Size = new System.Drawing.Size(784, 462);
			this.tabPageDetHeader.TabIndex = 0;
			this.tabPageDetHeader.Text = "Encabezado";
			// 
			// panelDetHeaderButtom
			// 
			this.panelDetHeaderButtom.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelDetHeaderButtom.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderDet);
			this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderTop);
			this.panelDetHeaderButtom.Location = new System.Drawing.Point(0, 0);
			this.panelDetHeaderButtom.Name = "panelDetHeaderButtom";
			this.panelDetHeaderButtom.Size = new System.Drawing.Size(784, 456);
			this.panelDetHeaderButtom.TabIndex = 2;
			// 
			// panelDetHeaderDet
			// 
			this.panelDetHeaderDet.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTotalsTemp);
			this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTotalsTemp);
			this.panelDetHeaderDet.Controls.Add(this.groupBox5);
			this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTemp);
			this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTemp);
			this.panelDetHeaderDet.Controls.Add(this.groupBox4);
			this.panelDetHeaderDet.Location = new System.Drawing.Point(0, 194);
			this.panelDetHeaderDet.Name = "panelDetHeaderDet";
			this.panelDetHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.panelDetHeaderDet.Size = new System.Drawing.Size(784, 272);
			this.panelDetHeaderDet.TabIndex = 93;
			// 
			// lblDetProductListTotalsTemp
			// 
			this.lblDetProductListTotalsTemp.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblDetProductListTotalsTemp.AutoSize = true;
			this.lblDetProductListTotalsTemp.Location = new System.Drawing.Point(7, 188);
			this.lblDetProductListTotalsTemp.Name = "lblDetProductListTotalsTemp";
			this.lblDetProductListTotalsTemp.Size = new System.Drawing.Size(108, 13);
			this.lblDetProductListTotalsTemp.TabIndex = 125;
			this.lblDetProductListTotalsTemp.Tag = "Datos Generales";
			this.lblDetProductListTotalsTemp.Text = "Totales de la Entrada";
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox5.Location = new System.Drawing.Point(12, 196);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(762, 4);
			this.groupBox5.TabIndex = 126;
			this.groupBox5.TabStop = false;
			// 
			// lblDetProductListTemp
			// 
			this.lblDetProductListTemp.AutoSize = true;
			this.lblDetProductListTemp.Location = new System.Drawing.Point(7, 7);
			this.lblDetProductListTemp.Name = "lblDetProductListTemp";
			this.lblDetProductListTemp.Size = new System.Drawing.Size(107, 13);
			this.lblDetProductListTemp.TabIndex = 66;
			this.lblDetProductListTemp.Tag = "Datos Generales";
			this.lblDetProductListTemp.Text = "Listado de Productos";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.groupBox4.Location = new System.Drawing.Point(12, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(762, 4);
			this.groupBox4.TabIndex = 67;
			this.groupBox4.TabStop = false;
			// 
			// panelDetHeaderTop
			// 
			this.panelDetHeaderTop.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.panelDetHeaderTop.Controls.Add(this.panelDetInternational);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetExchangeRate);
			this.panelDetHeaderTop.Controls.Add(this.lblDetExchangeRate);
			this.panelDetHeaderTop.Controls.Add(this.lblDetInvoiceDate);
			this.panelDetHeaderTop.Controls.Add(this.dtpDetInvoiceDate);
			this.panelDetHeaderTop.Controls.Add(this.lblDetProject);
			this.panelDetHeaderTop.Controls.Add(this.cmbDetProjectID);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetInternalDocument);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetIODocCode);
			this.panelDetHeaderTop.Controls.Add(this.lblDetIODocCode);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetInvoiceCode);
			this.panelDetHeaderTop.Controls.Add(this.lblDetInvoiceCode);
			this.panelDetHeaderTop.Controls.Add(this.cmbDetDestinatedWarehouseID);
			this.panelDetHeaderTop.Controls.Add(this.lblDetDestinatedWarehouseID);
			this.panelDetHeaderTop.Controls.Add(this.lblBtnDetSourceID);
			this.panelDetHeaderTop.Controls.Add(this.cmbDetType);
			this.panelDetHeaderTop.Controls.Add(this.lblDetType);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetSourceID);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetCode);
			this.panelDetHeaderTop.Controls.Add(this.lblDetBasicInfo);
			this.panelDetHeaderTop.Controls.Add(this.groupBox28);
			this.panelDetHeaderTop.Controls.Add(this.dtpDetPromissedReceptionDate);
			this.panelDetHeaderTop.Controls.Add(this.cmbDetStatus);
			this.panelDetHeaderTop.Controls.Add(this.lblDetTransportID);
			this.panelDetHeaderTop.Controls.Add(this.lblDetPromissedReceptionDate);
			this.panelDetHeaderTop.Controls.Add(this.lblDetCode);
			this.panelDetHeaderTop.Controls.Add(this.lblDetStatus);
			this.panelDetHeaderTop.Controls.Add(this.cmbDetTransportID);
			this.panelDetHeaderTop.Controls.Add(this.cmbDetSourceWarehouseID);
			this.panelDetHeaderTop.Controls.Add(this.lblDetSourceWarehouseID);
			this.panelDetHeaderTop.Controls.Add(this.lblDetComments);
			this.panelDetHeaderTop.Controls.Add(this.mskTxtDetRemark);
			this.panelDetHeaderTop.Controls.Add(this.lblDetInternalDocument);
			this.panelDetHeaderTop.Location = new System.Drawing.Point(0, 0);
			this.panelDetHeaderTop.Name = "panelDetHeaderTop";
			this.panelDetHeaderTop.Size = new System.Drawing.Size(784, 188);
			this.panelDetHeaderTop.TabIndex = 0;
			// 
			// panelDetInternational
			// 
			this.panelDetInternational.Controls.Add(this.lblDetPedimento);
			this.panelDetInternational.Controls.Add(this.mskTxtDetPedimento);
			this.panelDetInternational.Controls.Add(this.cmbDetIncomingPortID);
			this.panelDetInternational.Controls.Add(this.lblDetIncomingPort);
			this.panelDetInternational.Location = new System.Drawing.Point(516, 100);
			this.panelDetInternational.Name = "panelDetInternational";
			this.panelDetInternational.Size = new System.Drawing.Size(242, 48);
			this.panelDetInternational.TabIndex = 224;
			// 
			// lblDetPedimento
			// 
			this.lblDetPedimento.AutoSize = true;
			this.lblDetPedimento.Location = new System.Drawing.Point(0, 3);
			this.lblDetPedimento.Name = "lblDetPedimento";
			this.lblDetPedimento.Size = new System.Drawing.Size(60, 13);
			this.lblDetPedimento.TabIndex = 225;
			this.lblDetPedimento.Text = "Pedimento:";
			// 
			// mskTxtDetPedimento
			// 
			this.mskTxtDetPedimento.AllowBlank = true;
			this.mskTxtDetPedimento.AllowQuotes = false;
			this.mskTxtDetPedimento.ExpErrorMessage = "";
			this.mskTxtDetPedimento.Expression = "";
			this.mskTxtDetPedimento.ForceValidation = false;
			this.mskTxtDetPedimento.Location = new System.Drawing.Point(100, 1);
			this.mskTxtDetPedimento.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetPedimento.Max = 32;
			this.mskTxtDetPedimento.MaxLength = 32;
			this.mskTxtDetPedimento.Min = 0;
			this.mskTxtDetPedimento.Name = "mskTxtDetPedimento";
			this.mskTxtDetPedimento.RangeValidator = false;
			this.mskTxtDetPedimento.ReadOnly = true;
			this.mskTxtDetPedimento.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetPedimento.TabIndex = 0;
			// 
			// cmbDetIncomingPortID
			// 
			this.cmbDetIncomingPortID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetIncomingPortID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetIncomingPortID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetIncomingPortID.Location = new System.Drawing.Point(100, 24);
			this.cmbDetIncomingPortID.Name = "cmbDetIncomingPortID";
			this.cmbDetIncomingPortID.Size = new System.Drawing.Size(140, 21);
			this.cmbDetIncomingPortID.TabIndex = 1;
			// 
			// lblDetIncomingPort
			// 
			this.lblDetIncomingPort.AutoSize = true;
			this.lblDetIncomingPort.Location = new System.Drawing.Point(0, 26);
			this.lblDetIncomingPort.Name = "lblDetIncomingPort";
			this.lblDetIncomingPort.Size = new System.Drawing.Size(96, 13);
			this.lblDetIncomingPort.TabIndex = 204;
			this.lblDetIncomingPort.Text = "Puerto de Entrada:";
			// 
			// mskTxtDetExchangeRate
			// 
			this.mskTxtDetExchangeRate.AllowBlank = true;
			this.mskTxtDetExchangeRate.AllowQuotes = false;
			this.mskTxtDetExchangeRate.ExpErrorMessage = "";
			this.mskTxtDetExchangeRate.Expression = "";
			this.mskTxtDetExchangeRate.ForceValidation = false;
			this.mskTxtDetExchangeRate.Location = new System.Drawing.Point(616, 77);
			this.mskTxtDetExchangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetExchangeRate.Max = 32;
			this.mskTxtDetExchangeRate.Min = ((double)(0));
			this.mskTxtDetExchangeRate.Name = "mskTxtDetExchangeRate";
			this.mskTxtDetExchangeRate.RangeValidator = false;
			this.mskTxtDetExchangeRate.ReadOnly = true;
			this.mskTxtDetExchangeRate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetExchangeRate.TabIndex = 12;
			// 
			// lblDetExchangeRate
			// 
			this.lblDetExchangeRate.AutoSize = true;
			this.lblDetExchangeRate.Location = new System.Drawing.Point(516, 79);
			this.lblDetExchangeRate.Name = "lblDetExchangeRate";
			this.lblDetExchangeRate.Size = new System.Drawing.Size(84, 13);
			this.lblDetExchangeRate.TabIndex = 221;
			this.lblDetExchangeRate.Text = "Tipo de Cambio:";
			// 
			// lblDetInvoiceDate
			// 
			this.lblDetInvoiceDate.AutoSize = true;
			this.lblDetInvoiceDate.Location = new System.Drawing.Point(516, 31);
			this.lblDetInvoiceDate.Name = "lblDetInvoiceDate";
			this.lblDetInvoiceDate.Size = new System.Drawing.Size(79, 13);
			this.lblDetInvoiceDate.TabIndex = 216;
			this.lblDetInvoiceDate.Text = "Fecha Factura:";
			// 
			// dtpDetInvoiceDate
			// 
			this.dtpDetInvoiceDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpDetInvoiceDate.Enabled = false;
			this.dtpDetInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDetInvoiceDate.Location = new System.Drawing.Point(616, 29);
			this.dtpDetInvoiceDate.Name = "dtpDetInvoiceDate";
			this.dtpDetInvoiceDate.Size = new System.Drawing.Size(140, 20);
			this.dtpDetInvoiceDate.TabIndex = 10;
			// 
			// lblDetProject
			// 
			this.lblDetProject.AutoSize = true;
			this.lblDetProject.Location = new System.Drawing.Point(264, 103);
			this.lblDetProject.Name = "lblDetProject";
			this.lblDetProject.Size = new System.Drawing.Size(52, 13);
			this.lblDetProject.TabIndex = 205;
			this.lblDetProject.Text = "Proyecto:";
			// 
			// cmbDetProjectID
			// 
			this.cmbDetProjectID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetProjectID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetProjectID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetProjectID.Enabled = false;
			this.cmbDetProjectID.Location = new System.Drawing.Point(364, 101);
			this.cmbDetProjectID.Name = "cmbDetProjectID";
			this.cmbDetProjectID.Size = new System.Drawing.Size(140, 21);
			this.cmbDetProjectID.TabIndex = 8;
			// 
			// mskTxtDetInternalDocument
			// 
			this.mskTxtDetInternalDocument.AllowBlank = false;
			this.mskTxtDetInternalDocument.AllowQuotes = false;
			this.mskTxtDetInternalDocument.ExpErrorMessage = "";
			this.mskTxtDetInternalDocument.Expression = "";
			this.mskTxtDetInternalDocument.ForceValidation = true;
			this.mskTxtDetInternalDocument.Location = new System.Drawing.Point(112, 125);
			this.mskTxtDetInternalDocument.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetInternalDocument.Max = double.MaxValue;
			this.mskTxtDetInternalDocument.MaxLength = 32;
			this.mskTxtDetInternalDocument.Min = ((double)(0));
			this.mskTxtDetInternalDocument.Name = "mskTxtDetInternalDocument";
			this.mskTxtDetInternalDocument.RangeValidator = false;
			this.mskTxtDetInternalDocument.ReadOnly = true;
			this.mskTxtDetInternalDocument.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetInternalDocument.TabIndex = 4;
			// 
			// mskTxtDetIODocCode
			// 
			this.mskTxtDetIODocCode.AllowBlank = true;
			this.mskTxtDetIODocCode.AllowQuotes = false;
			this.mskTxtDetIODocCode.ExpErrorMessage = "";
			this.mskTxtDetIODocCode.Expression = "";
			this.mskTxtDetIODocCode.ForceValidation = false;
			this.mskTxtDetIODocCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtDetIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetIODocCode.Max = double.MaxValue;
			this.mskTxtDetIODocCode.Min = ((double)(0));
			this.mskTxtDetIODocCode.Name = "mskTxtDetIODocCode";
			this.mskTxtDetIODocCode.RangeValidator = false;
			this.mskTxtDetIODocCode.ReadOnly = true;
			this.mskTxtDetIODocCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetIODocCode.TabIndex = 0;
			// 
			// lblDetIODocCode
			// 
			this.lblDetIODocCode.AutoSize = true;
			this.lblDetIODocCode.Location = new System.Drawing.Point(12, 31);
			this.lblDetIODocCode.Name = "lblDetIODocCode";
			this.lblDetIODocCode.Size = new System.Drawing.Size(87, 13);
			this.lblDetIODocCode.TabIndex = 196;
			this.lblDetIODocCode.Text = "Número del Doc:";
			// 
			// mskTxtDetInvoiceCode
			// 
			this.mskTxtDetInvoiceCode.AllowBlank = true;
			this.mskTxtDetInvoiceCode.AllowQuotes = false;
			this.mskTxtDetInvoiceCode.ExpErrorMessage = "";
			this.mskTxtDetInvoiceCode.Expression = "";
			this.mskTxtDetInvoiceCode.ForceValidation = false;
			this.mskTxtDetInvoiceCode.Location = new System.Drawing.Point(616, 53);
			this.mskTxtDetInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetInvoiceCode.Max = double.MaxValue;
			this.mskTxtDetInvoiceCode.MaxLength = 32;
			this.mskTxtDetInvoiceCode.Min = ((double)(0));
			this.mskTxtDetInvoiceCode.Name = "mskTxtDetInvoiceCode";
			this.mskTxtDetInvoiceCode.RangeValidator = false;
			this.mskTxtDetInvoiceCode.ReadOnly = true;
			this.mskTxtDetInvoiceCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetInvoiceCode.TabIndex = 11;
			// 
			// lblDetInvoiceCode
			// 
			this.lblDetInvoiceCode.AutoSize = true;
			this.lblDetInvoiceCode.Location = new System.Drawing.Point(516, 55);
			this.lblDetInvoiceCode.Name = "lblDetInvoiceCode";
			this.lblDetInvoiceCode.Size = new System.Drawing.Size(71, 13);
			this.lblDetInvoiceCode.TabIndex = 190;
			this.lblDetInvoiceCode.Text = "Folio Factura:";
			// 
			// cmbDetDestinatedWarehouseID
			// 
			this.cmbDetDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetDestinatedWarehouseID.DropDownWidth = 280;
			this.cmbDetDestinatedWarehouseID.Enabled = false;
			this.cmbDetDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
			this.cmbDetDestinatedWarehouseID.Name = "cmbDetDestinatedWarehouseID";
			this.cmbDetDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbDetDestinatedWarehouseID.TabIndex = 6;
			this.cmbDetDestinatedWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbDetDestinatedWarehouseID_SelectedIndexChanged);
			// 
			// lblDetDestinatedWarehouseID
			// 
			this.lblDetDestinatedWarehouseID.AutoSize = true;
			this.lblDetDestinatedWarehouseID.Location = new System.Drawing.Point(264, 55);
			this.lblDetDestinatedWarehouseID.Name = "lblDetDestinatedWarehouseID";
			this.lblDetDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
			this.lblDetDestinatedWarehouseID.TabIndex = 187;
			this.lblDetDestinatedWarehouseID.Text = "Almacén Destino:";
			// 
			// lblBtnDetSourceID
			// 
			this.lblBtnDetSourceID.Cancel = false;
			this.lblBtnDetSourceID.Control = this.mskTxtDetSourceID;
			this.lblBtnDetSourceID.DialogAssemblyClass = "SupplierSearchForm";
			this.lblBtnDetSourceID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnDetSourceID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnDetSourceID.Location = new System.Drawing.Point(264, 30);
			this.lblBtnDetSourceID.Name = "lblBtnDetSourceID";
			this.lblBtnDetSourceID.ParentForm = this;
			this.lblBtnDetSourceID.Size = new System.Drawing.Size(90, 20);
			this.lblBtnDetSourceID.TabIndex = 5;
			this.lblBtnDetSourceID.Text = "Id Origen";
			// 
			// mskTxtDetSourceID
			// 
			this.mskTxtDetSourceID.AllowBlank = false;
			this.mskTxtDetSourceID.AllowQuotes = false;
			this.mskTxtDetSourceID.ExpErrorMessage = "";
			this.mskTxtDetSourceID.Expression = "";
			this.mskTxtDetSourceID.ForceValidation = true;
			this.mskTxtDetSourceID.Location = new System.Drawing.Point(364, 29);
			this.mskTxtDetSourceID.Masked = Pritelor.Next.Windows.Forms.Mask.ALPHANUMERIC;
			this.mskTxtDetSourceID.Max = double.MaxValue;
			this.mskTxtDetSourceID.Min = ((double)(0));
			this.mskTxtDetSourceID.Name = "mskTxtDetSourceID";
			this.mskTxtDetSourceID.RangeValidator = false;
			this.mskTxtDetSourceID.ReadOnly = true;
			this.mskTxtDetSourceID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetSourceID.TabIndex = 5;
			// 
			// cmbDetType
			// 
			this.cmbDetType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetType.DropDownWidth = 280;
			this.cmbDetType.Enabled = false;
			this.cmbDetType.Location = new System.Drawing.Point(112, 77);
			this.cmbDetType.Name = "cmbDetType";
			this.cmbDetType.Size = new System.Drawing.Size(140, 21);
			this.cmbDetType.TabIndex = 2;
			this.cmbDetType.SelectedIndexChanged += new System.EventHandler(this.cmbDetType_SelectedIndexChanged);
			// 
			// lblDetType
			// 
			this.lblDetType.AutoSize = true;
			this.lblDetType.Location = new System.Drawing.Point(12, 79);
			this.lblDetType.Name = "lblDetType";
			this.lblDetType.Size = new System.Drawing.Size(56, 13);
			this.lblDetType.TabIndex = 179;
			this.lblDetType.Text = "Concepto:";
			// 
			// mskTxtDetCode
			// 
			this.mskTxtDetCode.AllowBlank = true;
			this.mskTxtDetCode.AllowQuotes = false;
			this.mskTxtDetCode.ExpErrorMessage = "";
			this.mskTxtDetCode.Expression = "";
			this.mskTxtDetCode.ForceValidation = false;
			this.mskTxtDetCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetCode.Max = double.MaxValue;
			this.mskTxtDetCode.Min = ((double)(0));
			this.mskTxtDetCode.Name = "mskTxtDetCode";
			this.mskTxtDetCode.RangeValidator = false;
			this.mskTxtDetCode.ReadOnly = true;
			this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetCode.TabIndex = 1;
			// 
			// lblDetBasicInfo
			// 
			this.lblDetBasicInfo.AutoSize = true;
			this.lblDetBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblDetBasicInfo.Name = "lblDetBasicInfo";
			this.lblDetBasicInfo.Size = new System.Drawing.Size(86, 13);
			this.lblDetBasicInfo.TabIndex = 166;
			this.lblDetBasicInfo.Text = "Datos Generales";
			// 
			// groupBox28
			// 
			this.groupBox28.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.groupBox28.Location = new System.Drawing.Point(12, 12);
			this.groupBox28.Name = "groupBox28";
			this.groupBox28.Size = new System.Drawing.Size(754, 4);
			this.groupBox28.TabIndex = 165;
			this.groupBox28.TabStop = false;
			// 
			// dtpDetPromissedReceptionDate
			// 
			this.dtpDetPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpDetPromissedReceptionDate.Enabled = false;
			this.dtpDetPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDetPromissedReceptionDate.Location = new System.Drawing.Point(364, 125);
			this.dtpDetPromissedReceptionDate.Name = "dtpDetPromissedReceptionDate";
			this.dtpDetPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
			this.dtpDetPromissedReceptionDate.TabIndex = 9;
			// 
			// cmbDetStatus
			// 
			this.cmbDetStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetStatus.Enabled = false;
			this.cmbDetStatus.Location = new System.Drawing.Point(112, 101);
			this.cmbDetStatus.Name = "cmbDetStatus";
			this.cmbDetStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbDetStatus.TabIndex = 3;
			// 
			// lblDetTransportID
			// 
			this.lblDetTransportID.AutoSize = true;
			this.lblDetTransportID.Location = new System.Drawing.Point(264, 79);
			this.lblDetTransportID.Name = "lblDetTransportID";
			this.lblDetTransportID.Size = new System.Drawing.Size(61, 13);
			this.lblDetTransportID.TabIndex = 175;
			this.lblDetTransportID.Text = "Transporte:";
			// 
			// lblDetPromissedReceptionDate
			// 
			this.lblDetPromissedReceptionDate.AutoSize = true;
			this.lblDetPromissedReceptionDate.Location = new System.Drawing.Point(264, 127);
			this.lblDetPromissedReceptionDate.Name = "lblDetPromissedReceptionDate";
			this.lblDetPromissedReceptionDate.Size = new System.Drawing.Size(86, 13);
			this.lblDetPromissedReceptionDate.TabIndex = 177;
			this.lblDetPromissedReceptionDate.Text = "Recepción Esp.:";
			// 
			// lblDetCode
			// 
			this.lblDetCode.AutoSize = true;
			this.lblDetCode.Location = new System.Drawing.Point(12, 55);
			this.lblDetCode.Name = "lblDetCode";
			this.lblDetCode.Size = new System.Drawing.Size(94, 13);
			this.lblDetCode.TabIndex = 168;
			this.lblDetCode.Text = "Número de Orden:";
			// 
			// lblDetStatus
			// 
			this.lblDetStatus.AutoSize = true;
			this.lblDetStatus.Location = new System.Drawing.Point(12, 103);
			this.lblDetStatus.Name = "lblDetStatus";
			this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
			this.lblDetStatus.TabIndex = 171;
			this.lblDetStatus.Text = "Estatus:";
			// 
			// cmbDetTransportID
			// 
			this.cmbDetTransportID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetTransportID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetTransportID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetTransportID.Enabled = false;
			this.cmbDetTransportID.ItemHeight = 13;
			this.cmbDetTransportID.Location = new System.Drawing.Point(364, 77);
			this.cmbDetTransportID.Name = "cmbDetTransportID";
			this.cmbDetTransportID.Size = new System.Drawing.Size(140, 21);
			this.cmbDetTransportID.TabIndex = 7;
			// 
			// cmbDetSourceWarehouseID
			// 
			this.cmbDetSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDetSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDetSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDetSourceWarehouseID.DropDownWidth = 280;
			this.cmbDetSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
			this.cmbDetSourceWarehouseID.Name = "cmbDetSourceWarehouseID";
			this.cmbDetSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbDetSourceWarehouseID.TabIndex = 199;
			this.cmbDetSourceWarehouseID.Visible = false;
			// 
			// lblDetSourceWarehouseID
			// 
			this.lblDetSourceWarehouseID.AutoSize = true;
			this.lblDetSourceWarehouseID.Location = new System.Drawing.Point(264, 31);
			this.lblDetSourceWarehouseID.Name = "lblDetSourceWarehouseID";
			this.lblDetSourceWarehouseID.Size = new System.Drawing.Size(85, 13);
			this.lblDetSourceWarehouseID.TabIndex = 200;
			this.lblDetSourceWarehouseID.Text = "Almacén Origen:";
			this.lblDetSourceWarehouseID.Visible = false;
			// 
			// lblDetComments
			// 
			this.lblDetComments.AutoSize = true;
			this.lblDetComments.Location = new System.Drawing.Point(12, 151);
			this.lblDetComments.Name = "lblDetComments";
			this.lblDetComments.Size = new System.Drawing.Size(68, 13);
			this.lblDetComments.TabIndex = 185;
			this.lblDetComments.Text = "Comentarios:";
			// 
			// mskTxtDetRemark
			// 
			this.mskTxtDetRemark.AllowBlank = true;
			this.mskTxtDetRemark.AllowQuotes = false;
			this.mskTxtDetRemark.ExpErrorMessage = "";
			this.mskTxtDetRemark.Expression = "";
			this.mskTxtDetRemark.ForceValidation = false;
			this.mskTxtDetRemark.Location = new System.Drawing.Point(112, 149);
			this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.NONE;
			this.mskTxtDetRemark.Max = double.MaxValue;
			this.mskTxtDetRemark.Min = ((double)(0));
			this.mskTxtDetRemark.Multiline = true;
			this.mskTxtDetRemark.Name = "mskTxtDetRemark";
			this.mskTxtDetRemark.RangeValidator = false;
			this.mskTxtDetRemark.ReadOnly = true;
			this.mskTxtDetRemark.Size = new System.Drawing.Size(644, 20);
			this.mskTxtDetRemark.TabIndex = 13;
			// 
			// lblDetInternalDocument
			// 
			this.lblDetInternalDocument.AutoSize = true;
			this.lblDetInternalDocument.Location = new System.Drawing.Point(12, 127);
			this.lblDetInternalDocument.Name = "lblDetInternalDocument";
			this.lblDetInternalDocument.Size = new System.Drawing.Size(101, 13);
			this.lblDetInternalDocument.TabIndex = 210;
			this.lblDetInternalDocument.Text = "Documento Interno:";
			// 
			// tabPageDetProductDetail
			// 
			this.tabPageDetProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDetProductDetail.Controls.Add(this.panelDetItems);
			this.tabPageDetProductDetail.Location = new System.Drawing.Point(4, 22);
			this.tabPageDetProductDetail.Name = "tabPageDetProductDetail";
			this.tabPageDetProductDetail.Size = new System.Drawing.Size(784, 462);
			this.tabPageDetProductDetail.TabIndex = 1;
			this.tabPageDetProductDetail.Text = "Listado de Productos";
			this.tabPageDetProductDetail.Visible = false;
			// 
			// panelDetItems
			// 
			this.panelDetItems.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetItems.Controls.Add(this.panelDetItemsTop);
			this.panelDetItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDetItems.Location = new System.Drawing.Point(0, 0);
			this.panelDetItems.Name = "panelDetItems";
			this.panelDetItems.Size = new System.Drawing.Size(784, 462);
			this.panelDetItems.TabIndex = 0;
			// 
			// panelDetItemsTop
			// 
			this.panelDetItemsTop.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelDetItemsTop.Controls.Add(this.lblDetProductTotal);
			this.panelDetItemsTop.Controls.Add(this.dgdDetProductTotal);
			this.panelDetItemsTop.Controls.Add(this.groupBox31);
			this.panelDetItemsTop.Controls.Add(this.lblDetProductDetail);
			this.panelDetItemsTop.Controls.Add(this.dgdDetProductDetail);
			this.panelDetItemsTop.Controls.Add(this.groupBox30);
			this.panelDetItemsTop.Location = new System.Drawing.Point(0, 0);
			this.panelDetItemsTop.Name = "panelDetItemsTop";
			this.panelDetItemsTop.Size = new System.Drawing.Size(784, 463);
			this.panelDetItemsTop.TabIndex = 66;
			// 
			// lblDetProductTotal
			// 
			this.lblDetProductTotal.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblDetProductTotal.AutoSize = true;
			this.lblDetProductTotal.Location = new System.Drawing.Point(6, 371);
			this.lblDetProductTotal.Name = "lblDetProductTotal";
			this.lblDetProductTotal.Size = new System.Drawing.Size(108, 13);
			this.lblDetProductTotal.TabIndex = 122;
			this.lblDetProductTotal.Tag = "Datos Generales";
			this.lblDetProductTotal.Text = "Totales de la Entrada";
			// 
			// groupBox31
			// 
			this.groupBox31.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.groupBox31.Location = new System.Drawing.Point(12, 376);
			this.groupBox31.Name = "groupBox31";
			this.groupBox31.Size = new System.Drawing.Size(762, 4);
			this.groupBox31.TabIndex = 123;
			this.groupBox31.TabStop = false;
			// 
			// lblDetProductDetail
			// 
			this.lblDetProductDetail.AutoSize = true;
			this.lblDetProductDetail.Location = new System.Drawing.Point(6, 7);
			this.lblDetProductDetail.Name = "lblDetProductDetail";
			this.lblDetProductDetail.Size = new System.Drawing.Size(107, 13);
			this.lblDetProductDetail.TabIndex = 62;
			this.lblDetProductDetail.Tag = "Datos Generales";
			this.lblDetProductDetail.Text = "Listado de Productos";
			// 
			// groupBox30
			// 
			this.groupBox30.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.groupBox30.Location = new System.Drawing.Point(12, 9);
			this.groupBox30.Name = "groupBox30";
			this.groupBox30.Size = new System.Drawing.Size(762, 8);
			this.groupBox30.TabIndex = 64;
			this.groupBox30.TabStop = false;
			// 
			// print
			// 
			this.print.DocumentName = "Impresion";
			this.print.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.print_PrintPage);
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.Visible = false;
			// 
			// btnAdmnPrintLabel
			// 
			this.btnAdmnPrintLabel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnAdmnPrintLabel.Location = new System.Drawing.Point(324, 2);
			this.btnAdmnPrintLabel.Name = "btnAdmnPrintLabel";
			this.btnAdmnPrintLabel.Size = new System.Drawing.Size(80, 24);
			this.btnAdmnPrintLabel.TabIndex = 5;
			this.btnAdmnPrintLabel.Text = "Imp. Etiqueta";
			this.btnAdmnPrintLabel.Click += new System.EventHandler(this.btnAdmnPrintLabel_Click);
			// 
			// btnDetPrintLabels
			// 
			this.btnDetPrintLabels.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnDetPrintLabels.Location = new System.Drawing.Point(400, 495);
			this.btnDetPrintLabels.Name = "btnDetPrintLabels";
			this.btnDetPrintLabels.Size = new System.Drawing.Size(80, 24);
			this.btnDetPrintLabels.TabIndex = 6;
			this.btnDetPrintLabels.Text = "Imp. Etiqueta";
			this.btnDetPrintLabels.Click += new System.EventHandler(this.btnDetPrintLabels_Click);
			// 
			// AdvInStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightFilter = 205;
			this.Name = "AdvInStdForm";
			this.Share = true;
			this.ShowButtonApply = false;
			this.Text = "Ordenes de Entrada";
			this.tabControlContent.ResumeLayout(false);
			this.tabPageDetail.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.tabPageFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.tabPageProductInfo.ResumeLayout(false);
			this.panelDocumentProductsInt.ResumeLayout(false);
			this.panelDocumentProductsInt.PerformLayout();
			this.panelBasicInfoInt.ResumeLayout(false);
			this.panelBasicInfoInt.PerformLayout();
			this.panelSchInternational.ResumeLayout(false);
			this.panelSchInternational.PerformLayout();
			this.tabPageNewIn.ResumeLayout(false);
			this.panelAdmnMain.ResumeLayout(false);
			this.panelAdmnSave.ResumeLayout(false);
			this.panelAdmnHeader.ResumeLayout(false);
			this.tabControlAdmnIn.ResumeLayout(false);
			this.tabPageAdmnHeader.ResumeLayout(false);
			this.panelAdmnHeaderBottom.ResumeLayout(false);
			this.panelAdmnHeaderDet.ResumeLayout(false);
			this.panelAdmnHeaderDet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTotalsTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTemp)).EndInit();
			this.panelAdmnHeaderTop.ResumeLayout(false);
			this.panelAdmnHeaderTop.PerformLayout();
			this.panelAdmnInternational.ResumeLayout(false);
			this.panelAdmnInternational.PerformLayout();
			this.tabPageAdmnProductDetail.ResumeLayout(false);
			this.panelAdmnItems.ResumeLayout(false);
			this.panelAdmnItemsButtom.ResumeLayout(false);
			this.panelAdmnItemsButtom.PerformLayout();
			this.panelAdmnItemsTop.ResumeLayout(false);
			this.panelAdmnItemsTop.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).EndInit();
			this.panelDetHeader.ResumeLayout(false);
			this.tabControlDet.ResumeLayout(false);
			this.tabPageDetHeader.ResumeLayout(false);
			this.panelDetHeaderButtom.ResumeLayout(false);
			this.panelDetHeaderDet.ResumeLayout(false);
			this.panelDetHeaderDet.PerformLayout();
			this.panelDetHeaderTop.ResumeLayout(false);
			this.panelDetHeaderTop.PerformLayout();
			this.panelDetInternational.ResumeLayout(false);
			this.panelDetInternational.PerformLayout();
			this.tabPageDetProductDetail.ResumeLayout(false);
			this.panelDetItems.ResumeLayout(false);
			this.panelDetItemsTop.ResumeLayout(false);
			this.panelDetItemsTop.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}

#pragma warning restore 1591
