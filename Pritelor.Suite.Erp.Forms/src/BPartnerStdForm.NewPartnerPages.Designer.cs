using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using Pritelor.Next.Windows.Forms;




using Pritelor.Suite.Forms;

using wnvhtmlconvert;
using Pritelor.Next;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class BPartnerStdForm : TemplateForm
    {
        /// <summary>
        /// Sets layout and event handlers for the partner, user, employee and contact controls.
        /// Every field must already be constructed, or the first assignment throws. The
        /// home-delivery and price-list panels start hidden, and the delivery-sector, neighborhood
        /// and both "Activado" boxes start disabled.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.chkLbxNPUCompanies.CheckMember = null;
            this.chkLbxNPUCompanies.CheckOnClick = true;
            this.chkLbxNPUCompanies.DataSource = null;
            this.chkLbxNPUCompanies.DisplayMember = null;
            this.chkLbxNPUCompanies.Location = new System.Drawing.Point(8, 29);
            this.chkLbxNPUCompanies.Name = "chkLbxNPUCompanies";
            this.chkLbxNPUCompanies.Size = new System.Drawing.Size(232, 79);
            this.chkLbxNPUCompanies.TabIndex = 234;
            this.chkLbxNPUCompanies.ValueMember = null;
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(2, 7);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(108, 13);
            this.label123.TabIndex = 232;
            this.label123.Tag = "Datos Generales";
            this.label123.Text = "Empresas Habilitadas";
            // 
            // groupBox20
            // 
            this.groupBox20.Location = new System.Drawing.Point(12, 12);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(230, 4);
            this.groupBox20.TabIndex = 233;
            this.groupBox20.TabStop = false;
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel23.Controls.Add(this.label118);
            this.panel23.Controls.Add(this.groupBox3);
            this.panel23.Controls.Add(this.label33);
            this.panel23.Controls.Add(this.chkLbxNUGroups);
            this.panel23.Controls.Add(this.mskTxtNUName);
            this.panel23.Controls.Add(this.label89);
            this.panel23.Controls.Add(this.mskTxtNUPassword);
            this.panel23.Controls.Add(this.mskTxtNULogin);
            this.panel23.Controls.Add(this.label34);
            this.panel23.Controls.Add(this.label35);
            this.panel23.Controls.Add(this.chkNPUserActivated);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel23.Location = new System.Drawing.Point(0, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(261, 269);
            this.panel23.TabIndex = 209;
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(7, 7);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(86, 13);
            this.label118.TabIndex = 199;
            this.label118.Tag = "Datos Generales";
            this.label118.Text = "Datos Generales";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(246, 4);
            this.groupBox3.TabIndex = 200;
            this.groupBox3.TabStop = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 127);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 13);
            this.label33.TabIndex = 198;
            this.label33.Text = "Perfil del Usuario:";
            // 
            // chkLbxNUGroups
            // 
            this.chkLbxNUGroups.AutoCheck = true;
            this.chkLbxNUGroups.CheckedValue = "";
            this.chkLbxNUGroups.CheckMember = null;
            this.chkLbxNUGroups.CheckOnClick = true;
            this.chkLbxNUGroups.DataSource = null;
            this.chkLbxNUGroups.DisplayMember = null;
            this.chkLbxNUGroups.Location = new System.Drawing.Point(112, 125);
            this.chkLbxNUGroups.Name = "chkLbxNUGroups";
            this.chkLbxNUGroups.Size = new System.Drawing.Size(144, 109);
            this.chkLbxNUGroups.TabIndex = 194;
            this.chkLbxNUGroups.ValueMember = null;
            // 
            // mskTxtNUName
            // 
            this.mskTxtNUName.AllowBlank = true;
            this.mskTxtNUName.AllowQuotes = false;
            this.mskTxtNUName.ExpErrorMessage = "";
            this.mskTxtNUName.Expression = "";
            this.mskTxtNUName.ForceValidation = false;
            this.mskTxtNUName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNUName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNUName.Max = 1.7976931348623157E+308D;
            this.mskTxtNUName.Min = 0D;
            this.mskTxtNUName.Name = "mskTxtNUName";
            this.mskTxtNUName.RangeValidator = false;
            this.mskTxtNUName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNUName.TabIndex = 191;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(12, 55);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(47, 13);
            this.label89.TabIndex = 197;
            this.label89.Text = "Nombre:";
            // 
            // mskTxtNUPassword
            // 
            this.mskTxtNUPassword.AllowBlank = true;
            this.mskTxtNUPassword.AllowQuotes = false;
            this.mskTxtNUPassword.ExpErrorMessage = "";
            this.mskTxtNUPassword.Expression = "";
            this.mskTxtNUPassword.ForceValidation = false;
            this.mskTxtNUPassword.Location = new System.Drawing.Point(112, 101);
            this.mskTxtNUPassword.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNUPassword.Max = 1.7976931348623157E+308D;
            this.mskTxtNUPassword.Min = 0D;
            this.mskTxtNUPassword.Name = "mskTxtNUPassword";
            this.mskTxtNUPassword.PasswordChar = '*';
            this.mskTxtNUPassword.RangeValidator = false;
            this.mskTxtNUPassword.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNUPassword.TabIndex = 193;
            // 
            // mskTxtNULogin
            // 
            this.mskTxtNULogin.AllowBlank = true;
            this.mskTxtNULogin.AllowQuotes = false;
            this.mskTxtNULogin.ExpErrorMessage = "";
            this.mskTxtNULogin.Expression = "";
            this.mskTxtNULogin.ForceValidation = false;
            this.mskTxtNULogin.Location = new System.Drawing.Point(112, 77);
            this.mskTxtNULogin.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNULogin.Max = 1.7976931348623157E+308D;
            this.mskTxtNULogin.Min = 0D;
            this.mskTxtNULogin.Name = "mskTxtNULogin";
            this.mskTxtNULogin.RangeValidator = false;
            this.mskTxtNULogin.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNULogin.TabIndex = 192;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 103);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 13);
            this.label34.TabIndex = 196;
            this.label34.Text = "Contraseña:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 79);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(98, 13);
            this.label35.TabIndex = 195;
            this.label35.Text = "Cuenta de Acceso:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkNPUserActivated
            // 
            this.chkNPUserActivated.AutoSize = true;
            this.chkNPUserActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNPUserActivated.Enabled = false;
            this.chkNPUserActivated.Location = new System.Drawing.Point(184, 29);
            this.chkNPUserActivated.Name = "chkNPUserActivated";
            this.chkNPUserActivated.Size = new System.Drawing.Size(68, 17);
            this.chkNPUserActivated.TabIndex = 190;
            this.chkNPUserActivated.Text = "Activado";
            // 
            // tabPageNPTCPEmployee
            // 
            this.tabPageNPTCPEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageNPTCPEmployee.Controls.Add(this.btnEmpFingerNew);
            this.tabPageNPTCPEmployee.Controls.Add(this.cmbNPEmployeeAccountingAccount);
            this.tabPageNPTCPEmployee.Controls.Add(this.lblNPEmployeeAccountingAccount);
            this.tabPageNPTCPEmployee.Controls.Add(this.cmbAdmnWorkingSchedule);
            this.tabPageNPTCPEmployee.Controls.Add(this.label156);
            this.tabPageNPTCPEmployee.Controls.Add(this.panelNPECompanies);
            this.tabPageNPTCPEmployee.Controls.Add(this.label101);
            this.tabPageNPTCPEmployee.Controls.Add(this.groupBox47);
            this.tabPageNPTCPEmployee.Controls.Add(this.label143);
            this.tabPageNPTCPEmployee.Controls.Add(this.groupBox35);
            this.tabPageNPTCPEmployee.Controls.Add(this.chkLbxNEJobType);
            this.tabPageNPTCPEmployee.Controls.Add(this.label98);
            this.tabPageNPTCPEmployee.Controls.Add(this.label99);
            this.tabPageNPTCPEmployee.Controls.Add(this.mskTxtNEName);
            this.tabPageNPTCPEmployee.Controls.Add(this.mskTxtNEDescription);
            this.tabPageNPTCPEmployee.Controls.Add(this.mskTxtNECode);
            this.tabPageNPTCPEmployee.Controls.Add(this.chkNPEmployeeActivated);
            this.tabPageNPTCPEmployee.Controls.Add(this.label100);
            this.tabPageNPTCPEmployee.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPTCPEmployee.Name = "tabPageNPTCPEmployee";
            this.tabPageNPTCPEmployee.Size = new System.Drawing.Size(768, 269);
            this.tabPageNPTCPEmployee.TabIndex = 3;
            this.tabPageNPTCPEmployee.Text = "Empleado";
            // 
            // btnEmpFingerNew
            // 
            this.btnEmpFingerNew.BackColor = System.Drawing.Color.Red;
            this.btnEmpFingerNew.Location = new System.Drawing.Point(182, 227);
            this.btnEmpFingerNew.Name = "btnEmpFingerNew";
            this.btnEmpFingerNew.Size = new System.Drawing.Size(74, 21);
            this.btnEmpFingerNew.TabIndex = 236;
            this.btnEmpFingerNew.Text = "Huella";
            this.btnEmpFingerNew.UseVisualStyleBackColor = false;
            this.btnEmpFingerNew.Click += new System.EventHandler(this.btnEmpFingerNew_Click);
            // 
            // cmbNPEmployeeAccountingAccount
            // 
            this.cmbNPEmployeeAccountingAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPEmployeeAccountingAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPEmployeeAccountingAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPEmployeeAccountingAccount.Location = new System.Drawing.Point(112, 200);
            this.cmbNPEmployeeAccountingAccount.Name = "cmbNPEmployeeAccountingAccount";
            this.cmbNPEmployeeAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbNPEmployeeAccountingAccount.TabIndex = 235;
            // 
            // lblNPEmployeeAccountingAccount
            // 
            this.lblNPEmployeeAccountingAccount.AutoSize = true;
            this.lblNPEmployeeAccountingAccount.Location = new System.Drawing.Point(12, 200);
            this.lblNPEmployeeAccountingAccount.Name = "lblNPEmployeeAccountingAccount";
            this.lblNPEmployeeAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblNPEmployeeAccountingAccount.TabIndex = 234;
            this.lblNPEmployeeAccountingAccount.Text = "Cuenta Contable:";
            // 
            // cmbAdmnWorkingSchedule
            // 
            this.cmbAdmnWorkingSchedule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnWorkingSchedule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnWorkingSchedule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnWorkingSchedule.Location = new System.Drawing.Point(112, 101);
            this.cmbAdmnWorkingSchedule.Name = "cmbAdmnWorkingSchedule";
            this.cmbAdmnWorkingSchedule.Size = new System.Drawing.Size(144, 21);
            this.cmbAdmnWorkingSchedule.TabIndex = 221;
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(12, 103);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(44, 13);
            this.label156.TabIndex = 220;
            this.label156.Text = "Horario:";
            // 
            // panelNPECompanies
            // 
            this.panelNPECompanies.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelNPECompanies.Controls.Add(this.chkLbxNPECompanies);
            this.panelNPECompanies.Controls.Add(this.label147);
            this.panelNPECompanies.Controls.Add(this.groupBox37);
            this.panelNPECompanies.Location = new System.Drawing.Point(261, 0);
            this.panelNPECompanies.Name = "panelNPECompanies";
            this.panelNPECompanies.Size = new System.Drawing.Size(256, 256);
            this.panelNPECompanies.TabIndex = 218;
            // 
            // chkLbxNPECompanies
            // 
            this.chkLbxNPECompanies.AutoCheck = true;
            this.chkLbxNPECompanies.CheckedValue = "";
            this.chkLbxNPECompanies.CheckMember = null;
            this.chkLbxNPECompanies.CheckOnClick = true;
            this.chkLbxNPECompanies.DataSource = null;
            this.chkLbxNPECompanies.DisplayMember = null;
            this.chkLbxNPECompanies.Location = new System.Drawing.Point(8, 29);
            this.chkLbxNPECompanies.Name = "chkLbxNPECompanies";
            this.chkLbxNPECompanies.Size = new System.Drawing.Size(236, 199);
            this.chkLbxNPECompanies.TabIndex = 222;
            this.chkLbxNPECompanies.ValueMember = null;
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(2, 7);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(108, 13);
            this.label147.TabIndex = 221;
            this.label147.Tag = "Datos Generales";
            this.label147.Text = "Empresas Habilitadas";
            // 
            // groupBox37
            // 
            this.groupBox37.Location = new System.Drawing.Point(12, 12);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(234, 4);
            this.groupBox37.TabIndex = 220;
            this.groupBox37.TabStop = false;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(522, 11);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(97, 13);
            this.label101.TabIndex = 190;
            this.label101.Text = "Puesto de Trabajo:";
            // 
            // groupBox47
            // 
            this.groupBox47.Location = new System.Drawing.Point(530, 16);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(246, 4);
            this.groupBox47.TabIndex = 219;
            this.groupBox47.TabStop = false;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(7, 7);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(86, 13);
            this.label143.TabIndex = 214;
            this.label143.Tag = "Datos Generales";
            this.label143.Text = "Datos Generales";
            // 
            // groupBox35
            // 
            this.groupBox35.Location = new System.Drawing.Point(12, 12);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(246, 4);
            this.groupBox35.TabIndex = 215;
            this.groupBox35.TabStop = false;
            // 
            // chkLbxNEJobType
            // 
            this.chkLbxNEJobType.AutoCheck = true;
            this.chkLbxNEJobType.CheckedValue = "";
            this.chkLbxNEJobType.CheckMember = null;
            this.chkLbxNEJobType.CheckOnClick = true;
            this.chkLbxNEJobType.DataSource = null;
            this.chkLbxNEJobType.DisplayMember = null;
            this.chkLbxNEJobType.Location = new System.Drawing.Point(530, 33);
            this.chkLbxNEJobType.Name = "chkLbxNEJobType";
            this.chkLbxNEJobType.Size = new System.Drawing.Size(236, 199);
            this.chkLbxNEJobType.TabIndex = 191;
            this.chkLbxNEJobType.ValueMember = null;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(12, 55);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(47, 13);
            this.label98.TabIndex = 189;
            this.label98.Tag = "Datos Generales";
            this.label98.Text = "Nombre:";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(12, 79);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(43, 13);
            this.label99.TabIndex = 188;
            this.label99.Tag = "Datos Generales";
            this.label99.Text = "Código:";
            // 
            // mskTxtNEName
            // 
            this.mskTxtNEName.AllowBlank = true;
            this.mskTxtNEName.AllowQuotes = false;
            this.mskTxtNEName.ExpErrorMessage = "";
            this.mskTxtNEName.Expression = "";
            this.mskTxtNEName.ForceValidation = false;
            this.mskTxtNEName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNEName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNEName.Max = 1.7976931348623157E+308D;
            this.mskTxtNEName.Min = 0D;
            this.mskTxtNEName.Name = "mskTxtNEName";
            this.mskTxtNEName.RangeValidator = false;
            this.mskTxtNEName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNEName.TabIndex = 187;
            // 
            // mskTxtNEDescription
            // 
            this.mskTxtNEDescription.AllowBlank = true;
            this.mskTxtNEDescription.AllowQuotes = false;
            this.mskTxtNEDescription.ExpErrorMessage = "";
            this.mskTxtNEDescription.Expression = "";
            this.mskTxtNEDescription.ForceValidation = false;
            this.mskTxtNEDescription.Location = new System.Drawing.Point(112, 125);
            this.mskTxtNEDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNEDescription.Max = 1.7976931348623157E+308D;
            this.mskTxtNEDescription.Min = 0D;
            this.mskTxtNEDescription.Multiline = true;
            this.mskTxtNEDescription.Name = "mskTxtNEDescription";
            this.mskTxtNEDescription.RangeValidator = false;
            this.mskTxtNEDescription.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.mskTxtNEDescription.Size = new System.Drawing.Size(144, 72);
            this.mskTxtNEDescription.TabIndex = 186;
            // 
            // mskTxtNECode
            // 
            this.mskTxtNECode.AllowBlank = true;
            this.mskTxtNECode.AllowQuotes = false;
            this.mskTxtNECode.ExpErrorMessage = "";
            this.mskTxtNECode.Expression = "";
            this.mskTxtNECode.ForceValidation = false;
            this.mskTxtNECode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtNECode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNECode.Max = 1.7976931348623157E+308D;
            this.mskTxtNECode.Min = 0D;
            this.mskTxtNECode.Name = "mskTxtNECode";
            this.mskTxtNECode.RangeValidator = false;
            this.mskTxtNECode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtNECode.TabIndex = 184;
            // 
            // chkNPEmployeeActivated
            // 
            this.chkNPEmployeeActivated.AutoSize = true;
            this.chkNPEmployeeActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNPEmployeeActivated.Enabled = false;
            this.chkNPEmployeeActivated.Location = new System.Drawing.Point(184, 29);
            this.chkNPEmployeeActivated.Name = "chkNPEmployeeActivated";
            this.chkNPEmployeeActivated.Size = new System.Drawing.Size(68, 17);
            this.chkNPEmployeeActivated.TabIndex = 183;
            this.chkNPEmployeeActivated.Text = "Activado";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(12, 127);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(71, 23);
            this.label100.TabIndex = 185;
            this.label100.Text = "Descripción:";
            // 
            // panelNFBPartner
            // 
            this.panelNFBPartner.Controls.Add(this.chkNPEmployee);
            this.panelNFBPartner.Controls.Add(this.chkNPActivated);
            this.panelNFBPartner.Controls.Add(this.label7);
            this.panelNFBPartner.Controls.Add(this.groupBox5);
            this.panelNFBPartner.Controls.Add(this.label6);
            this.panelNFBPartner.Controls.Add(this.lblNPGeneralData);
            this.panelNFBPartner.Controls.Add(this.label4);
            this.panelNFBPartner.Controls.Add(this.separatorNP);
            this.panelNFBPartner.Controls.Add(this.chkNPCustomer);
            this.panelNFBPartner.Controls.Add(this.mskTxtNPCode);
            this.panelNFBPartner.Controls.Add(this.chkNPUser);
            this.panelNFBPartner.Controls.Add(this.label1);
            this.panelNFBPartner.Controls.Add(this.mskTxtNPDescription);
            this.panelNFBPartner.Controls.Add(this.label2);
            this.panelNFBPartner.Controls.Add(this.chkNPSupplier);
            this.panelNFBPartner.Controls.Add(this.mskTxtNPName);
            this.panelNFBPartner.Controls.Add(this.mskTxtNPBPartnerID);
            this.panelNFBPartner.Controls.Add(this.label3);
            this.panelNFBPartner.Controls.Add(this.groupBox4);
            this.panelNFBPartner.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelNFBPartner.Location = new System.Drawing.Point(0, 0);
            this.panelNFBPartner.Name = "panelNFBPartner";
            this.panelNFBPartner.Size = new System.Drawing.Size(776, 144);
            this.panelNFBPartner.TabIndex = 124;
            // 
            // chkNPEmployee
            // 
            this.chkNPEmployee.AutoSize = true;
            this.chkNPEmployee.Location = new System.Drawing.Point(672, 53);
            this.chkNPEmployee.Name = "chkNPEmployee";
            this.chkNPEmployee.Size = new System.Drawing.Size(73, 17);
            this.chkNPEmployee.TabIndex = 137;
            this.chkNPEmployee.Text = "Empleado";
            this.chkNPEmployee.CheckedChanged += new System.EventHandler(this.chkNPEmployee_CheckedChanged);
            // 
            // chkNPActivated
            // 
            this.chkNPActivated.AutoSize = true;
            this.chkNPActivated.Location = new System.Drawing.Point(264, 29);
            this.chkNPActivated.Name = "chkNPActivated";
            this.chkNPActivated.Size = new System.Drawing.Size(68, 17);
            this.chkNPActivated.TabIndex = 1;
            this.chkNPActivated.Text = "Activado";
            this.chkNPActivated.CheckedChanged += new System.EventHandler(this.chkNPActivated_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 127);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 135;
            this.label7.Tag = "Perfiles";
            this.label7.Text = "Detalle Perfiles";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Location = new System.Drawing.Point(12, 133);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(758, 4);
            this.groupBox5.TabIndex = 136;
            this.groupBox5.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(510, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 133;
            this.label6.Tag = "Datos Generales";
            this.label6.Text = "Perfiles";
            // 
            // lblNPGeneralData
            // 
            this.lblNPGeneralData.AutoSize = true;
            this.lblNPGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblNPGeneralData.Name = "lblNPGeneralData";
            this.lblNPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblNPGeneralData.TabIndex = 57;
            this.lblNPGeneralData.Tag = "Datos Generales";
            this.lblNPGeneralData.Text = "Datos Generales";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 115;
            this.label4.Tag = "Datos Generales";
            this.label4.Text = "Nombre:";
            // 
            // separatorNP
            // 
            this.separatorNP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorNP.Location = new System.Drawing.Point(12, 14);
            this.separatorNP.Name = "separatorNP";
            this.separatorNP.Size = new System.Drawing.Size(492, 4);
            this.separatorNP.TabIndex = 58;
            this.separatorNP.TabStop = false;
            // 
            // chkNPCustomer
            // 
            this.chkNPCustomer.AutoSize = true;
            this.chkNPCustomer.Location = new System.Drawing.Point(672, 29);
            this.chkNPCustomer.Name = "chkNPCustomer";
            this.chkNPCustomer.Size = new System.Drawing.Size(58, 17);
            this.chkNPCustomer.TabIndex = 7;
            this.chkNPCustomer.Text = "Cliente";
            this.chkNPCustomer.CheckedChanged += new System.EventHandler(this.chkNPCustomer_CheckedChanged);
            // 
            // mskTxtNPCode
            // 
            this.mskTxtNPCode.AllowBlank = true;
            this.mskTxtNPCode.AllowQuotes = false;
            this.mskTxtNPCode.ExpErrorMessage = "";
            this.mskTxtNPCode.Expression = "";
            this.mskTxtNPCode.ForceValidation = false;
            this.mskTxtNPCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtNPCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPCode.Max = 1.7976931348623157E+308D;
            this.mskTxtNPCode.Min = 0D;
            this.mskTxtNPCode.Name = "mskTxtNPCode";
            this.mskTxtNPCode.RangeValidator = false;
            this.mskTxtNPCode.Size = new System.Drawing.Size(388, 20);
            this.mskTxtNPCode.TabIndex = 3;
            this.mskTxtNPCode.TextChanged += new System.EventHandler(this.mskTxtNPCode_TextChanged);
            // 
            // chkNPUser
            // 
            this.chkNPUser.AutoSize = true;
            this.chkNPUser.Location = new System.Drawing.Point(548, 53);
            this.chkNPUser.Name = "chkNPUser";
            this.chkNPUser.Size = new System.Drawing.Size(62, 17);
            this.chkNPUser.TabIndex = 6;
            this.chkNPUser.Text = "Usuario";
            this.chkNPUser.CheckedChanged += new System.EventHandler(this.chkNPUser_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 120;
            this.label1.Tag = "Datos Generales";
            this.label1.Text = "Código:";
            // 
            // mskTxtNPDescription
            // 
            this.mskTxtNPDescription.AllowBlank = true;
            this.mskTxtNPDescription.AllowQuotes = false;
            this.mskTxtNPDescription.ExpErrorMessage = "";
            this.mskTxtNPDescription.Expression = "";
            this.mskTxtNPDescription.ForceValidation = false;
            this.mskTxtNPDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtNPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPDescription.Max = 1.7976931348623157E+308D;
            this.mskTxtNPDescription.Min = 0D;
            this.mskTxtNPDescription.Name = "mskTxtNPDescription";
            this.mskTxtNPDescription.RangeValidator = false;
            this.mskTxtNPDescription.Size = new System.Drawing.Size(388, 20);
            this.mskTxtNPDescription.TabIndex = 4;
            this.mskTxtNPDescription.TextChanged += new System.EventHandler(this.mskTxtNPDescription_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 118;
            this.label2.Tag = "Datos Generales";
            this.label2.Text = "Descripción:";
            // 
            // chkNPSupplier
            // 
            this.chkNPSupplier.AutoSize = true;
            this.chkNPSupplier.Location = new System.Drawing.Point(548, 29);
            this.chkNPSupplier.Name = "chkNPSupplier";
            this.chkNPSupplier.Size = new System.Drawing.Size(75, 17);
            this.chkNPSupplier.TabIndex = 5;
            this.chkNPSupplier.Text = "Proveedor";
            this.chkNPSupplier.CheckedChanged += new System.EventHandler(this.chkNPSupplier_CheckedChanged);
            // 
            // mskTxtNPName
            // 
            this.mskTxtNPName.AllowBlank = true;
            this.mskTxtNPName.AllowQuotes = false;
            this.mskTxtNPName.ExpErrorMessage = "";
            this.mskTxtNPName.Expression = "";
            this.mskTxtNPName.ForceValidation = false;
            this.mskTxtNPName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNPName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPName.Max = 1.7976931348623157E+308D;
            this.mskTxtNPName.Min = 0D;
            this.mskTxtNPName.Name = "mskTxtNPName";
            this.mskTxtNPName.RangeValidator = false;
            this.mskTxtNPName.Size = new System.Drawing.Size(388, 20);
            this.mskTxtNPName.TabIndex = 2;
            this.mskTxtNPName.TextChanged += new System.EventHandler(this.mskTxtNPName_TextChanged);
            this.mskTxtNPName.Leave += new System.EventHandler(this.mskTxtNPName_Leave);
            // 
            // mskTxtNPBPartnerID
            // 
            this.mskTxtNPBPartnerID.AllowBlank = true;
            this.mskTxtNPBPartnerID.AllowQuotes = false;
            this.mskTxtNPBPartnerID.ExpErrorMessage = "";
            this.mskTxtNPBPartnerID.Expression = "";
            this.mskTxtNPBPartnerID.ForceValidation = false;
            this.mskTxtNPBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtNPBPartnerID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPBPartnerID.Max = 1.7976931348623157E+308D;
            this.mskTxtNPBPartnerID.Min = 0D;
            this.mskTxtNPBPartnerID.Name = "mskTxtNPBPartnerID";
            this.mskTxtNPBPartnerID.RangeValidator = false;
            this.mskTxtNPBPartnerID.ReadOnly = true;
            this.mskTxtNPBPartnerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPBPartnerID.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 116;
            this.label3.Tag = "Llave";
            this.label3.Text = "Id de Socio:";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(533, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(236, 4);
            this.groupBox4.TabIndex = 134;
            this.groupBox4.TabStop = false;
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageDetails.Controls.Add(this.panelMore);
            this.tabPageDetails.Controls.Add(this.panelDetails);
            this.tabPageDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Size = new System.Drawing.Size(776, 439);
            this.tabPageDetails.TabIndex = 1;
            this.tabPageDetails.Text = "Detalle Socio de Negocio";
            // 
            // panelMore
            // 
            this.panelMore.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelMore.Controls.Add(this.panel1);
            this.panelMore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMore.Location = new System.Drawing.Point(0, 352);
            this.panelMore.Name = "panelMore";
            this.panelMore.Size = new System.Drawing.Size(776, 87);
            this.panelMore.TabIndex = 149;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnNewRemoveEmail);
            this.panel1.Controls.Add(this.btnNewRemoveFax);
            this.panel1.Controls.Add(this.btnNewRemovePhone);
            this.panel1.Controls.Add(this.lbxNPBPartnerMails);
            this.panel1.Controls.Add(this.lbxNPBPartnerFaxes);
            this.panel1.Controls.Add(this.lbxNPBPartnerPhones);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(776, 87);
            this.panel1.TabIndex = 151;
            // 
            // btnNewRemoveEmail
            // 
            this.btnNewRemoveEmail.Location = new System.Drawing.Point(696, 24);
            this.btnNewRemoveEmail.Name = "btnNewRemoveEmail";
            this.btnNewRemoveEmail.Size = new System.Drawing.Size(64, 24);
            this.btnNewRemoveEmail.TabIndex = 23;
            this.btnNewRemoveEmail.Text = "Eliminar";
            this.btnNewRemoveEmail.Click += new System.EventHandler(this.btnNewRemoveEmail_Click);
            // 
            // btnNewRemoveFax
            // 
            this.btnNewRemoveFax.Location = new System.Drawing.Point(436, 24);
            this.btnNewRemoveFax.Name = "btnNewRemoveFax";
            this.btnNewRemoveFax.Size = new System.Drawing.Size(64, 24);
            this.btnNewRemoveFax.TabIndex = 22;
            this.btnNewRemoveFax.Text = "Eliminar";
            this.btnNewRemoveFax.Click += new System.EventHandler(this.btnNewRemoveFax_Click);
            // 
            // btnNewRemovePhone
            // 
            this.btnNewRemovePhone.Location = new System.Drawing.Point(184, 24);
            this.btnNewRemovePhone.Name = "btnNewRemovePhone";
            this.btnNewRemovePhone.Size = new System.Drawing.Size(64, 24);
            this.btnNewRemovePhone.TabIndex = 21;
            this.btnNewRemovePhone.Text = "Eliminar";
            this.btnNewRemovePhone.Click += new System.EventHandler(this.btnNewRemovePhone_Click);
            // 
            // lbxNPBPartnerMails
            // 
            this.lbxNPBPartnerMails.Location = new System.Drawing.Point(536, 23);
            this.lbxNPBPartnerMails.Name = "lbxNPBPartnerMails";
            this.lbxNPBPartnerMails.Size = new System.Drawing.Size(152, 56);
            this.lbxNPBPartnerMails.TabIndex = 20;
            this.lbxNPBPartnerMails.TabStop = false;
            // 
            // lbxNPBPartnerFaxes
            // 
            this.lbxNPBPartnerFaxes.Location = new System.Drawing.Point(276, 23);
            this.lbxNPBPartnerFaxes.Name = "lbxNPBPartnerFaxes";
            this.lbxNPBPartnerFaxes.Size = new System.Drawing.Size(152, 56);
            this.lbxNPBPartnerFaxes.TabIndex = 19;
            this.lbxNPBPartnerFaxes.TabStop = false;
            // 
            // lbxNPBPartnerPhones
            // 
            this.lbxNPBPartnerPhones.Location = new System.Drawing.Point(24, 23);
            this.lbxNPBPartnerPhones.Name = "lbxNPBPartnerPhones";
            this.lbxNPBPartnerPhones.Size = new System.Drawing.Size(152, 56);
            this.lbxNPBPartnerPhones.TabIndex = 18;
            this.lbxNPBPartnerPhones.TabStop = false;
            // 
            // label30
            // 
            this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label30.Location = new System.Drawing.Point(536, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(100, 23);
            this.label30.TabIndex = 5;
            this.label30.Text = "Correos";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label31.Location = new System.Drawing.Point(275, 1);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(100, 23);
            this.label31.TabIndex = 4;
            this.label31.Text = "Fax";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label32.Location = new System.Drawing.Point(24, 1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 23);
            this.label32.TabIndex = 3;
            this.label32.Text = "Teléfonos";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelDetails
            // 
            this.panelDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDetails.Controls.Add(this.panelHomeDelivery);
            this.panelDetails.Controls.Add(this.cmbNPBPartnerCity);
            this.panelDetails.Controls.Add(this.cmbNPBPartnerState);
            this.panelDetails.Controls.Add(this.cmbNPBPartnerCountry);
            this.panelDetails.Controls.Add(this.mskTxtNPBPartnerNeighborhood);
            this.panelDetails.Controls.Add(this.label95);
            this.panelDetails.Controls.Add(this.mskTxtNPWebPage);
            this.panelDetails.Controls.Add(this.label22);
            this.panelDetails.Controls.Add(this.btnNPAddFax);
            this.panelDetails.Controls.Add(this.mskTxtNPLegalName);
            this.panelDetails.Controls.Add(this.mskTxtNPPhone);
            this.panelDetails.Controls.Add(this.label16);
            this.panelDetails.Controls.Add(this.mskTxtNPState);
            this.panelDetails.Controls.Add(this.mskTxtNPCity);
            this.panelDetails.Controls.Add(this.mskTxtNPBusinessCode);
            this.panelDetails.Controls.Add(this.mskTxtNPAddress);
            this.panelDetails.Controls.Add(this.label14);
            this.panelDetails.Controls.Add(this.btnNPAddPhone);
            this.panelDetails.Controls.Add(this.mskTxtNPFax);
            this.panelDetails.Controls.Add(this.label13);
            this.panelDetails.Controls.Add(this.label11);
            this.panelDetails.Controls.Add(this.mskTxtNPEmail);
            this.panelDetails.Controls.Add(this.label21);
            this.panelDetails.Controls.Add(this.label18);
            this.panelDetails.Controls.Add(this.label10);
            this.panelDetails.Controls.Add(this.btnNPAddEmail);
            this.panelDetails.Controls.Add(this.label9);
            this.panelDetails.Controls.Add(this.mskTxtNPPostalCode);
            this.panelDetails.Controls.Add(this.label15);
            this.panelDetails.Controls.Add(this.label12);
            this.panelDetails.Controls.Add(this.mskTxtNPCountry);
            this.panelDetails.Controls.Add(this.label19);
            this.panelDetails.Controls.Add(this.groupBox6);
            this.panelDetails.Controls.Add(this.mskAddNoInt);
            this.panelDetails.Controls.Add(this.mskAddNoExt);
            this.panelDetails.Controls.Add(this.label171);
            this.panelDetails.Controls.Add(this.label172);
            this.panelDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetails.Location = new System.Drawing.Point(0, 0);
            this.panelDetails.Name = "panelDetails";
            this.panelDetails.Size = new System.Drawing.Size(776, 352);
            this.panelDetails.TabIndex = 148;
            // 
            // panelHomeDelivery
            // 
            this.panelHomeDelivery.Controls.Add(this.btnFingerPrint);
            this.panelHomeDelivery.Controls.Add(this.panelNewPriceList);
            this.panelHomeDelivery.Controls.Add(this.cmbDistricts);
            this.panelHomeDelivery.Controls.Add(this.gBoxOther);
            this.panelHomeDelivery.Controls.Add(this.lblState);
            this.panelHomeDelivery.Controls.Add(this.lblCountry);
            this.panelHomeDelivery.Controls.Add(this.lblCity);
            this.panelHomeDelivery.Controls.Add(this.cmbCities);
            this.panelHomeDelivery.Controls.Add(this.cmbStates);
            this.panelHomeDelivery.Controls.Add(this.cmbCountries);
            this.panelHomeDelivery.Controls.Add(this.lblNeighborhood);
            this.panelHomeDelivery.Controls.Add(this.mskTxtZipCode);
            this.panelHomeDelivery.Controls.Add(this.lblZipCode);
            this.panelHomeDelivery.Controls.Add(this.mskTxtName);
            this.panelHomeDelivery.Controls.Add(this.lblName);
            this.panelHomeDelivery.Controls.Add(this.mskTxtAddress);
            this.panelHomeDelivery.Controls.Add(this.lblAddress);
            this.panelHomeDelivery.Controls.Add(this.gBoxAditional);
            this.panelHomeDelivery.Controls.Add(this.gBoxInvoice);
            this.panelHomeDelivery.Controls.Add(this.mskTxtHDPhone);
            this.panelHomeDelivery.Controls.Add(this.lblPhone);
            this.panelHomeDelivery.Controls.Add(this.btnHDAddPhone);
            this.panelHomeDelivery.Location = new System.Drawing.Point(10, 24);
            this.panelHomeDelivery.Name = "panelHomeDelivery";
            this.panelHomeDelivery.Size = new System.Drawing.Size(760, 328);
            this.panelHomeDelivery.TabIndex = 0;
            this.panelHomeDelivery.Visible = false;
            // 
            // btnFingerPrint
            // 
            this.btnFingerPrint.BackColor = System.Drawing.Color.Red;
            this.btnFingerPrint.Location = new System.Drawing.Point(290, 86);
            this.btnFingerPrint.Name = "btnFingerPrint";
            this.btnFingerPrint.Size = new System.Drawing.Size(74, 21);
            this.btnFingerPrint.TabIndex = 5;
            this.btnFingerPrint.Text = "Huella";
            this.btnFingerPrint.UseVisualStyleBackColor = false;
            this.btnFingerPrint.Click += new System.EventHandler(this.btnFingerPrint_Click);
            // 
            // panelNewPriceList
            // 
            this.panelNewPriceList.Controls.Add(this.lblPriceList);
            this.panelNewPriceList.Controls.Add(this.cmbPriceLists);
            this.panelNewPriceList.Location = new System.Drawing.Point(8, 304);
            this.panelNewPriceList.Name = "panelNewPriceList";
            this.panelNewPriceList.Size = new System.Drawing.Size(272, 24);
            this.panelNewPriceList.TabIndex = 247;
            this.panelNewPriceList.Visible = false;
            // 
            // lblPriceList
            // 
            this.lblPriceList.AutoSize = true;
            this.lblPriceList.Location = new System.Drawing.Point(0, 2);
            this.lblPriceList.Name = "lblPriceList";
            this.lblPriceList.Size = new System.Drawing.Size(80, 13);
            this.lblPriceList.TabIndex = 248;
            this.lblPriceList.Tag = "Datos Generales";
            this.lblPriceList.Text = "Lista de Precio:";
            // 
            // cmbPriceLists
            // 
            this.cmbPriceLists.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPriceLists.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPriceLists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceLists.Location = new System.Drawing.Point(96, 2);
            this.cmbPriceLists.Name = "cmbPriceLists";
            this.cmbPriceLists.Size = new System.Drawing.Size(176, 21);
            this.cmbPriceLists.TabIndex = 247;
            // 
            // cmbDistricts
            // 
            this.cmbDistricts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDistricts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDistricts.Location = new System.Drawing.Point(104, 84);
            this.cmbDistricts.Name = "cmbDistricts";
            this.cmbDistricts.Size = new System.Drawing.Size(176, 21);
            this.cmbDistricts.TabIndex = 4;
            this.cmbDistricts.SelectedIndexChanged += new System.EventHandler(this.cmbDistricts_SelectedIndexChanged);
            // 
            // gBoxOther
            // 
            this.gBoxOther.Controls.Add(this.lblDeliverySector);
            this.gBoxOther.Controls.Add(this.cmbDeliverySectors);
            this.gBoxOther.Controls.Add(this.mskTxtNeighborhood);
            this.gBoxOther.Controls.Add(this.lblOtherNeighborhood);
            this.gBoxOther.Location = new System.Drawing.Point(8, 112);
            this.gBoxOther.Name = "gBoxOther";
            this.gBoxOther.Size = new System.Drawing.Size(336, 80);
            this.gBoxOther.TabIndex = 244;
            this.gBoxOther.TabStop = false;
            this.gBoxOther.Text = "Otra";
            // 
            // lblDeliverySector
            // 
            this.lblDeliverySector.AutoSize = true;
            this.lblDeliverySector.Location = new System.Drawing.Point(32, 50);
            this.lblDeliverySector.Name = "lblDeliverySector";
            this.lblDeliverySector.Size = new System.Drawing.Size(35, 13);
            this.lblDeliverySector.TabIndex = 225;
            this.lblDeliverySector.Tag = "Datos Generales";
            this.lblDeliverySector.Text = "Zona:";
            // 
            // cmbDeliverySectors
            // 
            this.cmbDeliverySectors.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDeliverySectors.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDeliverySectors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliverySectors.Enabled = false;
            this.cmbDeliverySectors.Location = new System.Drawing.Point(96, 45);
            this.cmbDeliverySectors.Name = "cmbDeliverySectors";
            this.cmbDeliverySectors.Size = new System.Drawing.Size(176, 21);
            this.cmbDeliverySectors.TabIndex = 6;
            // 
            // mskTxtNeighborhood
            // 
            this.mskTxtNeighborhood.AllowBlank = true;
            this.mskTxtNeighborhood.AllowQuotes = false;
            this.mskTxtNeighborhood.Enabled = false;
            this.mskTxtNeighborhood.ExpErrorMessage = "";
            this.mskTxtNeighborhood.Expression = "";
            this.mskTxtNeighborhood.ForceValidation = false;
            this.mskTxtNeighborhood.Location = new System.Drawing.Point(96, 19);
            this.mskTxtNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNeighborhood.Max = 1.7976931348623157E+308D;
            this.mskTxtNeighborhood.MaxLength = 59;
            this.mskTxtNeighborhood.Min = 0D;
            this.mskTxtNeighborhood.Name = "mskTxtNeighborhood";
            this.mskTxtNeighborhood.RangeValidator = false;
            this.mskTxtNeighborhood.Size = new System.Drawing.Size(176, 20);
            this.mskTxtNeighborhood.TabIndex = 5;
            this.mskTxtNeighborhood.TextChanged += new System.EventHandler(this.mskTxtNeighborhood_TextChanged);
            // 
            // lblOtherNeighborhood
            // 
            this.lblOtherNeighborhood.AutoSize = true;
            this.lblOtherNeighborhood.Location = new System.Drawing.Point(32, 22);
            this.lblOtherNeighborhood.Name = "lblOtherNeighborhood";
            this.lblOtherNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblOtherNeighborhood.TabIndex = 223;
            this.lblOtherNeighborhood.Tag = "Datos Generales";
            this.lblOtherNeighborhood.Text = "Colonia:";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(8, 230);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(43, 13);
            this.lblState.TabIndex = 242;
            this.lblState.Tag = "Datos Generales";
            this.lblState.Text = "Estado:";
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(8, 254);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(30, 13);
            this.lblCountry.TabIndex = 241;
            this.lblCountry.Tag = "Datos Generales";
            this.lblCountry.Text = "Pais:";
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(8, 206);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(43, 13);
            this.lblCity.TabIndex = 240;
            this.lblCity.Tag = "Datos Generales";
            this.lblCity.Text = "Ciudad:";
            // 
            // cmbCities
            // 
            this.cmbCities.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCities.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCities.Location = new System.Drawing.Point(104, 200);
            this.cmbCities.Name = "cmbCities";
            this.cmbCities.Size = new System.Drawing.Size(176, 21);
            this.cmbCities.TabIndex = 7;
            this.cmbCities.SelectedIndexChanged += new System.EventHandler(this.cmbCities_SelectedIndexChanged);
            // 
            // cmbStates
            // 
            this.cmbStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStates.Location = new System.Drawing.Point(104, 226);
            this.cmbStates.Name = "cmbStates";
            this.cmbStates.Size = new System.Drawing.Size(176, 21);
            this.cmbStates.TabIndex = 8;
            this.cmbStates.SelectedIndexChanged += new System.EventHandler(this.cmbStates_SelectedIndexChanged);
            // 
            // cmbCountries
            // 
            this.cmbCountries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCountries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountries.Location = new System.Drawing.Point(104, 252);
            this.cmbCountries.Name = "cmbCountries";
            this.cmbCountries.Size = new System.Drawing.Size(176, 21);
            this.cmbCountries.TabIndex = 9;
            this.cmbCountries.SelectedIndexChanged += new System.EventHandler(this.cmbCountries_SelectedIndexChanged);
            // 
            // lblNeighborhood
            // 
            this.lblNeighborhood.AutoSize = true;
            this.lblNeighborhood.Location = new System.Drawing.Point(8, 86);
            this.lblNeighborhood.Name = "lblNeighborhood";
            this.lblNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblNeighborhood.TabIndex = 243;
            this.lblNeighborhood.Tag = "Datos Generales";
            this.lblNeighborhood.Text = "Colonia:";
            // 
            // mskTxtZipCode
            // 
            this.mskTxtZipCode.AllowBlank = true;
            this.mskTxtZipCode.AllowQuotes = false;
            this.mskTxtZipCode.ExpErrorMessage = "";
            this.mskTxtZipCode.Expression = "";
            this.mskTxtZipCode.ForceValidation = false;
            this.mskTxtZipCode.Location = new System.Drawing.Point(104, 280);
            this.mskTxtZipCode.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtZipCode.Max = 1.7976931348623157E+308D;
            this.mskTxtZipCode.MaxLength = 9;
            this.mskTxtZipCode.Min = 0D;
            this.mskTxtZipCode.Name = "mskTxtZipCode";
            this.mskTxtZipCode.RangeValidator = false;
            this.mskTxtZipCode.Size = new System.Drawing.Size(104, 20);
            this.mskTxtZipCode.TabIndex = 10;
            this.mskTxtZipCode.TextChanged += new System.EventHandler(this.mskTxtZipCode_TextChanged);
            // 
            // lblZipCode
            // 
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(8, 280);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(75, 13);
            this.lblZipCode.TabIndex = 239;
            this.lblZipCode.Tag = "Datos Generales";
            this.lblZipCode.Text = "Código Postal:";
            // 
            // mskTxtName
            // 
            this.mskTxtName.AllowBlank = true;
            this.mskTxtName.AllowQuotes = false;
            this.mskTxtName.ExpErrorMessage = "";
            this.mskTxtName.Expression = "";
            this.mskTxtName.ForceValidation = false;
            this.mskTxtName.Location = new System.Drawing.Point(104, 32);
            this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtName.Max = 1.7976931348623157E+308D;
            this.mskTxtName.MaxLength = 299;
            this.mskTxtName.Min = 0D;
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.RangeValidator = false;
            this.mskTxtName.Size = new System.Drawing.Size(240, 20);
            this.mskTxtName.TabIndex = 2;
            this.mskTxtName.TextChanged += new System.EventHandler(this.mskTxtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(8, 34);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 234;
            this.lblName.Tag = "Datos Generales";
            this.lblName.Text = "Nombre:";
            // 
            // mskTxtAddress
            // 
            this.mskTxtAddress.AllowBlank = true;
            this.mskTxtAddress.AllowQuotes = false;
            this.mskTxtAddress.ExpErrorMessage = "";
            this.mskTxtAddress.Expression = "";
            this.mskTxtAddress.ForceValidation = false;
            this.mskTxtAddress.Location = new System.Drawing.Point(104, 58);
            this.mskTxtAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAddress.Max = 1.7976931348623157E+308D;
            this.mskTxtAddress.MaxLength = 254;
            this.mskTxtAddress.Min = 0D;
            this.mskTxtAddress.Name = "mskTxtAddress";
            this.mskTxtAddress.RangeValidator = false;
            this.mskTxtAddress.Size = new System.Drawing.Size(240, 20);
            this.mskTxtAddress.TabIndex = 3;
            this.mskTxtAddress.TextChanged += new System.EventHandler(this.mskTxtAddress_TextChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(8, 60);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(55, 13);
            this.lblAddress.TabIndex = 232;
            this.lblAddress.Tag = "Datos Generales";
            this.lblAddress.Text = "Dirección:";
            // 
            // gBoxAditional
            // 
            this.gBoxAditional.Controls.Add(this.dteAdmBirthdate);
            this.gBoxAditional.Controls.Add(this.label163);
            this.gBoxAditional.Controls.Add(this.btnHDAddFax);
            this.gBoxAditional.Controls.Add(this.mskTxtHDFax);
            this.gBoxAditional.Controls.Add(this.lblHDFax);
            this.gBoxAditional.Controls.Add(this.lblHDEmail);
            this.gBoxAditional.Controls.Add(this.btnHDAddEmail);
            this.gBoxAditional.Controls.Add(this.mskTxtHDEmail);
            this.gBoxAditional.Controls.Add(this.mskTxtHDCustomerComments);
            this.gBoxAditional.Controls.Add(this.lblHDCustomerComments);
            this.gBoxAditional.Location = new System.Drawing.Point(372, 3);
            this.gBoxAditional.Name = "gBoxAditional";
            this.gBoxAditional.Size = new System.Drawing.Size(376, 120);
            this.gBoxAditional.TabIndex = 3;
            this.gBoxAditional.TabStop = false;
            this.gBoxAditional.Text = "Información Adicional";
            // 
            // dteAdmBirthdate
            // 
            this.dteAdmBirthdate.Checked = false;
            this.dteAdmBirthdate.CustomFormat = "dd-MMM-yyyy";
            this.dteAdmBirthdate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteAdmBirthdate.Location = new System.Drawing.Point(103, 21);
            this.dteAdmBirthdate.Name = "dteAdmBirthdate";
            this.dteAdmBirthdate.ShowCheckBox = true;
            this.dteAdmBirthdate.Size = new System.Drawing.Size(120, 20);
            this.dteAdmBirthdate.TabIndex = 0;
            // 
            // label163
            // 
            this.label163.AutoSize = true;
            this.label163.Location = new System.Drawing.Point(16, 27);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(63, 13);
            this.label163.TabIndex = 152;
            this.label163.Tag = "Datos Generales";
            this.label163.Text = "Nacimiento:";
            // 
            // btnHDAddFax
            // 
            this.btnHDAddFax.Location = new System.Drawing.Point(255, 92);
            this.btnHDAddFax.Name = "btnHDAddFax";
            this.btnHDAddFax.Size = new System.Drawing.Size(75, 23);
            this.btnHDAddFax.TabIndex = 4;
            this.btnHDAddFax.Text = "Agregar";
            this.btnHDAddFax.Click += new System.EventHandler(this.btnHDAddFax_Click);
            // 
            // mskTxtHDFax
            // 
            this.mskTxtHDFax.AllowBlank = true;
            this.mskTxtHDFax.AllowQuotes = false;
            this.mskTxtHDFax.ExpErrorMessage = "";
            this.mskTxtHDFax.Expression = "";
            this.mskTxtHDFax.ForceValidation = false;
            this.mskTxtHDFax.Location = new System.Drawing.Point(103, 92);
            this.mskTxtHDFax.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDFax.Max = 1.7976931348623157E+308D;
            this.mskTxtHDFax.MaxLength = 30;
            this.mskTxtHDFax.Min = 0D;
            this.mskTxtHDFax.Name = "mskTxtHDFax";
            this.mskTxtHDFax.RangeValidator = false;
            this.mskTxtHDFax.Size = new System.Drawing.Size(120, 20);
            this.mskTxtHDFax.TabIndex = 3;
            // 
            // lblHDFax
            // 
            this.lblHDFax.AutoSize = true;
            this.lblHDFax.Location = new System.Drawing.Point(19, 95);
            this.lblHDFax.Name = "lblHDFax";
            this.lblHDFax.Size = new System.Drawing.Size(27, 13);
            this.lblHDFax.TabIndex = 141;
            this.lblHDFax.Tag = "Datos Generales";
            this.lblHDFax.Text = "Fax:";
            // 
            // lblHDEmail
            // 
            this.lblHDEmail.AutoSize = true;
            this.lblHDEmail.Location = new System.Drawing.Point(16, 49);
            this.lblHDEmail.Name = "lblHDEmail";
            this.lblHDEmail.Size = new System.Drawing.Size(41, 13);
            this.lblHDEmail.TabIndex = 2;
            this.lblHDEmail.Tag = "Datos Generales";
            this.lblHDEmail.Text = "Correo:";
            // 
            // btnHDAddEmail
            // 
            this.btnHDAddEmail.Location = new System.Drawing.Point(256, 46);
            this.btnHDAddEmail.Name = "btnHDAddEmail";
            this.btnHDAddEmail.Size = new System.Drawing.Size(75, 23);
            this.btnHDAddEmail.TabIndex = 1;
            this.btnHDAddEmail.Text = "Agregar";
        }
    }
}
