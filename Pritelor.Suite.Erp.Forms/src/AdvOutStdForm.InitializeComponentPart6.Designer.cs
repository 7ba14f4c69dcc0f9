namespace Pritelor.Suite.Erp.Forms
{
    partial class AdvOutStdForm
    {
        private void InitializeComponentPart6()
        {
            // 
            // dgdDetProductListTemp
            // 
            this.dgdDetProductListTemp.SingleSelect = false;
            this.dgdDetProductListTemp.Size = new System.Drawing.Size(744, 204);
            this.dgdDetProductListTemp.SqlCommand = null;
            this.dgdDetProductListTemp.TabIndex = 0;
            this.dgdDetProductListTemp.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle486)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle473)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle470)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle456)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle453)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle440)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle437)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle424)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle421)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle408)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle405)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle392)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle389)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle376)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle373)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle355)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle352)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle339)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle336)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle323)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle320)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle307)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle304)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle291)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle288)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle275)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle272)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle258)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle255)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle242)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle37)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle39)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle41)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle43)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle45)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle47)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle49)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle51)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle55)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle57)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle59)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle61)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle63)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle65)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle67)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle69)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle71)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle73)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle75)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle77)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle81)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle83)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle85)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle87)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle89)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle90)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle92)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle93)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle94)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle95)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle96)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle97)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle98)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle99)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle100)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle101)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle102)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle103)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle104)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle105)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle106)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle107)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle108)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle109)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle110)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle111)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle112)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle113)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle114)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle115)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle116)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle117)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle118)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle119)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle121)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle122)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle123)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle124)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle125)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle126)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle127)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle128)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle129)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle130)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle131)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle132)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle133)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle134)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle136)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle137)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle138)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle139)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle140)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle142)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle143)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle144)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle145)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle208)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle210)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle215)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle218)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle220)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle223)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle224)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle226)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle228)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle231)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle232)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle234)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle236)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle237)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle238)),
            ((System.Windows.Forms.DataGridTableStyle)(this.dataGridTableStyle239))});
            this.dgdDetProductListTemp.UpdateCommand = null;
            this.dgdDetProductListTemp.UseCheckBoxColumn = false;
            this.dgdDetProductListTemp.VoidEdit = false;
            // 
            // dataGridTableStyle486
            // 
            this.dataGridTableStyle486.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle486.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle473
            // 
            this.dataGridTableStyle473.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle473.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle470
            // 
            this.dataGridTableStyle470.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle470.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle456
            // 
            this.dataGridTableStyle456.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle456.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle453
            // 
            this.dataGridTableStyle453.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle453.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle440
            // 
            this.dataGridTableStyle440.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle440.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle437
            // 
            this.dataGridTableStyle437.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle437.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle424
            // 
            this.dataGridTableStyle424.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle424.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle421
            // 
            this.dataGridTableStyle421.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle421.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle408
            // 
            this.dataGridTableStyle408.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle408.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle405
            // 
            this.dataGridTableStyle405.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle405.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle392
            // 
            this.dataGridTableStyle392.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle392.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle389
            // 
            this.dataGridTableStyle389.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle389.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle376
            // 
            this.dataGridTableStyle376.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle376.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle373
            // 
            this.dataGridTableStyle373.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle373.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle355
            // 
            this.dataGridTableStyle355.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle355.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle352
            // 
            this.dataGridTableStyle352.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle352.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle339
            // 
            this.dataGridTableStyle339.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle339.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle336
            // 
            this.dataGridTableStyle336.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle336.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle323
            // 
            this.dataGridTableStyle323.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle323.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle320
            // 
            this.dataGridTableStyle320.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle320.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle307
            // 
            this.dataGridTableStyle307.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle307.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle304
            // 
            this.dataGridTableStyle304.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle304.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle291
            // 
            this.dataGridTableStyle291.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle291.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle288
            // 
            this.dataGridTableStyle288.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle275
            // 
            this.dataGridTableStyle275.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle275.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle272
            // 
            this.dataGridTableStyle272.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle272.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle258
            // 
            this.dataGridTableStyle258.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle258.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle255
            // 
            this.dataGridTableStyle255.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle255.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle242
            // 
            this.dataGridTableStyle242.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle242.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdDetProductListTemp;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageEditOut
            // 
            this.tabPageEditOut.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEditOut.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditOut.Name = "tabPageEditOut";
            this.tabPageEditOut.Size = new System.Drawing.Size(784, 505);
            this.tabPageEditOut.TabIndex = 4;
            this.tabPageEditOut.Text = "Editar";
            // 
            // panelDetAccept
            // 
            this.panelDetAccept.Controls.Add(this.btnDetSendMail);
            this.panelDetAccept.Controls.Add(this.btnDetPrint);
            this.panelDetAccept.Controls.Add(this.btnDetAccept);
            this.panelDetAccept.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetAccept.Location = new System.Drawing.Point(0, 474);
            this.panelDetAccept.Name = "panelDetAccept";
            this.panelDetAccept.Size = new System.Drawing.Size(784, 31);
            this.panelDetAccept.TabIndex = 5;
            // 
            // btnDetSendMail
            // 
            this.btnDetSendMail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetSendMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDetSendMail.Location = new System.Drawing.Point(506, 4);
            this.btnDetSendMail.Name = "btnDetSendMail";
            this.btnDetSendMail.Size = new System.Drawing.Size(88, 24);
            this.btnDetSendMail.TabIndex = 2;
            this.btnDetSendMail.Text = "Enviar Correo";
            this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
            // 
            // btnDetPrint
            // 
            this.btnDetPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetPrint.Location = new System.Drawing.Point(602, 4);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 24);
            this.btnDetPrint.TabIndex = 1;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Click += new System.EventHandler(this.btnDetPrint_Click);
            // 
            // btnDetAccept
            // 
            this.btnDetAccept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnDetAccept.Location = new System.Drawing.Point(690, 4);
            this.btnDetAccept.Name = "btnDetAccept";
            this.btnDetAccept.Size = new System.Drawing.Size(80, 24);
            this.btnDetAccept.TabIndex = 0;
            this.btnDetAccept.Text = "Aceptar";
            this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
            // 
            // panelDetHeader
            // 
            this.panelDetHeader.Controls.Add(this.tabControlDet);
            this.panelDetHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetHeader.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeader.Name = "panelDetHeader";
            this.panelDetHeader.Size = new System.Drawing.Size(784, 474);
            this.panelDetHeader.TabIndex = 6;
            // 
            // tabControlDet
            // 
            this.tabControlDet.Controls.Add(this.tabPageDetHeader);
            this.tabControlDet.Controls.Add(this.tabPageDetProductDetail);
            this.tabControlDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDet.Location = new System.Drawing.Point(0, 0);
            this.tabControlDet.Name = "tabControlDet";
            this.tabControlDet.SelectedIndex = 0;
            this.tabControlDet.Size = new System.Drawing.Size(784, 474);
            this.tabControlDet.TabIndex = 1;
            // 
            // tabPageDetHeader
            // 
            this.tabPageDetHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetHeader.Controls.Add(this.panelDetHeaderButtom);
            this.tabPageDetHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetHeader.Name = "tabPageDetHeader";
            this.tabPageDetHeader.Size = new System.Drawing.Size(776, 448);
            this.tabPageDetHeader.TabIndex = 0;
            this.tabPageDetHeader.Text = "Encabezado";
            // 
            // panelDetHeaderButtom
            // 
            this.panelDetHeaderButtom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderDet);
            this.panelDetHeaderButtom.Controls.Add(this.panelDetHeaderTop);
            this.panelDetHeaderButtom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetHeaderButtom.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderButtom.Name = "panelDetHeaderButtom";
            this.panelDetHeaderButtom.Size = new System.Drawing.Size(776, 448);
            this.panelDetHeaderButtom.TabIndex = 2;
            // 
            // panelDetHeaderDet
            // 
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTotalsTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox6);
            this.panelDetHeaderDet.Controls.Add(this.lblDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.dgdDetProductListTemp);
            this.panelDetHeaderDet.Controls.Add(this.groupBox7);
            this.panelDetHeaderDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetHeaderDet.Location = new System.Drawing.Point(0, 152);
            this.panelDetHeaderDet.Name = "panelDetHeaderDet";
            this.panelDetHeaderDet.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.panelDetHeaderDet.Size = new System.Drawing.Size(776, 296);
            this.panelDetHeaderDet.TabIndex = 93;
            // 
            // lblDetProductListTotalsTemp
            // 
            this.lblDetProductListTotalsTemp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDetProductListTotalsTemp.AutoSize = true;
            this.lblDetProductListTotalsTemp.Location = new System.Drawing.Point(7, 234);
            this.lblDetProductListTotalsTemp.Name = "lblDetProductListTotalsTemp";
            this.lblDetProductListTotalsTemp.Size = new System.Drawing.Size(100, 13);
            this.lblDetProductListTotalsTemp.TabIndex = 137;
            this.lblDetProductListTotalsTemp.Tag = "Datos Generales";
            this.lblDetProductListTotalsTemp.Text = "Totales de la Salida";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Location = new System.Drawing.Point(12, 242);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(744, 4);
            this.groupBox6.TabIndex = 138;
            this.groupBox6.TabStop = false;
            // 
            // lblDetProductListTemp
            // 
            this.lblDetProductListTemp.AutoSize = true;
            this.lblDetProductListTemp.Location = new System.Drawing.Point(7, 7);
            this.lblDetProductListTemp.Name = "lblDetProductListTemp";
            this.lblDetProductListTemp.Size = new System.Drawing.Size(107, 13);
            this.lblDetProductListTemp.TabIndex = 134;
            this.lblDetProductListTemp.Tag = "Datos Generales";
            this.lblDetProductListTemp.Text = "Listado de Productos";
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Location = new System.Drawing.Point(12, 12);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(744, 4);
            this.groupBox7.TabIndex = 135;
            this.groupBox7.TabStop = false;
            // 
            // panelDetHeaderTop
            // 
            this.panelDetHeaderTop.Controls.Add(this.label2);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetCustomer);
            this.panelDetHeaderTop.Controls.Add(this.lblDetProject);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetProjectID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetComments);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetRemark);
            this.panelDetHeaderTop.Controls.Add(this.lblDetTransportDocNumber);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetTransportDocNumber);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetIODocCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDocumentCode);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetInvoiceCode);
            this.panelDetHeaderTop.Controls.Add(this.lblDetInvoiceCode);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetSourceWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetSourceWarehouse);
            this.panelDetHeaderTop.Controls.Add(this.lblBtnDetDestinationID);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetType);
            this.panelDetHeaderTop.Controls.Add(this.lblDetType);
            this.panelDetHeaderTop.Controls.Add(this.mskTxtDetDestinationID);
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
            this.panelDetHeaderTop.Controls.Add(this.cmbDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetDestinatedWarehouseID);
            this.panelDetHeaderTop.Controls.Add(this.lblDetSalesAgent);
            this.panelDetHeaderTop.Controls.Add(this.cmbDetSalesAgent);
            this.panelDetHeaderTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetHeaderTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetHeaderTop.Name = "panelDetHeaderTop";
            this.panelDetHeaderTop.Size = new System.Drawing.Size(776, 152);
            this.panelDetHeaderTop.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(521, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 218;
            this.label2.Text = "Cliente:";
            // 
            // cmbDetCustomer
            // 
            this.cmbDetCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetCustomer.Location = new System.Drawing.Point(612, 103);
            this.cmbDetCustomer.Name = "cmbDetCustomer";
            this.cmbDetCustomer.Size = new System.Drawing.Size(140, 21);
            this.cmbDetCustomer.TabIndex = 217;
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
            this.cmbDetProjectID.TabIndex = 7;
            // 
            // lblDetComments
            // 
            this.lblDetComments.AutoSize = true;
            this.lblDetComments.Location = new System.Drawing.Point(12, 127);
            this.lblDetComments.Name = "lblDetComments";
            this.lblDetComments.Size = new System.Drawing.Size(68, 13);
            this.lblDetComments.TabIndex = 211;
            this.lblDetComments.Text = "Comentarios:";
            // 
            // mskTxtDetRemark
            // 
            this.mskTxtDetRemark.AllowBlank = true;
            this.mskTxtDetRemark.AllowQuotes = false;
            this.mskTxtDetRemark.ExpErrorMessage = "";
            this.mskTxtDetRemark.Expression = "";
            this.mskTxtDetRemark.ForceValidation = false;
            this.mskTxtDetRemark.Location = new System.Drawing.Point(112, 126);
            this.mskTxtDetRemark.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxtDetRemark.Max = 1.7976931348623157E+308;
            this.mskTxtDetRemark.Min = 0;
            this.mskTxtDetRemark.Multiline = true;
            this.mskTxtDetRemark.Name = "mskTxtDetRemark";
            this.mskTxtDetRemark.RangeValidator = false;
            this.mskTxtDetRemark.ReadOnly = true;
            this.mskTxtDetRemark.Size = new System.Drawing.Size(640, 20);
            this.mskTxtDetRemark.TabIndex = 11;
            // 
            // lblDetTransportDocNumber
            // 
            this.lblDetTransportDocNumber.AutoSize = true;
            this.lblDetTransportDocNumber.Location = new System.Drawing.Point(516, 79);
            this.lblDetTransportDocNumber.Name = "lblDetTransportDocNumber";
            this.lblDetTransportDocNumber.Size = new System.Drawing.Size(89, 13);
            this.lblDetTransportDocNumber.TabIndex = 206;
            this.lblDetTransportDocNumber.Text = "Número de Guía:";
            // 
            // mskTxtDetTransportDocNumber
            // 
            this.mskTxtDetTransportDocNumber.AllowBlank = true;
            this.mskTxtDetTransportDocNumber.AllowQuotes = false;
            this.mskTxtDetTransportDocNumber.ExpErrorMessage = "";
            this.mskTxtDetTransportDocNumber.Expression = "";
            this.mskTxtDetTransportDocNumber.ForceValidation = false;
            this.mskTxtDetTransportDocNumber.Location = new System.Drawing.Point(612, 77);
            this.mskTxtDetTransportDocNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxtDetTransportDocNumber.Max = 1.7976931348623157E+308;
            this.mskTxtDetTransportDocNumber.Min = 0;
            this.mskTxtDetTransportDocNumber.Name = "mskTxtDetTransportDocNumber";
            this.mskTxtDetTransportDocNumber.RangeValidator = false;
            this.mskTxtDetTransportDocNumber.ReadOnly = true;
            this.mskTxtDetTransportDocNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetTransportDocNumber.TabIndex = 10;
            // 
            // mskTxtDetIODocCode
            // 
            this.mskTxtDetIODocCode.AllowBlank = true;
            this.mskTxtDetIODocCode.AllowQuotes = false;
            this.mskTxtDetIODocCode.ExpErrorMessage = "";
            this.mskTxtDetIODocCode.Expression = "";
            this.mskTxtDetIODocCode.ForceValidation = false;
            this.mskTxtDetIODocCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDetIODocCode.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxtDetIODocCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetIODocCode.Min = 0;
            this.mskTxtDetIODocCode.Name = "mskTxtDetIODocCode";
            this.mskTxtDetIODocCode.RangeValidator = false;
            this.mskTxtDetIODocCode.ReadOnly = true;
            this.mskTxtDetIODocCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetIODocCode.TabIndex = 0;
            // 
            // lblDetDocumentCode
            // 
            this.lblDetDocumentCode.AutoSize = true;
            this.lblDetDocumentCode.Location = new System.Drawing.Point(12, 31);
            this.lblDetDocumentCode.Name = "lblDetDocumentCode";
            this.lblDetDocumentCode.Size = new System.Drawing.Size(83, 13);
            this.lblDetDocumentCode.TabIndex = 198;
            this.lblDetDocumentCode.Text = "Código del Doc:";
            // 
            // mskTxtDetInvoiceCode
            // 
            this.mskTxtDetInvoiceCode.AllowBlank = true;
            this.mskTxtDetInvoiceCode.AllowQuotes = false;
            this.mskTxtDetInvoiceCode.ExpErrorMessage = "";
            this.mskTxtDetInvoiceCode.Expression = "";
            this.mskTxtDetInvoiceCode.ForceValidation = false;
            this.mskTxtDetInvoiceCode.Location = new System.Drawing.Point(612, 53);
            this.mskTxtDetInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxtDetInvoiceCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetInvoiceCode.Min = 0;
            this.mskTxtDetInvoiceCode.Name = "mskTxtDetInvoiceCode";
            this.mskTxtDetInvoiceCode.RangeValidator = false;
            this.mskTxtDetInvoiceCode.ReadOnly = true;
            this.mskTxtDetInvoiceCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetInvoiceCode.TabIndex = 9;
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
            // cmbDetSourceWarehouseID
            // 
            this.cmbDetSourceWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSourceWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSourceWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSourceWarehouseID.DropDownWidth = 280;
            this.cmbDetSourceWarehouseID.Enabled = false;
            this.cmbDetSourceWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbDetSourceWarehouseID.Name = "cmbDetSourceWarehouseID";
            this.cmbDetSourceWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSourceWarehouseID.TabIndex = 4;
            this.cmbDetSourceWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbDetSourceWarehouseID_SelectedIndexChanged);
            // 
            // lblDetSourceWarehouse
            // 
            this.lblDetSourceWarehouse.AutoSize = true;
            this.lblDetSourceWarehouse.Location = new System.Drawing.Point(264, 31);
            this.lblDetSourceWarehouse.Name = "lblDetSourceWarehouse";
            this.lblDetSourceWarehouse.Size = new System.Drawing.Size(85, 13);
            this.lblDetSourceWarehouse.TabIndex = 187;
            this.lblDetSourceWarehouse.Text = "Almacén Origen:";
            // 
            // lblBtnDetDestinationID
            // 
            this.lblBtnDetDestinationID.Cancel = false;
            this.lblBtnDetDestinationID.Control = this.mskTxtDetDestinationID;
            this.lblBtnDetDestinationID.DialogAssemblyClass = null;
            this.lblBtnDetDestinationID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnDetDestinationID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnDetDestinationID.Enabled = false;
            this.lblBtnDetDestinationID.Location = new System.Drawing.Point(264, 53);
            this.lblBtnDetDestinationID.Name = "lblBtnDetDestinationID";
            this.lblBtnDetDestinationID.ParentForm = null;
            this.lblBtnDetDestinationID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnDetDestinationID.TabIndex = 5;
            this.lblBtnDetDestinationID.Text = "Id Destino";
            this.lblBtnDetDestinationID.OpenToReturn += new System.EventHandler(this.lblBtnDetDestinationID_OpenToReturn);
            // 
            // mskTxtDetDestinationID
            // 
            this.mskTxtDetDestinationID.AllowBlank = false;
            this.mskTxtDetDestinationID.AllowQuotes = false;
            this.mskTxtDetDestinationID.ExpErrorMessage = "";
            this.mskTxtDetDestinationID.Expression = "";
            this.mskTxtDetDestinationID.ForceValidation = true;
            this.mskTxtDetDestinationID.Location = new System.Drawing.Point(364, 53);
            this.mskTxtDetDestinationID.Masked = Pritelor.Next.Windows.Forms.Mask.NormalPlus;
            this.mskTxtDetDestinationID.Max = 1.7976931348623157E+308;
            this.mskTxtDetDestinationID.Min = 0;
            this.mskTxtDetDestinationID.Name = "mskTxtDetDestinationID";
            this.mskTxtDetDestinationID.RangeValidator = false;
            this.mskTxtDetDestinationID.ReadOnly = true;
            this.mskTxtDetDestinationID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetDestinationID.TabIndex = 5;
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
            this.lblDetType.Size = new System.Drawing.Size(31, 13);
            this.lblDetType.TabIndex = 179;
            this.lblDetType.Text = "Tipo:";
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
            this.mskTxtDetCode.Max = 1.7976931348623157E+308;
            this.mskTxtDetCode.Min = 0;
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
            this.groupBox28.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox28.Location = new System.Drawing.Point(47, 12);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(713, 4);
            this.groupBox28.TabIndex = 165;
            this.groupBox28.TabStop = false;
            // 
            // dtpDetPromissedReceptionDate
            // 
            this.dtpDetPromissedReceptionDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetPromissedReceptionDate.Enabled = false;
            this.dtpDetPromissedReceptionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetPromissedReceptionDate.Location = new System.Drawing.Point(612, 29);
            this.dtpDetPromissedReceptionDate.Name = "dtpDetPromissedReceptionDate";
            this.dtpDetPromissedReceptionDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetPromissedReceptionDate.TabIndex = 8;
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
            this.lblDetPromissedReceptionDate.Location = new System.Drawing.Point(516, 31);
            this.lblDetPromissedReceptionDate.Name = "lblDetPromissedReceptionDate";
            this.lblDetPromissedReceptionDate.Size = new System.Drawing.Size(95, 13);
            this.lblDetPromissedReceptionDate.TabIndex = 177;
            this.lblDetPromissedReceptionDate.Text = "Entrega Esperada:";
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(12, 55);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(101, 13);
            this.lblDetCode.TabIndex = 168;
            this.lblDetCode.Text = "Código de la Orden:";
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
            this.cmbDetTransportID.TabIndex = 6;
            // 
            // cmbDetDestinatedWarehouseID
            // 
            this.cmbDetDestinatedWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetDestinatedWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetDestinatedWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetDestinatedWarehouseID.DropDownWidth = 280;
            this.cmbDetDestinatedWarehouseID.Location = new System.Drawing.Point(364, 53);
            this.cmbDetDestinatedWarehouseID.Name = "cmbDetDestinatedWarehouseID";
            this.cmbDetDestinatedWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbDetDestinatedWarehouseID.TabIndex = 199;
            this.cmbDetDestinatedWarehouseID.Visible = false;
            // 
            // lblDetDestinatedWarehouseID
            // 
            this.lblDetDestinatedWarehouseID.AutoSize = true;
            this.lblDetDestinatedWarehouseID.Location = new System.Drawing.Point(264, 55);
            this.lblDetDestinatedWarehouseID.Name = "lblDetDestinatedWarehouseID";
            this.lblDetDestinatedWarehouseID.Size = new System.Drawing.Size(90, 13);
            this.lblDetDestinatedWarehouseID.TabIndex = 200;
            this.lblDetDestinatedWarehouseID.Text = "Almacén Destino:";
            this.lblDetDestinatedWarehouseID.Visible = false;
            // 
            // lblDetSalesAgent
            // 
            this.lblDetSalesAgent.AutoSize = true;
            this.lblDetSalesAgent.Location = new System.Drawing.Point(264, 55);
            this.lblDetSalesAgent.Name = "lblDetSalesAgent";
            this.lblDetSalesAgent.Size = new System.Drawing.Size(95, 13);
            this.lblDetSalesAgent.TabIndex = 213;
            this.lblDetSalesAgent.Text = "Agente de Ventas:";
            // 
            // cmbDetSalesAgent
            // 
            this.cmbDetSalesAgent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetSalesAgent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetSalesAgent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetSalesAgent.DropDownWidth = 280;
            this.cmbDetSalesAgent.Enabled = false;
            this.cmbDetSalesAgent.Location = new System.Drawing.Point(364, 53);
            this.cmbDetSalesAgent.Name = "cmbDetSalesAgent";
            this.cmbDetSalesAgent.Size = new System.Drawing.Size(140, 21);
            this.cmbDetSalesAgent.TabIndex = 214;
            // 
            // tabPageDetProductDetail
            // 
            this.tabPageDetProductDetail.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetProductDetail.Controls.Add(this.panelDetItems);
            this.tabPageDetProductDetail.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetProductDetail.Name = "tabPageDetProductDetail";
            this.tabPageDetProductDetail.Size = new System.Drawing.Size(776, 448);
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
            this.panelDetItems.Size = new System.Drawing.Size(776, 448);
            this.panelDetItems.TabIndex = 0;
            // 
            // panelDetItemsTop
            // 
            this.panelDetItemsTop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetItemsTop.Controls.Add(this.lblDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductTotal);
            this.panelDetItemsTop.Controls.Add(this.groupBox22);
            this.panelDetItemsTop.Controls.Add(this.lblDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.dgdDetProductDetail);
            this.panelDetItemsTop.Controls.Add(this.groupBox30);
            this.panelDetItemsTop.Location = new System.Drawing.Point(0, 0);
            this.panelDetItemsTop.Name = "panelDetItemsTop";
            this.panelDetItemsTop.Size = new System.Drawing.Size(774, 452);
            this.panelDetItemsTop.TabIndex = 66;
            // 
            // lblDetProductTotal
            // 
            this.lblDetProductTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblDetProductTotal.AutoSize = true;
            this.lblDetProductTotal.Location = new System.Drawing.Point(6, 360);
            this.lblDetProductTotal.Name = "lblDetProductTotal";
            this.lblDetProductTotal.Size = new System.Drawing.Size(100, 13);
            this.lblDetProductTotal.TabIndex = 125;
            this.lblDetProductTotal.Tag = "Datos Generales";
            this.lblDetProductTotal.Text = "Totales de la Salida";
            // 
            // groupBox22
            // 
            this.groupBox22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox22.Location = new System.Drawing.Point(24, 365);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(740, 4);
            this.groupBox22.TabIndex = 126;
            this.groupBox22.TabStop = false;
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
            this.groupBox30.Location = new System.Drawing.Point(24, 12);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(744, 4);
            this.groupBox30.TabIndex = 64;
            this.groupBox30.TabStop = false;
            // 
            // AdvOutStdForm
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 568);
            this.HeightFilter = 185;
            this.Name = "AdvOutStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.Text = "Ordenes de Salida";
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
            this.tabPageNewOut.ResumeLayout(false);
            this.panelAdmnMain.ResumeLayout(false);
            this.panelAdmnSave.ResumeLayout(false);
            this.panelAdmnHeader.ResumeLayout(false);
            this.tabControlAdmnOut.ResumeLayout(false);
            this.tabPageAdmnHeader.ResumeLayout(false);
            this.panelAdmnHeaderBottom.ResumeLayout(false);
            this.panelAdmnHeaderDet.ResumeLayout(false);
            this.panelAdmnHeaderDet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTotalsTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnProductListTemp)).EndInit();
            this.panelAdmnHeaderTop.ResumeLayout(false);
            this.panelAdmnHeaderTop.PerformLayout();
            this.tabPageAdmnProductDetail.ResumeLayout(false);
            this.panelAdmnItems.ResumeLayout(false);
            this.panelAdmnItemsButtom.ResumeLayout(false);
            this.panelAdmnItemsButtom.PerformLayout();
            this.panelAdmnItemsTop.ResumeLayout(false);
            this.panelAdmnItemsTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTotalsTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetProductListTemp)).EndInit();
            this.panelDetAccept.ResumeLayout(false);
            this.panelDetHeader.ResumeLayout(false);
            this.tabControlDet.ResumeLayout(false);
            this.tabPageDetHeader.ResumeLayout(false);
            this.panelDetHeaderButtom.ResumeLayout(false);
            this.panelDetHeaderDet.ResumeLayout(false);
            this.panelDetHeaderDet.PerformLayout();
            this.panelDetHeaderTop.ResumeLayout(false);
            this.panelDetHeaderTop.PerformLayout();
            this.tabPageDetProductDetail.ResumeLayout(false);
            this.panelDetItems.ResumeLayout(false);
            this.panelDetItemsTop.ResumeLayout(false);
            this.panelDetItemsTop.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
