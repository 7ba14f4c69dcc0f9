namespace Pritelor.Suite.Erp.Forms
{
    partial class InventoryCountOpForm
    {
        /// <summary>
        /// Método necesario para admitir el Diseñador. 
        /// No se puede modificar el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.mskTxtSchProductName.Location = new System.Drawing.Point(364, 77);
            this.mskTxtSchProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchProductName.Max = 1.7976931348623157E+308D;
            this.mskTxtSchProductName.Min = 0D;
            this.mskTxtSchProductName.Name = "mskTxtSchProductName";
            this.mskTxtSchProductName.RangeValidator = false;
            this.mskTxtSchProductName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchProductName.TabIndex = 6;
            // 
            // lblSchWarehouseId
            // 
            this.lblSchWarehouseId.AutoSize = true;
            this.lblSchWarehouseId.Location = new System.Drawing.Point(516, 31);
            this.lblSchWarehouseId.Name = "lblSchWarehouseId";
            this.lblSchWarehouseId.Size = new System.Drawing.Size(51, 13);
            this.lblSchWarehouseId.TabIndex = 1222;
            this.lblSchWarehouseId.Text = "Almacén:";
            // 
            // lblSchLocationId
            // 
            this.lblSchLocationId.AutoSize = true;
            this.lblSchLocationId.Location = new System.Drawing.Point(516, 55);
            this.lblSchLocationId.Name = "lblSchLocationId";
            this.lblSchLocationId.Size = new System.Drawing.Size(69, 13);
            this.lblSchLocationId.TabIndex = 1223;
            this.lblSchLocationId.Text = "Localización:";
            // 
            // lblSchConditionId
            // 
            this.lblSchConditionId.AutoSize = true;
            this.lblSchConditionId.Location = new System.Drawing.Point(516, 79);
            this.lblSchConditionId.Name = "lblSchConditionId";
            this.lblSchConditionId.Size = new System.Drawing.Size(75, 13);
            this.lblSchConditionId.TabIndex = 1224;
            this.lblSchConditionId.Text = "Subinventario:";
            // 
            // lblSchStatusId
            // 
            this.lblSchStatusId.AutoSize = true;
            this.lblSchStatusId.Location = new System.Drawing.Point(12, 79);
            this.lblSchStatusId.Name = "lblSchStatusId";
            this.lblSchStatusId.Size = new System.Drawing.Size(82, 13);
            this.lblSchStatusId.TabIndex = 1228;
            this.lblSchStatusId.Text = "Estatus Listado:";
            // 
            // lblSchMinDate
            // 
            this.lblSchMinDate.AutoSize = true;
            this.lblSchMinDate.Location = new System.Drawing.Point(12, 103);
            this.lblSchMinDate.Name = "lblSchMinDate";
            this.lblSchMinDate.Size = new System.Drawing.Size(90, 13);
            this.lblSchMinDate.TabIndex = 1230;
            this.lblSchMinDate.Text = "Creación Mínima:";
            // 
            // lblSchMaxDate
            // 
            this.lblSchMaxDate.AutoSize = true;
            this.lblSchMaxDate.Location = new System.Drawing.Point(264, 103);
            this.lblSchMaxDate.Name = "lblSchMaxDate";
            this.lblSchMaxDate.Size = new System.Drawing.Size(91, 13);
            this.lblSchMaxDate.TabIndex = 1231;
            this.lblSchMaxDate.Text = "Creación Máxima:";
            // 
            // dtpSchMinDate
            // 
            this.dtpSchMinDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchMinDate.Location = new System.Drawing.Point(112, 101);
            this.dtpSchMinDate.Name = "dtpSchMinDate";
            this.dtpSchMinDate.ShowCheckBox = true;
            this.dtpSchMinDate.Size = new System.Drawing.Size(140, 20);
            this.dtpSchMinDate.TabIndex = 3;
            this.dtpSchMinDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // dtpSchMaxDate
            // 
            this.dtpSchMaxDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpSchMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSchMaxDate.Location = new System.Drawing.Point(364, 103);
            this.dtpSchMaxDate.Name = "dtpSchMaxDate";
            this.dtpSchMaxDate.ShowCheckBox = true;
            this.dtpSchMaxDate.Size = new System.Drawing.Size(140, 20);
            this.dtpSchMaxDate.TabIndex = 7;
            this.dtpSchMaxDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(900, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCompareResults
            // 
            this.btnCompareResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompareResults.Location = new System.Drawing.Point(724, 6);
            this.btnCompareResults.Name = "btnCompareResults";
            this.btnCompareResults.Size = new System.Drawing.Size(80, 25);
            this.btnCompareResults.TabIndex = 3;
            this.btnCompareResults.Text = "Comparar";
            this.btnCompareResults.Click += new System.EventHandler(this.btnCompareResults_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(812, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(524, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAffectInventory
            // 
            this.btnAffectInventory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAffectInventory.Location = new System.Drawing.Point(612, 6);
            this.btnAffectInventory.Name = "btnAffectInventory";
            this.btnAffectInventory.Size = new System.Drawing.Size(104, 25);
            this.btnAffectInventory.TabIndex = 0;
            this.btnAffectInventory.Text = "Afectar Inventario";
            this.btnAffectInventory.Click += new System.EventHandler(this.btnAffectInventory_Click);
            // 
            // cmbSchWarehouse
            // 
            this.cmbSchWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchWarehouse.DropDownWidth = 280;
            this.cmbSchWarehouse.Location = new System.Drawing.Point(616, 29);
            this.cmbSchWarehouse.Name = "cmbSchWarehouse";
            this.cmbSchWarehouse.Size = new System.Drawing.Size(140, 21);
            this.cmbSchWarehouse.TabIndex = 8;
            this.cmbSchWarehouse.SelectedIndexChanged += new System.EventHandler(this.cmbSchWarehouse_SelectedIndexChanged);
            // 
            // cmbSchLocation
            // 
            this.cmbSchLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchLocation.Location = new System.Drawing.Point(616, 53);
            this.cmbSchLocation.Name = "cmbSchLocation";
            this.cmbSchLocation.Size = new System.Drawing.Size(140, 21);
            this.cmbSchLocation.TabIndex = 9;
            // 
            // cmbSchCondition
            // 
            this.cmbSchCondition.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchCondition.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchCondition.Location = new System.Drawing.Point(616, 77);
            this.cmbSchCondition.Name = "cmbSchCondition";
            this.cmbSchCondition.Size = new System.Drawing.Size(140, 21);
            this.cmbSchCondition.TabIndex = 10;
            // 
            // cmbSchReportStatus
            // 
            this.cmbSchReportStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSchReportStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSchReportStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSchReportStatus.Location = new System.Drawing.Point(112, 77);
            this.cmbSchReportStatus.Name = "cmbSchReportStatus";
            this.cmbSchReportStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbSchReportStatus.TabIndex = 2;
            // 
            // tabPageDet
            // 
            this.tabPageDet.Controls.Add(this.btnDetAccept);
            this.tabPageDet.Controls.Add(this.tabControlDetContent);
            this.tabPageDet.Controls.Add(this.btnDetPrint);
            this.tabPageDet.Controls.Add(this.btnDetSendMail);
            this.tabPageDet.Controls.Add(this.btnDetCancel);
            this.tabPageDet.Controls.Add(this.tabControlDet);
            this.tabPageDet.Location = new System.Drawing.Point(4, 22);
            this.tabPageDet.Name = "tabPageDet";
            this.tabPageDet.Size = new System.Drawing.Size(784, 505);
            this.tabPageDet.TabIndex = 2;
            this.tabPageDet.Text = "Detalle";
            // 
            // btnDetAccept
            // 
            this.btnDetAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetAccept.Location = new System.Drawing.Point(696, 478);
            this.btnDetAccept.Name = "btnDetAccept";
            this.btnDetAccept.Size = new System.Drawing.Size(80, 25);
            this.btnDetAccept.TabIndex = 1246;
            this.btnDetAccept.Text = "Aceptar";
            this.btnDetAccept.Click += new System.EventHandler(this.btnDetAccept_Click);
            // 
            // tabControlDetContent
            // 
            this.tabControlDetContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDetContent.Controls.Add(this.tabPageDetCountingList);
            this.tabControlDetContent.Controls.Add(this.tabPageDetFinalInventory);
            this.tabControlDetContent.Location = new System.Drawing.Point(0, 128);
            this.tabControlDetContent.Name = "tabControlDetContent";
            this.tabControlDetContent.SelectedIndex = 0;
            this.tabControlDetContent.Size = new System.Drawing.Size(782, 345);
            this.tabControlDetContent.TabIndex = 1245;
            // 
            // tabPageDetCountingList
            // 
            this.tabPageDetCountingList.Controls.Add(this.panelDetContent);
            this.tabPageDetCountingList.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetCountingList.Name = "tabPageDetCountingList";
            this.tabPageDetCountingList.Size = new System.Drawing.Size(774, 319);
            this.tabPageDetCountingList.TabIndex = 0;
            this.tabPageDetCountingList.Text = "Listado de Conteo";
            // 
            // panelDetContent
            // 
            this.panelDetContent.Controls.Add(this.dgdDetTotals);
            this.panelDetContent.Controls.Add(this.lblDetSearchResults);
            this.panelDetContent.Controls.Add(this.dgdDet);
            this.panelDetContent.Controls.Add(this.groupBox6);
            this.panelDetContent.Controls.Add(this.label2);
            this.panelDetContent.Controls.Add(this.groupBox10);
            this.panelDetContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetContent.Location = new System.Drawing.Point(0, 0);
            this.panelDetContent.Name = "panelDetContent";
            this.panelDetContent.Size = new System.Drawing.Size(774, 319);
            this.panelDetContent.TabIndex = 0;
            // 
            // lblDetSearchResults
            // 
            this.lblDetSearchResults.AutoSize = true;
            this.lblDetSearchResults.Location = new System.Drawing.Point(8, 8);
            this.lblDetSearchResults.Name = "lblDetSearchResults";
            this.lblDetSearchResults.Size = new System.Drawing.Size(140, 13);
            this.lblDetSearchResults.TabIndex = 1216;
            this.lblDetSearchResults.Text = "Resultados de la Búsqueda:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Location = new System.Drawing.Point(8, 13);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(762, 4);
            this.groupBox6.TabIndex = 1217;
            this.groupBox6.TabStop = false;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 239);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 1242;
            this.label2.Tag = "Datos Generales";
            this.label2.Text = "Totales";
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Location = new System.Drawing.Point(16, 244);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(754, 4);
            this.groupBox10.TabIndex = 1243;
            this.groupBox10.TabStop = false;
            // 
            // tabPageDetFinalInventory
            // 
            this.tabPageDetFinalInventory.Controls.Add(this.panel1);
            this.tabPageDetFinalInventory.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetFinalInventory.Name = "tabPageDetFinalInventory";
            this.tabPageDetFinalInventory.Size = new System.Drawing.Size(976, 334);
            this.tabPageDetFinalInventory.TabIndex = 1;
            this.tabPageDetFinalInventory.Text = "Inventario Final";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rdbDetByCategory);
            this.panel1.Controls.Add(this.rdbDetByProduct);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.groupBox13);
            this.panel1.Controls.Add(this.dgdDetFinalInventory);
            this.panel1.Controls.Add(this.dgdDetFinalInventoryTotals);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.groupBox14);
            this.panel1.Controls.Add(this.btnDetPrintFinalInv);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(976, 334);
            this.panel1.TabIndex = 4;
            // 
            // rdbDetByCategory
            // 
            this.rdbDetByCategory.Location = new System.Drawing.Point(168, 12);
            this.rdbDetByCategory.Name = "rdbDetByCategory";
            this.rdbDetByCategory.Size = new System.Drawing.Size(152, 16);
            this.rdbDetByCategory.TabIndex = 1242;
            this.rdbDetByCategory.Text = "Desglozar por Categoría";
            this.rdbDetByCategory.CheckedChanged += new System.EventHandler(this.rdbDetByCategory_CheckedChanged);
            // 
            // rdbDetByProduct
            // 
            this.rdbDetByProduct.Checked = true;
            this.rdbDetByProduct.Location = new System.Drawing.Point(16, 12);
            this.rdbDetByProduct.Name = "rdbDetByProduct";
            this.rdbDetByProduct.Size = new System.Drawing.Size(144, 16);
            this.rdbDetByProduct.TabIndex = 1241;
            this.rdbDetByProduct.TabStop = true;
            this.rdbDetByProduct.Text = "Desglozar por Producto";
            this.rdbDetByProduct.CheckedChanged += new System.EventHandler(this.rdbDetByProduct_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Inventario Final";
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.Location = new System.Drawing.Point(16, 41);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(956, 4);
            this.groupBox13.TabIndex = 1214;
            this.groupBox13.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 254);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 13);
            this.label6.TabIndex = 1239;
            this.label6.Tag = "Datos Generales";
            this.label6.Text = "Totales";
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Location = new System.Drawing.Point(16, 259);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(956, 4);
            this.groupBox14.TabIndex = 1240;
            this.groupBox14.TabStop = false;
            // 
            // btnDetPrintFinalInv
            // 
            this.btnDetPrintFinalInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetPrintFinalInv.Location = new System.Drawing.Point(824, 8);
            this.btnDetPrintFinalInv.Name = "btnDetPrintFinalInv";
            this.btnDetPrintFinalInv.Size = new System.Drawing.Size(136, 25);
            this.btnDetPrintFinalInv.TabIndex = 1244;
            this.btnDetPrintFinalInv.Text = "Imprimir Inventario Final";
            this.btnDetPrintFinalInv.Click += new System.EventHandler(this.btnDetPrintFinalInv_Click);
            // 
            // btnDetPrint
            // 
            this.btnDetPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetPrint.Location = new System.Drawing.Point(608, 478);
            this.btnDetPrint.Name = "btnDetPrint";
            this.btnDetPrint.Size = new System.Drawing.Size(80, 25);
            this.btnDetPrint.TabIndex = 1244;
            this.btnDetPrint.Text = "Imprimir";
            this.btnDetPrint.Click += new System.EventHandler(this.btnDetPrint_Click);
            // 
            // btnDetSendMail
            // 
            this.btnDetSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetSendMail.Location = new System.Drawing.Point(512, 478);
            this.btnDetSendMail.Name = "btnDetSendMail";
            this.btnDetSendMail.Size = new System.Drawing.Size(88, 25);
            this.btnDetSendMail.TabIndex = 1;
            this.btnDetSendMail.Text = "Enviar Correo";
            this.btnDetSendMail.Click += new System.EventHandler(this.btnDetSendMail_Click);
            // 
            // btnDetCancel
            // 
            this.btnDetCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDetCancel.Location = new System.Drawing.Point(600, 528);
            this.btnDetCancel.Name = "btnDetCancel";
            this.btnDetCancel.Size = new System.Drawing.Size(80, 25);
            this.btnDetCancel.TabIndex = 2;
            this.btnDetCancel.Text = "Cancelar";
            this.btnDetCancel.Click += new System.EventHandler(this.btnDetCancel_Click);
            // 
            // tabControlDet
            // 
            this.tabControlDet.Controls.Add(this.tabPage1Det);
            this.tabControlDet.Location = new System.Drawing.Point(0, 0);
            this.tabControlDet.Name = "tabControlDet";
            this.tabControlDet.SelectedIndex = 0;
            this.tabControlDet.Size = new System.Drawing.Size(784, 128);
            this.tabControlDet.TabIndex = 1;
            // 
            // tabPage1Det
            // 
            this.tabPage1Det.Controls.Add(this.lblDetExchangeRates);
            this.tabPage1Det.Controls.Add(this.dgdDetExchangeRates);
            this.tabPage1Det.Controls.Add(this.groupBox8);
            this.tabPage1Det.Controls.Add(this.cmbDetLocationId);
            this.tabPage1Det.Controls.Add(this.lblDetLocation);
            this.tabPage1Det.Controls.Add(this.cmbDetConditionId);
            this.tabPage1Det.Controls.Add(this.lblDetCondition);
            this.tabPage1Det.Controls.Add(this.cmbDetWarehouseId);
            this.tabPage1Det.Controls.Add(this.lblDetWarehouse);
            this.tabPage1Det.Controls.Add(this.lblDetReportData);
            this.tabPage1Det.Controls.Add(this.groupBox4);
            this.tabPage1Det.Controls.Add(this.cmbDetStatusId);
            this.tabPage1Det.Controls.Add(this.lblDetStatus);
            this.tabPage1Det.Controls.Add(this.lblDetCode);
            this.tabPage1Det.Controls.Add(this.mskTxtDetCode);
            this.tabPage1Det.Controls.Add(this.lblDetDate);
            this.tabPage1Det.Controls.Add(this.dtpDetDate);
            this.tabPage1Det.Location = new System.Drawing.Point(4, 22);
            this.tabPage1Det.Name = "tabPage1Det";
            this.tabPage1Det.Size = new System.Drawing.Size(776, 102);
            this.tabPage1Det.TabIndex = 2;
            this.tabPage1Det.Text = "Datos del Listado";
            // 
            // lblDetExchangeRates
            // 
            this.lblDetExchangeRates.AutoSize = true;
            this.lblDetExchangeRates.Location = new System.Drawing.Point(516, 7);
            this.lblDetExchangeRates.Name = "lblDetExchangeRates";
            this.lblDetExchangeRates.Size = new System.Drawing.Size(86, 13);
            this.lblDetExchangeRates.TabIndex = 1254;
            this.lblDetExchangeRates.Text = "Tipos de Cambio";
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(544, 13);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(232, 4);
            this.groupBox8.TabIndex = 1255;
            this.groupBox8.TabStop = false;
            // 
            // cmbDetLocationId
            // 
            this.cmbDetLocationId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetLocationId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetLocationId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetLocationId.Enabled = false;
            this.cmbDetLocationId.ItemHeight = 13;
            this.cmbDetLocationId.Location = new System.Drawing.Point(112, 77);
            this.cmbDetLocationId.Name = "cmbDetLocationId";
            this.cmbDetLocationId.Size = new System.Drawing.Size(140, 21);
            this.cmbDetLocationId.TabIndex = 2;
            // 
            // lblDetLocation
            // 
            this.lblDetLocation.AutoSize = true;
            this.lblDetLocation.Location = new System.Drawing.Point(12, 79);
            this.lblDetLocation.Name = "lblDetLocation";
            this.lblDetLocation.Size = new System.Drawing.Size(69, 13);
            this.lblDetLocation.TabIndex = 1248;
            this.lblDetLocation.Text = "Localización:";
            // 
            // cmbDetConditionId
            // 
            this.cmbDetConditionId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetConditionId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetConditionId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetConditionId.Enabled = false;
            this.cmbDetConditionId.ItemHeight = 13;
            this.cmbDetConditionId.Location = new System.Drawing.Point(112, 53);
            this.cmbDetConditionId.Name = "cmbDetConditionId";
            this.cmbDetConditionId.Size = new System.Drawing.Size(140, 21);
            this.cmbDetConditionId.TabIndex = 1;
            // 
            // lblDetCondition
            // 
            this.lblDetCondition.AutoSize = true;
            this.lblDetCondition.Location = new System.Drawing.Point(12, 55);
            this.lblDetCondition.Name = "lblDetCondition";
            this.lblDetCondition.Size = new System.Drawing.Size(75, 13);
            this.lblDetCondition.TabIndex = 1246;
            this.lblDetCondition.Text = "Subinventario:";
            // 
            // cmbDetWarehouseId
            // 
            this.cmbDetWarehouseId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetWarehouseId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetWarehouseId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetWarehouseId.DropDownWidth = 280;
            this.cmbDetWarehouseId.Enabled = false;
            this.cmbDetWarehouseId.ItemHeight = 13;
            this.cmbDetWarehouseId.Location = new System.Drawing.Point(112, 29);
            this.cmbDetWarehouseId.Name = "cmbDetWarehouseId";
            this.cmbDetWarehouseId.Size = new System.Drawing.Size(140, 21);
            this.cmbDetWarehouseId.TabIndex = 0;
            this.cmbDetWarehouseId.SelectedIndexChanged += new System.EventHandler(this.cmbDetWarehouseId_SelectedIndexChanged);
            // 
            // lblDetWarehouse
            // 
            this.lblDetWarehouse.AutoSize = true;
            this.lblDetWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblDetWarehouse.Name = "lblDetWarehouse";
            this.lblDetWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblDetWarehouse.TabIndex = 1224;
            this.lblDetWarehouse.Text = "Almacén:";
            // 
            // lblDetReportData
            // 
            this.lblDetReportData.AutoSize = true;
            this.lblDetReportData.Location = new System.Drawing.Point(7, 7);
            this.lblDetReportData.Name = "lblDetReportData";
            this.lblDetReportData.Size = new System.Drawing.Size(89, 13);
            this.lblDetReportData.TabIndex = 1214;
            this.lblDetReportData.Text = "Datos del Listado";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(12, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(492, 4);
            this.groupBox4.TabIndex = 1215;
            this.groupBox4.TabStop = false;
            // 
            // cmbDetStatusId
            // 
            this.cmbDetStatusId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetStatusId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetStatusId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStatusId.Enabled = false;
            this.cmbDetStatusId.Location = new System.Drawing.Point(364, 53);
            this.cmbDetStatusId.Name = "cmbDetStatusId";
            this.cmbDetStatusId.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStatusId.TabIndex = 4;
            // 
            // lblDetStatus
            // 
            this.lblDetStatus.AutoSize = true;
            this.lblDetStatus.Location = new System.Drawing.Point(264, 55);
            this.lblDetStatus.Name = "lblDetStatus";
            this.lblDetStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDetStatus.TabIndex = 1244;
            this.lblDetStatus.Text = "Estatus:";
            // 
            // lblDetCode
            // 
            this.lblDetCode.AutoSize = true;
            this.lblDetCode.Location = new System.Drawing.Point(264, 31);
            this.lblDetCode.Name = "lblDetCode";
            this.lblDetCode.Size = new System.Drawing.Size(43, 13);
            this.lblDetCode.TabIndex = 1240;
            this.lblDetCode.Text = "Código:";
            // 
            // mskTxtDetCode
            // 
            this.mskTxtDetCode.AllowBlank = true;
            this.mskTxtDetCode.AllowQuotes = false;
            this.mskTxtDetCode.Enabled = false;
            this.mskTxtDetCode.ExpErrorMessage = "";
            this.mskTxtDetCode.Expression = "";
            this.mskTxtDetCode.ForceValidation = false;
            this.mskTxtDetCode.Location = new System.Drawing.Point(364, 29);
            this.mskTxtDetCode.Masked = Pritelor.Next.Windows.Forms.Mask.Code;
            this.mskTxtDetCode.Max = 1.7976931348623157E+308D;
            this.mskTxtDetCode.Min = 0D;
            this.mskTxtDetCode.Name = "mskTxtDetCode";
            this.mskTxtDetCode.RangeValidator = false;
            this.mskTxtDetCode.ReadOnly = true;
            this.mskTxtDetCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDetCode.TabIndex = 3;
            // 
            // lblDetDate
            // 
            this.lblDetDate.AutoSize = true;
            this.lblDetDate.Location = new System.Drawing.Point(264, 79);
            this.lblDetDate.Name = "lblDetDate";
            this.lblDetDate.Size = new System.Drawing.Size(85, 13);
            this.lblDetDate.TabIndex = 1242;
            this.lblDetDate.Text = "Fecha Creación:";
            // 
            // dtpDetDate
            // 
            this.dtpDetDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpDetDate.Enabled = false;
            this.dtpDetDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDetDate.Location = new System.Drawing.Point(364, 77);
            this.dtpDetDate.Name = "dtpDetDate";
            this.dtpDetDate.ShowCheckBox = true;
            this.dtpDetDate.Size = new System.Drawing.Size(140, 20);
            this.dtpDetDate.TabIndex = 5;
            this.dtpDetDate.Value = new System.DateTime(2004, 5, 20, 11, 45, 15, 703);
            // 
            // lblSchReport
            // 
            this.lblSchReport.AutoSize = true;
            this.lblSchReport.Location = new System.Drawing.Point(12, 31);
            this.lblSchReport.Name = "lblSchReport";
            this.lblSchReport.Size = new System.Drawing.Size(56, 13);
            this.lblSchReport.TabIndex = 1238;
            this.lblSchReport.Text = "Id Listado:";
            // 
            // mskTxtSchReportId
            // 
            this.mskTxtSchReportId.AllowBlank = true;
            this.mskTxtSchReportId.AllowQuotes = false;
            this.mskTxtSchReportId.ExpErrorMessage = "";
            this.mskTxtSchReportId.Expression = "";
            this.mskTxtSchReportId.ForceValidation = false;
            this.mskTxtSchReportId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSchReportId.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtSchReportId.Max = 1.7976931348623157E+308D;
            this.mskTxtSchReportId.Min = 0D;
            this.mskTxtSchReportId.Name = "mskTxtSchReportId";
            this.mskTxtSchReportId.RangeValidator = false;
            this.mskTxtSchReportId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchReportId.TabIndex = 0;
            // 
            // lblSchReportCode
            // 
            this.lblSchReportCode.AutoSize = true;
            this.lblSchReportCode.Location = new System.Drawing.Point(12, 55);
            this.lblSchReportCode.Name = "lblSchReportCode";
            this.lblSchReportCode.Size = new System.Drawing.Size(80, 13);
            this.lblSchReportCode.TabIndex = 1240;
            this.lblSchReportCode.Text = "Código Listado:";
            // 
            // mskTxtSchReportCode
            // 
            this.mskTxtSchReportCode.AllowBlank = true;
            this.mskTxtSchReportCode.AllowQuotes = false;
            this.mskTxtSchReportCode.ExpErrorMessage = "";
            this.mskTxtSchReportCode.Expression = "";
            this.mskTxtSchReportCode.ForceValidation = false;
            this.mskTxtSchReportCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtSchReportCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSchReportCode.Max = 1.7976931348623157E+308D;
            this.mskTxtSchReportCode.Min = 0D;
            this.mskTxtSchReportCode.Name = "mskTxtSchReportCode";
            this.mskTxtSchReportCode.RangeValidator = false;
            this.mskTxtSchReportCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSchReportCode.TabIndex = 1;
            // 
            // chkBoxSendMail
            // 
            this.chkBoxSendMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkBoxSendMail.Location = new System.Drawing.Point(110, 8);
            this.chkBoxSendMail.Name = "chkBoxSendMail";
            this.chkBoxSendMail.Size = new System.Drawing.Size(104, 16);
            this.chkBoxSendMail.TabIndex = 5;
            this.chkBoxSendMail.Text = "Enviar Correo";
            // 
            // btnRestartCounting
            // 
            this.btnRestartCounting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestartCounting.Location = new System.Drawing.Point(8, 6);
            this.btnRestartCounting.Name = "btnRestartCounting";
            this.btnRestartCounting.Size = new System.Drawing.Size(96, 23);
            this.btnRestartCounting.TabIndex = 0;
            this.btnRestartCounting.Text = "Cerrar Conteo";
            this.btnRestartCounting.Click += new System.EventHandler(this.btnRestartCounting_Click);
            // 
            // lblAdmnTotals
            // 
            this.lblAdmnTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAdmnTotals.AutoSize = true;
            this.lblAdmnTotals.Location = new System.Drawing.Point(8, 254);
            this.lblAdmnTotals.Name = "lblAdmnTotals";
            this.lblAdmnTotals.Size = new System.Drawing.Size(42, 13);
            this.lblAdmnTotals.TabIndex = 1239;
            this.lblAdmnTotals.Tag = "Datos Generales";
            this.lblAdmnTotals.Text = "Totales";
            // 
            // groupBox9
            // 
            this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox9.Location = new System.Drawing.Point(16, 259);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(958, 4);
            this.groupBox9.TabIndex = 1240;
            this.groupBox9.TabStop = false;
            // 
            // panelAdmn
            // 
            this.panelAdmn.Controls.Add(this.mskQtyCont);
            this.panelAdmn.Controls.Add(this.mskProductName);
            this.panelAdmn.Controls.Add(this.label9);
            this.panelAdmn.Controls.Add(this.label8);
            this.panelAdmn.Controls.Add(this.mskQty);
            this.panelAdmn.Controls.Add(this.mskProdCode);
            this.panelAdmn.Controls.Add(this.label7);
            this.panelAdmn.Controls.Add(this.lblAdmnSearchResults);
            this.panelAdmn.Controls.Add(this.groupBox2);
            this.panelAdmn.Controls.Add(this.dgdAdmn);
            this.panelAdmn.Controls.Add(this.mskTxtProductID);
            this.panelAdmn.Controls.Add(this.dgdAdmnTotals);
            this.panelAdmn.Controls.Add(this.lblAdmnTotals);
            this.panelAdmn.Controls.Add(this.btnSearch);
            this.panelAdmn.Controls.Add(this.lblBtnProductId);
            this.panelAdmn.Controls.Add(this.btnClean);
            this.panelAdmn.Controls.Add(this.groupBox9);
            this.panelAdmn.Controls.Add(this.label10);
            this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmn.Location = new System.Drawing.Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new System.Drawing.Size(978, 334);
            this.panelAdmn.TabIndex = 2;
            // 
            // mskProductName
            // 
            this.mskProductName.AllowBlank = true;
            this.mskProductName.AllowQuotes = false;
            this.mskProductName.ExpErrorMessage = "";
            this.mskProductName.Expression = "";
            this.mskProductName.ForceValidation = false;
            this.mskProductName.Location = new System.Drawing.Point(707, 11);
            this.mskProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskProductName.Max = 1.7976931348623157E+308D;
            this.mskProductName.Min = 0D;
            this.mskProductName.Name = "mskProductName";
            this.mskProductName.RangeValidator = false;
            this.mskProductName.ReadOnly = true;
            this.mskProductName.Size = new System.Drawing.Size(185, 20);
            this.mskProductName.TabIndex = 1245;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(656, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 1246;
            this.label9.Text = "Producto:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(222, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 13);
            this.label8.TabIndex = 1244;
            this.label8.Text = "Cant:";
            // 
            // mskQty
            // 
            this.mskQty.AllowBlank = true;
            this.mskQty.AllowQuotes = false;
            this.mskQty.ExpErrorMessage = "";
            this.mskQty.Expression = "";
            this.mskQty.ForceValidation = false;
            this.mskQty.Location = new System.Drawing.Point(259, 10);
            this.mskQty.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskQty.Max = 1.7976931348623157E+308D;
            this.mskQty.Min = 0D;
            this.mskQty.Name = "mskQty";
            this.mskQty.RangeValidator = false;
            this.mskQty.Size = new System.Drawing.Size(68, 20);
            this.mskQty.TabIndex = 1243;
            // 
            // mskProdCode
            // 
            this.mskProdCode.AllowBlank = true;
            this.mskProdCode.AllowQuotes = false;
            this.mskProdCode.ExpErrorMessage = "";
            this.mskProdCode.Expression = "";
            this.mskProdCode.ForceValidation = false;
            this.mskProdCode.Location = new System.Drawing.Point(526, 11);
            this.mskProdCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskProdCode.Max = 1.7976931348623157E+308D;
            this.mskProdCode.Min = 0D;
            this.mskProdCode.Name = "mskProdCode";
            this.mskProdCode.RangeValidator = false;
            this.mskProdCode.Size = new System.Drawing.Size(130, 20);
            this.mskProdCode.TabIndex = 1245;
            this.mskProdCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskProdCode_KeyUp);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(457, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 13);
            this.label7.TabIndex = 1242;
            this.label7.Text = "Código Prod:";
            // 
            // tabControlAdmn
            // 
            this.tabControlAdmn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlAdmn.Controls.Add(this.tabPageAdmnCountingList);
            this.tabControlAdmn.Controls.Add(this.tabPageAdmnFinalInventory);
            this.tabControlAdmn.Location = new System.Drawing.Point(0, 128);
            this.tabControlAdmn.Name = "tabControlAdmn";
            this.tabControlAdmn.SelectedIndex = 0;
            this.tabControlAdmn.Size = new System.Drawing.Size(986, 360);
            this.tabControlAdmn.TabIndex = 1238;
            // 
            // tabPageAdmnCountingList
            // 
            this.tabPageAdmnCountingList.Controls.Add(this.panelAdmn);
            this.tabPageAdmnCountingList.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdmnCountingList.Name = "tabPageAdmnCountingList";
            this.tabPageAdmnCountingList.Size = new System.Drawing.Size(978, 334);
            this.tabPageAdmnCountingList.TabIndex = 0;
            this.tabPageAdmnCountingList.Text = "Listado de Conteo";
            // 
            // tabPageAdmnFinalInventory
            // 
            this.tabPageAdmnFinalInventory.Controls.Add(this.panelAdmnFinalInventory);
            this.tabPageAdmnFinalInventory.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdmnFinalInventory.Name = "tabPageAdmnFinalInventory";
            this.tabPageAdmnFinalInventory.Size = new System.Drawing.Size(978, 334);
            this.tabPageAdmnFinalInventory.TabIndex = 1;
            // 
            // panelAdmnFinalInventory
            // 
            this.panelAdmnFinalInventory.Controls.Add(this.btnAdmnPrintFinalInv);
            this.panelAdmnFinalInventory.Controls.Add(this.rdbAdmnByCategory);
            this.panelAdmnFinalInventory.Controls.Add(this.rdbAdmnByProduct);
            this.panelAdmnFinalInventory.Controls.Add(this.label3);
            this.panelAdmnFinalInventory.Controls.Add(this.groupBox11);
            this.panelAdmnFinalInventory.Controls.Add(this.dgdAdmnFinalInventory);
            this.panelAdmnFinalInventory.Controls.Add(this.dgdAdmnFinalInventoryTotals);
            this.panelAdmnFinalInventory.Controls.Add(this.label4);
            this.panelAdmnFinalInventory.Controls.Add(this.groupBox12);
            this.panelAdmnFinalInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmnFinalInventory.Location = new System.Drawing.Point(0, 0);
            this.panelAdmnFinalInventory.Name = "panelAdmnFinalInventory";
            this.panelAdmnFinalInventory.Size = new System.Drawing.Size(978, 334);
            this.panelAdmnFinalInventory.TabIndex = 3;
            // 
            // btnAdmnPrintFinalInv
            // 
            this.btnAdmnPrintFinalInv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnPrintFinalInv.Location = new System.Drawing.Point(826, 8);
            this.btnAdmnPrintFinalInv.Name = "btnAdmnPrintFinalInv";
            this.btnAdmnPrintFinalInv.Size = new System.Drawing.Size(136, 25);
            this.btnAdmnPrintFinalInv.TabIndex = 1243;
            this.btnAdmnPrintFinalInv.Text = "Imprimir Inventario Final";
            this.btnAdmnPrintFinalInv.Click += new System.EventHandler(this.btnAdmnPrintFinalInv_Click);
            // 
            // rdbAdmnByCategory
            // 
            this.rdbAdmnByCategory.Location = new System.Drawing.Point(168, 12);
            this.rdbAdmnByCategory.Name = "rdbAdmnByCategory";
            this.rdbAdmnByCategory.Size = new System.Drawing.Size(152, 16);
            this.rdbAdmnByCategory.TabIndex = 1242;
            this.rdbAdmnByCategory.Text = "Desglozar por Categoría";
            this.rdbAdmnByCategory.CheckedChanged += new System.EventHandler(this.rdbAdmnByCategory_CheckedChanged);
            // 
            // rdbAdmnByProduct
            // 
            this.rdbAdmnByProduct.Checked = true;
            this.rdbAdmnByProduct.Location = new System.Drawing.Point(16, 12);
            this.rdbAdmnByProduct.Name = "rdbAdmnByProduct";
            this.rdbAdmnByProduct.Size = new System.Drawing.Size(144, 16);
            this.rdbAdmnByProduct.TabIndex = 1241;
            this.rdbAdmnByProduct.TabStop = true;
            this.rdbAdmnByProduct.Text = "Desglozar por Producto";
            this.rdbAdmnByProduct.CheckedChanged += new System.EventHandler(this.rdbAdmnByProduct_CheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Inventario Final";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Location = new System.Drawing.Point(16, 41);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(958, 4);
            this.groupBox11.TabIndex = 1214;
            this.groupBox11.TabStop = false;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 254);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 1239;
            this.label4.Tag = "Datos Generales";
            this.label4.Text = "Totales";
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox12.Location = new System.Drawing.Point(16, 256);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(959, 7);
            this.groupBox12.TabIndex = 1240;
            this.groupBox12.TabStop = false;
            // 
            // panelAdmnButtons
            // 
            this.panelAdmnButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelAdmnButtons.Controls.Add(this.btnDelLine);
            this.panelAdmnButtons.Controls.Add(this.btnCompareResults);
            this.panelAdmnButtons.Controls.Add(this.btnPrint);
            this.panelAdmnButtons.Controls.Add(this.btnRestartCounting);
            this.panelAdmnButtons.Controls.Add(this.chkBoxSendMail);
            this.panelAdmnButtons.Controls.Add(this.btnCancel);
            this.panelAdmnButtons.Controls.Add(this.btnAffectInventory);
            this.panelAdmnButtons.Controls.Add(this.btnSave);
            this.panelAdmnButtons.Location = new System.Drawing.Point(0, 488);
            this.panelAdmnButtons.Name = "panelAdmnButtons";
            this.panelAdmnButtons.Size = new System.Drawing.Size(995, 34);
            this.panelAdmnButtons.TabIndex = 1239;
            // 
            // btnDelLine
            // 
            this.btnDelLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelLine.Location = new System.Drawing.Point(437, 6);
            this.btnDelLine.Name = "btnDelLine";
            this.btnDelLine.Size = new System.Drawing.Size(80, 25);
            this.btnDelLine.TabIndex = 5;
            this.btnDelLine.Text = "Borrar Línea";
            this.btnDelLine.Click += new System.EventHandler(this.btnDelLine_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(93, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 1248;
            this.label10.Text = "Cant Cont:";
            // 
            // mskQtyCont
            // 
            this.mskQtyCont.AllowBlank = true;
            this.mskQtyCont.AllowQuotes = false;
            this.mskQtyCont.ExpErrorMessage = "";
            this.mskQtyCont.Expression = "";
            this.mskQtyCont.ForceValidation = false;
            this.mskQtyCont.Location = new System.Drawing.Point(146, 10);
            this.mskQtyCont.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskQtyCont.Max = 1.7976931348623157E+308D;
            this.mskQtyCont.Min = 0D;
            this.mskQtyCont.Name = "mskQtyCont";
            this.mskQtyCont.RangeValidator = false;
            this.mskQtyCont.Size = new System.Drawing.Size(68, 20);
            this.mskQtyCont.TabIndex = 1242;
            // 
            // InventoryCountOpForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(994, 568);
            this.HeightFilter = 160;
            this.Name = "InventoryCountOpForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowMultipleFilter = false;
            this.Text = "Listados de Conteo en Operación";
            this.Load += new System.EventHandler(this.InventoryCountForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdExchangeRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmn)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnFinalInventoryTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFinalInventoryTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAdmnFinalInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetFinalInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetExchangeRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetTotals)).EndInit();
            this.tabPageDet.ResumeLayout(false);
            this.tabControlDetContent.ResumeLayout(false);
            this.tabPageDetCountingList.ResumeLayout(false);
            this.panelDetContent.ResumeLayout(false);
            this.panelDetContent.PerformLayout();
            this.tabPageDetFinalInventory.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControlDet.ResumeLayout(false);
            this.tabPage1Det.ResumeLayout(false);
            this.tabPage1Det.PerformLayout();
            this.panelAdmn.ResumeLayout(false);
            this.panelAdmn.PerformLayout();
            this.tabControlAdmn.ResumeLayout(false);
            this.tabPageAdmnCountingList.ResumeLayout(false);
            this.tabPageAdmnFinalInventory.ResumeLayout(false);
            this.panelAdmnFinalInventory.ResumeLayout(false);
            this.panelAdmnFinalInventory.PerformLayout();
            this.panelAdmnButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
