using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Transactions;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{ 
	partial class BPartnerStdForm
	{
    /// <summary>
    /// Role "Activado" boxes start disabled; payment method and account number start as "NO
    /// IDENTIFICADO".
    /// </summary>
    private void InitializeComponentPart5()
    {
      // dgdEPWrhsPermisions
      //
      ((System.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).ReadOnly = true;
      ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).SingleSelect = false;
      ((System.Windows.Forms.Control)(this.dgdEPWrhsPermisions)).Size = new System.Drawing.Size(490, 120);
      ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).SqlCommand = null;
      ((System.Windows.Forms.Control)(this.dgdEPWrhsPermisions)).TabIndex = 222;
      ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                            this.dataGridTableStyle216,
                                                                                            this.dataGridTableStyle213,
                                                                                            this.dataGridTableStyle210,
                                                                                            this.dataGridTableStyle207,
                                                                                            this.dataGridTableStyle204,
                                                                                            this.dataGridTableStyle201,
                                                                                            this.dataGridTableStyle197,
                                                                                            this.dataGridTableStyle194,
                                                                                            this.dataGridTableStyle191,
                                                                                            this.dataGridTableStyle186,
                                                                                            this.dataGridTableStyle183,
                                                                                            this.dataGridTableStyle180,
                                                                                            this.dataGridTableStyle177,
                                                                                            this.dataGridTableStyle174,
                                                                                            this.dataGridTableStyle171,
                                                                                            this.dataGridTableStyle167,
                                                                                            this.dataGridTableStyle164,
                                                                                            this.dataGridTableStyle161,
                                                                                            this.dataGridTableStyle38,
                                                                                            this.dataGridTableStyle29,
                                                                                            this.dataGridTableStyle25,
                                                                                            this.dataGridTableStyle22,
                                                                                            this.dataGridTableStyle159,
                                                                                            this.dataGridTableStyle156,
                                                                                            this.dataGridTableStyle153,
                                                                                            this.dataGridTableStyle147,
                                                                                            this.dataGridTableStyle144,
                                                                                            this.dataGridTableStyle141,
                                                                                            this.dataGridTableStyle138,
                                                                                            this.dataGridTableStyle135,
                                                                                            this.dataGridTableStyle130,
                                                                                            this.dataGridTableStyle127,
                                                                                            this.dataGridTableStyle124,
                                                                                            this.dataGridTableStyle121,
                                                                                            this.dataGridTableStyle118,
                                                                                            this.dataGridTableStyle115,
                                                                                            this.dataGridTableStyle112,
                                                                                            this.dataGridTableStyle109,
                                                                                            this.dataGridTableStyle106,
                                                                                            this.dataGridTableStyle103,
                                                                                            this.dataGridTableStyle100,
                                                                                            this.dataGridTableStyle96,
                                                                                            this.dataGridTableStyle93,
                                                                                            this.dataGridTableStyle90,
                                                                                            this.dataGridTableStyle86,
                                                                                            this.dataGridTableStyle82,
                                                                                            this.dataGridTableStyle78,
                                                                                            this.dataGridTableStyle75,
                                                                                            this.dataGridTableStyle71,
                                                                                            this.dataGridTableStyle68,
                                                                                            this.dataGridTableStyle64,
                                                                                            this.dataGridTableStyle60,
                                                                                            this.dataGridTableStyle54,
                                                                                            this.dataGridTableStyle42,
                                                                                            this.dataGridTableStyle34,
                                                                                            this.dataGridTableStyle30,
                                                                                            this.dataGridTableStyle8});
      ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).UpdateCommand = null;
      ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).UseCheckBoxColumn = false;
      ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions)).VoidEdit = false;
      // 
      // dataGridTableStyle216
      // 
      this.dataGridTableStyle216.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle213
      // 
      this.dataGridTableStyle213.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle210
      // 
      this.dataGridTableStyle210.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle210.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle207
      // 
      this.dataGridTableStyle207.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle207.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle204
      // 
      this.dataGridTableStyle204.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle204.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle201
      // 
      this.dataGridTableStyle201.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle197
      // 
      this.dataGridTableStyle197.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle194
      // 
      this.dataGridTableStyle194.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle194.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle191
      // 
      this.dataGridTableStyle191.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle191.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle186
      // 
      this.dataGridTableStyle186.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle186.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle183
      // 
      this.dataGridTableStyle183.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle183.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle180
      // 
      this.dataGridTableStyle180.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle177
      // 
      this.dataGridTableStyle177.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle177.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle174
      // 
      this.dataGridTableStyle174.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle174.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle171
      // 
      this.dataGridTableStyle171.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle171.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle167
      // 
      this.dataGridTableStyle167.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle167.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle164
      // 
      this.dataGridTableStyle164.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle164.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle161
      // 
      this.dataGridTableStyle161.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle38
      // 
      this.dataGridTableStyle38.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle29
      // 
      this.dataGridTableStyle29.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle25
      // 
      this.dataGridTableStyle25.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle22
      // 
      this.dataGridTableStyle22.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle159
      // 
      this.dataGridTableStyle159.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle159.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle156
      // 
      this.dataGridTableStyle156.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle153
      // 
      this.dataGridTableStyle153.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle153.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle147
      // 
      this.dataGridTableStyle147.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle147.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle144
      // 
      this.dataGridTableStyle144.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle144.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle141
      // 
      this.dataGridTableStyle141.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle138
      // 
      this.dataGridTableStyle138.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle135
      // 
      this.dataGridTableStyle135.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle135.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle130
      // 
      this.dataGridTableStyle130.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle130.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle127
      // 
      this.dataGridTableStyle127.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle127.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle124
      // 
      this.dataGridTableStyle124.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle124.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle121
      // 
      this.dataGridTableStyle121.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle118
      // 
      this.dataGridTableStyle118.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle118.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle115
      // 
      this.dataGridTableStyle115.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle115.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle112
      // 
      this.dataGridTableStyle112.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle112.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle109
      // 
      this.dataGridTableStyle109.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle109.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle106
      // 
      this.dataGridTableStyle106.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle106.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle103
      // 
      this.dataGridTableStyle103.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle103.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle100
      // 
      this.dataGridTableStyle100.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle96
      // 
      this.dataGridTableStyle96.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle96.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle93
      // 
      this.dataGridTableStyle93.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle90
      // 
      this.dataGridTableStyle90.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle90.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle86
      // 
      this.dataGridTableStyle86.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle82
      // 
      this.dataGridTableStyle82.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle78
      // 
      this.dataGridTableStyle78.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle75
      // 
      this.dataGridTableStyle75.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle71
      // 
      this.dataGridTableStyle71.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle68
      // 
      this.dataGridTableStyle68.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle64
      // 
      this.dataGridTableStyle64.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle60
      // 
      this.dataGridTableStyle60.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle60.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle54
      // 
      this.dataGridTableStyle54.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle42
      // 
      this.dataGridTableStyle42.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle34
      // 
      this.dataGridTableStyle34.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle30
      // 
      this.dataGridTableStyle30.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle8
      // 
      this.dataGridTableStyle8.DataGrid = ((Pritelor.Next.Windows.Forms.DataGrid)(this.dgdEPWrhsPermisions));
      this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // label126
      // 
      this.label126.AutoSize = true;
      this.label126.Location = new System.Drawing.Point(2, 7);
      this.label126.Name = "label126";
      this.label126.Size = new System.Drawing.Size(133, 13);
      this.label126.TabIndex = 220;
      this.label126.Tag = "Datos Generales";
      this.label126.Text = "Permisos sobre Almacenes";
      // 
      // groupBox23
      // 
      this.groupBox23.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.groupBox23.Location = new System.Drawing.Point(12, 12);
      this.groupBox23.Name = "groupBox23";
      this.groupBox23.Size = new System.Drawing.Size(491, 4);
      this.groupBox23.TabIndex = 221;
      this.groupBox23.TabStop = false;
      // 
      // panel29
      // 
      this.panel29.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panel29.Controls.Add(this.panel32);
      this.panel29.Controls.Add(this.panelEPUCompanies);
      this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel29.Location = new System.Drawing.Point(261, 0);
      this.panel29.Name = "panel29";
      this.panel29.Size = new System.Drawing.Size(507, 112);
      this.panel29.TabIndex = 221;
      // 
      // panel32
      // 
      this.panel32.Controls.Add(this.chkEPAllowSeeCost);
      this.panel32.Controls.Add(this.label128);
      this.panel32.Controls.Add(this.groupBox25);
      this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel32.Location = new System.Drawing.Point(248, 0);
      this.panel32.Name = "panel32";
      this.panel32.Size = new System.Drawing.Size(259, 112);
      this.panel32.TabIndex = 225;
      // 
      // chkEPAllowSeeCost
      // 
      this.chkEPAllowSeeCost.AutoSize = true;
      this.chkEPAllowSeeCost.Location = new System.Drawing.Point(8, 29);
      this.chkEPAllowSeeCost.Name = "chkEPAllowSeeCost";
      this.chkEPAllowSeeCost.Size = new System.Drawing.Size(147, 17);
      this.chkEPAllowSeeCost.TabIndex = 224;
      this.chkEPAllowSeeCost.Text = "Ver Costos de Mercancía";
      // 
      // label128
      // 
      this.label128.AutoSize = true;
      this.label128.Location = new System.Drawing.Point(2, 7);
      this.label128.Name = "label128";
      this.label128.Size = new System.Drawing.Size(115, 13);
      this.label128.TabIndex = 225;
      this.label128.Tag = "Datos Generales";
      this.label128.Text = "Permisos en el Sistema";
      // 
      // groupBox25
      // 
      this.groupBox25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.groupBox25.Location = new System.Drawing.Point(8, 12);
      this.groupBox25.Name = "groupBox25";
      this.groupBox25.Size = new System.Drawing.Size(246, 4);
      this.groupBox25.TabIndex = 226;
      this.groupBox25.TabStop = false;
      // 
      // panelEPUCompanies
      // 
      this.panelEPUCompanies.Controls.Add(this.lblEPUCompanies);
      this.panelEPUCompanies.Controls.Add(this.groupBox24);
      this.panelEPUCompanies.Controls.Add(this.chkLbxEPUCompanies);
      this.panelEPUCompanies.Dock = System.Windows.Forms.DockStyle.Left;
      this.panelEPUCompanies.Location = new System.Drawing.Point(0, 0);
      this.panelEPUCompanies.Name = "panelEPUCompanies";
      this.panelEPUCompanies.Size = new System.Drawing.Size(248, 112);
      this.panelEPUCompanies.TabIndex = 224;
      // 
      // lblEPUCompanies
      // 
      this.lblEPUCompanies.AutoSize = true;
      this.lblEPUCompanies.Location = new System.Drawing.Point(2, 7);
      this.lblEPUCompanies.Name = "lblEPUCompanies";
      this.lblEPUCompanies.Size = new System.Drawing.Size(108, 13);
      this.lblEPUCompanies.TabIndex = 228;
      this.lblEPUCompanies.Tag = "Datos Generales";
      this.lblEPUCompanies.Text = "Empresas Habilitadas";
      // 
      // groupBox24
      // 
      this.groupBox24.Location = new System.Drawing.Point(12, 12);
      this.groupBox24.Name = "groupBox24";
      this.groupBox24.Size = new System.Drawing.Size(230, 4);
      this.groupBox24.TabIndex = 229;
      this.groupBox24.TabStop = false;
      // 
      // chkLbxEPUCompanies
      // 
      this.chkLbxEPUCompanies.AutoCheck = true;
      this.chkLbxEPUCompanies.CheckedValue = "";
      this.chkLbxEPUCompanies.CheckMember = null;
      ((System.Windows.Forms.CheckedListBox)(this.chkLbxEPUCompanies)).CheckOnClick = true;
      this.chkLbxEPUCompanies.DataSource = null;
      this.chkLbxEPUCompanies.DisplayMember = null;
      ((System.Windows.Forms.Control)(this.chkLbxEPUCompanies)).Location = new System.Drawing.Point(8, 29);
      ((System.Windows.Forms.Control)(this.chkLbxEPUCompanies)).Name = "chkLbxEPUCompanies";
      ((System.Windows.Forms.Control)(this.chkLbxEPUCompanies)).Size = new System.Drawing.Size(232, 79);
      ((System.Windows.Forms.Control)(this.chkLbxEPUCompanies)).TabIndex = 230;
      this.chkLbxEPUCompanies.ValueMember = null;
      // 
      // panel28
      // 
      this.panel28.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panel28.Controls.Add(this.label119);
      this.panel28.Controls.Add(this.groupBox7);
      this.panel28.Controls.Add(this.chkLbxEPGroup);
      this.panel28.Controls.Add(this.mskTxtEPUserName);
      this.panel28.Controls.Add(this.label91);
      this.panel28.Controls.Add(this.label44);
      this.panel28.Controls.Add(this.mskTxtEPUserPassword);
      this.panel28.Controls.Add(this.mskTxtEPUserLogin);
      this.panel28.Controls.Add(this.label68);
      this.panel28.Controls.Add(this.label69);
      this.panel28.Controls.Add(this.chkEPUserActivated);
      this.panel28.Dock = System.Windows.Forms.DockStyle.Left;
      this.panel28.Location = new System.Drawing.Point(0, 0);
      this.panel28.Name = "panel28";
      this.panel28.Size = new System.Drawing.Size(261, 269);
      this.panel28.TabIndex = 220;
      // 
      // label119
      // 
      this.label119.AutoSize = true;
      this.label119.Location = new System.Drawing.Point(7, 7);
      this.label119.Name = "label119";
      this.label119.Size = new System.Drawing.Size(86, 13);
      this.label119.TabIndex = 201;
      this.label119.Tag = "Datos Generales";
      this.label119.Text = "Datos Generales";
      // 
      // groupBox7
      // 
      this.groupBox7.Location = new System.Drawing.Point(12, 12);
      this.groupBox7.Name = "groupBox7";
      this.groupBox7.Size = new System.Drawing.Size(246, 4);
      this.groupBox7.TabIndex = 202;
      this.groupBox7.TabStop = false;
      // 
      // chkLbxEPGroup
      // 
      this.chkLbxEPGroup.AutoCheck = true;
      this.chkLbxEPGroup.CheckedValue = "";
      this.chkLbxEPGroup.CheckMember = null;
      ((System.Windows.Forms.CheckedListBox)(this.chkLbxEPGroup)).CheckOnClick = true;
      this.chkLbxEPGroup.DataSource = null;
      this.chkLbxEPGroup.DisplayMember = null;
      ((System.Windows.Forms.Control)(this.chkLbxEPGroup)).Location = new System.Drawing.Point(112, 125);
      ((System.Windows.Forms.Control)(this.chkLbxEPGroup)).Name = "chkLbxEPGroup";
      ((System.Windows.Forms.Control)(this.chkLbxEPGroup)).Size = new System.Drawing.Size(144, 139);
      ((System.Windows.Forms.Control)(this.chkLbxEPGroup)).TabIndex = 196;
      this.chkLbxEPGroup.ValueMember = null;
      // 
      // mskTxtEPUserName
      // 
      this.mskTxtEPUserName.AllowBlank = true;
      this.mskTxtEPUserName.AllowQuotes = false;
      this.mskTxtEPUserName.ExpErrorMessage = "";
      this.mskTxtEPUserName.Expression = "";
      this.mskTxtEPUserName.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserName)).Location = new System.Drawing.Point(112, 53);
      this.mskTxtEPUserName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPUserName.Max = double.MaxValue;
      this.mskTxtEPUserName.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserName)).Name = "mskTxtEPUserName";
      this.mskTxtEPUserName.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserName)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEPUserName)).TabIndex = 193;
      // 
      // label91
      // 
      this.label91.AutoSize = true;
      this.label91.Location = new System.Drawing.Point(12, 55);
      this.label91.Name = "label91";
      this.label91.Size = new System.Drawing.Size(47, 13);
      this.label91.TabIndex = 200;
      this.label91.Text = "Nombre:";
      // 
      // label44
      // 
      this.label44.AutoSize = true;
      this.label44.Location = new System.Drawing.Point(12, 127);
      this.label44.Name = "label44";
      this.label44.Size = new System.Drawing.Size(89, 13);
      this.label44.TabIndex = 199;
      this.label44.Text = "Perfil del Usuario:";
      // 
      // mskTxtEPUserPassword
      // 
      this.mskTxtEPUserPassword.AllowBlank = true;
      this.mskTxtEPUserPassword.AllowQuotes = false;
      this.mskTxtEPUserPassword.ExpErrorMessage = "";
      this.mskTxtEPUserPassword.Expression = "";
      this.mskTxtEPUserPassword.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserPassword)).Location = new System.Drawing.Point(112, 101);
      this.mskTxtEPUserPassword.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPUserPassword.Max = double.MaxValue;
      this.mskTxtEPUserPassword.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserPassword)).Name = "mskTxtEPUserPassword";
      ((System.Windows.Forms.TextBox)(this.mskTxtEPUserPassword)).PasswordChar = '*';
      this.mskTxtEPUserPassword.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserPassword)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEPUserPassword)).TabIndex = 195;
      // 
      // mskTxtEPUserLogin
      // 
      this.mskTxtEPUserLogin.AllowBlank = true;
      this.mskTxtEPUserLogin.AllowQuotes = false;
      this.mskTxtEPUserLogin.ExpErrorMessage = "";
      this.mskTxtEPUserLogin.Expression = "";
      this.mskTxtEPUserLogin.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserLogin)).Location = new System.Drawing.Point(112, 77);
      this.mskTxtEPUserLogin.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPUserLogin.Max = double.MaxValue;
      this.mskTxtEPUserLogin.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserLogin)).Name = "mskTxtEPUserLogin";
      this.mskTxtEPUserLogin.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPUserLogin)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEPUserLogin)).TabIndex = 194;
      // 
      // label68
      // 
      this.label68.AutoSize = true;
      this.label68.Location = new System.Drawing.Point(12, 103);
      this.label68.Name = "label68";
      this.label68.Size = new System.Drawing.Size(64, 13);
      this.label68.TabIndex = 198;
      this.label68.Text = "Contraseña:";
      // 
      // label69
      // 
      this.label69.AutoSize = true;
      this.label69.Location = new System.Drawing.Point(12, 79);
      this.label69.Name = "label69";
      this.label69.Size = new System.Drawing.Size(98, 13);
      this.label69.TabIndex = 197;
      this.label69.Text = "Cuenta de Acceso:";
      this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // chkEPUserActivated
      // 
      this.chkEPUserActivated.AutoSize = true;
      this.chkEPUserActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkEPUserActivated.Enabled = false;
      this.chkEPUserActivated.Location = new System.Drawing.Point(184, 29);
      this.chkEPUserActivated.Name = "chkEPUserActivated";
      this.chkEPUserActivated.Size = new System.Drawing.Size(68, 17);
      this.chkEPUserActivated.TabIndex = 192;
      this.chkEPUserActivated.Text = "Activado";
      // 
      // tabPageEPTCPCustomer
      // 
      this.tabPageEPTCPCustomer.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tabPageEPTCPCustomer.Controls.Add(this.mskAccNumber);
      this.tabPageEPTCPCustomer.Controls.Add(this.label165);
      this.tabPageEPTCPCustomer.Controls.Add(this.mskPayMethod);
      this.tabPageEPTCPCustomer.Controls.Add(this.label166);
      this.tabPageEPTCPCustomer.Controls.Add(this.lblNewFieldEditCreditDays);
      this.tabPageEPTCPCustomer.Controls.Add(this.mskNewFieldEditCreditDays);
      this.tabPageEPTCPCustomer.Controls.Add(this.cmbEPCustomerAccountingAccount);
      this.tabPageEPTCPCustomer.Controls.Add(this.lblEPCustomerAccountingAccount);
      this.tabPageEPTCPCustomer.Controls.Add(this.lblBtnECDetail);
      this.tabPageEPTCPCustomer.Controls.Add(this.panelEPCCompanies);
      this.tabPageEPTCPCustomer.Controls.Add(this.label135);
      this.tabPageEPTCPCustomer.Controls.Add(this.groupBox32);
      this.tabPageEPTCPCustomer.Controls.Add(this.label28);
      this.tabPageEPTCPCustomer.Controls.Add(this.label29);
      this.tabPageEPTCPCustomer.Controls.Add(this.mskTxtEPCustomerName);
      this.tabPageEPTCPCustomer.Controls.Add(this.mskTxtEPCustomerDescription);
      this.tabPageEPTCPCustomer.Controls.Add(this.mskTxtEPCustomerCode);
      this.tabPageEPTCPCustomer.Controls.Add(this.chkEPCustomerActivated);
      this.tabPageEPTCPCustomer.Controls.Add(this.label37);
      this.tabPageEPTCPCustomer.Location = new System.Drawing.Point(4, 22);
      this.tabPageEPTCPCustomer.Name = "tabPageEPTCPCustomer";
      this.tabPageEPTCPCustomer.Size = new System.Drawing.Size(768, 269);
      this.tabPageEPTCPCustomer.TabIndex = 2;
      this.tabPageEPTCPCustomer.Text = "Cliente";
      // 
      // mskAccNumber
      // 
      this.mskAccNumber.AllowBlank = true;
      this.mskAccNumber.AllowQuotes = false;
      ((System.Windows.Forms.Control)(this.mskAccNumber)).BackColor = System.Drawing.SystemColors.Window;
      ((System.Windows.Forms.TextBox)(this.mskAccNumber)).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.mskAccNumber.ExpErrorMessage = "";
      this.mskAccNumber.Expression = "";
      this.mskAccNumber.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskAccNumber)).Location = new System.Drawing.Point(600, 35);
      this.mskAccNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
      this.mskAccNumber.Max = double.MaxValue;
      ((System.Windows.Forms.TextBoxBase)(this.mskAccNumber)).MaxLength = 128;
      this.mskAccNumber.Min = 0;
      ((System.Windows.Forms.Control)(this.mskAccNumber)).Name = "mskAccNumber";
      this.mskAccNumber.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskAccNumber)).Size = new System.Drawing.Size(154, 20);
      ((System.Windows.Forms.Control)(this.mskAccNumber)).TabIndex = 1341;
      ((System.Windows.Forms.Control)(this.mskAccNumber)).Text = "NO IDENTIFICADO";
      // 
      // label165
      // 
      this.label165.AutoSize = true;
      this.label165.Location = new System.Drawing.Point(541, 38);
      this.label165.Name = "label165";
      this.label165.Size = new System.Drawing.Size(51, 13);
      this.label165.TabIndex = 1340;
      this.label165.Tag = "Llave";
      this.label165.Text = "Num Cta:";
      // 
      // mskPayMethod
      // 
      this.mskPayMethod.AllowBlank = true;
      this.mskPayMethod.AllowQuotes = false;
      ((System.Windows.Forms.Control)(this.mskPayMethod)).BackColor = System.Drawing.SystemColors.Window;
      ((System.Windows.Forms.TextBox)(this.mskPayMethod)).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.mskPayMethod.ExpErrorMessage = "";
      this.mskPayMethod.Expression = "";
      this.mskPayMethod.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskPayMethod)).Location = new System.Drawing.Point(600, 12);
      this.mskPayMethod.Masked = Pritelor.Next.Windows.Forms.Mask.Any;
      this.mskPayMethod.Max = double.MaxValue;
      ((System.Windows.Forms.TextBoxBase)(this.mskPayMethod)).MaxLength = 128;
      this.mskPayMethod.Min = 0;
      ((System.Windows.Forms.Control)(this.mskPayMethod)).Name = "mskPayMethod";
      this.mskPayMethod.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskPayMethod)).Size = new System.Drawing.Size(154, 20);
      ((System.Windows.Forms.Control)(this.mskPayMethod)).TabIndex = 1339;
      ((System.Windows.Forms.Control)(this.mskPayMethod)).Text = "NO IDENTIFICADO";
      // 
      // label166
      // 
      this.label166.AutoSize = true;
      this.label166.Location = new System.Drawing.Point(541, 15);
      this.label166.Name = "label166";
      this.label166.Size = new System.Drawing.Size(59, 13);
      this.label166.TabIndex = 1338;
      this.label166.Tag = "Llave";
      this.label166.Text = "Met. Pago:";
      // 
      // lblNewFieldEditCreditDays
      // 
      this.lblNewFieldEditCreditDays.AutoSize = true;
      this.lblNewFieldEditCreditDays.Location = new System.Drawing.Point(12, 210);
      this.lblNewFieldEditCreditDays.Name = "lblNewFieldEditCreditDays";
      this.lblNewFieldEditCreditDays.Size = new System.Drawing.Size(84, 13);
      this.lblNewFieldEditCreditDays.TabIndex = 258;
      this.lblNewFieldEditCreditDays.Text = "Días de Crédito:";
      // 
      // mskNewFieldEditCreditDays
      // 
      this.mskNewFieldEditCreditDays.AllowBlank = true;
      this.mskNewFieldEditCreditDays.AllowQuotes = false;
      this.mskNewFieldEditCreditDays.ExpErrorMessage = "";
      this.mskNewFieldEditCreditDays.Expression = "";
      this.mskNewFieldEditCreditDays.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskNewFieldEditCreditDays)).Location = new System.Drawing.Point(112, 207);
      this.mskNewFieldEditCreditDays.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
      this.mskNewFieldEditCreditDays.Max = double.MaxValue;
      this.mskNewFieldEditCreditDays.Min = 0;
      ((System.Windows.Forms.Control)(this.mskNewFieldEditCreditDays)).Name = "mskNewFieldEditCreditDays";
      this.mskNewFieldEditCreditDays.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskNewFieldEditCreditDays)).Size = new System.Drawing.Size(120, 20);
      ((System.Windows.Forms.Control)(this.mskNewFieldEditCreditDays)).TabIndex = 257;
      // 
      // cmbEPCustomerAccountingAccount
      // 
      ((System.Windows.Forms.ComboBox)(this.cmbEPCustomerAccountingAccount)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      ((System.Windows.Forms.ComboBox)(this.cmbEPCustomerAccountingAccount)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      ((System.Windows.Forms.ComboBox)(this.cmbEPCustomerAccountingAccount)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      ((System.Windows.Forms.Control)(this.cmbEPCustomerAccountingAccount)).Location = new System.Drawing.Point(112, 176);
      ((System.Windows.Forms.Control)(this.cmbEPCustomerAccountingAccount)).Name = "cmbEPCustomerAccountingAccount";
      ((System.Windows.Forms.Control)(this.cmbEPCustomerAccountingAccount)).Size = new System.Drawing.Size(144, 21);
      ((System.Windows.Forms.Control)(this.cmbEPCustomerAccountingAccount)).TabIndex = 235;
      // 
      // lblEPCustomerAccountingAccount
      // 
      this.lblEPCustomerAccountingAccount.AutoSize = true;
      this.lblEPCustomerAccountingAccount.Location = new System.Drawing.Point(12, 176);
      this.lblEPCustomerAccountingAccount.Name = "lblEPCustomerAccountingAccount";
      this.lblEPCustomerAccountingAccount.Size = new System.Drawing.Size(89, 13);
      this.lblEPCustomerAccountingAccount.TabIndex = 234;
      this.lblEPCustomerAccountingAccount.Text = "Cuenta Contable:";
      // 
      // lblBtnECDetail
      // 
      this.lblBtnECDetail.Cancel = false;
      this.lblBtnECDetail.Control = null;
      this.lblBtnECDetail.DialogAssemblyClass = "CustomerStdForm";
      this.lblBtnECDetail.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
      this.lblBtnECDetail.DialogAssemblyMethod = "OpenToReturn";
      ((System.Windows.Forms.Control)(this.lblBtnECDetail)).Location = new System.Drawing.Point(680, 241);
      ((System.Windows.Forms.Control)(this.lblBtnECDetail)).Name = "lblBtnECDetail";
      this.lblBtnECDetail.ParentForm = this;
      ((System.Windows.Forms.Control)(this.lblBtnECDetail)).Size = new System.Drawing.Size(80, 24);
      ((System.Windows.Forms.Control)(this.lblBtnECDetail)).TabIndex = 229;
      ((System.Windows.Forms.Control)(this.lblBtnECDetail)).Text = "Detalle";
      ((System.Windows.Forms.Control)(this.lblBtnECDetail)).Click += new System.EventHandler(this.lblBtnECDetail_Click);
      // 
      // panelEPCCompanies
      // 
      this.panelEPCCompanies.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panelEPCCompanies.Controls.Add(this.lblEPCCompanies);
      this.panelEPCCompanies.Controls.Add(this.groupBox44);
      this.panelEPCCompanies.Controls.Add(this.chkLbxEPCCompanies);
      this.panelEPCCompanies.Location = new System.Drawing.Point(261, 0);
      this.panelEPCCompanies.Name = "panelEPCCompanies";
      this.panelEPCCompanies.Size = new System.Drawing.Size(264, 270);
      this.panelEPCCompanies.TabIndex = 217;
      // 
      // lblEPCCompanies
      // 
      this.lblEPCCompanies.AutoSize = true;
      this.lblEPCCompanies.Location = new System.Drawing.Point(2, 7);
      this.lblEPCCompanies.Name = "lblEPCCompanies";
      this.lblEPCCompanies.Size = new System.Drawing.Size(108, 13);
      this.lblEPCCompanies.TabIndex = 213;
      this.lblEPCCompanies.Tag = "Datos Generales";
      this.lblEPCCompanies.Text = "Empresas Habilitadas";
      // 
      // groupBox44
      // 
      this.groupBox44.Location = new System.Drawing.Point(12, 12);
      this.groupBox44.Name = "groupBox44";
      this.groupBox44.Size = new System.Drawing.Size(234, 4);
      this.groupBox44.TabIndex = 217;
      this.groupBox44.TabStop = false;
      // 
      // chkLbxEPCCompanies
      // 
      this.chkLbxEPCCompanies.AutoCheck = true;
      this.chkLbxEPCCompanies.CheckedValue = "";
      this.chkLbxEPCCompanies.CheckMember = null;
      ((System.Windows.Forms.CheckedListBox)(this.chkLbxEPCCompanies)).CheckOnClick = true;
      this.chkLbxEPCCompanies.DataSource = null;
      this.chkLbxEPCCompanies.DisplayMember = null;
      ((System.Windows.Forms.Control)(this.chkLbxEPCCompanies)).Location = new System.Drawing.Point(8, 29);
      ((System.Windows.Forms.Control)(this.chkLbxEPCCompanies)).Name = "chkLbxEPCCompanies";
      ((System.Windows.Forms.Control)(this.chkLbxEPCCompanies)).Size = new System.Drawing.Size(236, 229);
      ((System.Windows.Forms.Control)(this.chkLbxEPCCompanies)).TabIndex = 212;
      this.chkLbxEPCCompanies.ValueMember = null;
      // 
      // label135
      // 
      this.label135.AutoSize = true;
      this.label135.Location = new System.Drawing.Point(7, 7);
      this.label135.Name = "label135";
      this.label135.Size = new System.Drawing.Size(86, 13);
      this.label135.TabIndex = 215;
      this.label135.Tag = "Datos Generales";
      this.label135.Text = "Datos Generales";
      // 
      // groupBox32
      // 
      this.groupBox32.Location = new System.Drawing.Point(12, 12);
      this.groupBox32.Name = "groupBox32";
      this.groupBox32.Size = new System.Drawing.Size(246, 4);
      this.groupBox32.TabIndex = 216;
      this.groupBox32.TabStop = false;
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(12, 55);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(47, 13);
      this.label28.TabIndex = 190;
      this.label28.Tag = "Datos Generales";
      this.label28.Text = "Nombre:";
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Location = new System.Drawing.Point(12, 79);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(43, 13);
      this.label29.TabIndex = 189;
      this.label29.Tag = "Datos Generales";
      this.label29.Text = "Código:";
      // 
      // mskTxtEPCustomerName
      // 
      this.mskTxtEPCustomerName.AllowBlank = true;
      this.mskTxtEPCustomerName.AllowQuotes = false;
      this.mskTxtEPCustomerName.ExpErrorMessage = "";
      this.mskTxtEPCustomerName.Expression = "";
      this.mskTxtEPCustomerName.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerName)).Location = new System.Drawing.Point(112, 53);
      this.mskTxtEPCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPCustomerName.Max = double.MaxValue;
      this.mskTxtEPCustomerName.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerName)).Name = "mskTxtEPCustomerName";
      this.mskTxtEPCustomerName.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerName)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerName)).TabIndex = 188;
      // 
      // mskTxtEPCustomerDescription
      // 
      this.mskTxtEPCustomerDescription.AllowBlank = true;
      this.mskTxtEPCustomerDescription.AllowQuotes = false;
      this.mskTxtEPCustomerDescription.ExpErrorMessage = "";
      this.mskTxtEPCustomerDescription.Expression = "";
      this.mskTxtEPCustomerDescription.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerDescription)).Location = new System.Drawing.Point(112, 101);
      this.mskTxtEPCustomerDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPCustomerDescription.Max = double.MaxValue;
      this.mskTxtEPCustomerDescription.Min = 0;
      ((System.Windows.Forms.TextBoxBase)(this.mskTxtEPCustomerDescription)).Multiline = true;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerDescription)).Name = "mskTxtEPCustomerDescription";
      this.mskTxtEPCustomerDescription.RangeValidator = false;
      ((System.Windows.Forms.TextBox)(this.mskTxtEPCustomerDescription)).ScrollBars = System.Windows.Forms.ScrollBars.Both;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerDescription)).Size = new System.Drawing.Size(144, 72);
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerDescription)).TabIndex = 187;
      // 
      // mskTxtEPCustomerCode
      // 
      this.mskTxtEPCustomerCode.AllowBlank = true;
      this.mskTxtEPCustomerCode.AllowQuotes = false;
      this.mskTxtEPCustomerCode.ExpErrorMessage = "";
      this.mskTxtEPCustomerCode.Expression = "";
      this.mskTxtEPCustomerCode.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerCode)).Location = new System.Drawing.Point(112, 77);
      this.mskTxtEPCustomerCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPCustomerCode.Max = double.MaxValue;
      this.mskTxtEPCustomerCode.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerCode)).Name = "mskTxtEPCustomerCode";
      this.mskTxtEPCustomerCode.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerCode)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEPCustomerCode)).TabIndex = 185;
      // 
      // chkEPCustomerActivated
      // 
      this.chkEPCustomerActivated.AutoSize = true;
      this.chkEPCustomerActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkEPCustomerActivated.Enabled = false;
      this.chkEPCustomerActivated.Location = new System.Drawing.Point(184, 29);
      this.chkEPCustomerActivated.Name = "chkEPCustomerActivated";
      this.chkEPCustomerActivated.Size = new System.Drawing.Size(68, 17);
      this.chkEPCustomerActivated.TabIndex = 184;
      this.chkEPCustomerActivated.Text = "Activado";
      // 
      // label37
      // 
      this.label37.Location = new System.Drawing.Point(12, 104);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(71, 23);
      this.label37.TabIndex = 186;
      this.label37.Text = "Descripción:";
      // 
      // tabPageEPTCPEmployee
      // 
      this.tabPageEPTCPEmployee.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tabPageEPTCPEmployee.Controls.Add(this.btnEmpFingerEdit);
      this.tabPageEPTCPEmployee.Controls.Add(this.cmbEPEmployeeAccountingAccount);
      this.tabPageEPTCPEmployee.Controls.Add(this.lblEPEmployeeAccountingAccount);
      this.tabPageEPTCPEmployee.Controls.Add(this.cmbEditWorkingSchedule);
      this.tabPageEPTCPEmployee.Controls.Add(this.label157);
      this.tabPageEPTCPEmployee.Controls.Add(this.panelEPECompanies);
      this.tabPageEPTCPEmployee.Controls.Add(this.label102);
      this.tabPageEPTCPEmployee.Controls.Add(this.groupBox46);
      this.tabPageEPTCPEmployee.Controls.Add(this.label134);
      this.tabPageEPTCPEmployee.Controls.Add(this.groupBox31);
      this.tabPageEPTCPEmployee.Controls.Add(this.chkLbxEEJobType);
      this.tabPageEPTCPEmployee.Controls.Add(this.label103);
      this.tabPageEPTCPEmployee.Controls.Add(this.label104);
      this.tabPageEPTCPEmployee.Controls.Add(this.mskTxtEEName);
      this.tabPageEPTCPEmployee.Controls.Add(this.mskTxtEEDescription);
      this.tabPageEPTCPEmployee.Controls.Add(this.mskTxtEECode);
      this.tabPageEPTCPEmployee.Controls.Add(this.chkEPEmployeeActivated);
      this.tabPageEPTCPEmployee.Controls.Add(this.label105);
      this.tabPageEPTCPEmployee.Location = new System.Drawing.Point(4, 22);
      this.tabPageEPTCPEmployee.Name = "tabPageEPTCPEmployee";
      this.tabPageEPTCPEmployee.Size = new System.Drawing.Size(768, 269);
      this.tabPageEPTCPEmployee.TabIndex = 3;
      this.tabPageEPTCPEmployee.Text = "Empleado";
      // 
      // btnEmpFingerEdit
      // 
      this.btnEmpFingerEdit.BackColor = System.Drawing.Color.Red;
      this.btnEmpFingerEdit.Location = new System.Drawing.Point(182, 237);
      this.btnEmpFingerEdit.Name = "btnEmpFingerEdit";
      this.btnEmpFingerEdit.Size = new System.Drawing.Size(74, 21);
      this.btnEmpFingerEdit.TabIndex = 240;
      this.btnEmpFingerEdit.Text = "Huella";
      this.btnEmpFingerEdit.UseVisualStyleBackColor = false;
      this.btnEmpFingerEdit.Click += new System.EventHandler(this.btnEmpFingerEdit_Click);
      // 
      // cmbEPEmployeeAccountingAccount
      // 
      ((System.Windows.Forms.ComboBox)(this.cmbEPEmployeeAccountingAccount)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      ((System.Windows.Forms.ComboBox)(this.cmbEPEmployeeAccountingAccount)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      ((System.Windows.Forms.ComboBox)(this.cmbEPEmployeeAccountingAccount)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      ((System.Windows.Forms.Control)(this.cmbEPEmployeeAccountingAccount)).Location = new System.Drawing.Point(112, 200);
      ((System.Windows.Forms.Control)(this.cmbEPEmployeeAccountingAccount)).Name = "cmbEPEmployeeAccountingAccount";
      ((System.Windows.Forms.Control)(this.cmbEPEmployeeAccountingAccount)).Size = new System.Drawing.Size(144, 21);
      ((System.Windows.Forms.Control)(this.cmbEPEmployeeAccountingAccount)).TabIndex = 239;
      // 
      // lblEPEmployeeAccountingAccount
      // 
      this.lblEPEmployeeAccountingAccount.AutoSize = true;
      this.lblEPEmployeeAccountingAccount.Location = new System.Drawing.Point(8, 200);
      this.lblEPEmployeeAccountingAccount.Name = "lblEPEmployeeAccountingAccount";
      this.lblEPEmployeeAccountingAccount.Size = new System.Drawing.Size(89, 13);
      this.lblEPEmployeeAccountingAccount.TabIndex = 238;
      this.lblEPEmployeeAccountingAccount.Text = "Cuenta Contable:";
      // 
      // cmbEditWorkingSchedule
      // 
      ((System.Windows.Forms.ComboBox)(this.cmbEditWorkingSchedule)).AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      ((System.Windows.Forms.ComboBox)(this.cmbEditWorkingSchedule)).AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      ((System.Windows.Forms.ComboBox)(this.cmbEditWorkingSchedule)).DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      ((System.Windows.Forms.Control)(this.cmbEditWorkingSchedule)).Location = new System.Drawing.Point(112, 101);
      ((System.Windows.Forms.Control)(this.cmbEditWorkingSchedule)).Name = "cmbEditWorkingSchedule";
      ((System.Windows.Forms.Control)(this.cmbEditWorkingSchedule)).Size = new System.Drawing.Size(144, 21);
      ((System.Windows.Forms.Control)(this.cmbEditWorkingSchedule)).TabIndex = 219;
      // 
      // label157
      // 
      this.label157.AutoSize = true;
      this.label157.Location = new System.Drawing.Point(12, 103);
      this.label157.Name = "label157";
      this.label157.Size = new System.Drawing.Size(44, 13);
      this.label157.TabIndex = 218;
      this.label157.Text = "Horario:";
      // 
      // panelEPECompanies
      // 
      this.panelEPECompanies.BackColor = System.Drawing.Color.WhiteSmoke;
      this.panelEPECompanies.Controls.Add(this.lblEPECompanies);
      this.panelEPECompanies.Controls.Add(this.groupBox30);
      this.panelEPECompanies.Controls.Add(this.chkLbxEPECompanies);
      this.panelEPECompanies.Location = new System.Drawing.Point(261, 0);
      this.panelEPECompanies.Name = "panelEPECompanies";
      this.panelEPECompanies.Size = new System.Drawing.Size(256, 270);
      this.panelEPECompanies.TabIndex = 216;
      // 
      // lblEPECompanies
      // 
      this.lblEPECompanies.AutoSize = true;
      this.lblEPECompanies.Location = new System.Drawing.Point(2, 7);
      this.lblEPECompanies.Name = "lblEPECompanies";
      this.lblEPECompanies.Size = new System.Drawing.Size(108, 13);
      this.lblEPECompanies.TabIndex = 217;
      this.lblEPECompanies.Tag = "Datos Generales";
      this.lblEPECompanies.Text = "Empresas Habilitadas";
      // 
      // groupBox30
      // 
      this.groupBox30.Location = new System.Drawing.Point(12, 12);
      this.groupBox30.Name = "groupBox30";
      this.groupBox30.Size = new System.Drawing.Size(234, 4);
      this.groupBox30.TabIndex = 218;
      this.groupBox30.TabStop = false;
      // 
      // chkLbxEPECompanies
      // 
      this.chkLbxEPECompanies.AutoCheck = true;
      this.chkLbxEPECompanies.CheckedValue = "";
      this.chkLbxEPECompanies.CheckMember = null;
      ((System.Windows.Forms.CheckedListBox)(this.chkLbxEPECompanies)).CheckOnClick = true;
      this.chkLbxEPECompanies.DataSource = null;
      this.chkLbxEPECompanies.DisplayMember = null;
      ((System.Windows.Forms.Control)(this.chkLbxEPECompanies)).Location = new System.Drawing.Point(8, 29);
      ((System.Windows.Forms.Control)(this.chkLbxEPECompanies)).Name = "chkLbxEPECompanies";
      ((System.Windows.Forms.Control)(this.chkLbxEPECompanies)).Size = new System.Drawing.Size(236, 229);
      ((System.Windows.Forms.Control)(this.chkLbxEPECompanies)).TabIndex = 216;
      this.chkLbxEPECompanies.ValueMember = null;
      // 
      // label102
      // 
      this.label102.AutoSize = true;
      this.label102.Location = new System.Drawing.Point(516, 7);
      this.label102.Name = "label102";
      this.label102.Size = new System.Drawing.Size(94, 13);
      this.label102.TabIndex = 199;
      this.label102.Text = "Puesto de Trabajo";
      // 
      // groupBox46
      // 
      this.groupBox46.Location = new System.Drawing.Point(530, 12);
      this.groupBox46.Name = "groupBox46";
      this.groupBox46.Size = new System.Drawing.Size(232, 4);
      this.groupBox46.TabIndex = 217;
      this.groupBox46.TabStop = false;
      // 
      // label134
      // 
      this.label134.AutoSize = true;
      this.label134.Location = new System.Drawing.Point(7, 7);
      this.label134.Name = "label134";
      this.label134.Size = new System.Drawing.Size(86, 13);
      this.label134.TabIndex = 213;
      this.label134.Tag = "Datos Generales";
      this.label134.Text = "Datos Generales";
      // 
      // groupBox31
      // 
      this.groupBox31.Location = new System.Drawing.Point(12, 12);
      this.groupBox31.Name = "groupBox31";
      this.groupBox31.Size = new System.Drawing.Size(246, 4);
      this.groupBox31.TabIndex = 214;
      this.groupBox31.TabStop = false;
      // 
      // chkLbxEEJobType
      // 
      this.chkLbxEEJobType.AutoCheck = true;
      this.chkLbxEEJobType.CheckedValue = "";
      this.chkLbxEEJobType.CheckMember = null;
      ((System.Windows.Forms.CheckedListBox)(this.chkLbxEEJobType)).CheckOnClick = true;
      this.chkLbxEEJobType.DataSource = null;
      this.chkLbxEEJobType.DisplayMember = null;
      ((System.Windows.Forms.Control)(this.chkLbxEEJobType)).Location = new System.Drawing.Point(522, 29);
      ((System.Windows.Forms.Control)(this.chkLbxEEJobType)).Name = "chkLbxEEJobType";
      ((System.Windows.Forms.Control)(this.chkLbxEEJobType)).Size = new System.Drawing.Size(236, 229);
      ((System.Windows.Forms.Control)(this.chkLbxEEJobType)).TabIndex = 200;
      this.chkLbxEEJobType.ValueMember = null;
      // 
      // label103
      // 
      this.label103.AutoSize = true;
      this.label103.Location = new System.Drawing.Point(12, 55);
      this.label103.Name = "label103";
      this.label103.Size = new System.Drawing.Size(47, 13);
      this.label103.TabIndex = 198;
      this.label103.Tag = "Datos Generales";
      this.label103.Text = "Nombre:";
      // 
      // label104
      // 
      this.label104.AutoSize = true;
      this.label104.Location = new System.Drawing.Point(12, 79);
      this.label104.Name = "label104";
      this.label104.Size = new System.Drawing.Size(43, 13);
      this.label104.TabIndex = 197;
      this.label104.Tag = "Datos Generales";
      this.label104.Text = "Código:";
      // 
      // mskTxtEEName
      // 
      this.mskTxtEEName.AllowBlank = true;
      this.mskTxtEEName.AllowQuotes = false;
      this.mskTxtEEName.ExpErrorMessage = "";
      this.mskTxtEEName.Expression = "";
      this.mskTxtEEName.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEEName)).Location = new System.Drawing.Point(112, 53);
      this.mskTxtEEName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEEName.Max = double.MaxValue;
      this.mskTxtEEName.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEEName)).Name = "mskTxtEEName";
      this.mskTxtEEName.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEEName)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEEName)).TabIndex = 196;
      // 
      // mskTxtEEDescription
      // 
      this.mskTxtEEDescription.AllowBlank = true;
      this.mskTxtEEDescription.AllowQuotes = false;
      this.mskTxtEEDescription.ExpErrorMessage = "";
      this.mskTxtEEDescription.Expression = "";
      this.mskTxtEEDescription.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEEDescription)).Location = new System.Drawing.Point(112, 125);
      this.mskTxtEEDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEEDescription.Max = double.MaxValue;
      this.mskTxtEEDescription.Min = 0;
      ((System.Windows.Forms.TextBoxBase)(this.mskTxtEEDescription)).Multiline = true;
      ((System.Windows.Forms.Control)(this.mskTxtEEDescription)).Name = "mskTxtEEDescription";
      this.mskTxtEEDescription.RangeValidator = false;
      ((System.Windows.Forms.TextBox)(this.mskTxtEEDescription)).ScrollBars = System.Windows.Forms.ScrollBars.Both;
      ((System.Windows.Forms.Control)(this.mskTxtEEDescription)).Size = new System.Drawing.Size(144, 72);
      ((System.Windows.Forms.Control)(this.mskTxtEEDescription)).TabIndex = 195;
      // 
      // mskTxtEECode
      // 
      this.mskTxtEECode.AllowBlank = true;
      this.mskTxtEECode.AllowQuotes = false;
      this.mskTxtEECode.ExpErrorMessage = "";
      this.mskTxtEECode.Expression = "";
      this.mskTxtEECode.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEECode)).Location = new System.Drawing.Point(112, 77);
      this.mskTxtEECode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEECode.Max = double.MaxValue;
      this.mskTxtEECode.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEECode)).Name = "mskTxtEECode";
      this.mskTxtEECode.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEECode)).Size = new System.Drawing.Size(144, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEECode)).TabIndex = 193;
      // 
      // chkEPEmployeeActivated
      // 
      this.chkEPEmployeeActivated.AutoSize = true;
      this.chkEPEmployeeActivated.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.chkEPEmployeeActivated.Enabled = false;
      this.chkEPEmployeeActivated.Location = new System.Drawing.Point(184, 29);
      this.chkEPEmployeeActivated.Name = "chkEPEmployeeActivated";
      this.chkEPEmployeeActivated.Size = new System.Drawing.Size(68, 17);
      this.chkEPEmployeeActivated.TabIndex = 192;
      this.chkEPEmployeeActivated.Text = "Activado";
      // 
      // label105
      // 
      this.label105.Location = new System.Drawing.Point(12, 127);
      this.label105.Name = "label105";
      this.label105.Size = new System.Drawing.Size(71, 23);
      this.label105.TabIndex = 194;
      this.label105.Text = "Descripción:";
      // 
      // panel8
      // 
      this.panel8.Controls.Add(this.chkEPEmployee);
      this.panel8.Controls.Add(this.chkEBPActivated);
      this.panel8.Controls.Add(this.label70);
      this.panel8.Controls.Add(this.groupBox9);
      this.panel8.Controls.Add(this.label71);
      this.panel8.Controls.Add(this.label72);
      this.panel8.Controls.Add(this.label73);
      this.panel8.Controls.Add(this.groupBox11);
      this.panel8.Controls.Add(this.chkEPCustomer);
      this.panel8.Controls.Add(this.mskTxtEPBPartnerCode);
      this.panel8.Controls.Add(this.chkEPUser);
      this.panel8.Controls.Add(this.label74);
      this.panel8.Controls.Add(this.mskTxtEPBPartnerDescription);
      this.panel8.Controls.Add(this.label75);
      this.panel8.Controls.Add(this.chkEPSupplier);
      this.panel8.Controls.Add(this.mskTxtEPBPartnerName);
      this.panel8.Controls.Add(this.mskTxtEPBPartnerId);
      this.panel8.Controls.Add(this.label76);
      this.panel8.Controls.Add(this.groupBox10);
      this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel8.Location = new System.Drawing.Point(0, 0);
      this.panel8.Name = "panel8";
      this.panel8.Size = new System.Drawing.Size(776, 144);
      this.panel8.TabIndex = 124;
      // 
      // chkEPEmployee
      // 
      this.chkEPEmployee.AutoSize = true;
      this.chkEPEmployee.Location = new System.Drawing.Point(672, 53);
      this.chkEPEmployee.Name = "chkEPEmployee";
      this.chkEPEmployee.Size = new System.Drawing.Size(73, 17);
      this.chkEPEmployee.TabIndex = 138;
      this.chkEPEmployee.Text = "Empleado";
      this.chkEPEmployee.CheckedChanged += new System.EventHandler(this.chkEPEmployee_CheckedChanged);
      // 
      // chkEBPActivated
      // 
      this.chkEBPActivated.AutoSize = true;
      this.chkEBPActivated.Location = new System.Drawing.Point(264, 29);
      this.chkEBPActivated.Name = "chkEBPActivated";
      this.chkEBPActivated.Size = new System.Drawing.Size(68, 17);
      this.chkEBPActivated.TabIndex = 1;
      this.chkEBPActivated.Text = "Activado";
      this.chkEBPActivated.CheckedChanged += new System.EventHandler(this.chkEBPActivated_CheckedChanged);
      // 
      // label70
      // 
      this.label70.AutoSize = true;
      this.label70.Location = new System.Drawing.Point(7, 127);
      this.label70.Name = "label70";
      this.label70.Size = new System.Drawing.Size(77, 13);
      this.label70.TabIndex = 135;
      this.label70.Tag = "Perfiles";
      this.label70.Text = "Detalle Perfiles";
      // 
      // groupBox9
      // 
      this.groupBox9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.groupBox9.Location = new System.Drawing.Point(12, 134);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new System.Drawing.Size(758, 4);
      this.groupBox9.TabIndex = 136;
      this.groupBox9.TabStop = false;
      // 
      // label71
      // 
      this.label71.AutoSize = true;
      this.label71.Location = new System.Drawing.Point(510, 7);
      this.label71.Name = "label71";
      this.label71.Size = new System.Drawing.Size(41, 13);
      this.label71.TabIndex = 133;
      this.label71.Tag = "Datos Generales";
      this.label71.Text = "Perfiles";
      // 
      // label72
      // 
      this.label72.AutoSize = true;
      this.label72.Location = new System.Drawing.Point(7, 7);
      this.label72.Name = "label72";
      this.label72.Size = new System.Drawing.Size(86, 13);
      this.label72.TabIndex = 57;
      this.label72.Tag = "Datos Generales";
      this.label72.Text = "Datos Generales";
      // 
      // label73
      // 
      this.label73.AutoSize = true;
      this.label73.Location = new System.Drawing.Point(12, 55);
      this.label73.Name = "label73";
      this.label73.Size = new System.Drawing.Size(47, 13);
      this.label73.TabIndex = 115;
      this.label73.Tag = "Datos Generales";
      this.label73.Text = "Nombre:";
      // 
      // groupBox11
      // 
      this.groupBox11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.groupBox11.Location = new System.Drawing.Point(12, 12);
      this.groupBox11.Name = "groupBox11";
      this.groupBox11.Size = new System.Drawing.Size(492, 4);
      this.groupBox11.TabIndex = 58;
      this.groupBox11.TabStop = false;
      // 
      // chkEPCustomer
      // 
      this.chkEPCustomer.AutoSize = true;
      this.chkEPCustomer.Location = new System.Drawing.Point(672, 29);
      this.chkEPCustomer.Name = "chkEPCustomer";
      this.chkEPCustomer.Size = new System.Drawing.Size(58, 17);
      this.chkEPCustomer.TabIndex = 7;
      this.chkEPCustomer.Text = "Cliente";
      this.chkEPCustomer.CheckedChanged += new System.EventHandler(this.chkEPCustomer_CheckedChanged);
      // 
      // mskTxtEPBPartnerCode
      // 
      this.mskTxtEPBPartnerCode.AllowBlank = true;
      this.mskTxtEPBPartnerCode.AllowQuotes = false;
      this.mskTxtEPBPartnerCode.ExpErrorMessage = "";
      this.mskTxtEPBPartnerCode.Expression = "";
      this.mskTxtEPBPartnerCode.ForceValidation = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPBPartnerCode)).Location = new System.Drawing.Point(112, 77);
      this.mskTxtEPBPartnerCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtEPBPartnerCode.Max = double.MaxValue;
      this.mskTxtEPBPartnerCode.Min = 0;
      ((System.Windows.Forms.Control)(this.mskTxtEPBPartnerCode)).Name = "mskTxtEPBPartnerCode";
      this.mskTxtEPBPartnerCode.RangeValidator = false;
      ((System.Windows.Forms.Control)(this.mskTxtEPBPartnerCode)).Size = new System.Drawing.Size(388, 20);
      ((System.Windows.Forms.Control)(this.mskTxtEPBPartnerCode)).TabIndex = 2;
      // 
      // chkEPUser
      // 
      this.chkEPUser.AutoSize = true;
      this.chkEPUser.Location = new System.Drawing.Point(548, 53);
      this.chkEPUser.Name = "chkEPUser";
      this.chkEPUser.Size = new System.Drawing.Size(62, 17);
      this.chkEPUser.TabIndex = 6;
      this.chkEPUser.Text = "Usuario";
      this.chkEPUser.CheckedChanged += new System.EventHandler(this.chkEPUser_CheckedChanged);
      // 
      // label74
      // 
      this.label74.AutoSize = true;
      this.label74.Location = new System.Drawing.Point(12, 79);
      this.label74.Name = "label74";
      this.label74.Size = new System.Drawing.Size(43, 13);
      this.label74.TabIndex = 120;
      this.label74.Tag = "Datos Generales";
      this.label74.Text = "Código:";
      // 
      // mskTxtEPBPartnerDescription
      // 
      this.mskTxtEPBPartnerDescription.AllowBlank = true;
      this.mskTxtEPBPartnerDescription.AllowQuotes = false;
      this.mskTxtEPBPartnerDescription.ExpErrorMessage = "";
      this.mskTxtEPBPartnerDescription.Expression = "";
      this.mskTxtEPBPartnerDescription.ForceValidation = false;
    }
  }
}
