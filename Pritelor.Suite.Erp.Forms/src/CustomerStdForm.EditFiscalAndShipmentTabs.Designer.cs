using System;
using System.Windows.Forms;
using System.Collections.Generic;

using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    partial class CustomerStdForm
    {
        #region Metodos
        /// <summary>
        /// Every control field must already exist; this method only sets their properties.
        /// </summary>
        private void InitializeComponentPart8()
        {
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper3 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
            // 
            // lblEditCustomerTransport
            // 
            this.lblEditCustomerTransport.Name = "lblEditCustomerTransport";
            this.lblEditCustomerTransport.Size = new System.Drawing.Size(61, 13);
            this.lblEditCustomerTransport.TabIndex = 225;
            this.lblEditCustomerTransport.Text = "Transporte:";
            // 
            // cmbEditCustomerPaymentTransport
            // 
            this.cmbEditCustomerPaymentTransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerPaymentTransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerPaymentTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerPaymentTransport.Location = new System.Drawing.Point(364, 77);
            this.cmbEditCustomerPaymentTransport.Name = "cmbEditCustomerPaymentTransport";
            this.cmbEditCustomerPaymentTransport.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerPaymentTransport.TabIndex = 5;
            // 
            // cmbEditCustomerTransport
            // 
            this.cmbEditCustomerTransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerTransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerTransport.Location = new System.Drawing.Point(112, 101);
            this.cmbEditCustomerTransport.Name = "cmbEditCustomerTransport";
            this.cmbEditCustomerTransport.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerTransport.TabIndex = 6;
            // 
            // mskTxtEditCustomerName
            // 
            this.mskTxtEditCustomerName.AllowBlank = true;
            this.mskTxtEditCustomerName.AllowQuotes = false;
            this.mskTxtEditCustomerName.ExpErrorMessage = "";
            this.mskTxtEditCustomerName.Expression = "";
            this.mskTxtEditCustomerName.ForceValidation = false;
            this.mskTxtEditCustomerName.Location = new System.Drawing.Point(180, 29);
            this.mskTxtEditCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskTxtEditCustomerName.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerName.Min = 0D;
            this.mskTxtEditCustomerName.Name = "mskTxtEditCustomerName";
            this.mskTxtEditCustomerName.RangeValidator = false;
            this.mskTxtEditCustomerName.Size = new System.Drawing.Size(323, 20);
            this.mskTxtEditCustomerName.TabIndex = 1;
            // 
            // mskTxtEditCustomerRFC
            // 
            this.mskTxtEditCustomerRFC.AllowBlank = true;
            this.mskTxtEditCustomerRFC.AllowQuotes = false;
            this.mskTxtEditCustomerRFC.ExpErrorMessage = "";
            this.mskTxtEditCustomerRFC.Expression = "";
            this.mskTxtEditCustomerRFC.ForceValidation = false;
            this.mskTxtEditCustomerRFC.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEditCustomerRFC.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskTxtEditCustomerRFC.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerRFC.MaxLength = 15;
            this.mskTxtEditCustomerRFC.Min = 0D;
            this.mskTxtEditCustomerRFC.Name = "mskTxtEditCustomerRFC";
            this.mskTxtEditCustomerRFC.RangeValidator = false;
            this.mskTxtEditCustomerRFC.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditCustomerRFC.TabIndex = 2;
            // 
            // lblEditCustomerRFC
            // 
            this.lblEditCustomerRFC.AutoSize = true;
            this.lblEditCustomerRFC.Location = new System.Drawing.Point(12, 55);
            this.lblEditCustomerRFC.Name = "lblEditCustomerRFC";
            this.lblEditCustomerRFC.Size = new System.Drawing.Size(31, 13);
            this.lblEditCustomerRFC.TabIndex = 127;
            this.lblEditCustomerRFC.Text = "RFC:";
            // 
            // mskTxtEditCustomerId
            // 
            this.mskTxtEditCustomerId.AllowBlank = true;
            this.mskTxtEditCustomerId.AllowQuotes = false;
            this.mskTxtEditCustomerId.ExpErrorMessage = "";
            this.mskTxtEditCustomerId.Expression = "";
            this.mskTxtEditCustomerId.ForceValidation = false;
            this.mskTxtEditCustomerId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtEditCustomerId.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtEditCustomerId.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerId.Min = 0D;
            this.mskTxtEditCustomerId.Name = "mskTxtEditCustomerId";
            this.mskTxtEditCustomerId.RangeValidator = false;
            this.mskTxtEditCustomerId.ReadOnly = true;
            this.mskTxtEditCustomerId.Size = new System.Drawing.Size(64, 20);
            this.mskTxtEditCustomerId.TabIndex = 0;
            // 
            // lblEditCustomerId
            // 
            this.lblEditCustomerId.AutoSize = true;
            this.lblEditCustomerId.Location = new System.Drawing.Point(12, 31);
            this.lblEditCustomerId.Name = "lblEditCustomerId";
            this.lblEditCustomerId.Size = new System.Drawing.Size(42, 13);
            this.lblEditCustomerId.TabIndex = 125;
            this.lblEditCustomerId.Text = "Cliente:";
            // 
            // lblEditCustomerSince
            // 
            this.lblEditCustomerSince.AutoSize = true;
            this.lblEditCustomerSince.Location = new System.Drawing.Point(12, 79);
            this.lblEditCustomerSince.Name = "lblEditCustomerSince";
            this.lblEditCustomerSince.Size = new System.Drawing.Size(74, 13);
            this.lblEditCustomerSince.TabIndex = 236;
            this.lblEditCustomerSince.Text = "Cliente desde:";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(12, 9);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(764, 8);
            this.groupBox4.TabIndex = 238;
            this.groupBox4.TabStop = false;
            // 
            // tabEditFiscalAdress
            // 
            this.tabEditFiscalAdress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabEditFiscalAdress.Controls.Add(this.mskTxtEditFiscalName);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditFiscalName);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditFiscalInformation);
            this.tabEditFiscalAdress.Controls.Add(this.dgdEditFiscalEMail);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditFax);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditTelephones);
            this.tabEditFiscalAdress.Controls.Add(this.mskTxtEditNeighborhood);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditNeighborhood);
            this.tabEditFiscalAdress.Controls.Add(this.dgdEditFiscalFaxes);
            this.tabEditFiscalAdress.Controls.Add(this.dgdEditFiscalTelephones);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditFiscalAdress);
            this.tabEditFiscalAdress.Controls.Add(this.mskTxtEditCustomerFiscalAdress);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditCustomerFiscalAdress);
            this.tabEditFiscalAdress.Controls.Add(this.cmbEditCustomerFiscalCity);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditCustomerFiscalCity);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditCustomerFiscalCountry);
            this.tabEditFiscalAdress.Controls.Add(this.cmbEditCustomerFiscalCountry);
            this.tabEditFiscalAdress.Controls.Add(this.cmbEditCustomerFiscalState);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditCustomerFiscalState);
            this.tabEditFiscalAdress.Controls.Add(this.mskTxtEditCustomerFiscalPOBox);
            this.tabEditFiscalAdress.Controls.Add(this.lblEditCustomerFiscalPOBox);
            this.tabEditFiscalAdress.Controls.Add(this.groupBox5);
            this.tabEditFiscalAdress.Controls.Add(this.groupBox16);
            this.tabEditFiscalAdress.Controls.Add(this.groupBox18);
            this.tabEditFiscalAdress.Controls.Add(this.groupBox19);
            this.tabEditFiscalAdress.Location = new System.Drawing.Point(4, 22);
            this.tabEditFiscalAdress.Name = "tabEditFiscalAdress";
            this.tabEditFiscalAdress.Size = new System.Drawing.Size(784, 444);
            this.tabEditFiscalAdress.TabIndex = 1;
            this.tabEditFiscalAdress.Text = "Dirección Fiscal";
            this.tabEditFiscalAdress.UseVisualStyleBackColor = true;
            // 
            // mskTxtEditFiscalName
            // 
            this.mskTxtEditFiscalName.AllowBlank = true;
            this.mskTxtEditFiscalName.AllowQuotes = false;
            this.mskTxtEditFiscalName.ExpErrorMessage = "";
            this.mskTxtEditFiscalName.Expression = "";
            this.mskTxtEditFiscalName.ForceValidation = false;
            this.mskTxtEditFiscalName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtEditFiscalName.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskTxtEditFiscalName.Max = 1.7976931348623157E+308D;
            this.mskTxtEditFiscalName.Min = 0D;
            this.mskTxtEditFiscalName.Name = "mskTxtEditFiscalName";
            this.mskTxtEditFiscalName.RangeValidator = false;
            this.mskTxtEditFiscalName.Size = new System.Drawing.Size(392, 20);
            this.mskTxtEditFiscalName.TabIndex = 0;
            // 
            // lblEditFiscalName
            // 
            this.lblEditFiscalName.AutoSize = true;
            this.lblEditFiscalName.Location = new System.Drawing.Point(12, 31);
            this.lblEditFiscalName.Name = "lblEditFiscalName";
            this.lblEditFiscalName.Size = new System.Drawing.Size(47, 13);
            this.lblEditFiscalName.TabIndex = 228;
            this.lblEditFiscalName.Text = "Nombre:";
            // 
            // lblEditFiscalInformation
            // 
            this.lblEditFiscalInformation.AutoSize = true;
            this.lblEditFiscalInformation.Location = new System.Drawing.Point(528, 112);
            this.lblEditFiscalInformation.Name = "lblEditFiscalInformation";
            this.lblEditFiscalInformation.Size = new System.Drawing.Size(36, 13);
            this.lblEditFiscalInformation.TabIndex = 226;
            this.lblEditFiscalInformation.Text = "E-Mail";
            // 
            // dgdEditFiscalEMail
            // 
            this.dgdEditFiscalEMail.AllowExport = true;
            this.dgdEditFiscalEMail.AllowImport = false;
            this.dgdEditFiscalEMail.AllowNewRow = true;
            this.dgdEditFiscalEMail.AllowPrint = false;
            this.dgdEditFiscalEMail.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditFiscalEMail.CaptionText = "Fax";
            this.dgdEditFiscalEMail.CaptionVisible = false;
            this.dgdEditFiscalEMail.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Assembly;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper1.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdEditFiscalEMail.DataHelper = dataHelper1;
            this.dgdEditFiscalEMail.DataMember = "";
            this.dgdEditFiscalEMail.DefaultName = null;
            this.dgdEditFiscalEMail.DeleteCommand = null;
            this.dgdEditFiscalEMail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditFiscalEMail.InsertCommand = null;
            this.dgdEditFiscalEMail.KeyColumnIndex = 0;
            this.dgdEditFiscalEMail.Location = new System.Drawing.Point(533, 128);
            this.dgdEditFiscalEMail.Name = "dgdEditFiscalEMail";
            this.dgdEditFiscalEMail.PrintTemplate = null;
            this.dgdEditFiscalEMail.SingleSelect = false;
            this.dgdEditFiscalEMail.Size = new System.Drawing.Size(232, 302);
            this.dgdEditFiscalEMail.SqlCommand = null;
            this.dgdEditFiscalEMail.TabIndex = 9;
            this.dgdEditFiscalEMail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle691,
            this.dataGridTableStyle673,
            this.dataGridTableStyle646,
            this.dataGridTableStyle626,
            this.dataGridTableStyle606,
            this.dataGridTableStyle586,
            this.dataGridTableStyle566,
            this.dataGridTableStyle545,
            this.dataGridTableStyle521,
            this.dataGridTableStyle501,
            this.dataGridTableStyle481,
            this.dataGridTableStyle461,
            this.dataGridTableStyle441,
            this.dataGridTableStyle421,
            this.dataGridTableStyle401,
            this.dataGridTableStyle381,
            this.dataGridTableStyle361,
            this.dataGridTableStyle340,
            this.dataGridTableStyle320,
            this.dataGridTableStyle300,
            this.dataGridTableStyle280,
            this.dataGridTableStyle260,
            this.dataGridTableStyle240,
            this.dataGridTableStyle220,
            this.dataGridTableStyle200,
            this.dataGridTableStyle180,
            this.dataGridTableStyle160,
            this.dataGridTableStyle140,
            this.dataGridTableStyle120,
            this.dataGridTableStyle100,
            this.dataGridTableStyle78,
            this.dataGridTableStyle57});
            this.dgdEditFiscalEMail.UpdateCommand = null;
            this.dgdEditFiscalEMail.UseCheckBoxColumn = false;
            this.dgdEditFiscalEMail.VoidEdit = false;
            // 
            // dataGridTableStyle691
            // 
            this.dataGridTableStyle691.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle691.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle673
            // 
            this.dataGridTableStyle673.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle673.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle646
            // 
            this.dataGridTableStyle646.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle646.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle626
            // 
            this.dataGridTableStyle626.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle626.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle606
            // 
            this.dataGridTableStyle606.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle606.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle586
            // 
            this.dataGridTableStyle586.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle586.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle566
            // 
            this.dataGridTableStyle566.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle566.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle545
            // 
            this.dataGridTableStyle545.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle545.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle521
            // 
            this.dataGridTableStyle521.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle521.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle501
            // 
            this.dataGridTableStyle501.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle501.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle481
            // 
            this.dataGridTableStyle481.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle481.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle461
            // 
            this.dataGridTableStyle461.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle461.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle441
            // 
            this.dataGridTableStyle441.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle441.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle421
            // 
            this.dataGridTableStyle421.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle421.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle401
            // 
            this.dataGridTableStyle401.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle401.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle381
            // 
            this.dataGridTableStyle381.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle381.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle361
            // 
            this.dataGridTableStyle361.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle361.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle340
            // 
            this.dataGridTableStyle340.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle340.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle320
            // 
            this.dataGridTableStyle320.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle320.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle300
            // 
            this.dataGridTableStyle300.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle300.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle280
            // 
            this.dataGridTableStyle280.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle280.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle260
            // 
            this.dataGridTableStyle260.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle260.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle240
            // 
            this.dataGridTableStyle240.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle240.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle220
            // 
            this.dataGridTableStyle220.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle220.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle200
            // 
            this.dataGridTableStyle200.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle200.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle180
            // 
            this.dataGridTableStyle180.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle180.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle160
            // 
            this.dataGridTableStyle160.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle160.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle140
            // 
            this.dataGridTableStyle140.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle140.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle120
            // 
            this.dataGridTableStyle120.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle120.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle100
            // 
            this.dataGridTableStyle100.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle100.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle78
            // 
            this.dataGridTableStyle78.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle78.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = this.dgdEditFiscalEMail;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblEditFax
            // 
            this.lblEditFax.AutoSize = true;
            this.lblEditFax.Location = new System.Drawing.Point(272, 112);
            this.lblEditFax.Name = "lblEditFax";
            this.lblEditFax.Size = new System.Drawing.Size(24, 13);
            this.lblEditFax.TabIndex = 223;
            this.lblEditFax.Text = "Fax";
            // 
            // lblEditTelephones
            // 
            this.lblEditTelephones.AutoSize = true;
            this.lblEditTelephones.Location = new System.Drawing.Point(16, 112);
            this.lblEditTelephones.Name = "lblEditTelephones";
            this.lblEditTelephones.Size = new System.Drawing.Size(54, 13);
            this.lblEditTelephones.TabIndex = 221;
            this.lblEditTelephones.Text = "Teléfonos";
            // 
            // mskTxtEditNeighborhood
            // 
            this.mskTxtEditNeighborhood.AllowBlank = true;
            this.mskTxtEditNeighborhood.AllowQuotes = false;
            this.mskTxtEditNeighborhood.ExpErrorMessage = "";
            this.mskTxtEditNeighborhood.Expression = "";
            this.mskTxtEditNeighborhood.ForceValidation = false;
            this.mskTxtEditNeighborhood.Location = new System.Drawing.Point(112, 77);
            this.mskTxtEditNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskTxtEditNeighborhood.Max = 1.7976931348623157E+308D;
            this.mskTxtEditNeighborhood.Min = 0D;
            this.mskTxtEditNeighborhood.Name = "mskTxtEditNeighborhood";
            this.mskTxtEditNeighborhood.RangeValidator = false;
            this.mskTxtEditNeighborhood.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditNeighborhood.TabIndex = 2;
            // 
            // lblEditNeighborhood
            // 
            this.lblEditNeighborhood.AutoSize = true;
            this.lblEditNeighborhood.Location = new System.Drawing.Point(12, 79);
            this.lblEditNeighborhood.Name = "lblEditNeighborhood";
            this.lblEditNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblEditNeighborhood.TabIndex = 219;
            this.lblEditNeighborhood.Text = "Colonia:";
            // 
            // lblEditFiscalAdress
            // 
            this.lblEditFiscalAdress.AutoSize = true;
            this.lblEditFiscalAdress.Location = new System.Drawing.Point(7, 7);
            this.lblEditFiscalAdress.Name = "lblEditFiscalAdress";
            this.lblEditFiscalAdress.Size = new System.Drawing.Size(82, 13);
            this.lblEditFiscalAdress.TabIndex = 201;
            this.lblEditFiscalAdress.Text = "Dirección Fiscal";
            // 
            // mskTxtEditCustomerFiscalAdress
            // 
            this.mskTxtEditCustomerFiscalAdress.AllowBlank = true;
            this.mskTxtEditCustomerFiscalAdress.AllowQuotes = false;
            this.mskTxtEditCustomerFiscalAdress.ExpErrorMessage = "";
            this.mskTxtEditCustomerFiscalAdress.Expression = "";
            this.mskTxtEditCustomerFiscalAdress.ForceValidation = false;
            this.mskTxtEditCustomerFiscalAdress.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEditCustomerFiscalAdress.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
            this.mskTxtEditCustomerFiscalAdress.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerFiscalAdress.Min = 0D;
            this.mskTxtEditCustomerFiscalAdress.Name = "mskTxtEditCustomerFiscalAdress";
            this.mskTxtEditCustomerFiscalAdress.RangeValidator = false;
            this.mskTxtEditCustomerFiscalAdress.Size = new System.Drawing.Size(392, 20);
            this.mskTxtEditCustomerFiscalAdress.TabIndex = 1;
            // 
            // lblEditCustomerFiscalAdress
            // 
            this.lblEditCustomerFiscalAdress.AutoSize = true;
            this.lblEditCustomerFiscalAdress.Location = new System.Drawing.Point(12, 55);
            this.lblEditCustomerFiscalAdress.Name = "lblEditCustomerFiscalAdress";
            this.lblEditCustomerFiscalAdress.Size = new System.Drawing.Size(55, 13);
            this.lblEditCustomerFiscalAdress.TabIndex = 195;
            this.lblEditCustomerFiscalAdress.Text = "Dirección:";
            // 
            // cmbEditCustomerFiscalCity
            // 
            this.cmbEditCustomerFiscalCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerFiscalCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerFiscalCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerFiscalCity.Location = new System.Drawing.Point(616, 77);
            this.cmbEditCustomerFiscalCity.Name = "cmbEditCustomerFiscalCity";
            this.cmbEditCustomerFiscalCity.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerFiscalCity.TabIndex = 6;
            // 
            // lblEditCustomerFiscalCity
            // 
            this.lblEditCustomerFiscalCity.AutoSize = true;
            this.lblEditCustomerFiscalCity.Location = new System.Drawing.Point(516, 79);
            this.lblEditCustomerFiscalCity.Name = "lblEditCustomerFiscalCity";
            this.lblEditCustomerFiscalCity.Size = new System.Drawing.Size(43, 13);
            this.lblEditCustomerFiscalCity.TabIndex = 193;
            this.lblEditCustomerFiscalCity.Text = "Ciudad:";
            // 
            // lblEditCustomerFiscalCountry
            // 
            this.lblEditCustomerFiscalCountry.AutoSize = true;
            this.lblEditCustomerFiscalCountry.Location = new System.Drawing.Point(516, 31);
            this.lblEditCustomerFiscalCountry.Name = "lblEditCustomerFiscalCountry";
            this.lblEditCustomerFiscalCountry.Size = new System.Drawing.Size(32, 13);
            this.lblEditCustomerFiscalCountry.TabIndex = 192;
            this.lblEditCustomerFiscalCountry.Text = "País:";
            // 
            // cmbEditCustomerFiscalCountry
            // 
            this.cmbEditCustomerFiscalCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerFiscalCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerFiscalCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerFiscalCountry.Location = new System.Drawing.Point(616, 29);
            this.cmbEditCustomerFiscalCountry.Name = "cmbEditCustomerFiscalCountry";
            this.cmbEditCustomerFiscalCountry.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerFiscalCountry.TabIndex = 4;
            this.cmbEditCustomerFiscalCountry.SelectedIndexChanged += new System.EventHandler(this.cmbEditCustomerFiscalCountry_SelectedIndexChanged);
            // 
            // cmbEditCustomerFiscalState
            // 
            this.cmbEditCustomerFiscalState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEditCustomerFiscalState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEditCustomerFiscalState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditCustomerFiscalState.Location = new System.Drawing.Point(616, 53);
            this.cmbEditCustomerFiscalState.Name = "cmbEditCustomerFiscalState";
            this.cmbEditCustomerFiscalState.Size = new System.Drawing.Size(140, 21);
            this.cmbEditCustomerFiscalState.TabIndex = 5;
            this.cmbEditCustomerFiscalState.SelectedIndexChanged += new System.EventHandler(this.cmbEditCustomerFiscalState_SelectedIndexChanged);
            // 
            // lblEditCustomerFiscalState
            // 
            this.lblEditCustomerFiscalState.AutoSize = true;
            this.lblEditCustomerFiscalState.Location = new System.Drawing.Point(516, 55);
            this.lblEditCustomerFiscalState.Name = "lblEditCustomerFiscalState";
            this.lblEditCustomerFiscalState.Size = new System.Drawing.Size(43, 13);
            this.lblEditCustomerFiscalState.TabIndex = 189;
            this.lblEditCustomerFiscalState.Text = "Estado:";
            // 
            // mskTxtEditCustomerFiscalPOBox
            // 
            this.mskTxtEditCustomerFiscalPOBox.AllowBlank = true;
            this.mskTxtEditCustomerFiscalPOBox.AllowQuotes = false;
            this.mskTxtEditCustomerFiscalPOBox.ExpErrorMessage = "";
            this.mskTxtEditCustomerFiscalPOBox.Expression = "";
            this.mskTxtEditCustomerFiscalPOBox.ForceValidation = false;
            this.mskTxtEditCustomerFiscalPOBox.Location = new System.Drawing.Point(364, 77);
            this.mskTxtEditCustomerFiscalPOBox.Masked = Pritelor.Next.Windows.Forms.Mask.ZipCode;
            this.mskTxtEditCustomerFiscalPOBox.Max = 1.7976931348623157E+308D;
            this.mskTxtEditCustomerFiscalPOBox.Min = 0D;
            this.mskTxtEditCustomerFiscalPOBox.Name = "mskTxtEditCustomerFiscalPOBox";
            this.mskTxtEditCustomerFiscalPOBox.RangeValidator = false;
            this.mskTxtEditCustomerFiscalPOBox.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEditCustomerFiscalPOBox.TabIndex = 3;
            // 
            // lblEditCustomerFiscalPOBox
            // 
            this.lblEditCustomerFiscalPOBox.AutoSize = true;
            this.lblEditCustomerFiscalPOBox.Location = new System.Drawing.Point(264, 79);
            this.lblEditCustomerFiscalPOBox.Name = "lblEditCustomerFiscalPOBox";
            this.lblEditCustomerFiscalPOBox.Size = new System.Drawing.Size(75, 13);
            this.lblEditCustomerFiscalPOBox.TabIndex = 197;
            this.lblEditCustomerFiscalPOBox.Text = "Código Postal:";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(12, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(764, 4);
            this.groupBox5.TabIndex = 202;
            this.groupBox5.TabStop = false;
            // 
            // groupBox16
            // 
            this.groupBox16.Location = new System.Drawing.Point(36, 114);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(212, 8);
            this.groupBox16.TabIndex = 222;
            this.groupBox16.TabStop = false;
            // 
            // groupBox18
            // 
            this.groupBox18.Location = new System.Drawing.Point(280, 112);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(224, 8);
            this.groupBox18.TabIndex = 224;
            this.groupBox18.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Location = new System.Drawing.Point(552, 120);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(208, 4);
            this.groupBox19.TabIndex = 227;
            this.groupBox19.TabStop = false;
            // 
            // tabEditShipmentAdress
            // 
            this.tabEditShipmentAdress.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabEditShipmentAdress.Controls.Add(this.panelEditDeliveryAddresses);
            this.tabEditShipmentAdress.Location = new System.Drawing.Point(4, 22);
            this.tabEditShipmentAdress.Name = "tabEditShipmentAdress";
            this.tabEditShipmentAdress.Size = new System.Drawing.Size(784, 444);
            this.tabEditShipmentAdress.TabIndex = 2;
            this.tabEditShipmentAdress.Text = "Direcciones de Entrega de Orden";
            this.tabEditShipmentAdress.UseVisualStyleBackColor = true;
            // 
            // panelEditDeliveryAddresses
            // 
            this.panelEditDeliveryAddresses.Controls.Add(this.panelEditAddresses);
            this.panelEditDeliveryAddresses.Controls.Add(this.panelEditPhonesFaxesEmails);
            this.panelEditDeliveryAddresses.Controls.Add(this.panelEditButtons);
            this.panelEditDeliveryAddresses.Controls.Add(this.panelDeliveryAddressLine);
            this.panelEditDeliveryAddresses.Controls.Add(this.panelEditAddresses1);
            this.panelEditDeliveryAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditDeliveryAddresses.Location = new System.Drawing.Point(0, 0);
            this.panelEditDeliveryAddresses.Name = "panelEditDeliveryAddresses";
            this.panelEditDeliveryAddresses.Size = new System.Drawing.Size(784, 444);
            this.panelEditDeliveryAddresses.TabIndex = 237;
            // 
            // panelEditAddresses
            // 
            this.panelEditAddresses.Controls.Add(this.dataGridEditDeliveryAddresses);
            this.panelEditAddresses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEditAddresses.Location = new System.Drawing.Point(0, 23);
            this.panelEditAddresses.Name = "panelEditAddresses";
            this.panelEditAddresses.Size = new System.Drawing.Size(784, 89);
            this.panelEditAddresses.TabIndex = 240;
            // 
            // dataGridEditDeliveryAddresses
            // 
            this.dataGridEditDeliveryAddresses.AllowExport = true;
            this.dataGridEditDeliveryAddresses.AllowImport = false;
            this.dataGridEditDeliveryAddresses.AllowNewRow = true;
            this.dataGridEditDeliveryAddresses.AllowPrint = false;
            this.dataGridEditDeliveryAddresses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridEditDeliveryAddresses.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridEditDeliveryAddresses.CaptionText = "Teléfonos";
            this.dataGridEditDeliveryAddresses.CaptionVisible = false;
            this.dataGridEditDeliveryAddresses.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Assembly;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper2.Status = Pritelor.Api.Database.Status.Enabled;
            this.dataGridEditDeliveryAddresses.DataHelper = dataHelper2;
            this.dataGridEditDeliveryAddresses.DataMember = "";
            this.dataGridEditDeliveryAddresses.DefaultName = null;
            this.dataGridEditDeliveryAddresses.DeleteCommand = null;
            this.dataGridEditDeliveryAddresses.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridEditDeliveryAddresses.InsertCommand = null;
            this.dataGridEditDeliveryAddresses.KeyColumnIndex = 0;
            this.dataGridEditDeliveryAddresses.Location = new System.Drawing.Point(15, 3);
            this.dataGridEditDeliveryAddresses.Name = "dataGridEditDeliveryAddresses";
            this.dataGridEditDeliveryAddresses.PrintTemplate = null;
            this.dataGridEditDeliveryAddresses.SingleSelect = false;
            this.dataGridEditDeliveryAddresses.Size = new System.Drawing.Size(748, 80);
            this.dataGridEditDeliveryAddresses.SqlCommand = null;
            this.dataGridEditDeliveryAddresses.TabIndex = 234;
            this.dataGridEditDeliveryAddresses.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle692,
            this.dataGridTableStyle674,
            this.dataGridTableStyle647});
            this.dataGridEditDeliveryAddresses.UpdateCommand = null;
            this.dataGridEditDeliveryAddresses.UseCheckBoxColumn = false;
            this.dataGridEditDeliveryAddresses.VoidEdit = false;
            // 
            // dataGridTableStyle692
            // 
            this.dataGridTableStyle692.DataGrid = this.dataGridEditDeliveryAddresses;
            this.dataGridTableStyle692.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle674
            // 
            this.dataGridTableStyle674.DataGrid = this.dataGridEditDeliveryAddresses;
            this.dataGridTableStyle674.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle647
            // 
            this.dataGridTableStyle647.DataGrid = this.dataGridEditDeliveryAddresses;
            this.dataGridTableStyle647.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelEditPhonesFaxesEmails
            // 
            this.panelEditPhonesFaxesEmails.Controls.Add(this.dgdEditDevEmails);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.label30);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.label31);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.label32);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.groupBox37);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.groupBox38);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.groupBox39);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.dgdEditDevFax);
            this.panelEditPhonesFaxesEmails.Controls.Add(this.dgdEditDevPhones);
            this.panelEditPhonesFaxesEmails.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEditPhonesFaxesEmails.Location = new System.Drawing.Point(0, 112);
            this.panelEditPhonesFaxesEmails.Name = "panelEditPhonesFaxesEmails";
            this.panelEditPhonesFaxesEmails.Size = new System.Drawing.Size(784, 73);
            this.panelEditPhonesFaxesEmails.TabIndex = 239;
            // 
            // dgdEditDevEmails
            // 
            this.dgdEditDevEmails.AllowExport = true;
            this.dgdEditDevEmails.AllowImport = false;
            this.dgdEditDevEmails.AllowNewRow = true;
            this.dgdEditDevEmails.AllowPrint = false;
            this.dgdEditDevEmails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgdEditDevEmails.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditDevEmails.CaptionText = "Fax";
            this.dgdEditDevEmails.CaptionVisible = false;
            this.dgdEditDevEmails.ColumnHashTable = null;
            dataHelper3.BxsqlDocument = null;
            dataHelper3.BxsqlFile = null;
            dataHelper3.ConnectionType = Pritelor.Api.Database.ConnectionType.Assembly;
            dataHelper3.ConnectionUrl = null;
            dataHelper3.Description = null;
            dataHelper3.QueryCommand = "";
            dataHelper3.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper3.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdEditDevEmails.DataHelper = dataHelper3;
            this.dgdEditDevEmails.DataMember = "";
            this.dgdEditDevEmails.DefaultName = null;
            this.dgdEditDevEmails.DeleteCommand = null;
            this.dgdEditDevEmails.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditDevEmails.InsertCommand = null;
            this.dgdEditDevEmails.KeyColumnIndex = 0;
            this.dgdEditDevEmails.Location = new System.Drawing.Point(518, 21);
            this.dgdEditDevEmails.Name = "dgdEditDevEmails";
            this.dgdEditDevEmails.PrintTemplate = null;
            this.dgdEditDevEmails.SingleSelect = false;
            this.dgdEditDevEmails.Size = new System.Drawing.Size(244, 47);
            this.dgdEditDevEmails.SqlCommand = null;
            this.dgdEditDevEmails.TabIndex = 236;
            this.dgdEditDevEmails.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle693,
            this.dataGridTableStyle658,
            this.dataGridTableStyle648,
            this.dataGridTableStyle642,
            this.dataGridTableStyle614,
            this.dataGridTableStyle602,
            this.dataGridTableStyle574,
            this.dataGridTableStyle562,
            this.dataGridTableStyle533,
            this.dataGridTableStyle517,
            this.dataGridTableStyle489,
            this.dataGridTableStyle477,
            this.dataGridTableStyle449,
            this.dataGridTableStyle437,
            this.dataGridTableStyle409,
            this.dataGridTableStyle397,
            this.dataGridTableStyle369,
            this.dataGridTableStyle357,
            this.dataGridTableStyle328,
            this.dataGridTableStyle316,
            this.dataGridTableStyle288,
            this.dataGridTableStyle276,
            this.dataGridTableStyle248,
            this.dataGridTableStyle236,
            this.dataGridTableStyle208,
            this.dataGridTableStyle196,
            this.dataGridTableStyle168,
            this.dataGridTableStyle156,
            this.dataGridTableStyle128,
            this.dataGridTableStyle116,
            this.dataGridTableStyle88,
            this.dataGridTableStyle79,
            this.dataGridTableStyle58,
            this.dataGridTableStyle29,
            this.dataGridTableStyle38,
            this.dataGridTableStyle40});
            this.dgdEditDevEmails.UpdateCommand = null;
            this.dgdEditDevEmails.UseCheckBoxColumn = false;
            this.dgdEditDevEmails.VoidEdit = false;
            // 
            // dataGridTableStyle693
            // 
            this.dataGridTableStyle693.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle693.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle658
            // 
            this.dataGridTableStyle658.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle658.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle648
            // 
            this.dataGridTableStyle648.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle648.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle642
            // 
            this.dataGridTableStyle642.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle642.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle614
            // 
            this.dataGridTableStyle614.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle614.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle602
            // 
            this.dataGridTableStyle602.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle602.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle574
            // 
            this.dataGridTableStyle574.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle574.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle562
            // 
            this.dataGridTableStyle562.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle562.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle533
            // 
            this.dataGridTableStyle533.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle533.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle517
            // 
            this.dataGridTableStyle517.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle517.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle489
            // 
            this.dataGridTableStyle489.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle489.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle477
            // 
            this.dataGridTableStyle477.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle477.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle449
            // 
            this.dataGridTableStyle449.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle449.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle437
            // 
            this.dataGridTableStyle437.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle437.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle409
            // 
            this.dataGridTableStyle409.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle409.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle397
            // 
            this.dataGridTableStyle397.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle397.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle369
            // 
            this.dataGridTableStyle369.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle369.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle357
            // 
            this.dataGridTableStyle357.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle357.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle328
            // 
            this.dataGridTableStyle328.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle328.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle316
            // 
            this.dataGridTableStyle316.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle316.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle288
            // 
            this.dataGridTableStyle288.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle288.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle276
            // 
            this.dataGridTableStyle276.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle276.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle248
            // 
            this.dataGridTableStyle248.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle248.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle236
            // 
            this.dataGridTableStyle236.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle236.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle208
            // 
            this.dataGridTableStyle208.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle196
            // 
            this.dataGridTableStyle196.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle196.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle168
            // 
            this.dataGridTableStyle168.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle168.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle156
            // 
            this.dataGridTableStyle156.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle156.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle58
            // 
            this.dataGridTableStyle58.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle58.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdEditDevEmails;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(518, 4);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(36, 13);
            this.label30.TabIndex = 241;
            this.label30.Text = "E-Mail";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(266, 4);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(24, 13);
            this.label31.TabIndex = 239;
            this.label31.Text = "Fax";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(14, 4);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(54, 13);
            this.label32.TabIndex = 237;
            this.label32.Text = "Teléfonos";
            // 
            // groupBox37
            // 
            this.groupBox37.Location = new System.Drawing.Point(24, 7);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(230, 8);
            this.groupBox37.TabIndex = 238;
            this.groupBox37.TabStop = false;
            // 
            // groupBox38
            // 
            this.groupBox38.Location = new System.Drawing.Point(276, 7);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(230, 8);
            this.groupBox38.TabIndex = 240;
            this.groupBox38.TabStop = false;
            // 
            // groupBox39
            // 
            this.groupBox39.Location = new System.Drawing.Point(528, 7);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(234, 8);
            this.groupBox39.TabIndex = 242;
            this.groupBox39.TabStop = false;
            // 
            // dgdEditDevFax
            // 
            this.dgdEditDevFax.AllowExport = true;
            this.dgdEditDevFax.AllowImport = false;
            this.dgdEditDevFax.AllowNewRow = true;
            this.dgdEditDevFax.AllowPrint = false;
            this.dgdEditDevFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgdEditDevFax.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEditDevFax.CaptionText = "Fax";
            this.dgdEditDevFax.CaptionVisible = false;
            this.dgdEditDevFax.ColumnHashTable = null;
            dataHelper4.BxsqlDocument = null;
            dataHelper4.BxsqlFile = null;
            dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.Assembly;
            dataHelper4.ConnectionUrl = null;
            dataHelper4.Description = null;
            dataHelper4.QueryCommand = "";
            dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
            dataHelper4.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdEditDevFax.DataHelper = dataHelper4;
            this.dgdEditDevFax.DataMember = "";
            this.dgdEditDevFax.DefaultName = null;
            this.dgdEditDevFax.DeleteCommand = null;
            this.dgdEditDevFax.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEditDevFax.InsertCommand = null;
            this.dgdEditDevFax.KeyColumnIndex = 0;
            this.dgdEditDevFax.Location = new System.Drawing.Point(266, 21);
            this.dgdEditDevFax.Name = "dgdEditDevFax";
            this.dgdEditDevFax.PrintTemplate = null;
            this.dgdEditDevFax.SingleSelect = false;
            this.dgdEditDevFax.Size = new System.Drawing.Size(240, 47);
            this.dgdEditDevFax.SqlCommand = null;
            this.dgdEditDevFax.TabIndex = 235;
            this.dgdEditDevFax.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle694,
            this.dataGridTableStyle659,
            this.dataGridTableStyle649,
            this.dataGridTableStyle643,
            this.dataGridTableStyle615,
            this.dataGridTableStyle603,
            this.dataGridTableStyle575,
            this.dataGridTableStyle563,
            this.dataGridTableStyle534,
            this.dataGridTableStyle518,
            this.dataGridTableStyle490,
            this.dataGridTableStyle478,
            this.dataGridTableStyle450,
            this.dataGridTableStyle438,
            this.dataGridTableStyle410,
            this.dataGridTableStyle398,
            this.dataGridTableStyle370,
            this.dataGridTableStyle358,
            this.dataGridTableStyle329,
            this.dataGridTableStyle317,
            this.dataGridTableStyle289,
            this.dataGridTableStyle277,
            this.dataGridTableStyle249,
            this.dataGridTableStyle237,
            this.dataGridTableStyle209,
            this.dataGridTableStyle197,
            this.dataGridTableStyle169,
            this.dataGridTableStyle157,
            this.dataGridTableStyle129,
            this.dataGridTableStyle117,
            this.dataGridTableStyle89,
            this.dataGridTableStyle80,
            this.dataGridTableStyle59,
            this.dataGridTableStyle38,
            this.dataGridTableStyle40});
            this.dgdEditDevFax.UpdateCommand = null;
            this.dgdEditDevFax.UseCheckBoxColumn = false;
            this.dgdEditDevFax.VoidEdit = false;
            // 
            // dataGridTableStyle694
            // 
            this.dataGridTableStyle694.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle694.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle659
            // 
            this.dataGridTableStyle659.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle659.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle649
            // 
            this.dataGridTableStyle649.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle649.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle643
            // 
            this.dataGridTableStyle643.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle643.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle615
            // 
            this.dataGridTableStyle615.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle615.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle603
            // 
            this.dataGridTableStyle603.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle603.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle575
            // 
            this.dataGridTableStyle575.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle575.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle563
            // 
            this.dataGridTableStyle563.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle563.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle534
            // 
            this.dataGridTableStyle534.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle534.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle518
            // 
            this.dataGridTableStyle518.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle518.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle490
            // 
            this.dataGridTableStyle490.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle490.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle478
            // 
            this.dataGridTableStyle478.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle478.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle450
            // 
            this.dataGridTableStyle450.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle450.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle438
            // 
            this.dataGridTableStyle438.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle438.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle410
            // 
            this.dataGridTableStyle410.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle410.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle398
            // 
            this.dataGridTableStyle398.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle370
            // 
            this.dataGridTableStyle370.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle370.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle358
            // 
            this.dataGridTableStyle358.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle358.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle329
            // 
            this.dataGridTableStyle329.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle329.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle317
            // 
            this.dataGridTableStyle317.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle317.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle289
            // 
            this.dataGridTableStyle289.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle277
            // 
            this.dataGridTableStyle277.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle277.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle249
            // 
            this.dataGridTableStyle249.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle237
            // 
            this.dataGridTableStyle237.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle237.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle209
            // 
            this.dataGridTableStyle209.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle209.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle197
            // 
            this.dataGridTableStyle197.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle169
            // 
            this.dataGridTableStyle169.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle169.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle157
            // 
            this.dataGridTableStyle157.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle157.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle129
            // 
            this.dataGridTableStyle129.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle129.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle117
            // 
            this.dataGridTableStyle117.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle117.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle59
            // 
            this.dataGridTableStyle59.DataGrid = this.dgdEditDevFax;
            this.dataGridTableStyle59.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdEditDevPhones
            // 
            this.dgdEditDevPhones.AllowExport = true;
            this.dgdEditDevPhones.AllowImport = false;
            this.dgdEditDevPhones.AllowNewRow = true;
            this.dgdEditDevPhones.AllowPrint = false;
        }
        #endregion
    }
}
