using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class BPartnerStdForm : TemplateForm
    {
        #region Methods
        /// <summary>
        /// Resumes layout and ends initialization for every container, so it must run after all
        /// other control setup.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.panelGeneralFilters.Controls.Add(this.lblBFDescription);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFName);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFBPartnerID);
            this.panelGeneralFilters.Controls.Add(this.lblBFBPartnerID);
            this.panelGeneralFilters.Controls.Add(this.lblBFName);
            this.panelGeneralFilters.Controls.Add(this.lblBFGeneralData);
            this.panelGeneralFilters.Controls.Add(this.separatorBF);
            this.panelGeneralFilters.Controls.Add(this.groupBox2);
            this.panelGeneralFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneralFilters.Location = new System.Drawing.Point(0, 0);
            this.panelGeneralFilters.Name = "panelGeneralFilters";
            this.panelGeneralFilters.Size = new System.Drawing.Size(760, 132);
            this.panelGeneralFilters.TabIndex = 83;
            // 
            // lblConsign
            // 
            this.lblConsign.AutoSize = true;
            this.lblConsign.Location = new System.Drawing.Point(530, 103);
            this.lblConsign.Name = "lblConsign";
            this.lblConsign.Size = new System.Drawing.Size(97, 13);
            this.lblConsign.TabIndex = 135;
            this.lblConsign.Text = "Total consignados:";
            this.lblConsign.Visible = false;
            // 
            // rdbStatusActivated
            // 
            this.rdbStatusActivated.AutoSize = true;
            this.rdbStatusActivated.Location = new System.Drawing.Point(532, 29);
            this.rdbStatusActivated.Name = "rdbStatusActivated";
            this.rdbStatusActivated.Size = new System.Drawing.Size(55, 17);
            this.rdbStatusActivated.TabIndex = 131;
            this.rdbStatusActivated.Text = "Activo";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(510, 7);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(145, 13);
            this.label93.TabIndex = 133;
            this.label93.Text = "Estado del Socio de Negocio";
            // 
            // rdbStatus
            // 
            this.rdbStatus.AutoSize = true;
            this.rdbStatus.Checked = true;
            this.rdbStatus.Location = new System.Drawing.Point(532, 77);
            this.rdbStatus.Name = "rdbStatus";
            this.rdbStatus.Size = new System.Drawing.Size(98, 17);
            this.rdbStatus.TabIndex = 130;
            this.rdbStatus.TabStop = true;
            this.rdbStatus.Text = "Activo/Inactivo";
            // 
            // rdbNotAvtivated
            // 
            this.rdbNotAvtivated.AutoSize = true;
            this.rdbNotAvtivated.Location = new System.Drawing.Point(532, 53);
            this.rdbNotAvtivated.Name = "rdbNotAvtivated";
            this.rdbNotAvtivated.Size = new System.Drawing.Size(63, 17);
            this.rdbNotAvtivated.TabIndex = 132;
            this.rdbNotAvtivated.Text = "Inactivo";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chkBFEmployee);
            this.groupBox15.Controls.Add(this.chkBFCustomer);
            this.groupBox15.Controls.Add(this.chkBFUser);
            this.groupBox15.Controls.Add(this.chkBFSupplier);
            this.groupBox15.Location = new System.Drawing.Point(284, 23);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(208, 96);
            this.groupBox15.TabIndex = 116;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Perfiles";
            this.chkBFEmployee.Location = new System.Drawing.Point(112, 48);
            this.chkBFEmployee.Name = "chkBFEmployee";
            this.chkBFEmployee.Size = new System.Drawing.Size(80, 24);
            this.chkBFEmployee.TabIndex = 140;
            this.chkBFEmployee.Text = "Empleado";
            this.chkBFEmployee.CheckedChanged += new EventHandler(this.chkBFEmployee_CheckedChanged);
            this.chkBFCustomer.Location = new System.Drawing.Point(112, 24);
            this.chkBFCustomer.Name = "chkBFCustomer";
            this.chkBFCustomer.Size = new System.Drawing.Size(80, 24);
            this.chkBFCustomer.TabIndex = 112;
            this.chkBFCustomer.Text = "Cliente";
            this.chkBFCustomer.CheckedChanged += new EventHandler(this.chkBFCustomer_CheckedChanged);
            this.chkBFUser.Location = new System.Drawing.Point(16, 48);
            this.chkBFUser.Name = "chkBFUser";
            this.chkBFUser.Size = new System.Drawing.Size(80, 24);
            this.chkBFUser.TabIndex = 111;
            this.chkBFUser.Text = "Usuario";
            this.chkBFUser.CheckedChanged += new EventHandler(this.chkBFUser_CheckedChanged);
            this.chkBFSupplier.Location = new System.Drawing.Point(16, 24);
            this.chkBFSupplier.Name = "chkBFSupplier";
            this.chkBFSupplier.Size = new System.Drawing.Size(80, 24);
            this.chkBFSupplier.TabIndex = 110;
            this.chkBFSupplier.Text = "Proveedor";
            this.chkBFSupplier.CheckedChanged += new EventHandler(this.chkBFSupplier_CheckedChanged);
            // 
            // mskTxtBFCode
            // 
            this.mskTxtBFCode.AllowBlank = true;
            this.mskTxtBFCode.AllowQuotes = false;
            this.mskTxtBFCode.ExpErrorMessage = ""; 
            this.mskTxtBFCode.Expression = "";
            this.mskTxtBFCode.ForceValidation = false;
            this.mskTxtBFCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtBFCode.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
            this.mskTxtBFCode.Max = double.MaxValue;
            this.mskTxtBFCode.Min = ((double)(0));
            this.mskTxtBFCode.Name = "mskTxtBFCode";
            this.mskTxtBFCode.RangeValidator = false;
            this.mskTxtBFCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFCode.TabIndex = 108;
            // 
            // lblBFCode
            // 
            this.lblBFCode.AutoSize = true;
            this.lblBFCode.Location = new System.Drawing.Point(12, 79);
            this.lblBFCode.Name = "lblBFCode";
            this.lblBFCode.Size = new System.Drawing.Size(43, 13);
            this.lblBFCode.TabIndex = 109;
            this.lblBFCode.Tag = "Datos Generales";
            this.lblBFCode.Text = "Código:";
            // 
            // mskTxtBFDescription
            // 
            this.mskTxtBFDescription.AllowBlank = true;
            this.mskTxtBFDescription.AllowQuotes = false;
            this.mskTxtBFDescription.ExpErrorMessage = ""; 
            this.mskTxtBFDescription.Expression = "";
            this.mskTxtBFDescription.ForceValidation = false;
            this.mskTxtBFDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtBFDescription.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
            this.mskTxtBFDescription.Max = double.MaxValue;
            this.mskTxtBFDescription.Min = ((double)(0));
            this.mskTxtBFDescription.Name = "mskTxtBFDescription";
            this.mskTxtBFDescription.RangeValidator = false;
            this.mskTxtBFDescription.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFDescription.TabIndex = 106;
            // 
            // lblBFDescription
            // 
            this.lblBFDescription.AutoSize = true;
            this.lblBFDescription.Location = new System.Drawing.Point(12, 103);
            this.lblBFDescription.Name = "lblBFDescription";
            this.lblBFDescription.Size = new System.Drawing.Size(66, 13);
            this.lblBFDescription.TabIndex = 107;
            this.lblBFDescription.Tag = "Datos Generales";
            this.lblBFDescription.Text = "Descripción:";
            // 
            // mskTxtBFName
            // 
            this.mskTxtBFName.AllowBlank = true;
            this.mskTxtBFName.AllowQuotes = false;
            this.mskTxtBFName.ExpErrorMessage = ""; 
            this.mskTxtBFName.Expression = "";
            this.mskTxtBFName.ForceValidation = false;
            this.mskTxtBFName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtBFName.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
            this.mskTxtBFName.Max = double.MaxValue;
            this.mskTxtBFName.Min = ((double)(0));
            this.mskTxtBFName.Name = "mskTxtBFName";
            this.mskTxtBFName.RangeValidator = false;
            this.mskTxtBFName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFName.TabIndex = 1;
            // 
            // mskTxtBFBPartnerID
            // 
            this.mskTxtBFBPartnerID.AllowBlank = true;
            this.mskTxtBFBPartnerID.AllowQuotes = false;
            this.mskTxtBFBPartnerID.ExpErrorMessage = ""; 
            this.mskTxtBFBPartnerID.Expression = "";
            this.mskTxtBFBPartnerID.ForceValidation = false;
            this.mskTxtBFBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtBFBPartnerID.Masked = ((Pritelor.Next.Windows.Forms.Mask)(6));
            this.mskTxtBFBPartnerID.Max = double.MaxValue;
            this.mskTxtBFBPartnerID.Min = ((double)(0));
            this.mskTxtBFBPartnerID.Name = "mskTxtBFBPartnerID";
            this.mskTxtBFBPartnerID.RangeValidator = false;
            this.mskTxtBFBPartnerID.Size = new System.Drawing.Size(144, 20);
            this.mskTxtBFBPartnerID.TabIndex = 0;
            // 
            // lblBFBPartnerID
            // 
            this.lblBFBPartnerID.AutoSize = true;
            this.lblBFBPartnerID.Location = new System.Drawing.Point(12, 31);
            this.lblBFBPartnerID.Name = "lblBFBPartnerID";
            this.lblBFBPartnerID.Size = new System.Drawing.Size(64, 13);
            this.lblBFBPartnerID.TabIndex = 86;
            this.lblBFBPartnerID.Tag = "Llave";
            this.lblBFBPartnerID.Text = "Id de Socio:";
            // 
            // lblBFName
            // 
            this.lblBFName.AutoSize = true;
            this.lblBFName.Location = new System.Drawing.Point(12, 55);
            this.lblBFName.Name = "lblBFName";
            this.lblBFName.Size = new System.Drawing.Size(47, 13);
            this.lblBFName.TabIndex = 84;
            this.lblBFName.Tag = "Datos Generales";
            this.lblBFName.Text = "Nombre:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblBFGeneralData.TabIndex = 82;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales";
            // 
            // separatorBF
            // 
            this.separatorBF.Location = new System.Drawing.Point(58, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(436, 4);
            this.separatorBF.TabIndex = 83;
            this.separatorBF.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(646, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(110, 4);
            this.groupBox2.TabIndex = 134;
            this.groupBox2.TabStop = false;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = null;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = null;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;      
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = null;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;      
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = null;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;     
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = null;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;    
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = null;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;      
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = null;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;     
            // 
            // tabPageUsers
            // 
            this.tabPageUsers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageUsers.Location = new System.Drawing.Point(4, 22);
            this.tabPageUsers.Name = "tabPageUsers";
            this.tabPageUsers.Size = new System.Drawing.Size(768, 253);
            this.tabPageUsers.TabIndex = 1;
            this.tabPageUsers.Text = "Users";
            // 
            // tabPageSuppliers
            // 
            this.tabPageSuppliers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageSuppliers.Location = new System.Drawing.Point(4, 22);
            this.tabPageSuppliers.Name = "tabPageSuppliers";
            this.tabPageSuppliers.Size = new System.Drawing.Size(768, 253);
            this.tabPageSuppliers.TabIndex = 0;
            this.tabPageSuppliers.Text = "Suppliers";
            // 
            // tabPageCustomers
            // 
            this.tabPageCustomers.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageCustomers.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomers.Name = "tabPageCustomers";
            this.tabPageCustomers.Size = new System.Drawing.Size(768, 253);
            this.tabPageCustomers.TabIndex = 2;
            this.tabPageCustomers.Text = "Customers";
            // 
            // dataGridTableStyle150
            // 
            this.dataGridTableStyle150.DataGrid = null;
            this.dataGridTableStyle150.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle132
            // 
            this.dataGridTableStyle132.DataGrid = null;
            this.dataGridTableStyle132.HeaderForeColor = System.Drawing.SystemColors.ControlText;            
            // 
            // dataGridTableStyle187
            // 
            this.dataGridTableStyle187.DataGrid = null;
            this.dataGridTableStyle187.HeaderForeColor = System.Drawing.SystemColors.ControlText;            
            // 
            // dataGridTableStyle169
            // 
            this.dataGridTableStyle169.DataGrid = null;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;           
            // 
            // dataGridTableStyle151
            // 
            this.dataGridTableStyle151.DataGrid = null;
            this.dataGridTableStyle151.HeaderForeColor = System.Drawing.SystemColors.ControlText;            
            // 
            // dataGridTableStyle188
            // 
            this.dataGridTableStyle188.DataGrid = null;
            this.dataGridTableStyle188.HeaderForeColor = System.Drawing.SystemColors.ControlText;           
            // 
            // dataGridTableStyle152
            // 
            this.dataGridTableStyle152.DataGrid = null;
            this.dataGridTableStyle152.HeaderForeColor = System.Drawing.SystemColors.ControlText;           
            // 
            // dataGridTableStyle134
            // 
            this.dataGridTableStyle134.DataGrid = null;
            this.dataGridTableStyle134.HeaderForeColor = System.Drawing.SystemColors.ControlText;            
            this.btnDPCustomerDetail.Enabled = false;
            this.btnDPCustomerDetail.Location = new System.Drawing.Point(160, 200);
            this.btnDPCustomerDetail.Name = "btnDPCustomerDetail";
            this.btnDPCustomerDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDPCustomerDetail.TabIndex = 183;
            this.btnDPCustomerDetail.Text = "Detalle";
            this.btnDPCustomerDetail.Visible = false;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(17, 48);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(0, 16);
            this.label46.TabIndex = 182;
            this.label46.Tag = "Datos Generales";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(17, 72);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(0, 16);
            this.label47.TabIndex = 181;
            this.label47.Tag = "Datos Generales";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(16, 104);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 23);
            this.label48.TabIndex = 178;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(13, 48);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(0, 16);
            this.label92.TabIndex = 176;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(11, 120);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(0, 16);
            this.label49.TabIndex = 173;
            this.btnDPUserDetail.Enabled = false;
            this.btnDPUserDetail.Location = new System.Drawing.Point(168, 200);
            this.btnDPUserDetail.Name = "btnDPUserDetail";
            this.btnDPUserDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDPUserDetail.TabIndex = 166;
            this.btnDPUserDetail.Text = "Detalle";
            this.btnDPUserDetail.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 96);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(0, 16);
            this.label50.TabIndex = 161;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 64);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(56, 32);
            this.label51.TabIndex = 160;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(8, 96);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 23);
            this.label52.TabIndex = 171;
            this.btnDPSupplierDetail.Enabled = false;
            this.btnDPSupplierDetail.Location = new System.Drawing.Point(152, 200);
            this.btnDPSupplierDetail.Name = "btnDPSupplierDetail";
            this.btnDPSupplierDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDPSupplierDetail.TabIndex = 148;
            this.btnDPSupplierDetail.Text = "Detalle";
            this.btnDPSupplierDetail.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(16, 48);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(0, 16);
            this.label53.TabIndex = 149;
            this.label53.Tag = "Datos Generales";
            // 
            // tabPageFilterSupplier
            // 
            this.tabPageFilterSupplier.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageFilterSupplier.Controls.Add(this.label159);
            this.tabPageFilterSupplier.Controls.Add(this.groupBox48);
            this.tabPageFilterSupplier.Controls.Add(this.mskTxtSupplierName);
            this.tabPageFilterSupplier.Controls.Add(this.lblSupplierName);
            this.tabPageFilterSupplier.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterSupplier.Name = "tabPageFilterSupplier";
            this.tabPageFilterSupplier.Size = new System.Drawing.Size(760, 110);
            this.tabPageFilterSupplier.TabIndex = 1;
            this.tabPageFilterSupplier.Text = "Proveedor";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(7, 7);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(86, 13);
            this.label159.TabIndex = 84;
            this.label159.Tag = "Datos Generales";
            this.label159.Text = "Datos Generales";
            // 
            // groupBox48
            // 
            this.groupBox48.Location = new System.Drawing.Point(12, 12);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(744, 4);
            this.groupBox48.TabIndex = 85;
            this.groupBox48.TabStop = false;
            // 
            // mskTxtSupplierName
            // 
            this.mskTxtSupplierName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSupplierName.Name = "mskTxtSupplierName";
            this.mskTxtSupplierName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtSupplierName.TabIndex = 1;
            // 
            // lblSupplierName
            // 
            this.lblSupplierName.AutoSize = true;
            this.lblSupplierName.Location = new System.Drawing.Point(12, 31);
            this.lblSupplierName.Name = "lblSupplierName";
            this.lblSupplierName.Size = new System.Drawing.Size(47, 13);
            this.lblSupplierName.TabIndex = 0;
            this.lblSupplierName.Text = "Nombre:";
            // 
            // tabPageFilterUser
            // 
            this.tabPageFilterUser.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageFilterUser.Controls.Add(this.label160);
            this.tabPageFilterUser.Controls.Add(this.groupBox49);
            this.tabPageFilterUser.Controls.Add(this.cmbUserProfile);
            this.tabPageFilterUser.Controls.Add(this.mskTxtUserName);
            this.tabPageFilterUser.Controls.Add(this.lblUserProfile);
            this.tabPageFilterUser.Controls.Add(this.lblUserName);
            this.tabPageFilterUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterUser.Name = "tabPageFilterUser";
            this.tabPageFilterUser.Size = new System.Drawing.Size(760, 110);
            this.tabPageFilterUser.TabIndex = 2;
            this.tabPageFilterUser.Text = "Usuario";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(7, 7);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(86, 13);
            this.label160.TabIndex = 208;
            this.label160.Tag = "Datos Generales";
            this.label160.Text = "Datos Generales";
            // 
            // groupBox49
            // 
            this.groupBox49.Location = new System.Drawing.Point(12, 12);
            this.groupBox49.Name = "groupBox49";
            this.groupBox49.Size = new System.Drawing.Size(744, 4);
            this.groupBox49.TabIndex = 209;
            this.groupBox49.TabStop = false;
            // 
            // cmbUserProfile
            // 
            this.cmbUserProfile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUserProfile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUserProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUserProfile.Location = new System.Drawing.Point(112, 53);
            this.cmbUserProfile.Name = "cmbUserProfile";
            this.cmbUserProfile.Size = new System.Drawing.Size(144, 21);
            this.cmbUserProfile.TabIndex = 207;
            this.cmbUserProfile.Visible = false;
            // 
            // mskTxtUserName
            // 
            this.mskTxtUserName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtUserName.Name = "mskTxtUserName";
            this.mskTxtUserName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtUserName.TabIndex = 2;
            // 
            // lblUserProfile
            // 
            this.lblUserProfile.AutoSize = true;
            this.lblUserProfile.Location = new System.Drawing.Point(12, 55);
            this.lblUserProfile.Name = "lblUserProfile";
            this.lblUserProfile.Size = new System.Drawing.Size(87, 13);
            this.lblUserProfile.TabIndex = 1;
            this.lblUserProfile.Text = "Perfil de Usuario:";
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 31);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(47, 13);
            this.lblUserName.TabIndex = 0;
            this.lblUserName.Text = "Nombre:";
            // 
            // tabPageFilterCustomer
            // 
            this.tabPageFilterCustomer.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageFilterCustomer.Controls.Add(this.label161);
            this.tabPageFilterCustomer.Controls.Add(this.groupBox50);
            this.tabPageFilterCustomer.Controls.Add(this.cmbCustomerCode);
            this.tabPageFilterCustomer.Controls.Add(this.mskTxtCustomerName);
            this.tabPageFilterCustomer.Controls.Add(this.lblCustomerCode);
            this.tabPageFilterCustomer.Controls.Add(this.lblCustomerName);
            this.tabPageFilterCustomer.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterCustomer.Name = "tabPageFilterCustomer";
            this.tabPageFilterCustomer.Size = new System.Drawing.Size(760, 110);
            this.tabPageFilterCustomer.TabIndex = 3;
            this.tabPageFilterCustomer.Text = "Cliente";
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(7, 7);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(86, 13);
            this.label161.TabIndex = 86;
            this.label161.Tag = "Datos Generales";
            this.label161.Text = "Datos Generales";
            // 
            // groupBox50
            // 
            this.groupBox50.Location = new System.Drawing.Point(12, 12);
            this.groupBox50.Name = "groupBox50";
            this.groupBox50.Size = new System.Drawing.Size(744, 4);
            this.groupBox50.TabIndex = 87;
            this.groupBox50.TabStop = false;
            // 
            // cmbCustomerCode
            // 
            this.cmbCustomerCode.Location = new System.Drawing.Point(112, 53);
            this.cmbCustomerCode.Name = "cmbCustomerCode";
            this.cmbCustomerCode.Size = new System.Drawing.Size(144, 21);
            this.cmbCustomerCode.TabIndex = 3;
            // 
            // mskTxtCustomerName
            // 
            this.mskTxtCustomerName.Location = new System.Drawing.Point(112, 31);
            this.mskTxtCustomerName.Name = "mskTxtCustomerName";
            this.mskTxtCustomerName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtCustomerName.TabIndex = 2;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(12, 55);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(43, 13);
            this.lblCustomerCode.TabIndex = 1;
            this.lblCustomerCode.Text = "Código:";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.AutoSize = true;
            this.lblCustomerName.Location = new System.Drawing.Point(12, 31);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(47, 13);
            this.lblCustomerName.TabIndex = 0;
            this.lblCustomerName.Text = "Nombre:";
            // 
            // tabPageFilterEmployee
            // 
            this.tabPageFilterEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageFilterEmployee.Controls.Add(this.label162);
            this.tabPageFilterEmployee.Controls.Add(this.groupBox51);
            this.tabPageFilterEmployee.Controls.Add(this.cmbEmployeeJob);
            this.tabPageFilterEmployee.Controls.Add(this.mskTxtEmployeeCode);
            this.tabPageFilterEmployee.Controls.Add(this.mskTxtEmployeeName);
            this.tabPageFilterEmployee.Controls.Add(this.lblEmployeeJob);
            this.tabPageFilterEmployee.Controls.Add(this.lblEmployeeCode);
            this.tabPageFilterEmployee.Controls.Add(this.lblEmployeeName);
            this.tabPageFilterEmployee.Location = new System.Drawing.Point(4, 22);
            this.tabPageFilterEmployee.Name = "tabPageFilterEmployee";
            this.tabPageFilterEmployee.Size = new System.Drawing.Size(760, 110);
            this.tabPageFilterEmployee.TabIndex = 4;
            this.tabPageFilterEmployee.Text = "Empleado";
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(7, 7);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(86, 13);
            this.label162.TabIndex = 86;
            this.label162.Tag = "Datos Generales";
            this.label162.Text = "Datos Generales";
            // 
            // groupBox51
            // 
            this.groupBox51.Location = new System.Drawing.Point(12, 12);
            this.groupBox51.Name = "groupBox51";
            this.groupBox51.Size = new System.Drawing.Size(744, 4);
            this.groupBox51.TabIndex = 87;
            this.groupBox51.TabStop = false;
            // 
            // cmbEmployeeJob
            // 
            this.cmbEmployeeJob.Location = new System.Drawing.Point(364, 29);
            this.cmbEmployeeJob.Name = "cmbEmployeeJob";
            this.cmbEmployeeJob.Size = new System.Drawing.Size(144, 21);
            this.cmbEmployeeJob.TabIndex = 5;
            // 
            // mskTxtEmployeeCode
            // 
            this.mskTxtEmployeeCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEmployeeCode.Name = "mskTxtEmployeeCode";
            this.mskTxtEmployeeCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtEmployeeCode.TabIndex = 4;
            // 
            // mskTxtEmployeeName
            // 
            this.mskTxtEmployeeName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtEmployeeName.Name = "mskTxtEmployeeName";
            this.mskTxtEmployeeName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtEmployeeName.TabIndex = 3;
            // 
            // lblEmployeeJob
            // 
            this.lblEmployeeJob.AutoSize = true;
            this.lblEmployeeJob.Location = new System.Drawing.Point(264, 31);
            this.lblEmployeeJob.Name = "lblEmployeeJob";
            this.lblEmployeeJob.Size = new System.Drawing.Size(97, 13);
            this.lblEmployeeJob.TabIndex = 2;
            this.lblEmployeeJob.Text = "Puesto de Trabajo:";
            // 
            // lblEmployeeCode
            // 
            this.lblEmployeeCode.AutoSize = true;
            this.lblEmployeeCode.Location = new System.Drawing.Point(12, 55);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Size = new System.Drawing.Size(43, 13);
            this.lblEmployeeCode.TabIndex = 1;
            this.lblEmployeeCode.Text = "Código:";
            // 
            // lblEmployeeName
            // 
            this.lblEmployeeName.AutoSize = true;
            this.lblEmployeeName.Location = new System.Drawing.Point(12, 31);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(47, 13);
            this.lblEmployeeName.TabIndex = 0;
            this.lblEmployeeName.Text = "Nombre:";
            // 
            // BPartnerStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 190;
            this.Name = "BPartnerStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.Text = "Socios de Negocios";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.BPartnerStdForm_Closing);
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
            this.tabPageNewPurchaseOrder.ResumeLayout(false);
            this.panelPurchaseOrderNew.ResumeLayout(false);
            this.tabControlNew.ResumeLayout(false);
            this.tabPageNewHeader.ResumeLayout(false);
            this.panelNewHeader.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.tabCtrlNPProfiles.ResumeLayout(false);
            this.tabPageNPTCPSupplier.ResumeLayout(false);
            this.tabPageNPTCPSupplier.PerformLayout();
            this.panelNPSCompanies.ResumeLayout(false);
            this.panelNPSCompanies.PerformLayout();
            this.tabPageNPTCPCustomer.ResumeLayout(false);
            this.tabPageNPTCPCustomer.PerformLayout();
            this.panelNPCCompanies.ResumeLayout(false);
            this.panelNPCCompanies.PerformLayout();
            this.tabPageNPTCPUser.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdNPWrhsPermisions)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panelNPUCompanies.ResumeLayout(false);
            this.panelNPUCompanies.PerformLayout();
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.tabPageNPTCPEmployee.ResumeLayout(false);
            this.tabPageNPTCPEmployee.PerformLayout();
            this.panelNPECompanies.ResumeLayout(false);
            this.panelNPECompanies.PerformLayout();
            this.panelNFBPartner.ResumeLayout(false);
            this.panelNFBPartner.PerformLayout();
            this.tabPageDetails.ResumeLayout(false);
            this.panelMore.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelDetails.ResumeLayout(false);
            this.panelDetails.PerformLayout();
            this.panelHomeDelivery.ResumeLayout(false);
            this.panelHomeDelivery.PerformLayout();
            this.panelNewPriceList.ResumeLayout(false);
            this.panelNewPriceList.PerformLayout();
            this.gBoxOther.ResumeLayout(false);
            this.gBoxOther.PerformLayout();
            this.gBoxAditional.ResumeLayout(false);
            this.gBoxAditional.PerformLayout();
            this.gBoxInvoice.ResumeLayout(false);
            this.gBoxInvoice.PerformLayout();
            this.panelNewButtons.ResumeLayout(false);
            this.tabPageEditPurchaseOrder.ResumeLayout(false);
            this.panelPurchaseOrderEdit.ResumeLayout(false);
            this.tabControlEdit.ResumeLayout(false);
            this.tabPageEditHeader.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tabCtrlEPProfiles.ResumeLayout(false);
            this.tabPageEPTCPSupplier.ResumeLayout(false);
            this.tabPageEPTCPSupplier.PerformLayout();
            this.panelEPSCompanies.ResumeLayout(false);
            this.panelEPSCompanies.PerformLayout();
            this.tabPageEPTCPUser.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdEPWrhsPermisions)).EndInit();
            this.panel29.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel32.PerformLayout();
            this.panelEPUCompanies.ResumeLayout(false);
            this.panelEPUCompanies.PerformLayout();
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.tabPageEPTCPCustomer.ResumeLayout(false);
            this.tabPageEPTCPCustomer.PerformLayout();
            this.panelEPCCompanies.ResumeLayout(false);
            this.panelEPCCompanies.PerformLayout();
            this.tabPageEPTCPEmployee.ResumeLayout(false);
            this.tabPageEPTCPEmployee.PerformLayout();
            this.panelEPECompanies.ResumeLayout(false);
            this.panelEPECompanies.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tabPageEditDetails.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panelEDetails.ResumeLayout(false);
            this.panelEDetails.PerformLayout();
            this.panelEditHomeDeliv.ResumeLayout(false);
            this.panelEditHomeDeliv.PerformLayout();
            this.panelEditPriceList.ResumeLayout(false);
            this.panelEditPriceList.PerformLayout();
            this.gbxOtherNeighborhood.ResumeLayout(false);
            this.gbxOtherNeighborhood.PerformLayout();
            this.gbxEHDAditionalInfo.ResumeLayout(false);
            this.gbxEHDAditionalInfo.PerformLayout();
            this.gbxEHDInvoiceInfo.ResumeLayout(false);
            this.gbxEHDInvoiceInfo.PerformLayout();
            this.panelEditButtons.ResumeLayout(false);
            this.panelPurchaseOrderDetail.ResumeLayout(false);
            this.tabControlDetail.ResumeLayout(false);
            this.tabPageDetailHeader.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabCtrlDPProfiles.ResumeLayout(false);
            this.tabPageDPTCPCustomer.ResumeLayout(false);
            this.tabPageDPTCPCustomer.PerformLayout();
            this.panelDPCCompanies.ResumeLayout(false);
            this.panelDPCCompanies.PerformLayout();
            this.tabPageDPTCPUser.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel37.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDPWrhsPermisions)).EndInit();
            this.panel34.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel36.PerformLayout();
            this.panelDPUCompanies.ResumeLayout(false);
            this.panelDPUCompanies.PerformLayout();
            this.panel33.ResumeLayout(false);
            this.panel33.PerformLayout();
            this.tabPageDPTCPSupplier.ResumeLayout(false);
            this.tabPageDPTCPSupplier.PerformLayout();
            this.panelDPSCompanies.ResumeLayout(false);
            this.panelDPSCompanies.PerformLayout();
            this.tabPageDPTCPEmployee.ResumeLayout(false);
            this.tabPageDPTCPEmployee.PerformLayout();
            this.panelDPECompanies.ResumeLayout(false);
            this.panelDPECompanies.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabPageDetailDetails.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panelDetailButtons.ResumeLayout(false);
            this.panelGeneralFilters.ResumeLayout(false);
            this.panelGeneralFilters.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.tabPageFilterSupplier.ResumeLayout(false);
            this.tabPageFilterSupplier.PerformLayout();
            this.tabPageFilterUser.ResumeLayout(false);
            this.tabPageFilterUser.PerformLayout();
            this.tabPageFilterCustomer.ResumeLayout(false);
            this.tabPageFilterCustomer.PerformLayout();
            this.tabPageFilterEmployee.ResumeLayout(false);
            this.tabPageFilterEmployee.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
