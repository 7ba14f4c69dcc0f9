namespace Pritelor.Suite.Erp.Forms
{
    public partial class BPartnerStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        /// <summary>
        /// Builds legal-data fields and profile tabs; all 57 table styles target
        /// dgdDPWrhsPermisions.
        /// </summary>
        private void InitializeComponentPart7()
        {
            Pritelor.Api.Database.DataHelper dataHelper = new Pritelor.Api.Database.DataHelper();
            System.Windows.Forms.DataGridTableStyle[] tableStyles;
            // 
            // mskTxtEHDLegalName
            // 
            this.mskTxtEHDLegalName.MaxLength = 299;
            this.mskTxtEHDLegalName.Min = 0;
            this.mskTxtEHDLegalName.Name = "mskTxtEHDLegalName";
            this.mskTxtEHDLegalName.RangeValidator = false;
            this.mskTxtEHDLegalName.Size = new System.Drawing.Size(240, 20);
            this.mskTxtEHDLegalName.TabIndex = 13;
            // 
            // lblEHDLegalName
            // 
            this.lblEHDLegalName.AutoSize = true;
            this.lblEHDLegalName.Location = new System.Drawing.Point(24, 22);
            this.lblEHDLegalName.Name = "lblEHDLegalName";
            this.lblEHDLegalName.Size = new System.Drawing.Size(77, 13);
            this.lblEHDLegalName.TabIndex = 127;
            this.lblEHDLegalName.Tag = "Datos Generales";
            this.lblEHDLegalName.Text = "Nombre Fiscal:";
            // 
            // mskTxtEHDLegalAddress
            // 
            this.mskTxtEHDLegalAddress.AllowBlank = true;
            this.mskTxtEHDLegalAddress.AllowQuotes = false;
            this.mskTxtEHDLegalAddress.ExpErrorMessage = "";
            this.mskTxtEHDLegalAddress.Expression = "";
            this.mskTxtEHDLegalAddress.ForceValidation = false;
            this.mskTxtEHDLegalAddress.Location = new System.Drawing.Point(120, 42);
            this.mskTxtEHDLegalAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDLegalAddress.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtEHDLegalAddress.MaxLength = 254;
            this.mskTxtEHDLegalAddress.Min = 0;
            this.mskTxtEHDLegalAddress.Name = "mskTxtEHDLegalAddress";
            this.mskTxtEHDLegalAddress.RangeValidator = false;
            this.mskTxtEHDLegalAddress.Size = new System.Drawing.Size(240, 20);
            this.mskTxtEHDLegalAddress.TabIndex = 14;
            // 
            // lblEHDLegalAddress
            // 
            this.lblEHDLegalAddress.AutoSize = true;
            this.lblEHDLegalAddress.Location = new System.Drawing.Point(24, 46);
            this.lblEHDLegalAddress.Name = "lblEHDLegalAddress";
            this.lblEHDLegalAddress.Size = new System.Drawing.Size(85, 13);
            this.lblEHDLegalAddress.TabIndex = 130;
            this.lblEHDLegalAddress.Tag = "Datos Generales";
            this.lblEHDLegalAddress.Text = "Dirección Fiscal:";
            // 
            // mskTxtEHDBussinesCode
            // 
            this.mskTxtEHDBussinesCode.AllowBlank = true;
            this.mskTxtEHDBussinesCode.AllowQuotes = false;
            this.mskTxtEHDBussinesCode.ExpErrorMessage = "";
            this.mskTxtEHDBussinesCode.Expression = "";
            this.mskTxtEHDBussinesCode.ForceValidation = false;
            this.mskTxtEHDBussinesCode.Location = new System.Drawing.Point(120, 66);
            this.mskTxtEHDBussinesCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDBussinesCode.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtEHDBussinesCode.MaxLength = 15;
            this.mskTxtEHDBussinesCode.Min = 0;
            this.mskTxtEHDBussinesCode.Name = "mskTxtEHDBussinesCode";
            this.mskTxtEHDBussinesCode.RangeValidator = false;
            this.mskTxtEHDBussinesCode.Size = new System.Drawing.Size(240, 20);
            this.mskTxtEHDBussinesCode.TabIndex = 15;
            // 
            // lblEHDCurp
            // 
            this.lblEHDCurp.AutoSize = true;
            this.lblEHDCurp.Location = new System.Drawing.Point(24, 70);
            this.lblEHDCurp.Name = "lblEHDCurp";
            this.lblEHDCurp.Size = new System.Drawing.Size(40, 13);
            this.lblEHDCurp.TabIndex = 134;
            this.lblEHDCurp.Tag = "Datos Generales";
            this.lblEHDCurp.Text = "R.F.C.:";
            // 
            // lblEHDLegalState
            // 
            this.lblEHDLegalState.AutoSize = true;
            this.lblEHDLegalState.Location = new System.Drawing.Point(24, 142);
            this.lblEHDLegalState.Name = "lblEHDLegalState";
            this.lblEHDLegalState.Size = new System.Drawing.Size(43, 13);
            this.lblEHDLegalState.TabIndex = 136;
            this.lblEHDLegalState.Tag = "Datos Generales";
            this.lblEHDLegalState.Text = "Estado:";
            // 
            // lblEHDLegalCountry
            // 
            this.lblEHDLegalCountry.AutoSize = true;
            this.lblEHDLegalCountry.Location = new System.Drawing.Point(24, 166);
            this.lblEHDLegalCountry.Name = "lblEHDLegalCountry";
            this.lblEHDLegalCountry.Size = new System.Drawing.Size(30, 13);
            this.lblEHDLegalCountry.TabIndex = 135;
            this.lblEHDLegalCountry.Tag = "Datos Generales";
            this.lblEHDLegalCountry.Text = "Pais:";
            // 
            // lblEHDLegalCity
            // 
            this.lblEHDLegalCity.AutoSize = true;
            this.lblEHDLegalCity.Location = new System.Drawing.Point(24, 118);
            this.lblEHDLegalCity.Name = "lblEHDLegalCity";
            this.lblEHDLegalCity.Size = new System.Drawing.Size(43, 13);
            this.lblEHDLegalCity.TabIndex = 132;
            this.lblEHDLegalCity.Tag = "Datos Generales";
            this.lblEHDLegalCity.Text = "Ciudad:";
            // 
            // cmbEHDLegalCities
            // 
            this.cmbEHDLegalCities.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDLegalCities.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDLegalCities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDLegalCities.Location = new System.Drawing.Point(120, 114);
            this.cmbEHDLegalCities.Name = "cmbEHDLegalCities";
            this.cmbEHDLegalCities.Size = new System.Drawing.Size(168, 21);
            this.cmbEHDLegalCities.TabIndex = 17;
            // 
            // cmbEHDLegalStates
            // 
            this.cmbEHDLegalStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDLegalStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDLegalStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDLegalStates.Location = new System.Drawing.Point(120, 138);
            this.cmbEHDLegalStates.Name = "cmbEHDLegalStates";
            this.cmbEHDLegalStates.Size = new System.Drawing.Size(168, 21);
            this.cmbEHDLegalStates.TabIndex = 18;
            this.cmbEHDLegalStates.SelectedValueChanged += new System.EventHandler(this.cmbEHDLegalStates_SelectedValueChanged);
            // 
            // cmbEHDLegalCountries
            // 
            this.cmbEHDLegalCountries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDLegalCountries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDLegalCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDLegalCountries.Location = new System.Drawing.Point(120, 162);
            this.cmbEHDLegalCountries.Name = "cmbEHDLegalCountries";
            this.cmbEHDLegalCountries.Size = new System.Drawing.Size(168, 21);
            this.cmbEHDLegalCountries.TabIndex = 19;
            this.cmbEHDLegalCountries.SelectedValueChanged += new System.EventHandler(this.cmbEHDLegalCountries_SelectedValueChanged);
            // 
            // mskTxtEHDLegalNeighborhood
            // 
            this.mskTxtEHDLegalNeighborhood.AllowBlank = true;
            this.mskTxtEHDLegalNeighborhood.AllowQuotes = false;
            this.mskTxtEHDLegalNeighborhood.ExpErrorMessage = "";
            this.mskTxtEHDLegalNeighborhood.Expression = "";
            this.mskTxtEHDLegalNeighborhood.ForceValidation = false;
            this.mskTxtEHDLegalNeighborhood.Location = new System.Drawing.Point(120, 90);
            this.mskTxtEHDLegalNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDLegalNeighborhood.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtEHDLegalNeighborhood.MaxLength = 59;
            this.mskTxtEHDLegalNeighborhood.Min = 0;
            this.mskTxtEHDLegalNeighborhood.Name = "mskTxtEHDLegalNeighborhood";
            this.mskTxtEHDLegalNeighborhood.RangeValidator = false;
            this.mskTxtEHDLegalNeighborhood.Size = new System.Drawing.Size(240, 20);
            this.mskTxtEHDLegalNeighborhood.TabIndex = 16;
            // 
            // lblEHDLegalNeighborhood
            // 
            this.lblEHDLegalNeighborhood.AutoSize = true;
            this.lblEHDLegalNeighborhood.Location = new System.Drawing.Point(24, 94);
            this.lblEHDLegalNeighborhood.Name = "lblEHDLegalNeighborhood";
            this.lblEHDLegalNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblEHDLegalNeighborhood.TabIndex = 205;
            this.lblEHDLegalNeighborhood.Tag = "Datos Generales";
            this.lblEHDLegalNeighborhood.Text = "Colonia:";
            // 
            // mskTxtEHDLegalZipCode
            // 
            this.mskTxtEHDLegalZipCode.AllowBlank = true;
            this.mskTxtEHDLegalZipCode.AllowQuotes = false;
            this.mskTxtEHDLegalZipCode.ExpErrorMessage = "";
            this.mskTxtEHDLegalZipCode.Expression = "";
            this.mskTxtEHDLegalZipCode.ForceValidation = false;
            this.mskTxtEHDLegalZipCode.Location = new System.Drawing.Point(120, 186);
            this.mskTxtEHDLegalZipCode.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtEHDLegalZipCode.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtEHDLegalZipCode.MaxLength = 9;
            this.mskTxtEHDLegalZipCode.Min = 0;
            this.mskTxtEHDLegalZipCode.Name = "mskTxtEHDLegalZipCode";
            this.mskTxtEHDLegalZipCode.RangeValidator = false;
            this.mskTxtEHDLegalZipCode.Size = new System.Drawing.Size(104, 20);
            this.mskTxtEHDLegalZipCode.TabIndex = 20;
            // 
            // lblEHDLegalZipCode
            // 
            this.lblEHDLegalZipCode.AutoSize = true;
            this.lblEHDLegalZipCode.Location = new System.Drawing.Point(24, 190);
            this.lblEHDLegalZipCode.Name = "lblEHDLegalZipCode";
            this.lblEHDLegalZipCode.Size = new System.Drawing.Size(75, 13);
            this.lblEHDLegalZipCode.TabIndex = 129;
            this.lblEHDLegalZipCode.Tag = "Datos Generales";
            this.lblEHDLegalZipCode.Text = "Código Postal:";
            // 
            // mskTxtEHDPhone
            // 
            this.mskTxtEHDPhone.AllowBlank = true;
            this.mskTxtEHDPhone.AllowQuotes = false;
            this.mskTxtEHDPhone.ExpErrorMessage = "";
            this.mskTxtEHDPhone.Expression = "";
            this.mskTxtEHDPhone.ForceValidation = false;
            this.mskTxtEHDPhone.Location = new System.Drawing.Point(104, 6);
            this.mskTxtEHDPhone.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtEHDPhone.Max = 15;
            this.mskTxtEHDPhone.MaxLength = 15;
            this.mskTxtEHDPhone.Min = 0;
            this.mskTxtEHDPhone.Name = "mskTxtEHDPhone";
            this.mskTxtEHDPhone.RangeValidator = false;
            this.mskTxtEHDPhone.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEHDPhone.TabIndex = 0;
            // 
            // lblEHDPhone
            // 
            this.lblEHDPhone.AutoSize = true;
            this.lblEHDPhone.Location = new System.Drawing.Point(8, 8);
            this.lblEHDPhone.Name = "lblEHDPhone";
            this.lblEHDPhone.Size = new System.Drawing.Size(52, 13);
            this.lblEHDPhone.TabIndex = 228;
            this.lblEHDPhone.Tag = "Llave";
            this.lblEHDPhone.Text = "Telefóno:";
            // 
            // btnEHDAddPhone
            // 
            this.btnEHDAddPhone.Location = new System.Drawing.Point(260, 4);
            this.btnEHDAddPhone.Name = "btnEHDAddPhone";
            this.btnEHDAddPhone.Size = new System.Drawing.Size(75, 23);
            this.btnEHDAddPhone.TabIndex = 1;
            this.btnEHDAddPhone.Text = "Agregar";
            this.btnEHDAddPhone.Click += new System.EventHandler(this.btnEHDAddPhone_Click);
            // 
            // panelEditButtons
            // 
            this.panelEditButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelEditButtons.Controls.Add(this.buttonEPCancel);
            this.panelEditButtons.Controls.Add(this.buttonEPAcept);
            this.panelEditButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEditButtons.Location = new System.Drawing.Point(0, 465);
            this.panelEditButtons.Name = "panelEditButtons";
            this.panelEditButtons.Size = new System.Drawing.Size(784, 32);
            this.panelEditButtons.TabIndex = 111;
            // 
            // buttonEPCancel
            // 
            this.buttonEPCancel.Location = new System.Drawing.Point(584, 8);
            this.buttonEPCancel.Name = "buttonEPCancel";
            this.buttonEPCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonEPCancel.TabIndex = 1;
            this.buttonEPCancel.Text = "Cancelar";
            this.buttonEPCancel.Click += new System.EventHandler(this.buttonEPCancel_Click);
            // 
            // buttonEPAcept
            // 
            this.buttonEPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEPAcept.Location = new System.Drawing.Point(688, 8);
            this.buttonEPAcept.Name = "buttonEPAcept";
            this.buttonEPAcept.Size = new System.Drawing.Size(80, 24);
            this.buttonEPAcept.TabIndex = 0;
            this.buttonEPAcept.Text = "Guardar";
            this.buttonEPAcept.Click += new System.EventHandler(this.buttonEPSave_Click);
            // 
            // panelPurchaseOrderDetail
            // 
            this.panelPurchaseOrderDetail.Controls.Add(this.tabControlDetail);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailButtons);
            this.panelPurchaseOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderDetail.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderDetail.Name = "panelPurchaseOrderDetail";
            this.panelPurchaseOrderDetail.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderDetail.TabIndex = 1;
            // 
            // tabControlDetail
            // 
            this.tabControlDetail.Controls.Add(this.tabPageDetailHeader);
            this.tabControlDetail.Controls.Add(this.tabPageDetailDetails);
            this.tabControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDetail.Location = new System.Drawing.Point(0, 0);
            this.tabControlDetail.Name = "tabControlDetail";
            this.tabControlDetail.SelectedIndex = 0;
            this.tabControlDetail.Size = new System.Drawing.Size(784, 465);
            this.tabControlDetail.TabIndex = 114;
            // 
            // tabPageDetailHeader
            // 
            this.tabPageDetailHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetailHeader.Controls.Add(this.panel2);
            this.tabPageDetailHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailHeader.Name = "tabPageDetailHeader";
            this.tabPageDetailHeader.Size = new System.Drawing.Size(776, 439);
            this.tabPageDetailHeader.TabIndex = 0;
            this.tabPageDetailHeader.Text = "Encabezado";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(776, 439);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabCtrlDPProfiles);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 143);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(776, 296);
            this.panel3.TabIndex = 125;
            // 
            // tabCtrlDPProfiles
            // 
            this.tabCtrlDPProfiles.Controls.Add(this.tabPageDPTCPCustomer);
            this.tabCtrlDPProfiles.Controls.Add(this.tabPageDPTCPUser);
            this.tabCtrlDPProfiles.Controls.Add(this.tabPageDPTCPSupplier);
            this.tabCtrlDPProfiles.Controls.Add(this.tabPageDPTCPEmployee);
            this.tabCtrlDPProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlDPProfiles.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlDPProfiles.Name = "tabCtrlDPProfiles";
            this.tabCtrlDPProfiles.SelectedIndex = 0;
            this.tabCtrlDPProfiles.Size = new System.Drawing.Size(776, 296);
            this.tabCtrlDPProfiles.TabIndex = 0;
            // 
            // tabPageDPTCPCustomer
            // 
            this.tabPageDPTCPCustomer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDPTCPCustomer.Controls.Add(this.cmbDPCustomerAccountingAccount);
            this.tabPageDPTCPCustomer.Controls.Add(this.lblDPCustomerAccountingAccount);
            this.tabPageDPTCPCustomer.Controls.Add(this.panelDPCCompanies);
            this.tabPageDPTCPCustomer.Controls.Add(this.label138);
            this.tabPageDPTCPCustomer.Controls.Add(this.groupBox26);
            this.tabPageDPTCPCustomer.Controls.Add(this.label115);
            this.tabPageDPTCPCustomer.Controls.Add(this.label116);
            this.tabPageDPTCPCustomer.Controls.Add(this.label117);
            this.tabPageDPTCPCustomer.Controls.Add(this.mskTxtDPCustomerName);
            this.tabPageDPTCPCustomer.Controls.Add(this.mskTxtDPCustomerCode);
            this.tabPageDPTCPCustomer.Controls.Add(this.mskTxtDPCustomerDescription);
            this.tabPageDPTCPCustomer.Controls.Add(this.chkDPCustomerActivated);
            this.tabPageDPTCPCustomer.Location = new System.Drawing.Point(4, 22);
            this.tabPageDPTCPCustomer.Name = "tabPageDPTCPCustomer";
            this.tabPageDPTCPCustomer.Size = new System.Drawing.Size(768, 270);
            this.tabPageDPTCPCustomer.TabIndex = 2;
            this.tabPageDPTCPCustomer.Text = "Cliente";
            // 
            // cmbDPCustomerAccountingAccount
            // 
            this.cmbDPCustomerAccountingAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPCustomerAccountingAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPCustomerAccountingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPCustomerAccountingAccount.Enabled = false;
            this.cmbDPCustomerAccountingAccount.Location = new System.Drawing.Point(112, 176);
            this.cmbDPCustomerAccountingAccount.Name = "cmbDPCustomerAccountingAccount";
            this.cmbDPCustomerAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbDPCustomerAccountingAccount.TabIndex = 239;
            // 
            // lblDPCustomerAccountingAccount
            // 
            this.lblDPCustomerAccountingAccount.AutoSize = true;
            this.lblDPCustomerAccountingAccount.Enabled = false;
            this.lblDPCustomerAccountingAccount.Location = new System.Drawing.Point(12, 178);
            this.lblDPCustomerAccountingAccount.Name = "lblDPCustomerAccountingAccount";
            this.lblDPCustomerAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblDPCustomerAccountingAccount.TabIndex = 238;
            this.lblDPCustomerAccountingAccount.Text = "Cuenta Contable:";
            // 
            // panelDPCCompanies
            // 
            this.panelDPCCompanies.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDPCCompanies.Controls.Add(this.lbxDPCCompanies);
            this.panelDPCCompanies.Controls.Add(this.label139);
            this.panelDPCCompanies.Controls.Add(this.groupBox42);
            this.panelDPCCompanies.Location = new System.Drawing.Point(261, 0);
            this.panelDPCCompanies.Name = "panelDPCCompanies";
            this.panelDPCCompanies.Size = new System.Drawing.Size(255, 270);
            this.panelDPCCompanies.TabIndex = 224;
            // 
            // lbxDPCCompanies
            // 
            this.lbxDPCCompanies.Location = new System.Drawing.Point(8, 29);
            this.lbxDPCCompanies.Name = "lbxDPCCompanies";
            this.lbxDPCCompanies.Size = new System.Drawing.Size(236, 225);
            this.lbxDPCCompanies.TabIndex = 225;
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(2, 7);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(108, 13);
            this.label139.TabIndex = 224;
            this.label139.Tag = "Datos Generales";
            this.label139.Text = "Empresas Habilitadas";
            // 
            // groupBox42
            // 
            this.groupBox42.Location = new System.Drawing.Point(12, 12);
            this.groupBox42.Name = "groupBox42";
            this.groupBox42.Size = new System.Drawing.Size(234, 4);
            this.groupBox42.TabIndex = 228;
            this.groupBox42.TabStop = false;
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(7, 7);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(86, 13);
            this.label138.TabIndex = 196;
            this.label138.Tag = "Datos Generales";
            this.label138.Text = "Datos Generales";
            // 
            // groupBox26
            // 
            this.groupBox26.Location = new System.Drawing.Point(12, 12);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(246, 4);
            this.groupBox26.TabIndex = 197;
            this.groupBox26.TabStop = false;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(12, 55);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(47, 13);
            this.label115.TabIndex = 185;
            this.label115.Tag = "Datos Generales";
            this.label115.Text = "Nombre:";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(12, 79);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(43, 13);
            this.label116.TabIndex = 184;
            this.label116.Tag = "Datos Generales";
            this.label116.Text = "Código:";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(12, 103);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(66, 13);
            this.label117.TabIndex = 183;
            this.label117.Text = "Descripción:";
            // 
            // mskTxtDPCustomerName
            // 
            this.mskTxtDPCustomerName.AllowBlank = true;
            this.mskTxtDPCustomerName.AllowQuotes = false;
            this.mskTxtDPCustomerName.ExpErrorMessage = "";
            this.mskTxtDPCustomerName.Expression = "";
            this.mskTxtDPCustomerName.ForceValidation = false;
            this.mskTxtDPCustomerName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPCustomerName.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDPCustomerName.Min = 0;
            this.mskTxtDPCustomerName.Name = "mskTxtDPCustomerName";
            this.mskTxtDPCustomerName.RangeValidator = false;
            this.mskTxtDPCustomerName.ReadOnly = true;
            this.mskTxtDPCustomerName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPCustomerName.TabIndex = 180;
            // 
            // mskTxtDPCustomerCode
            // 
            this.mskTxtDPCustomerCode.AllowBlank = true;
            this.mskTxtDPCustomerCode.AllowQuotes = false;
            this.mskTxtDPCustomerCode.ExpErrorMessage = "";
            this.mskTxtDPCustomerCode.Expression = "";
            this.mskTxtDPCustomerCode.ForceValidation = false;
            this.mskTxtDPCustomerCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPCustomerCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPCustomerCode.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDPCustomerCode.Min = 0;
            this.mskTxtDPCustomerCode.Name = "mskTxtDPCustomerCode";
            this.mskTxtDPCustomerCode.RangeValidator = false;
            this.mskTxtDPCustomerCode.ReadOnly = true;
            this.mskTxtDPCustomerCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPCustomerCode.TabIndex = 177;
            // 
            // mskTxtDPCustomerDescription
            // 
            this.mskTxtDPCustomerDescription.AllowBlank = true;
            this.mskTxtDPCustomerDescription.AllowQuotes = false;
            this.mskTxtDPCustomerDescription.ExpErrorMessage = "";
            this.mskTxtDPCustomerDescription.Expression = "";
            this.mskTxtDPCustomerDescription.ForceValidation = false;
            this.mskTxtDPCustomerDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDPCustomerDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPCustomerDescription.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDPCustomerDescription.Min = 0;
            this.mskTxtDPCustomerDescription.Multiline = true;
            this.mskTxtDPCustomerDescription.Name = "mskTxtDPCustomerDescription";
            this.mskTxtDPCustomerDescription.RangeValidator = false;
            this.mskTxtDPCustomerDescription.ReadOnly = true;
            this.mskTxtDPCustomerDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mskTxtDPCustomerDescription.Size = new System.Drawing.Size(144, 72);
            this.mskTxtDPCustomerDescription.TabIndex = 179;
            // 
            // chkDPCustomerActivated
            // 
            this.chkDPCustomerActivated.AutoSize = true;
            this.chkDPCustomerActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDPCustomerActivated.Enabled = false;
            this.chkDPCustomerActivated.Location = new System.Drawing.Point(184, 29);
            this.chkDPCustomerActivated.Name = "chkDPCustomerActivated";
            this.chkDPCustomerActivated.Size = new System.Drawing.Size(68, 17);
            this.chkDPCustomerActivated.TabIndex = 176;
            this.chkDPCustomerActivated.Text = "Activado";
            // 
            // tabPageDPTCPUser
            // 
            this.tabPageDPTCPUser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDPTCPUser.Controls.Add(this.panel37);
            this.tabPageDPTCPUser.Controls.Add(this.panel34);
            this.tabPageDPTCPUser.Controls.Add(this.panel33);
            this.tabPageDPTCPUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageDPTCPUser.Name = "tabPageDPTCPUser";
            this.tabPageDPTCPUser.Size = new System.Drawing.Size(768, 270);
            this.tabPageDPTCPUser.TabIndex = 1;
            this.tabPageDPTCPUser.Text = "Usuario";
            // 
            // panel37
            // 
            this.panel37.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel37.Controls.Add(this.dgdDPWrhsPermisions);
            this.panel37.Controls.Add(this.label130);
            this.panel37.Controls.Add(this.groupBox27);
            this.panel37.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel37.Location = new System.Drawing.Point(261, 112);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(507, 158);
            this.panel37.TabIndex = 224;
            // 
            // dgdDPWrhsPermisions
            // 
            this.dgdDPWrhsPermisions.AllowExport = true;
            this.dgdDPWrhsPermisions.AllowImport = false;
            this.dgdDPWrhsPermisions.AllowNewRow = true;
            this.dgdDPWrhsPermisions.AllowPrint = false;
            this.dgdDPWrhsPermisions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDPWrhsPermisions.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDPWrhsPermisions.CaptionVisible = false;
            this.dgdDPWrhsPermisions.ColumnHashTable = null;
            dataHelper.BxsqlDocument = null;
            dataHelper.BxsqlFile = null;
            dataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper.ConnectionUrl = null;
            dataHelper.Description = null;
            dataHelper.QueryCommand = "";
            dataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper.Status = Pritelor.Api.Database.Status.Opened;
            this.dgdDPWrhsPermisions.DataHelper = dataHelper;
            this.dgdDPWrhsPermisions.DataMember = "";
            this.dgdDPWrhsPermisions.DefaultName = null;
            this.dgdDPWrhsPermisions.DeleteCommand = null;
            this.dgdDPWrhsPermisions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDPWrhsPermisions.InsertCommand = null;
            this.dgdDPWrhsPermisions.KeyColumnIndex = 0;
            this.dgdDPWrhsPermisions.Location = new System.Drawing.Point(8, 25);
            this.dgdDPWrhsPermisions.Name = "dgdDPWrhsPermisions";
            this.dgdDPWrhsPermisions.PrintTemplate = null;
            this.dgdDPWrhsPermisions.ReadOnly = true;
            this.dgdDPWrhsPermisions.SingleSelect = false;
            this.dgdDPWrhsPermisions.Size = new System.Drawing.Size(490, 120);
            this.dgdDPWrhsPermisions.SqlCommand = null;
            this.dgdDPWrhsPermisions.TabIndex = 224;
            System.Windows.Forms.GridTableStylesCollection tableStylesCollection = this.dgdDPWrhsPermisions.TableStyles;
            tableStyles = new System.Windows.Forms.DataGridTableStyle[57];
            tableStyles[0] = this.dataGridTableStyle217;
            tableStyles[1] = this.dataGridTableStyle214;
            tableStyles[2] = this.dataGridTableStyle211;
            tableStyles[3] = this.dataGridTableStyle208;
            tableStyles[4] = this.dataGridTableStyle205;
            tableStyles[5] = this.dataGridTableStyle202;
            tableStyles[6] = this.dataGridTableStyle198;
            tableStyles[7] = this.dataGridTableStyle195;
            tableStyles[8] = this.dataGridTableStyle192;
            tableStyles[9] = this.dataGridTableStyle189;
            tableStyles[10] = this.dataGridTableStyle184;
            tableStyles[11] = this.dataGridTableStyle181;
            tableStyles[12] = this.dataGridTableStyle178;
            tableStyles[13] = this.dataGridTableStyle175;
            tableStyles[14] = this.dataGridTableStyle172;
            tableStyles[15] = this.dataGridTableStyle168;
            tableStyles[16] = this.dataGridTableStyle165;
            tableStyles[17] = this.dataGridTableStyle162;
            tableStyles[18] = this.dataGridTableStyle41;
            tableStyles[19] = this.dataGridTableStyle32;
            tableStyles[20] = this.dataGridTableStyle26;
            tableStyles[21] = this.dataGridTableStyle23;
            tableStyles[22] = this.dataGridTableStyle160;
            tableStyles[23] = this.dataGridTableStyle157;
            tableStyles[24] = this.dataGridTableStyle154;
            tableStyles[25] = this.dataGridTableStyle148;
            tableStyles[26] = this.dataGridTableStyle145;
            tableStyles[27] = this.dataGridTableStyle142;
            tableStyles[28] = this.dataGridTableStyle139;
            tableStyles[29] = this.dataGridTableStyle136;
            tableStyles[30] = this.dataGridTableStyle131;
            tableStyles[31] = this.dataGridTableStyle128;
            tableStyles[32] = this.dataGridTableStyle125;
            tableStyles[33] = this.dataGridTableStyle122;
            tableStyles[34] = this.dataGridTableStyle119;
            tableStyles[35] = this.dataGridTableStyle116;
            tableStyles[36] = this.dataGridTableStyle113;
            tableStyles[37] = this.dataGridTableStyle110;
            tableStyles[38] = this.dataGridTableStyle107;
            tableStyles[39] = this.dataGridTableStyle104;
            tableStyles[40] = this.dataGridTableStyle101;
            tableStyles[41] = this.dataGridTableStyle98;
            tableStyles[42] = this.dataGridTableStyle94;
            tableStyles[43] = this.dataGridTableStyle92;
            tableStyles[44] = this.dataGridTableStyle87;
            tableStyles[45] = this.dataGridTableStyle83;
            tableStyles[46] = this.dataGridTableStyle80;
            tableStyles[47] = this.dataGridTableStyle76;
            tableStyles[48] = this.dataGridTableStyle72;
            tableStyles[49] = this.dataGridTableStyle69;
            tableStyles[50] = this.dataGridTableStyle65;
            tableStyles[51] = this.dataGridTableStyle62;
            tableStyles[52] = this.dataGridTableStyle58;
            tableStyles[53] = this.dataGridTableStyle46;
            tableStyles[54] = this.dataGridTableStyle36;
            tableStyles[55] = this.dataGridTableStyle31;
            tableStyles[56] = this.dataGridTableStyle5;
            new Pritelor.Next.Windows.Forms.DataGridTableStyles(tableStylesCollection).AddRange(tableStyles);
            this.dgdDPWrhsPermisions.UpdateCommand = null;
            this.dgdDPWrhsPermisions.UseCheckBoxColumn = false;
            this.dgdDPWrhsPermisions.VoidEdit = false;
            // 
            // dataGridTableStyle217
            // 
            this.dataGridTableStyle217.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle217.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle214
            // 
            this.dataGridTableStyle214.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle214.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle211
            // 
            this.dataGridTableStyle211.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle211.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle208
            // 
            this.dataGridTableStyle208.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle205
            // 
            this.dataGridTableStyle205.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle202
            // 
            this.dataGridTableStyle202.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle202.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle198
            // 
            this.dataGridTableStyle198.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle198.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle195
            // 
            this.dataGridTableStyle195.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle195.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle192
            // 
            this.dataGridTableStyle192.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle189
            // 
            this.dataGridTableStyle189.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle184
            // 
            this.dataGridTableStyle184.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle184.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle181
            // 
            this.dataGridTableStyle181.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle178
            // 
            this.dataGridTableStyle178.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle178.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle175
            // 
            this.dataGridTableStyle175.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle175.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle172
            // 
            this.dataGridTableStyle172.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle172.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle168
            // 
            this.dataGridTableStyle168.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle165
            // 
            this.dataGridTableStyle165.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle165.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle162
            // 
            this.dataGridTableStyle162.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle162.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle160
            // 
            this.dataGridTableStyle160.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle157
            // 
            this.dataGridTableStyle157.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle154
            // 
            this.dataGridTableStyle154.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle154.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle148
            // 
            this.dataGridTableStyle148.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle148.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle145
            // 
            this.dataGridTableStyle145.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle142
            // 
            this.dataGridTableStyle142.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle139
            // 
            this.dataGridTableStyle139.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle139.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle136
            // 
            this.dataGridTableStyle136.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle136.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle131
            // 
            this.dataGridTableStyle131.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle131.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle69
            // 
            this.dataGridTableStyle69.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle69.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdDPWrhsPermisions;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(2, 7);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(133, 13);
            this.label130.TabIndex = 222;
            this.label130.Tag = "Datos Generales";
            this.label130.Text = "Permisos sobre Almacenes";
            // 
            // groupBox27
            // 
            this.groupBox27.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox27.Location = new System.Drawing.Point(12, 12);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(491, 4);
            this.groupBox27.TabIndex = 223;
            this.groupBox27.TabStop = false;
            // 
            // panel34
            // 
            this.panel34.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel34.Controls.Add(this.panel36);
            this.panel34.Controls.Add(this.panelDPUCompanies);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel34.Location = new System.Drawing.Point(261, 0);
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(507, 112);
            this.panel34.TabIndex = 223;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.chkDPAllowSeeCost);
            this.panel36.Controls.Add(this.label132);
            this.panel36.Controls.Add(this.groupBox29);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Location = new System.Drawing.Point(248, 0);
            this.panel36.Name = "panel36";
            this.panel36.Size = new System.Drawing.Size(259, 112);
            this.panel36.TabIndex = 227;
            // 
            // chkDPAllowSeeCost
            // 
            this.chkDPAllowSeeCost.AutoSize = true;
            this.chkDPAllowSeeCost.Enabled = false;
            this.chkDPAllowSeeCost.Location = new System.Drawing.Point(8, 29);
            this.chkDPAllowSeeCost.Name = "chkDPAllowSeeCost";
            this.chkDPAllowSeeCost.Size = new System.Drawing.Size(147, 17);
            this.chkDPAllowSeeCost.TabIndex = 226;
            this.chkDPAllowSeeCost.Text = "Ver Costos de Mercancía";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(2, 7);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(115, 13);
            this.label132.TabIndex = 227;
            this.label132.Tag = "Datos Generales";
            this.label132.Text = "Permisos en el Sistema";
            // 
            // groupBox29
            // 
            this.groupBox29.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox29.Location = new System.Drawing.Point(8, 12);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(246, 4);
            this.groupBox29.TabIndex = 228;
            this.groupBox29.TabStop = false;
            // 
            // panelDPUCompanies
            // 
            this.panelDPUCompanies.Controls.Add(this.lbxDPUCompanies);
            this.panelDPUCompanies.Controls.Add(this.label131);
            this.panelDPUCompanies.Controls.Add(this.groupBox28);
            this.panelDPUCompanies.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelDPUCompanies.Location = new System.Drawing.Point(0, 0);
            this.panelDPUCompanies.Name = "panelDPUCompanies";
            this.panelDPUCompanies.Size = new System.Drawing.Size(248, 112);
            this.panelDPUCompanies.TabIndex = 226;
            // 
            // lbxDPUCompanies
            // 
            this.lbxDPUCompanies.Location = new System.Drawing.Point(8, 29);
            this.lbxDPUCompanies.Name = "lbxDPUCompanies";
            this.lbxDPUCompanies.Size = new System.Drawing.Size(232, 69);
            this.lbxDPUCompanies.TabIndex = 229;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(2, 7);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(108, 13);
            this.label131.TabIndex = 227;
            this.label131.Tag = "Datos Generales";
            this.label131.Text = "Empresas Habilitadas";
            // 
            // groupBox28
            // 
            this.groupBox28.Location = new System.Drawing.Point(12, 12);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(230, 4);
            this.groupBox28.TabIndex = 228;
            this.groupBox28.TabStop = false;
            // 
            // panel33
            // 
            this.panel33.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel33.Controls.Add(this.label120);
            this.panel33.Controls.Add(this.groupBox8);
            this.panel33.Controls.Add(this.label108);
            this.panel33.Controls.Add(this.label107);
            this.panel33.Controls.Add(this.label109);
            this.panel33.Controls.Add(this.label110);
            this.panel33.Controls.Add(this.mskTxtDPUserName);
            this.panel33.Controls.Add(this.mskTxtDPUserLogin);
            this.panel33.Controls.Add(this.mskTxtDPUserPassword);
            this.panel33.Controls.Add(this.lbxDUGroup);
            this.panel33.Controls.Add(this.chkDPUserActivated);
            this.panel33.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel33.Location = new System.Drawing.Point(0, 0);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(261, 270);
            this.panel33.TabIndex = 222;
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(7, 7);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(86, 13);
            this.label120.TabIndex = 203;
            this.label120.Tag = "Datos Generales";
            this.label120.Text = "Datos Generales";
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(12, 12);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(246, 4);
            this.groupBox8.TabIndex = 204;
            this.groupBox8.TabStop = false;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(12, 127);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(89, 13);
            this.label108.TabIndex = 202;
            this.label108.Text = "Perfil del Usuario:";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(12, 55);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(47, 13);
            this.label107.TabIndex = 201;
            this.label107.Text = "Nombre:";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(12, 103);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(64, 13);
            this.label109.TabIndex = 200;
            this.label109.Text = "Contraseña:";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(12, 79);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(98, 13);
            this.label110.TabIndex = 199;
            this.label110.Text = "Cuenta de Acceso:";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtDPUserName
            // 
            this.mskTxtDPUserName.AllowBlank = true;
            this.mskTxtDPUserName.AllowQuotes = false;
            this.mskTxtDPUserName.ExpErrorMessage = "";
            this.mskTxtDPUserName.Expression = "";
            this.mskTxtDPUserName.ForceValidation = false;
            this.mskTxtDPUserName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPUserName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPUserName.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDPUserName.Min = 0;
            this.mskTxtDPUserName.Name = "mskTxtDPUserName";
            this.mskTxtDPUserName.RangeValidator = false;
            this.mskTxtDPUserName.ReadOnly = true;
            this.mskTxtDPUserName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPUserName.TabIndex = 195;
            // 
            // mskTxtDPUserLogin
            // 
            this.mskTxtDPUserLogin.AllowBlank = true;
            this.mskTxtDPUserLogin.AllowQuotes = false;
            this.mskTxtDPUserLogin.ExpErrorMessage = "";
            this.mskTxtDPUserLogin.Expression = "";
            this.mskTxtDPUserLogin.ForceValidation = false;
            this.mskTxtDPUserLogin.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPUserLogin.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPUserLogin.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDPUserLogin.Min = 0;
            this.mskTxtDPUserLogin.Name = "mskTxtDPUserLogin";
            this.mskTxtDPUserLogin.RangeValidator = false;
            this.mskTxtDPUserLogin.ReadOnly = true;
            this.mskTxtDPUserLogin.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPUserLogin.TabIndex = 196;
            // 
            // mskTxtDPUserPassword
            // 
            this.mskTxtDPUserPassword.AllowBlank = true;
            this.mskTxtDPUserPassword.AllowQuotes = false;
            this.mskTxtDPUserPassword.ExpErrorMessage = "";
            this.mskTxtDPUserPassword.Expression = "";
            this.mskTxtDPUserPassword.ForceValidation = false;
            this.mskTxtDPUserPassword.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDPUserPassword.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPUserPassword.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDPUserPassword.Min = 0;
            this.mskTxtDPUserPassword.Name = "mskTxtDPUserPassword";
            this.mskTxtDPUserPassword.RangeValidator = false;
            this.mskTxtDPUserPassword.ReadOnly = true;
            this.mskTxtDPUserPassword.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPUserPassword.TabIndex = 197;
            // 
            // lbxDUGroup
            // 
            this.lbxDUGroup.Location = new System.Drawing.Point(112, 125);
            this.lbxDUGroup.Name = "lbxDUGroup";
            this.lbxDUGroup.Size = new System.Drawing.Size(144, 134);
            this.lbxDUGroup.TabIndex = 198;
            // 
            // chkDPUserActivated
            // 
            this.chkDPUserActivated.AutoSize = true;
            this.chkDPUserActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDPUserActivated.Enabled = false;
            this.chkDPUserActivated.Location = new System.Drawing.Point(184, 29);
            this.chkDPUserActivated.Name = "chkDPUserActivated";
            this.chkDPUserActivated.Size = new System.Drawing.Size(68, 17);
            this.chkDPUserActivated.TabIndex = 194;
            this.chkDPUserActivated.Text = "Activado";
            // 
            // tabPageDPTCPSupplier
            // 
            this.tabPageDPTCPSupplier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDPTCPSupplier.Controls.Add(this.cmbDPSupplierAccountingAccount);
            this.tabPageDPTCPSupplier.Controls.Add(this.lblDPSupplierAccountingAccount);
            this.tabPageDPTCPSupplier.Controls.Add(this.label154);
            this.tabPageDPTCPSupplier.Controls.Add(this.label155);
            this.tabPageDPTCPSupplier.Controls.Add(this.cmbDSPaymentType);
            this.tabPageDPTCPSupplier.Controls.Add(this.mskTxtDSCreditDays);
            this.tabPageDPTCPSupplier.Controls.Add(this.cmbDPSupplierType);
            this.tabPageDPTCPSupplier.Controls.Add(this.label149);
            this.tabPageDPTCPSupplier.Controls.Add(this.label124);
            this.tabPageDPTCPSupplier.Controls.Add(this.mskTxtDPSupplierCode);
            this.tabPageDPTCPSupplier.Controls.Add(this.panelDPSCompanies);
            this.tabPageDPTCPSupplier.Controls.Add(this.label136);
            this.tabPageDPTCPSupplier.Controls.Add(this.groupBox21);
            this.tabPageDPTCPSupplier.Controls.Add(this.label106);
            this.tabPageDPTCPSupplier.Controls.Add(this.label97);
            this.tabPageDPTCPSupplier.Controls.Add(this.mskTxtDPSupplierName);
            this.tabPageDPTCPSupplier.Controls.Add(this.mskTxtDPSupplierDescription);
            this.tabPageDPTCPSupplier.Controls.Add(this.chkDPSupplierActivated);
            this.tabPageDPTCPSupplier.Location = new System.Drawing.Point(4, 22);
            this.tabPageDPTCPSupplier.Name = "tabPageDPTCPSupplier";
            this.tabPageDPTCPSupplier.Size = new System.Drawing.Size(768, 270);
            this.tabPageDPTCPSupplier.TabIndex = 0;
            this.tabPageDPTCPSupplier.Text = "Proveedor";
            // 
            // cmbDPSupplierAccountingAccount
            // 
            this.cmbDPSupplierAccountingAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPSupplierAccountingAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPSupplierAccountingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPSupplierAccountingAccount.Enabled = false;
            this.cmbDPSupplierAccountingAccount.Location = new System.Drawing.Point(112, 232);
            this.cmbDPSupplierAccountingAccount.Name = "cmbDPSupplierAccountingAccount";
            this.cmbDPSupplierAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbDPSupplierAccountingAccount.TabIndex = 241;
            // 
            // lblDPSupplierAccountingAccount
            // 
            this.lblDPSupplierAccountingAccount.AutoSize = true;
            this.lblDPSupplierAccountingAccount.Enabled = false;
            this.lblDPSupplierAccountingAccount.Location = new System.Drawing.Point(12, 235);
            this.lblDPSupplierAccountingAccount.Name = "lblDPSupplierAccountingAccount";
            this.lblDPSupplierAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblDPSupplierAccountingAccount.TabIndex = 240;
            this.lblDPSupplierAccountingAccount.Text = "Cuenta Contable:";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(12, 151);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(74, 13);
            this.label154.TabIndex = 239;
            this.label154.Text = "Tipo de Pago:";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(12, 127);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(84, 13);
            this.label155.TabIndex = 238;
            this.label155.Text = "Días de Crédito:";
            // 
            // cmbDSPaymentType
            // 
            this.cmbDSPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDSPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDSPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDSPaymentType.Enabled = false;
            this.cmbDSPaymentType.Location = new System.Drawing.Point(112, 149);
            this.cmbDSPaymentType.Name = "cmbDSPaymentType";
            this.cmbDSPaymentType.Size = new System.Drawing.Size(144, 21);
            this.cmbDSPaymentType.TabIndex = 4;
            // 
            // mskTxtDSCreditDays
            // 
            this.mskTxtDSCreditDays.AllowBlank = true;
            this.mskTxtDSCreditDays.AllowQuotes = false;
            this.mskTxtDSCreditDays.ExpErrorMessage = "";
            this.mskTxtDSCreditDays.Expression = "";
            this.mskTxtDSCreditDays.ForceValidation = false;
            this.mskTxtDSCreditDays.Location = new System.Drawing.Point(112, 125);
            this.mskTxtDSCreditDays.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDSCreditDays.Max = ((double)(1.7976931348623157E+308));
            this.mskTxtDSCreditDays.Min = 0;
            this.mskTxtDSCreditDays.Name = "mskTxtDSCreditDays";
            this.mskTxtDSCreditDays.RangeValidator = false;
            this.mskTxtDSCreditDays.ReadOnly = true;
            this.mskTxtDSCreditDays.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDSCreditDays.TabIndex = 3;
            // 
            // cmbDPSupplierType
            // 
            this.cmbDPSupplierType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPSupplierType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPSupplierType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPSupplierType.Enabled = false;
            this.cmbDPSupplierType.Location = new System.Drawing.Point(112, 101);
            this.cmbDPSupplierType.Name = "cmbDPSupplierType";
            this.cmbDPSupplierType.Size = new System.Drawing.Size(144, 21);
            this.cmbDPSupplierType.TabIndex = 2;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(12, 103);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(98, 13);
            this.label149.TabIndex = 231;
            this.label149.Tag = "Datos Generales";
            this.label149.Text = "Tipo de Proveedor:";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(12, 79);
        }
    }
}
