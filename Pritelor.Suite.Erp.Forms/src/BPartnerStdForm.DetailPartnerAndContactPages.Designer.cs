namespace Pritelor.Suite.Erp.Forms {
    using System;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Xml.Serialization;
    using Excel = Microsoft.Office.Interop.Excel;

    using Pritelor.Next;
    using Pritelor.Next.Windows.Forms;

    using Pritelor.Suite.Core;    
    using Pritelor.Suite.Forms;
    using Pritelor.Suite.Security;
    using Pritelor.Suite.Notifiers;


    using System.Windows.Forms;
    using System.ComponentModel;
    using Infragistics.Win.UltraWinChart;
    using System.ServiceModel;
    using wnvhtmlconvert;


    #region BPartnerStdForm
    public partial class BPartnerStdForm :TemplateForm
    {
        /// <summary>
        /// Lays out the read-only partner, supplier and employee detail pages, so every field is
        /// ReadOnly or disabled. Keep the Controls.Add order: WinForms docks later-added siblings
        /// first, so panel13 (Top) must follow panel5 (Fill).
        /// </summary>
        private void InitializeComponentPart8()
        {
            // 
            // label124
            // 
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(43, 13);
            this.label124.TabIndex = 224;
            this.label124.Tag = "Datos Generales";
            this.label124.Text = "Código:";
            // 
            // mskTxtDPSupplierCode
            // 
            this.mskTxtDPSupplierCode.AllowBlank = true;
            this.mskTxtDPSupplierCode.AllowQuotes = false;
            this.mskTxtDPSupplierCode.ExpErrorMessage = "";
            this.mskTxtDPSupplierCode.Expression = "";
            this.mskTxtDPSupplierCode.ForceValidation = false;
            this.mskTxtDPSupplierCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPSupplierCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSupplierCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPSupplierCode.Min = 0;
            this.mskTxtDPSupplierCode.Name = "mskTxtDPSupplierCode";
            this.mskTxtDPSupplierCode.RangeValidator = false;
            this.mskTxtDPSupplierCode.ReadOnly = true;
            this.mskTxtDPSupplierCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPSupplierCode.TabIndex = 1;
            // 
            // panelDPSCompanies
            // 
            this.panelDPSCompanies.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDPSCompanies.Controls.Add(this.lbxDPSCompanies);
            this.panelDPSCompanies.Controls.Add(this.label137);
            this.panelDPSCompanies.Controls.Add(this.groupBox41);
            this.panelDPSCompanies.Location = new System.Drawing.Point(261, 0);
            this.panelDPSCompanies.Name = "panelDPSCompanies";
            this.panelDPSCompanies.Size = new System.Drawing.Size(264, 270);
            this.panelDPSCompanies.TabIndex = 222;
            // 
            // lbxDPSCompanies
            // 
            this.lbxDPSCompanies.Location = new System.Drawing.Point(8, 29);
            this.lbxDPSCompanies.Name = "lbxDPSCompanies";
            this.lbxDPSCompanies.Size = new System.Drawing.Size(236, 225);
            this.lbxDPSCompanies.TabIndex = 0;
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(2, 7);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(108, 13);
            this.label137.TabIndex = 222;
            this.label137.Tag = "Datos Generales";
            this.label137.Text = "Empresas Habilitadas";
            // 
            // groupBox41
            // 
            this.groupBox41.Location = new System.Drawing.Point(12, 12);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(234, 4);
            this.groupBox41.TabIndex = 228;
            this.groupBox41.TabStop = false;
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(7, 7);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(86, 13);
            this.label136.TabIndex = 194;
            this.label136.Tag = "Datos Generales";
            this.label136.Text = "Datos Generales";
            // 
            // groupBox21
            // 
            this.groupBox21.Location = new System.Drawing.Point(7, 12);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(246, 4);
            this.groupBox21.TabIndex = 195;
            this.groupBox21.TabStop = false;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(12, 175);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(66, 13);
            this.label106.TabIndex = 178;
            this.label106.Text = "Descripción:";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(12, 55);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(47, 13);
            this.label97.TabIndex = 173;
            this.label97.Tag = "Datos Generales";
            this.label97.Text = "Nombre:";
            // 
            // mskTxtDPSupplierName
            // 
            this.mskTxtDPSupplierName.AllowBlank = true;
            this.mskTxtDPSupplierName.AllowQuotes = false;
            this.mskTxtDPSupplierName.ExpErrorMessage = "";
            this.mskTxtDPSupplierName.Expression = "";
            this.mskTxtDPSupplierName.ForceValidation = false;
            this.mskTxtDPSupplierName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPSupplierName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSupplierName.Max = 1.7976931348623157E+308;
            this.mskTxtDPSupplierName.Min = 0;
            this.mskTxtDPSupplierName.Name = "mskTxtDPSupplierName";
            this.mskTxtDPSupplierName.RangeValidator = false;
            this.mskTxtDPSupplierName.ReadOnly = true;
            this.mskTxtDPSupplierName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDPSupplierName.TabIndex = 0;
            // 
            // mskTxtDPSupplierDescription
            // 
            this.mskTxtDPSupplierDescription.AllowBlank = true;
            this.mskTxtDPSupplierDescription.AllowQuotes = false;
            this.mskTxtDPSupplierDescription.ExpErrorMessage = "";
            this.mskTxtDPSupplierDescription.Expression = "";
            this.mskTxtDPSupplierDescription.ForceValidation = false;
            this.mskTxtDPSupplierDescription.Location = new System.Drawing.Point(112, 173);
            this.mskTxtDPSupplierDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSupplierDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDPSupplierDescription.Min = 0;
            this.mskTxtDPSupplierDescription.Multiline = true;
            this.mskTxtDPSupplierDescription.Name = "mskTxtDPSupplierDescription";
            this.mskTxtDPSupplierDescription.RangeValidator = false;
            this.mskTxtDPSupplierDescription.ReadOnly = true;
            this.mskTxtDPSupplierDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mskTxtDPSupplierDescription.Size = new System.Drawing.Size(144, 57);
            this.mskTxtDPSupplierDescription.TabIndex = 5;
            // 
            // chkDPSupplierActivated
            // 
            this.chkDPSupplierActivated.AutoSize = true;
            this.chkDPSupplierActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDPSupplierActivated.Enabled = false;
            this.chkDPSupplierActivated.Location = new System.Drawing.Point(184, 29);
            this.chkDPSupplierActivated.Name = "chkDPSupplierActivated";
            this.chkDPSupplierActivated.Size = new System.Drawing.Size(68, 17);
            this.chkDPSupplierActivated.TabIndex = 146;
            this.chkDPSupplierActivated.Text = "Activado";
            // 
            // tabPageDPTCPEmployee
            // 
            this.tabPageDPTCPEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDPTCPEmployee.Controls.Add(this.cmbDPEmployeeAccountingAccount);
            this.tabPageDPTCPEmployee.Controls.Add(this.lblDPEmployeeAccountingAccount);
            this.tabPageDPTCPEmployee.Controls.Add(this.cmbDetWorkingSchedule);
            this.tabPageDPTCPEmployee.Controls.Add(this.label158);
            this.tabPageDPTCPEmployee.Controls.Add(this.panelDPECompanies);
            this.tabPageDPTCPEmployee.Controls.Add(this.label111);
            this.tabPageDPTCPEmployee.Controls.Add(this.groupBox45);
            this.tabPageDPTCPEmployee.Controls.Add(this.label140);
            this.tabPageDPTCPEmployee.Controls.Add(this.groupBox33);
            this.tabPageDPTCPEmployee.Controls.Add(this.label112);
            this.tabPageDPTCPEmployee.Controls.Add(this.label113);
            this.tabPageDPTCPEmployee.Controls.Add(this.mskTxtDEName);
            this.tabPageDPTCPEmployee.Controls.Add(this.mskTxtDEDescription);
            this.tabPageDPTCPEmployee.Controls.Add(this.mskTxtDECode);
            this.tabPageDPTCPEmployee.Controls.Add(this.chkDPEmployeeActivated);
            this.tabPageDPTCPEmployee.Controls.Add(this.label114);
            this.tabPageDPTCPEmployee.Controls.Add(this.lbxDEJobType);
            this.tabPageDPTCPEmployee.Location = new System.Drawing.Point(4, 22);
            this.tabPageDPTCPEmployee.Name = "tabPageDPTCPEmployee";
            this.tabPageDPTCPEmployee.Size = new System.Drawing.Size(768, 270);
            this.tabPageDPTCPEmployee.TabIndex = 3;
            this.tabPageDPTCPEmployee.Text = "Empleado";
            // 
            // cmbDPEmployeeAccountingAccount
            // 
            this.cmbDPEmployeeAccountingAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPEmployeeAccountingAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPEmployeeAccountingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPEmployeeAccountingAccount.Enabled = false;
            this.cmbDPEmployeeAccountingAccount.Location = new System.Drawing.Point(112, 200);
            this.cmbDPEmployeeAccountingAccount.Name = "cmbDPEmployeeAccountingAccount";
            this.cmbDPEmployeeAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbDPEmployeeAccountingAccount.TabIndex = 241;
            // 
            // lblDPEmployeeAccountingAccount
            // 
            this.lblDPEmployeeAccountingAccount.AutoSize = true;
            this.lblDPEmployeeAccountingAccount.Enabled = false;
            this.lblDPEmployeeAccountingAccount.Location = new System.Drawing.Point(12, 202);
            this.lblDPEmployeeAccountingAccount.Name = "lblDPEmployeeAccountingAccount";
            this.lblDPEmployeeAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblDPEmployeeAccountingAccount.TabIndex = 240;
            this.lblDPEmployeeAccountingAccount.Text = "Cuenta Contable:";
            // 
            // cmbDetWorkingSchedule
            // 
            this.cmbDetWorkingSchedule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDetWorkingSchedule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDetWorkingSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetWorkingSchedule.Enabled = false;
            this.cmbDetWorkingSchedule.Location = new System.Drawing.Point(112, 101);
            this.cmbDetWorkingSchedule.Name = "cmbDetWorkingSchedule";
            this.cmbDetWorkingSchedule.Size = new System.Drawing.Size(144, 21);
            this.cmbDetWorkingSchedule.TabIndex = 228;
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(12, 103);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(44, 13);
            this.label158.TabIndex = 227;
            this.label158.Text = "Horario:";
            // 
            // panelDPECompanies
            // 
            this.panelDPECompanies.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDPECompanies.Controls.Add(this.label141);
            this.panelDPECompanies.Controls.Add(this.lbxDPECompanies);
            this.panelDPECompanies.Controls.Add(this.groupBox40);
            this.panelDPECompanies.Location = new System.Drawing.Point(261, 0);
            this.panelDPECompanies.Name = "panelDPECompanies";
            this.panelDPECompanies.Size = new System.Drawing.Size(256, 270);
            this.panelDPECompanies.TabIndex = 225;
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(2, 7);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(108, 13);
            this.label141.TabIndex = 225;
            this.label141.Tag = "Datos Generales";
            this.label141.Text = "Empresas Habilitadas";
            // 
            // lbxDPECompanies
            // 
            this.lbxDPECompanies.Location = new System.Drawing.Point(8, 29);
            this.lbxDPECompanies.Name = "lbxDPECompanies";
            this.lbxDPECompanies.Size = new System.Drawing.Size(236, 225);
            this.lbxDPECompanies.TabIndex = 226;
            // 
            // groupBox40
            // 
            this.groupBox40.Location = new System.Drawing.Point(12, 12);
            this.groupBox40.Name = "groupBox40";
            this.groupBox40.Size = new System.Drawing.Size(234, 4);
            this.groupBox40.TabIndex = 227;
            this.groupBox40.TabStop = false;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(516, 7);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(94, 13);
            this.label111.TabIndex = 208;
            this.label111.Text = "Puesto de Trabajo";
            // 
            // groupBox45
            // 
            this.groupBox45.Location = new System.Drawing.Point(530, 12);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(232, 4);
            this.groupBox45.TabIndex = 226;
            this.groupBox45.TabStop = false;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(7, 7);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(86, 13);
            this.label140.TabIndex = 210;
            this.label140.Tag = "Datos Generales";
            this.label140.Text = "Datos Generales";
            // 
            // groupBox33
            // 
            this.groupBox33.Location = new System.Drawing.Point(12, 12);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(246, 4);
            this.groupBox33.TabIndex = 211;
            this.groupBox33.TabStop = false;
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(12, 55);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(47, 13);
            this.label112.TabIndex = 207;
            this.label112.Tag = "Datos Generales";
            this.label112.Text = "Nombre:";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(12, 79);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(43, 13);
            this.label113.TabIndex = 206;
            this.label113.Tag = "Datos Generales";
            this.label113.Text = "Código:";
            // 
            // mskTxtDEName
            // 
            this.mskTxtDEName.AllowBlank = true;
            this.mskTxtDEName.AllowQuotes = false;
            this.mskTxtDEName.Enabled = false;
            this.mskTxtDEName.ExpErrorMessage = "";
            this.mskTxtDEName.Expression = "";
            this.mskTxtDEName.ForceValidation = false;
            this.mskTxtDEName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDEName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDEName.Max = 1.7976931348623157E+308;
            this.mskTxtDEName.Min = 0;
            this.mskTxtDEName.Name = "mskTxtDEName";
            this.mskTxtDEName.RangeValidator = false;
            this.mskTxtDEName.ReadOnly = true;
            this.mskTxtDEName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDEName.TabIndex = 205;
            // 
            // mskTxtDEDescription
            // 
            this.mskTxtDEDescription.AllowBlank = true;
            this.mskTxtDEDescription.AllowQuotes = false;
            this.mskTxtDEDescription.Enabled = false;
            this.mskTxtDEDescription.ExpErrorMessage = "";
            this.mskTxtDEDescription.Expression = "";
            this.mskTxtDEDescription.ForceValidation = false;
            this.mskTxtDEDescription.Location = new System.Drawing.Point(112, 125);
            this.mskTxtDEDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDEDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDEDescription.Min = 0;
            this.mskTxtDEDescription.Multiline = true;
            this.mskTxtDEDescription.Name = "mskTxtDEDescription";
            this.mskTxtDEDescription.RangeValidator = false;
            this.mskTxtDEDescription.ReadOnly = true;
            this.mskTxtDEDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mskTxtDEDescription.Size = new System.Drawing.Size(144, 72);
            this.mskTxtDEDescription.TabIndex = 204;
            // 
            // mskTxtDECode
            // 
            this.mskTxtDECode.AllowBlank = true;
            this.mskTxtDECode.AllowQuotes = false;
            this.mskTxtDECode.Enabled = false;
            this.mskTxtDECode.ExpErrorMessage = "";
            this.mskTxtDECode.Expression = "";
            this.mskTxtDECode.ForceValidation = false;
            this.mskTxtDECode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDECode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDECode.Max = 1.7976931348623157E+308;
            this.mskTxtDECode.Min = 0;
            this.mskTxtDECode.Name = "mskTxtDECode";
            this.mskTxtDECode.RangeValidator = false;
            this.mskTxtDECode.ReadOnly = true;
            this.mskTxtDECode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtDECode.TabIndex = 202;
            // 
            // chkDPEmployeeActivated
            // 
            this.chkDPEmployeeActivated.AutoSize = true;
            this.chkDPEmployeeActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDPEmployeeActivated.Enabled = false;
            this.chkDPEmployeeActivated.Location = new System.Drawing.Point(184, 29);
            this.chkDPEmployeeActivated.Name = "chkDPEmployeeActivated";
            this.chkDPEmployeeActivated.Size = new System.Drawing.Size(68, 17);
            this.chkDPEmployeeActivated.TabIndex = 201;
            this.chkDPEmployeeActivated.Text = "Activado";
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(12, 127);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(71, 23);
            this.label114.TabIndex = 203;
            this.label114.Text = "Descripción:";
            // 
            // lbxDEJobType
            // 
            this.lbxDEJobType.Location = new System.Drawing.Point(522, 29);
            this.lbxDEJobType.Name = "lbxDEJobType";
            this.lbxDEJobType.Size = new System.Drawing.Size(236, 225);
            this.lbxDEJobType.TabIndex = 209;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.chkDPEmployee);
            this.panel4.Controls.Add(this.chkDPBPartnerActivated);
            this.panel4.Controls.Add(this.label54);
            this.panel4.Controls.Add(this.groupBox13);
            this.panel4.Controls.Add(this.label55);
            this.panel4.Controls.Add(this.label56);
            this.panel4.Controls.Add(this.label57);
            this.panel4.Controls.Add(this.groupBox16);
            this.panel4.Controls.Add(this.chkDPCustomer);
            this.panel4.Controls.Add(this.mskTxtDPBPartnerCode);
            this.panel4.Controls.Add(this.chkDPUser);
            this.panel4.Controls.Add(this.label58);
            this.panel4.Controls.Add(this.mskTxtDPBPartnerDescription);
            this.panel4.Controls.Add(this.label59);
            this.panel4.Controls.Add(this.chkDPSupplier);
            this.panel4.Controls.Add(this.mskTxtDPBPartnerName);
            this.panel4.Controls.Add(this.mskTxtDPBPartnerId);
            this.panel4.Controls.Add(this.label60);
            this.panel4.Controls.Add(this.groupBox14);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(776, 143);
            this.panel4.TabIndex = 124;
            // 
            // chkDPEmployee
            // 
            this.chkDPEmployee.AutoSize = true;
            this.chkDPEmployee.Enabled = false;
            this.chkDPEmployee.Location = new System.Drawing.Point(672, 53);
            this.chkDPEmployee.Name = "chkDPEmployee";
            this.chkDPEmployee.Size = new System.Drawing.Size(73, 17);
            this.chkDPEmployee.TabIndex = 139;
            this.chkDPEmployee.Text = "Empleado";
            // 
            // chkDPBPartnerActivated
            // 
            this.chkDPBPartnerActivated.AutoSize = true;
            this.chkDPBPartnerActivated.Enabled = false;
            this.chkDPBPartnerActivated.Location = new System.Drawing.Point(264, 29);
            this.chkDPBPartnerActivated.Name = "chkDPBPartnerActivated";
            this.chkDPBPartnerActivated.Size = new System.Drawing.Size(68, 17);
            this.chkDPBPartnerActivated.TabIndex = 1;
            this.chkDPBPartnerActivated.Text = "Activado";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(7, 127);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(77, 13);
            this.label54.TabIndex = 135;
            this.label54.Tag = "Perfiles";
            this.label54.Text = "Detalle Perfiles";
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox13.Location = new System.Drawing.Point(12, 134);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(758, 4);
            this.groupBox13.TabIndex = 136;
            this.groupBox13.TabStop = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(510, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(41, 13);
            this.label55.TabIndex = 133;
            this.label55.Tag = "Datos Generales";
            this.label55.Text = "Perfiles";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(7, 7);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(86, 13);
            this.label56.TabIndex = 57;
            this.label56.Tag = "Datos Generales";
            this.label56.Text = "Datos Generales";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 55);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(47, 13);
            this.label57.TabIndex = 115;
            this.label57.Tag = "Datos Generales";
            this.label57.Text = "Nombre:";
            // 
            // groupBox16
            // 
            this.groupBox16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox16.Location = new System.Drawing.Point(12, 12);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(492, 4);
            this.groupBox16.TabIndex = 58;
            this.groupBox16.TabStop = false;
            // 
            // chkDPCustomer
            // 
            this.chkDPCustomer.AutoSize = true;
            this.chkDPCustomer.Enabled = false;
            this.chkDPCustomer.Location = new System.Drawing.Point(672, 29);
            this.chkDPCustomer.Name = "chkDPCustomer";
            this.chkDPCustomer.Size = new System.Drawing.Size(58, 17);
            this.chkDPCustomer.TabIndex = 7;
            this.chkDPCustomer.Text = "Cliente";
            // 
            // mskTxtDPBPartnerCode
            // 
            this.mskTxtDPBPartnerCode.AllowBlank = true;
            this.mskTxtDPBPartnerCode.AllowQuotes = false;
            this.mskTxtDPBPartnerCode.ExpErrorMessage = "";
            this.mskTxtDPBPartnerCode.Expression = "";
            this.mskTxtDPBPartnerCode.ForceValidation = false;
            this.mskTxtDPBPartnerCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPBPartnerCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerCode.Min = 0;
            this.mskTxtDPBPartnerCode.Name = "mskTxtDPBPartnerCode";
            this.mskTxtDPBPartnerCode.RangeValidator = false;
            this.mskTxtDPBPartnerCode.ReadOnly = true;
            this.mskTxtDPBPartnerCode.Size = new System.Drawing.Size(388, 20);
            this.mskTxtDPBPartnerCode.TabIndex = 3;
            // 
            // chkDPUser
            // 
            this.chkDPUser.AutoSize = true;
            this.chkDPUser.Enabled = false;
            this.chkDPUser.Location = new System.Drawing.Point(548, 53);
            this.chkDPUser.Name = "chkDPUser";
            this.chkDPUser.Size = new System.Drawing.Size(62, 17);
            this.chkDPUser.TabIndex = 6;
            this.chkDPUser.Text = "Usuario";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(12, 79);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(43, 13);
            this.label58.TabIndex = 120;
            this.label58.Tag = "Datos Generales";
            this.label58.Text = "Código:";
            // 
            // mskTxtDPBPartnerDescription
            // 
            this.mskTxtDPBPartnerDescription.AllowBlank = true;
            this.mskTxtDPBPartnerDescription.AllowQuotes = false;
            this.mskTxtDPBPartnerDescription.ExpErrorMessage = "";
            this.mskTxtDPBPartnerDescription.Expression = "";
            this.mskTxtDPBPartnerDescription.ForceValidation = false;
            this.mskTxtDPBPartnerDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDPBPartnerDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerDescription.Min = 0;
            this.mskTxtDPBPartnerDescription.Name = "mskTxtDPBPartnerDescription";
            this.mskTxtDPBPartnerDescription.RangeValidator = false;
            this.mskTxtDPBPartnerDescription.ReadOnly = true;
            this.mskTxtDPBPartnerDescription.Size = new System.Drawing.Size(388, 20);
            this.mskTxtDPBPartnerDescription.TabIndex = 4;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(12, 103);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(66, 13);
            this.label59.TabIndex = 118;
            this.label59.Tag = "Datos Generales";
            this.label59.Text = "Descripción:";
            // 
            // chkDPSupplier
            // 
            this.chkDPSupplier.AutoSize = true;
            this.chkDPSupplier.Enabled = false;
            this.chkDPSupplier.Location = new System.Drawing.Point(548, 29);
            this.chkDPSupplier.Name = "chkDPSupplier";
            this.chkDPSupplier.Size = new System.Drawing.Size(75, 17);
            this.chkDPSupplier.TabIndex = 5;
            this.chkDPSupplier.Text = "Proveedor";
            // 
            // mskTxtDPBPartnerName
            // 
            this.mskTxtDPBPartnerName.AllowBlank = true;
            this.mskTxtDPBPartnerName.AllowQuotes = false;
            this.mskTxtDPBPartnerName.ExpErrorMessage = "";
            this.mskTxtDPBPartnerName.Expression = "";
            this.mskTxtDPBPartnerName.ForceValidation = false;
            this.mskTxtDPBPartnerName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPBPartnerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerName.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerName.Min = 0;
            this.mskTxtDPBPartnerName.Name = "mskTxtDPBPartnerName";
            this.mskTxtDPBPartnerName.RangeValidator = false;
            this.mskTxtDPBPartnerName.ReadOnly = true;
            this.mskTxtDPBPartnerName.Size = new System.Drawing.Size(388, 20);
            this.mskTxtDPBPartnerName.TabIndex = 2;
            // 
            // mskTxtDPBPartnerId
            // 
            this.mskTxtDPBPartnerId.AllowBlank = true;
            this.mskTxtDPBPartnerId.AllowQuotes = false;
            this.mskTxtDPBPartnerId.Enabled = false;
            this.mskTxtDPBPartnerId.ExpErrorMessage = "";
            this.mskTxtDPBPartnerId.Expression = "";
            this.mskTxtDPBPartnerId.ForceValidation = false;
            this.mskTxtDPBPartnerId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDPBPartnerId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerId.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerId.Min = 0;
            this.mskTxtDPBPartnerId.Name = "mskTxtDPBPartnerId";
            this.mskTxtDPBPartnerId.RangeValidator = false;
            this.mskTxtDPBPartnerId.ReadOnly = true;
            this.mskTxtDPBPartnerId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerId.TabIndex = 0;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(12, 31);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(64, 13);
            this.label60.TabIndex = 116;
            this.label60.Tag = "Llave";
            this.label60.Text = "Id de Socio:";
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(533, 12);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(236, 4);
            this.groupBox14.TabIndex = 134;
            this.groupBox14.TabStop = false;
            // 
            // tabPageDetailDetails
            //
            this.tabPageDetailDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetailDetails.Controls.Add(this.panel5);
            this.tabPageDetailDetails.Controls.Add(this.panel13);
            this.tabPageDetailDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetailDetails.Name = "tabPageDetailDetails";
            this.tabPageDetailDetails.Size = new System.Drawing.Size(776, 439);
            this.tabPageDetailDetails.TabIndex = 1;
            this.tabPageDetailDetails.Text = "Detalle del Socio de Negocio";
            this.tabPageDetailDetails.Visible = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.panel12);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 176);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(776, 263);
            this.panel5.TabIndex = 149;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel12.Controls.Add(this.lbxDPBPartnerMails);
            this.panel12.Controls.Add(this.lbxDPBPartnerFaxes);
            this.panel12.Controls.Add(this.lbxDPBPartnerPhones);
            this.panel12.Controls.Add(this.label61);
            this.panel12.Controls.Add(this.label62);
            this.panel12.Controls.Add(this.label64);
            this.panel12.Controls.Add(this.groupBox52);
            this.panel12.Controls.Add(this.groupBox53);
            this.panel12.Controls.Add(this.groupBox54);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(776, 263);
            this.panel12.TabIndex = 151;
            // 
            // lbxDPBPartnerMails
            // 
            this.lbxDPBPartnerMails.Location = new System.Drawing.Point(519, 28);
            this.lbxDPBPartnerMails.Name = "lbxDPBPartnerMails";
            this.lbxDPBPartnerMails.Size = new System.Drawing.Size(237, 225);
            this.lbxDPBPartnerMails.TabIndex = 2;
            // 
            // lbxDPBPartnerFaxes
            // 
            this.lbxDPBPartnerFaxes.Location = new System.Drawing.Point(267, 28);
            this.lbxDPBPartnerFaxes.Name = "lbxDPBPartnerFaxes";
            this.lbxDPBPartnerFaxes.Size = new System.Drawing.Size(237, 225);
            this.lbxDPBPartnerFaxes.TabIndex = 1;
            // 
            // lbxDPBPartnerPhones
            // 
            this.lbxDPBPartnerPhones.Location = new System.Drawing.Point(15, 27);
            this.lbxDPBPartnerPhones.Name = "lbxDPBPartnerPhones";
            this.lbxDPBPartnerPhones.Size = new System.Drawing.Size(237, 225);
            this.lbxDPBPartnerPhones.TabIndex = 0;
            // 
            // label61
            // 
            this.label61.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(511, 7);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 13);
            this.label61.TabIndex = 11;
            this.label61.Text = "Correos";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(259, 7);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(24, 13);
            this.label62.TabIndex = 10;
            this.label62.Text = "Fax";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label64
            // 
            this.label64.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(7, 7);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(54, 13);
            this.label64.TabIndex = 9;
            this.label64.Text = "Teléfonos";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox52
            // 
            this.groupBox52.Location = new System.Drawing.Point(12, 12);
            this.groupBox52.Name = "groupBox52";
            this.groupBox52.Size = new System.Drawing.Size(240, 4);
            this.groupBox52.TabIndex = 212;
            this.groupBox52.TabStop = false;
            // 
            // groupBox53
            // 
            this.groupBox53.Location = new System.Drawing.Point(264, 12);
            this.groupBox53.Name = "groupBox53";
            this.groupBox53.Size = new System.Drawing.Size(240, 4);
            this.groupBox53.TabIndex = 213;
            this.groupBox53.TabStop = false;
            // 
            // groupBox54
            // 
            this.groupBox54.Location = new System.Drawing.Point(516, 12);
            this.groupBox54.Name = "groupBox54";
            this.groupBox54.Size = new System.Drawing.Size(240, 4);
            this.groupBox54.TabIndex = 214;
            this.groupBox54.TabStop = false;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel13.Controls.Add(this.label88);
            this.panel13.Controls.Add(this.cmbDPBPartnerCity);
            this.panel13.Controls.Add(this.cmbDPBPartnerState);
            this.panel13.Controls.Add(this.cmbDPBPartnerCountry);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerNeighborhood);
            this.panel13.Controls.Add(this.label96);
            this.panel13.Controls.Add(this.label45);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerWebSite);
            this.panel13.Controls.Add(this.label5);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerLegalName);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerPhone);
            this.panel13.Controls.Add(this.label23);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerState);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerCity);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerLegalCode);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerAddress);
            this.panel13.Controls.Add(this.label24);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerFax);
            this.panel13.Controls.Add(this.label25);
            this.panel13.Controls.Add(this.label26);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerMail);
            this.panel13.Controls.Add(this.label27);
            this.panel13.Controls.Add(this.label40);
            this.panel13.Controls.Add(this.label41);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerPostalCode);
            this.panel13.Controls.Add(this.label42);
            this.panel13.Controls.Add(this.mskTxtDPBPartnerCountry);
            this.panel13.Controls.Add(this.label43);
            this.panel13.Controls.Add(this.groupBox17);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(776, 176);
            this.panel13.TabIndex = 148;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(7, 7);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(40, 13);
            this.label88.TabIndex = 124;
            this.label88.Tag = "Detalle";
            this.label88.Text = "Detalle";
            // 
            // cmbDPBPartnerCity
            // 
            this.cmbDPBPartnerCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPBPartnerCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPBPartnerCity.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.cmbDPBPartnerCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbDPBPartnerCity.Enabled = false;
            this.cmbDPBPartnerCity.Location = new System.Drawing.Point(112, 101);
            this.cmbDPBPartnerCity.Name = "cmbDPBPartnerCity";
            this.cmbDPBPartnerCity.Size = new System.Drawing.Size(140, 21);
            this.cmbDPBPartnerCity.TabIndex = 6;
            // 
            // cmbDPBPartnerState
            // 
            this.cmbDPBPartnerState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPBPartnerState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPBPartnerState.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.cmbDPBPartnerState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbDPBPartnerState.Enabled = false;
            this.cmbDPBPartnerState.Location = new System.Drawing.Point(112, 125);
            this.cmbDPBPartnerState.Name = "cmbDPBPartnerState";
            this.cmbDPBPartnerState.Size = new System.Drawing.Size(140, 21);
            this.cmbDPBPartnerState.TabIndex = 5;
            // 
            // cmbDPBPartnerCountry
            // 
            this.cmbDPBPartnerCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDPBPartnerCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDPBPartnerCountry.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.cmbDPBPartnerCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbDPBPartnerCountry.Enabled = false;
            this.cmbDPBPartnerCountry.Location = new System.Drawing.Point(112, 149);
            this.cmbDPBPartnerCountry.Name = "cmbDPBPartnerCountry";
            this.cmbDPBPartnerCountry.Size = new System.Drawing.Size(140, 21);
            this.cmbDPBPartnerCountry.TabIndex = 4;
            // 
            // mskTxtDPBPartnerNeighborhood
            // 
            this.mskTxtDPBPartnerNeighborhood.AllowBlank = true;
            this.mskTxtDPBPartnerNeighborhood.AllowQuotes = false;
            this.mskTxtDPBPartnerNeighborhood.ExpErrorMessage = "";
            this.mskTxtDPBPartnerNeighborhood.Expression = "";
            this.mskTxtDPBPartnerNeighborhood.ForceValidation = false;
            this.mskTxtDPBPartnerNeighborhood.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPBPartnerNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerNeighborhood.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerNeighborhood.MaxLength = 59;
            this.mskTxtDPBPartnerNeighborhood.Min = 0;
            this.mskTxtDPBPartnerNeighborhood.Name = "mskTxtDPBPartnerNeighborhood";
            this.mskTxtDPBPartnerNeighborhood.RangeValidator = false;
            this.mskTxtDPBPartnerNeighborhood.ReadOnly = true;
            this.mskTxtDPBPartnerNeighborhood.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerNeighborhood.TabIndex = 10;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(12, 79);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(45, 13);
            this.label96.TabIndex = 225;
            this.label96.Tag = "Datos Generales";
            this.label96.Text = "Colonia:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 151);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(30, 13);
            this.label45.TabIndex = 223;
            this.label45.Tag = "Datos Generales";
            this.label45.Text = "Pais:";
            // 
            // mskTxtDPBPartnerWebSite
            // 
            this.mskTxtDPBPartnerWebSite.AllowBlank = true;
            this.mskTxtDPBPartnerWebSite.AllowQuotes = false;
            this.mskTxtDPBPartnerWebSite.ExpErrorMessage = "";
            this.mskTxtDPBPartnerWebSite.Expression = "";
            this.mskTxtDPBPartnerWebSite.ForceValidation = false;
            this.mskTxtDPBPartnerWebSite.Location = new System.Drawing.Point(616, 125);
            this.mskTxtDPBPartnerWebSite.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerWebSite.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerWebSite.MaxLength = 254;
            this.mskTxtDPBPartnerWebSite.Min = 0;
            this.mskTxtDPBPartnerWebSite.Name = "mskTxtDPBPartnerWebSite";
            this.mskTxtDPBPartnerWebSite.RangeValidator = false;
            this.mskTxtDPBPartnerWebSite.ReadOnly = true;
            this.mskTxtDPBPartnerWebSite.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerWebSite.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(516, 127);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 222;
            this.label5.Tag = "Datos Generales";
            this.label5.Text = "Página:";
            // 
            // mskTxtDPBPartnerLegalName
            // 
            this.mskTxtDPBPartnerLegalName.AllowBlank = true;
            this.mskTxtDPBPartnerLegalName.AllowQuotes = false;
            this.mskTxtDPBPartnerLegalName.ExpErrorMessage = "";
            this.mskTxtDPBPartnerLegalName.Expression = "";
            this.mskTxtDPBPartnerLegalName.ForceValidation = false;
            this.mskTxtDPBPartnerLegalName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDPBPartnerLegalName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerLegalName.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerLegalName.MaxLength = 299;
            this.mskTxtDPBPartnerLegalName.Min = 0;
            this.mskTxtDPBPartnerLegalName.Name = "mskTxtDPBPartnerLegalName";
            this.mskTxtDPBPartnerLegalName.RangeValidator = false;
            this.mskTxtDPBPartnerLegalName.ReadOnly = true;
            this.mskTxtDPBPartnerLegalName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtDPBPartnerLegalName.TabIndex = 1;
            // 
            // mskTxtDPBPartnerPhone
            // 
            this.mskTxtDPBPartnerPhone.AllowBlank = true;
            this.mskTxtDPBPartnerPhone.AllowQuotes = false;
            this.mskTxtDPBPartnerPhone.ExpErrorMessage = "";
            this.mskTxtDPBPartnerPhone.Expression = "";
            this.mskTxtDPBPartnerPhone.ForceValidation = false;
            this.mskTxtDPBPartnerPhone.Location = new System.Drawing.Point(616, 53);
            this.mskTxtDPBPartnerPhone.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerPhone.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerPhone.Min = 0;
            this.mskTxtDPBPartnerPhone.Name = "mskTxtDPBPartnerPhone";
            this.mskTxtDPBPartnerPhone.RangeValidator = false;
            this.mskTxtDPBPartnerPhone.ReadOnly = true;
            this.mskTxtDPBPartnerPhone.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerPhone.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(516, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(52, 13);
            this.label23.TabIndex = 214;
            this.label23.Tag = "Llave";
            this.label23.Text = "Telefóno:";
            // 
            // mskTxtDPBPartnerState
            // 
            this.mskTxtDPBPartnerState.AllowBlank = true;
            this.mskTxtDPBPartnerState.AllowQuotes = false;
            this.mskTxtDPBPartnerState.ExpErrorMessage = "";
            this.mskTxtDPBPartnerState.Expression = "";
            this.mskTxtDPBPartnerState.ForceValidation = false;
            this.mskTxtDPBPartnerState.Location = new System.Drawing.Point(364, 125);
            this.mskTxtDPBPartnerState.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerState.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerState.MaxLength = 127;
            this.mskTxtDPBPartnerState.Min = 0;
            this.mskTxtDPBPartnerState.Name = "mskTxtDPBPartnerState";
            this.mskTxtDPBPartnerState.RangeValidator = false;
            this.mskTxtDPBPartnerState.ReadOnly = true;
            this.mskTxtDPBPartnerState.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerState.TabIndex = 12;
            this.mskTxtDPBPartnerState.Text = "visible = false";
            this.mskTxtDPBPartnerState.Visible = false;
            // 
            // mskTxtDPBPartnerCity
            // 
            this.mskTxtDPBPartnerCity.AllowBlank = true;
            this.mskTxtDPBPartnerCity.AllowQuotes = false;
            this.mskTxtDPBPartnerCity.ExpErrorMessage = "";
            this.mskTxtDPBPartnerCity.Expression = "";
            this.mskTxtDPBPartnerCity.ForceValidation = false;
            this.mskTxtDPBPartnerCity.Location = new System.Drawing.Point(364, 149);
            this.mskTxtDPBPartnerCity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerCity.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerCity.MaxLength = 127;
            this.mskTxtDPBPartnerCity.Min = 0;
            this.mskTxtDPBPartnerCity.Name = "mskTxtDPBPartnerCity";
            this.mskTxtDPBPartnerCity.RangeValidator = false;
            this.mskTxtDPBPartnerCity.ReadOnly = true;
            this.mskTxtDPBPartnerCity.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerCity.TabIndex = 11;
            this.mskTxtDPBPartnerCity.Text = "visible = false";
            this.mskTxtDPBPartnerCity.Visible = false;
            // 
            // mskTxtDPBPartnerLegalCode
            // 
            this.mskTxtDPBPartnerLegalCode.AllowBlank = true;
            this.mskTxtDPBPartnerLegalCode.AllowQuotes = false;
            this.mskTxtDPBPartnerLegalCode.ExpErrorMessage = "";
            this.mskTxtDPBPartnerLegalCode.Expression = "";
            this.mskTxtDPBPartnerLegalCode.ForceValidation = false;
            this.mskTxtDPBPartnerLegalCode.Location = new System.Drawing.Point(616, 29);
            this.mskTxtDPBPartnerLegalCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerLegalCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerLegalCode.MaxLength = 15;
            this.mskTxtDPBPartnerLegalCode.Min = 0;
            this.mskTxtDPBPartnerLegalCode.Name = "mskTxtDPBPartnerLegalCode";
            this.mskTxtDPBPartnerLegalCode.RangeValidator = false;
            this.mskTxtDPBPartnerLegalCode.ReadOnly = true;
            this.mskTxtDPBPartnerLegalCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerLegalCode.TabIndex = 7;
            // 
            // mskTxtDPBPartnerAddress
            // 
            this.mskTxtDPBPartnerAddress.AllowBlank = true;
            this.mskTxtDPBPartnerAddress.AllowQuotes = false;
            this.mskTxtDPBPartnerAddress.ExpErrorMessage = "";
            this.mskTxtDPBPartnerAddress.Expression = "";
            this.mskTxtDPBPartnerAddress.ForceValidation = false;
            this.mskTxtDPBPartnerAddress.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPBPartnerAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerAddress.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerAddress.MaxLength = 254;
            this.mskTxtDPBPartnerAddress.Min = 0;
            this.mskTxtDPBPartnerAddress.Name = "mskTxtDPBPartnerAddress";
            this.mskTxtDPBPartnerAddress.RangeValidator = false;
            this.mskTxtDPBPartnerAddress.ReadOnly = true;
            this.mskTxtDPBPartnerAddress.Size = new System.Drawing.Size(392, 20);
            this.mskTxtDPBPartnerAddress.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 55);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(55, 13);
            this.label24.TabIndex = 216;
            this.label24.Tag = "Datos Generales";
            this.label24.Text = "Dirección:";
            // 
            // mskTxtDPBPartnerFax
            // 
            this.mskTxtDPBPartnerFax.AllowBlank = true;
            this.mskTxtDPBPartnerFax.AllowQuotes = false;
            this.mskTxtDPBPartnerFax.ExpErrorMessage = "";
            this.mskTxtDPBPartnerFax.Expression = "";
            this.mskTxtDPBPartnerFax.ForceValidation = false;
            this.mskTxtDPBPartnerFax.Location = new System.Drawing.Point(616, 77);
            this.mskTxtDPBPartnerFax.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerFax.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerFax.MaxLength = 30;
            this.mskTxtDPBPartnerFax.Min = 0;
            this.mskTxtDPBPartnerFax.Name = "mskTxtDPBPartnerFax";
            this.mskTxtDPBPartnerFax.RangeValidator = false;
            this.mskTxtDPBPartnerFax.ReadOnly = true;
            this.mskTxtDPBPartnerFax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerFax.TabIndex = 9;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 13);
            this.label25.TabIndex = 213;
            this.label25.Tag = "Datos Generales";
            this.label25.Text = "Nombre Fiscal:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(516, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(40, 13);
            this.label26.TabIndex = 219;
            this.label26.Tag = "Datos Generales";
            this.label26.Text = "R.F.C.:";
            // 
            // mskTxtDPBPartnerMail
            // 
            this.mskTxtDPBPartnerMail.AllowBlank = true;
            this.mskTxtDPBPartnerMail.AllowQuotes = false;
            this.mskTxtDPBPartnerMail.ExpErrorMessage = "";
            this.mskTxtDPBPartnerMail.Expression = "";
            this.mskTxtDPBPartnerMail.ForceValidation = false;
            this.mskTxtDPBPartnerMail.Location = new System.Drawing.Point(616, 101);
            this.mskTxtDPBPartnerMail.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerMail.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerMail.MaxLength = 125;
            this.mskTxtDPBPartnerMail.Min = 0;
            this.mskTxtDPBPartnerMail.Name = "mskTxtDPBPartnerMail";
            this.mskTxtDPBPartnerMail.RangeValidator = false;
            this.mskTxtDPBPartnerMail.ReadOnly = true;
            this.mskTxtDPBPartnerMail.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerMail.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(516, 79);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 13);
            this.label27.TabIndex = 221;
            this.label27.Tag = "Datos Generales";
            this.label27.Text = "Fax:";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(516, 103);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(97, 13);
            this.label40.TabIndex = 218;
            this.label40.Tag = "Datos Generales";
            this.label40.Text = "Correo Electrónico:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 103);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(43, 13);
            this.label41.TabIndex = 217;
            this.label41.Tag = "Datos Generales";
            this.label41.Text = "Ciudad:";
            // 
            // mskTxtDPBPartnerPostalCode
            // 
            this.mskTxtDPBPartnerPostalCode.AllowBlank = true;
            this.mskTxtDPBPartnerPostalCode.AllowQuotes = false;
            this.mskTxtDPBPartnerPostalCode.ExpErrorMessage = "";
            this.mskTxtDPBPartnerPostalCode.Expression = "";
            this.mskTxtDPBPartnerPostalCode.ForceValidation = false;
            this.mskTxtDPBPartnerPostalCode.Location = new System.Drawing.Point(364, 77);
            this.mskTxtDPBPartnerPostalCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerPostalCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerPostalCode.MaxLength = 9;
            this.mskTxtDPBPartnerPostalCode.Min = 0;
            this.mskTxtDPBPartnerPostalCode.Name = "mskTxtDPBPartnerPostalCode";
            this.mskTxtDPBPartnerPostalCode.RangeValidator = false;
            this.mskTxtDPBPartnerPostalCode.ReadOnly = true;
            this.mskTxtDPBPartnerPostalCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerPostalCode.TabIndex = 3;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(264, 79);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(75, 13);
            this.label42.TabIndex = 215;
            this.label42.Tag = "Datos Generales";
            this.label42.Text = "Código Postal:";
            // 
            // mskTxtDPBPartnerCountry
            // 
            this.mskTxtDPBPartnerCountry.AllowBlank = true;
            this.mskTxtDPBPartnerCountry.AllowQuotes = false;
            this.mskTxtDPBPartnerCountry.ExpErrorMessage = "";
            this.mskTxtDPBPartnerCountry.Expression = "";
            this.mskTxtDPBPartnerCountry.ForceValidation = false;
            this.mskTxtDPBPartnerCountry.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDPBPartnerCountry.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerCountry.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerCountry.MaxLength = 127;
            this.mskTxtDPBPartnerCountry.Min = 0;
            this.mskTxtDPBPartnerCountry.Name = "mskTxtDPBPartnerCountry";
            this.mskTxtDPBPartnerCountry.RangeValidator = false;
            this.mskTxtDPBPartnerCountry.ReadOnly = true;
            this.mskTxtDPBPartnerCountry.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerCountry.TabIndex = 13;
            this.mskTxtDPBPartnerCountry.Text = "visible = false";
            this.mskTxtDPBPartnerCountry.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 127);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 220;
            this.label43.Tag = "Datos Generales";
            this.label43.Text = "Estado:";
            // 
            // groupBox17
            // 
            this.groupBox17.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox17.Location = new System.Drawing.Point(12, 12);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(758, 4);
            this.groupBox17.TabIndex = 125;
            this.groupBox17.TabStop = false;
            // 
            // panelDetailButtons
            // 
            this.panelDetailButtons.Controls.Add(this.buttonDPAcept);
            this.panelDetailButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetailButtons.Location = new System.Drawing.Point(0, 465);
            this.panelDetailButtons.Name = "panelDetailButtons";
            this.panelDetailButtons.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailButtons.Size = new System.Drawing.Size(784, 40);
            this.panelDetailButtons.TabIndex = 112;
            // 
            // buttonDPAcept
            // 
            this.buttonDPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDPAcept.Location = new System.Drawing.Point(692, 8);
            this.buttonDPAcept.Name = "buttonDPAcept";
            this.buttonDPAcept.Size = new System.Drawing.Size(80, 24);
            this.buttonDPAcept.TabIndex = 0;
            this.buttonDPAcept.Text = "Aceptar";
            this.buttonDPAcept.Click += new System.EventHandler(this.buttonDPAccept_Click);
            // 
            // dataGridTableStyle57
            //
            this.dataGridTableStyle57.DataGrid = null;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            //
            this.dataGridTableStyle51.DataGrid = null;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            //
            this.dataGridTableStyle45.DataGrid = null;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            //
            this.dataGridTableStyle39.DataGrid = null;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            //
            this.dataGridTableStyle7.DataGrid = null;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            //
            this.dataGridTableStyle4.DataGrid = null;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelGeneralFilters
            // 
            this.panelGeneralFilters.Controls.Add(this.lblConsign);
            this.panelGeneralFilters.Controls.Add(this.rdbStatusActivated);
            this.panelGeneralFilters.Controls.Add(this.label93);
            this.panelGeneralFilters.Controls.Add(this.rdbStatus);
            this.panelGeneralFilters.Controls.Add(this.rdbNotAvtivated);
            this.panelGeneralFilters.Controls.Add(this.groupBox15);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFCode);
            this.panelGeneralFilters.Controls.Add(this.lblBFCode);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFDescription);
        }
    }
    #endregion
}
