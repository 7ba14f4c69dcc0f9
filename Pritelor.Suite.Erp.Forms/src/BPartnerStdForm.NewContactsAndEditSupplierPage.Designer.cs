using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.SqlTypes;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Security;
using DPFP.Capture;
using DPFP;
using DPFP.Processing;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class BPartnerStdForm : TemplateForm
    {
        private void InitializeComponentPart4()
        {
            this.btnHDAddEmail.Click += new System.EventHandler(this.btnHDAddEmail_Click);
            this.mskTxtHDEmail.AllowBlank = true;
            this.mskTxtHDEmail.AllowQuotes = false;
            this.mskTxtHDEmail.ExpErrorMessage = "";
            this.mskTxtHDEmail.Expression = "";
            this.mskTxtHDEmail.ForceValidation = false;
            this.mskTxtHDEmail.Location = new System.Drawing.Point(103, 46);
            this.mskTxtHDEmail.Masked = Pritelor.Next.Windows.Forms.Mask.Email;
            this.mskTxtHDEmail.Max = 1.7976931348623158E+308;
            this.mskTxtHDEmail.MaxLength = 125;
            this.mskTxtHDEmail.Min = 0;
            this.mskTxtHDEmail.Name = "mskTxtHDEmail";
            this.mskTxtHDEmail.RangeValidator = false;
            this.mskTxtHDEmail.Size = new System.Drawing.Size(120, 20);
            this.mskTxtHDEmail.TabIndex = 1;
            this.mskTxtHDEmail.Leave += new System.EventHandler(this.mskTxtHDEmail_Leave);
            // 
            // mskTxtHDCustomerComments
            // 
            this.mskTxtHDCustomerComments.AllowBlank = true;
            this.mskTxtHDCustomerComments.AllowQuotes = false;
            this.mskTxtHDCustomerComments.ExpErrorMessage = "";
            this.mskTxtHDCustomerComments.Expression = "";
            this.mskTxtHDCustomerComments.ForceValidation = false;
            this.mskTxtHDCustomerComments.Location = new System.Drawing.Point(103, 70);
            this.mskTxtHDCustomerComments.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDCustomerComments.Max = 1.7976931348623158E+308;
            this.mskTxtHDCustomerComments.MaxLength = 254;
            this.mskTxtHDCustomerComments.Min = 0;
            this.mskTxtHDCustomerComments.Name = "mskTxtHDCustomerComments";
            this.mskTxtHDCustomerComments.RangeValidator = false;
            this.mskTxtHDCustomerComments.Size = new System.Drawing.Size(232, 20);
            this.mskTxtHDCustomerComments.TabIndex = 2;
            // 
            // lblHDCustomerComments
            // 
            this.lblHDCustomerComments.AutoSize = true;
            this.lblHDCustomerComments.Location = new System.Drawing.Point(15, 72);
            this.lblHDCustomerComments.Name = "lblHDCustomerComments";
            this.lblHDCustomerComments.Size = new System.Drawing.Size(85, 13);
            this.lblHDCustomerComments.TabIndex = 151;
            this.lblHDCustomerComments.Tag = "Datos Generales";
            this.lblHDCustomerComments.Text = "Como se Enteró:";
            // 
            // gBoxInvoice
            // 
            this.gBoxInvoice.Controls.Add(this.mskTxtHDLegalName);
            this.gBoxInvoice.Controls.Add(this.lblHDLegalName);
            this.gBoxInvoice.Controls.Add(this.mskTxtHDLegalAddress);
            this.gBoxInvoice.Controls.Add(this.lblHDLegalAddress);
            this.gBoxInvoice.Controls.Add(this.mskTxtHDBussinesCode);
            this.gBoxInvoice.Controls.Add(this.lblHDBussinesCode);
            this.gBoxInvoice.Controls.Add(this.lblHDState);
            this.gBoxInvoice.Controls.Add(this.lblHDCountry);
            this.gBoxInvoice.Controls.Add(this.lblHDCity);
            this.gBoxInvoice.Controls.Add(this.cmbHDCities);
            this.gBoxInvoice.Controls.Add(this.cmbHDStates);
            this.gBoxInvoice.Controls.Add(this.cmbHDCountries);
            this.gBoxInvoice.Controls.Add(this.mskTxtHDNeighborhood);
            this.gBoxInvoice.Controls.Add(this.lblHDNeighborhood);
            this.gBoxInvoice.Controls.Add(this.mskTxtHDZipCode);
            this.gBoxInvoice.Controls.Add(this.lblHDZipCode);
            this.gBoxInvoice.Location = new System.Drawing.Point(372, 122);
            this.gBoxInvoice.Name = "gBoxInvoice";
            this.gBoxInvoice.Size = new System.Drawing.Size(376, 204);
            this.gBoxInvoice.TabIndex = 229;
            this.gBoxInvoice.TabStop = false;
            this.gBoxInvoice.Text = "Datos de Facturación";
            // 
            // mskTxtHDLegalName
            // 
            this.mskTxtHDLegalName.AllowBlank = true;
            this.mskTxtHDLegalName.AllowQuotes = false;
            this.mskTxtHDLegalName.ExpErrorMessage = "";
            this.mskTxtHDLegalName.Expression = "";
            this.mskTxtHDLegalName.ForceValidation = false;
            this.mskTxtHDLegalName.Location = new System.Drawing.Point(110, 12);
            this.mskTxtHDLegalName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDLegalName.Max = 1.7976931348623158E+308;
            this.mskTxtHDLegalName.MaxLength = 299;
            this.mskTxtHDLegalName.Min = 0;
            this.mskTxtHDLegalName.Name = "mskTxtHDLegalName";
            this.mskTxtHDLegalName.RangeValidator = false;
            this.mskTxtHDLegalName.Size = new System.Drawing.Size(240, 20);
            this.mskTxtHDLegalName.TabIndex = 13;
            // 
            // lblHDLegalName
            // 
            this.lblHDLegalName.AutoSize = true;
            this.lblHDLegalName.Location = new System.Drawing.Point(14, 15);
            this.lblHDLegalName.Name = "lblHDLegalName";
            this.lblHDLegalName.Size = new System.Drawing.Size(77, 13);
            this.lblHDLegalName.TabIndex = 127;
            this.lblHDLegalName.Tag = "Datos Generales";
            this.lblHDLegalName.Text = "Nombre Fiscal:";
            // 
            // mskTxtHDLegalAddress
            // 
            this.mskTxtHDLegalAddress.AllowBlank = true;
            this.mskTxtHDLegalAddress.AllowQuotes = false;
            this.mskTxtHDLegalAddress.ExpErrorMessage = "";
            this.mskTxtHDLegalAddress.Expression = "";
            this.mskTxtHDLegalAddress.ForceValidation = false;
            this.mskTxtHDLegalAddress.Location = new System.Drawing.Point(110, 36);
            this.mskTxtHDLegalAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDLegalAddress.Max = 1.7976931348623158E+308;
            this.mskTxtHDLegalAddress.MaxLength = 254;
            this.mskTxtHDLegalAddress.Min = 0;
            this.mskTxtHDLegalAddress.Name = "mskTxtHDLegalAddress";
            this.mskTxtHDLegalAddress.RangeValidator = false;
            this.mskTxtHDLegalAddress.Size = new System.Drawing.Size(240, 20);
            this.mskTxtHDLegalAddress.TabIndex = 14;
            // 
            // lblHDLegalAddress
            // 
            this.lblHDLegalAddress.AutoSize = true;
            this.lblHDLegalAddress.Location = new System.Drawing.Point(14, 39);
            this.lblHDLegalAddress.Name = "lblHDLegalAddress";
            this.lblHDLegalAddress.Size = new System.Drawing.Size(85, 13);
            this.lblHDLegalAddress.TabIndex = 130;
            this.lblHDLegalAddress.Tag = "Datos Generales";
            this.lblHDLegalAddress.Text = "Dirección Fiscal:";
            // 
            // mskTxtHDBussinesCode
            // 
            this.mskTxtHDBussinesCode.AllowBlank = true;
            this.mskTxtHDBussinesCode.AllowQuotes = false;
            this.mskTxtHDBussinesCode.ExpErrorMessage = "";
            this.mskTxtHDBussinesCode.Expression = "";
            this.mskTxtHDBussinesCode.ForceValidation = false;
            this.mskTxtHDBussinesCode.Location = new System.Drawing.Point(110, 60);
            this.mskTxtHDBussinesCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDBussinesCode.Max = 1.7976931348623158E+308;
            this.mskTxtHDBussinesCode.MaxLength = 15;
            this.mskTxtHDBussinesCode.Min = 0;
            this.mskTxtHDBussinesCode.Name = "mskTxtHDBussinesCode";
            this.mskTxtHDBussinesCode.RangeValidator = false;
            this.mskTxtHDBussinesCode.Size = new System.Drawing.Size(240, 20);
            this.mskTxtHDBussinesCode.TabIndex = 15;
            // 
            // lblHDBussinesCode
            // 
            this.lblHDBussinesCode.AutoSize = true;
            this.lblHDBussinesCode.Location = new System.Drawing.Point(14, 63);
            this.lblHDBussinesCode.Name = "lblHDBussinesCode";
            this.lblHDBussinesCode.Size = new System.Drawing.Size(40, 13);
            this.lblHDBussinesCode.TabIndex = 134;
            this.lblHDBussinesCode.Tag = "Datos Generales";
            this.lblHDBussinesCode.Text = "R.F.C.:";
            // 
            // lblHDState
            // 
            this.lblHDState.AutoSize = true;
            this.lblHDState.Location = new System.Drawing.Point(14, 135);
            this.lblHDState.Name = "lblHDState";
            this.lblHDState.Size = new System.Drawing.Size(43, 13);
            this.lblHDState.TabIndex = 136;
            this.lblHDState.Tag = "Datos Generales";
            this.lblHDState.Text = "Estado:";
            // 
            // lblHDCountry
            // 
            this.lblHDCountry.AutoSize = true;
            this.lblHDCountry.Location = new System.Drawing.Point(14, 159);
            this.lblHDCountry.Name = "lblHDCountry";
            this.lblHDCountry.Size = new System.Drawing.Size(30, 13);
            this.lblHDCountry.TabIndex = 135;
            this.lblHDCountry.Tag = "Datos Generales";
            this.lblHDCountry.Text = "Pais:";
            // 
            // lblHDCity
            // 
            this.lblHDCity.AutoSize = true;
            this.lblHDCity.Location = new System.Drawing.Point(14, 111);
            this.lblHDCity.Name = "lblHDCity";
            this.lblHDCity.Size = new System.Drawing.Size(43, 13);
            this.lblHDCity.TabIndex = 132;
            this.lblHDCity.Tag = "Datos Generales";
            this.lblHDCity.Text = "Ciudad:";
            // 
            // cmbHDCities
            // 
            this.cmbHDCities.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbHDCities.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbHDCities.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHDCities.Location = new System.Drawing.Point(110, 108);
            this.cmbHDCities.Name = "cmbHDCities";
            this.cmbHDCities.Size = new System.Drawing.Size(168, 21);
            this.cmbHDCities.TabIndex = 17;
            // 
            // cmbHDStates
            // 
            this.cmbHDStates.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbHDStates.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbHDStates.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHDStates.Location = new System.Drawing.Point(110, 132);
            this.cmbHDStates.Name = "cmbHDStates";
            this.cmbHDStates.Size = new System.Drawing.Size(168, 21);
            this.cmbHDStates.TabIndex = 18;
            this.cmbHDStates.SelectedValueChanged += new System.EventHandler(this.cmbHDStates_SelectedValueChanged);
            // 
            // cmbHDCountries
            // 
            this.cmbHDCountries.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbHDCountries.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbHDCountries.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHDCountries.Location = new System.Drawing.Point(110, 156);
            this.cmbHDCountries.Name = "cmbHDCountries";
            this.cmbHDCountries.Size = new System.Drawing.Size(168, 21);
            this.cmbHDCountries.TabIndex = 19;
            this.cmbHDCountries.SelectedValueChanged += new System.EventHandler(this.cmbHDCountries_SelectedValueChanged);
            // 
            // mskTxtHDNeighborhood
            // 
            this.mskTxtHDNeighborhood.AllowBlank = true;
            this.mskTxtHDNeighborhood.AllowQuotes = false;
            this.mskTxtHDNeighborhood.ExpErrorMessage = "";
            this.mskTxtHDNeighborhood.Expression = "";
            this.mskTxtHDNeighborhood.ForceValidation = false;
            this.mskTxtHDNeighborhood.Location = new System.Drawing.Point(110, 84);
            this.mskTxtHDNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDNeighborhood.Max = 1.7976931348623158E+308;
            this.mskTxtHDNeighborhood.MaxLength = 59;
            this.mskTxtHDNeighborhood.Min = 0;
            this.mskTxtHDNeighborhood.Name = "mskTxtHDNeighborhood";
            this.mskTxtHDNeighborhood.RangeValidator = false;
            this.mskTxtHDNeighborhood.Size = new System.Drawing.Size(240, 20);
            this.mskTxtHDNeighborhood.TabIndex = 16;
            // 
            // lblHDNeighborhood
            // 
            this.lblHDNeighborhood.AutoSize = true;
            this.lblHDNeighborhood.Location = new System.Drawing.Point(14, 87);
            this.lblHDNeighborhood.Name = "lblHDNeighborhood";
            this.lblHDNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblHDNeighborhood.TabIndex = 205;
            this.lblHDNeighborhood.Tag = "Datos Generales";
            this.lblHDNeighborhood.Text = "Colonia:";
            // 
            // mskTxtHDZipCode
            // 
            this.mskTxtHDZipCode.AllowBlank = true;
            this.mskTxtHDZipCode.AllowQuotes = false;
            this.mskTxtHDZipCode.ExpErrorMessage = "";
            this.mskTxtHDZipCode.Expression = "";
            this.mskTxtHDZipCode.ForceValidation = false;
            this.mskTxtHDZipCode.Location = new System.Drawing.Point(110, 180);
            this.mskTxtHDZipCode.Masked = Pritelor.Next.Windows.Forms.Mask.PostalCode;
            this.mskTxtHDZipCode.Max = 1.7976931348623158E+308;
            this.mskTxtHDZipCode.MaxLength = 9;
            this.mskTxtHDZipCode.Min = 0;
            this.mskTxtHDZipCode.Name = "mskTxtHDZipCode";
            this.mskTxtHDZipCode.RangeValidator = false;
            this.mskTxtHDZipCode.Size = new System.Drawing.Size(104, 20);
            this.mskTxtHDZipCode.TabIndex = 20;
            // 
            // lblHDZipCode
            // 
            this.lblHDZipCode.AutoSize = true;
            this.lblHDZipCode.Location = new System.Drawing.Point(14, 183);
            this.lblHDZipCode.Name = "lblHDZipCode";
            this.lblHDZipCode.Size = new System.Drawing.Size(75, 13);
            this.lblHDZipCode.TabIndex = 129;
            this.lblHDZipCode.Tag = "Datos Generales";
            this.lblHDZipCode.Text = "Código Postal:";
            // 
            // mskTxtHDPhone
            // 
            this.mskTxtHDPhone.AllowBlank = true;
            this.mskTxtHDPhone.AllowQuotes = false;
            this.mskTxtHDPhone.ExpErrorMessage = "";
            this.mskTxtHDPhone.Expression = "";
            this.mskTxtHDPhone.ForceValidation = false;
            this.mskTxtHDPhone.Location = new System.Drawing.Point(104, 6);
            this.mskTxtHDPhone.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtHDPhone.Max = 15;
            this.mskTxtHDPhone.MaxLength = 15;
            this.mskTxtHDPhone.Min = 0;
            this.mskTxtHDPhone.Name = "mskTxtHDPhone";
            this.mskTxtHDPhone.RangeValidator = false;
            this.mskTxtHDPhone.Size = new System.Drawing.Size(140, 20);
            this.mskTxtHDPhone.TabIndex = 0;
            this.mskTxtHDPhone.Leave += new System.EventHandler(this.mskTxtHDPhone_Leave);
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(8, 8);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(52, 13);
            this.lblPhone.TabIndex = 228;
            this.lblPhone.Tag = "Llave";
            this.lblPhone.Text = "Telefóno:";
            // 
            // btnHDAddPhone
            // 
            this.btnHDAddPhone.Location = new System.Drawing.Point(260, 4);
            this.btnHDAddPhone.Name = "btnHDAddPhone";
            this.btnHDAddPhone.Size = new System.Drawing.Size(75, 23);
            this.btnHDAddPhone.TabIndex = 1;
            this.btnHDAddPhone.Text = "Agregar";
            this.btnHDAddPhone.Click += new System.EventHandler(this.btnHDAddPhone_Click);
            // 
            // cmbNPBPartnerCity
            // 
            this.cmbNPBPartnerCity.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbNPBPartnerCity.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbNPBPartnerCity.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNPBPartnerCity.Location = new System.Drawing.Point(128, 136);
            this.cmbNPBPartnerCity.Name = "cmbNPBPartnerCity";
            this.cmbNPBPartnerCity.Size = new System.Drawing.Size(168, 21);
            this.cmbNPBPartnerCity.TabIndex = 6;
            // 
            // cmbNPBPartnerState
            // 
            this.cmbNPBPartnerState.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbNPBPartnerState.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbNPBPartnerState.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNPBPartnerState.Location = new System.Drawing.Point(128, 160);
            this.cmbNPBPartnerState.Name = "cmbNPBPartnerState";
            this.cmbNPBPartnerState.Size = new System.Drawing.Size(168, 21);
            this.cmbNPBPartnerState.TabIndex = 5;
            // 
            // cmbNPBPartnerCountry
            // 
            this.cmbNPBPartnerCountry.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbNPBPartnerCountry.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbNPBPartnerCountry.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbNPBPartnerCountry.Location = new System.Drawing.Point(128, 184);
            this.cmbNPBPartnerCountry.Name = "cmbNPBPartnerCountry";
            this.cmbNPBPartnerCountry.Size = new System.Drawing.Size(168, 21);
            this.cmbNPBPartnerCountry.TabIndex = 4;
            // 
            // mskTxtNPBPartnerNeighborhood
            // 
            this.mskTxtNPBPartnerNeighborhood.AllowBlank = true;
            this.mskTxtNPBPartnerNeighborhood.AllowQuotes = false;
            this.mskTxtNPBPartnerNeighborhood.ExpErrorMessage = "";
            this.mskTxtNPBPartnerNeighborhood.Expression = "";
            this.mskTxtNPBPartnerNeighborhood.ForceValidation = false;
            this.mskTxtNPBPartnerNeighborhood.Location = new System.Drawing.Point(512, 88);
            this.mskTxtNPBPartnerNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPBPartnerNeighborhood.Max = 1.7976931348623158E+308;
            this.mskTxtNPBPartnerNeighborhood.MaxLength = 59;
            this.mskTxtNPBPartnerNeighborhood.Min = 0;
            this.mskTxtNPBPartnerNeighborhood.Name = "mskTxtNPBPartnerNeighborhood";
            this.mskTxtNPBPartnerNeighborhood.RangeValidator = false;
            this.mskTxtNPBPartnerNeighborhood.Size = new System.Drawing.Size(232, 20);
            this.mskTxtNPBPartnerNeighborhood.TabIndex = 12;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(440, 88);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(45, 13);
            this.label95.TabIndex = 0;
            this.label95.Tag = "Datos Generales";
            this.label95.Text = "Colonia:";
            // 
            // mskTxtNPWebPage
            // 
            this.mskTxtNPWebPage.AllowBlank = true;
            this.mskTxtNPWebPage.AllowQuotes = false;
            this.mskTxtNPWebPage.ExpErrorMessage = "";
            this.mskTxtNPWebPage.Expression = "";
            this.mskTxtNPWebPage.ForceValidation = false;
            this.mskTxtNPWebPage.Location = new System.Drawing.Point(512, 232);
            this.mskTxtNPWebPage.Masked = Pritelor.Next.Windows.Forms.Mask.URL;
            this.mskTxtNPWebPage.Max = 1.7976931348623158E+308;
            this.mskTxtNPWebPage.MaxLength = 254;
            this.mskTxtNPWebPage.Min = 0;
            this.mskTxtNPWebPage.Name = "mskTxtNPWebPage";
            this.mskTxtNPWebPage.RangeValidator = false;
            this.mskTxtNPWebPage.Size = new System.Drawing.Size(232, 20);
            this.mskTxtNPWebPage.TabIndex = 16;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(456, 232);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 151;
            this.label22.Tag = "Datos Generales";
            this.label22.Text = "Página:";
            // 
            // btnNPAddFax
            // 
            this.btnNPAddFax.Location = new System.Drawing.Point(656, 40);
            this.btnNPAddFax.Name = "btnNPAddFax";
            this.btnNPAddFax.Size = new System.Drawing.Size(75, 23);
            this.btnNPAddFax.TabIndex = 11;
            this.btnNPAddFax.Text = "Agregar";
            this.btnNPAddFax.Click += new System.EventHandler(this.btnNPAddFax_Click);
            // 
            // mskTxtNPLegalName
            // 
            this.mskTxtNPLegalName.AllowBlank = true;
            this.mskTxtNPLegalName.AllowQuotes = false;
            this.mskTxtNPLegalName.ExpErrorMessage = "";
            this.mskTxtNPLegalName.Expression = "";
            this.mskTxtNPLegalName.ForceValidation = false;
            this.mskTxtNPLegalName.Location = new System.Drawing.Point(128, 64);
            this.mskTxtNPLegalName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPLegalName.Max = 1.7976931348623158E+308;
            this.mskTxtNPLegalName.MaxLength = 299;
            this.mskTxtNPLegalName.Min = 0;
            this.mskTxtNPLegalName.Name = "mskTxtNPLegalName";
            this.mskTxtNPLegalName.RangeValidator = false;
            this.mskTxtNPLegalName.Size = new System.Drawing.Size(249, 20);
            this.mskTxtNPLegalName.TabIndex = 2;
            // 
            // mskTxtNPPhone
            // 
            this.mskTxtNPPhone.AllowBlank = true;
            this.mskTxtNPPhone.AllowQuotes = false;
            this.mskTxtNPPhone.ExpErrorMessage = "";
            this.mskTxtNPPhone.Expression = "";
            this.mskTxtNPPhone.ForceValidation = false;
            this.mskTxtNPPhone.Location = new System.Drawing.Point(128, 40);
            this.mskTxtNPPhone.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPPhone.Max = 1.7976931348623158E+308;
            this.mskTxtNPPhone.MaxLength = 40;
            this.mskTxtNPPhone.Min = 0;
            this.mskTxtNPPhone.Name = "mskTxtNPPhone";
            this.mskTxtNPPhone.RangeValidator = false;
            this.mskTxtNPPhone.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPPhone.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 40);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 128;
            this.label16.Tag = "Llave";
            this.label16.Text = "Telefóno:";
            // 
            // mskTxtNPState
            // 
            this.mskTxtNPState.AllowBlank = true;
            this.mskTxtNPState.AllowQuotes = false;
            this.mskTxtNPState.ExpErrorMessage = "";
            this.mskTxtNPState.Expression = "";
            this.mskTxtNPState.ForceValidation = false;
            this.mskTxtNPState.Location = new System.Drawing.Point(536, 168);
            this.mskTxtNPState.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPState.Max = 1.7976931348623158E+308;
            this.mskTxtNPState.MaxLength = 127;
            this.mskTxtNPState.Min = 0;
            this.mskTxtNPState.Name = "mskTxtNPState";
            this.mskTxtNPState.RangeValidator = false;
            this.mskTxtNPState.Size = new System.Drawing.Size(168, 20);
            this.mskTxtNPState.TabIndex = 14;
            this.mskTxtNPState.Visible = false;
            // 
            // mskTxtNPCity
            // 
            this.mskTxtNPCity.AllowBlank = true;
            this.mskTxtNPCity.AllowQuotes = false;
            this.mskTxtNPCity.ExpErrorMessage = "";
            this.mskTxtNPCity.Expression = "";
            this.mskTxtNPCity.ForceValidation = false;
            this.mskTxtNPCity.Location = new System.Drawing.Point(536, 144);
            this.mskTxtNPCity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPCity.Max = 1.7976931348623158E+308;
            this.mskTxtNPCity.MaxLength = 127;
            this.mskTxtNPCity.Min = 0;
            this.mskTxtNPCity.Name = "mskTxtNPCity";
            this.mskTxtNPCity.RangeValidator = false;
            this.mskTxtNPCity.Size = new System.Drawing.Size(168, 20);
            this.mskTxtNPCity.TabIndex = 13;
            this.mskTxtNPCity.Visible = false;
            // 
            // mskTxtNPBusinessCode
            // 
            this.mskTxtNPBusinessCode.AllowBlank = true;
            this.mskTxtNPBusinessCode.AllowQuotes = false;
            this.mskTxtNPBusinessCode.ExpErrorMessage = "";
            this.mskTxtNPBusinessCode.Expression = "";
            this.mskTxtNPBusinessCode.ForceValidation = false;
            this.mskTxtNPBusinessCode.Location = new System.Drawing.Point(128, 208);
            this.mskTxtNPBusinessCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPBusinessCode.Max = 1.7976931348623158E+308;
            this.mskTxtNPBusinessCode.MaxLength = 15;
            this.mskTxtNPBusinessCode.Min = 0;
            this.mskTxtNPBusinessCode.Name = "mskTxtNPBusinessCode";
            this.mskTxtNPBusinessCode.RangeValidator = false;
            this.mskTxtNPBusinessCode.Size = new System.Drawing.Size(168, 20);
            this.mskTxtNPBusinessCode.TabIndex = 7;
            // 
            // mskTxtNPAddress
            // 
            this.mskTxtNPAddress.AllowBlank = true;
            this.mskTxtNPAddress.AllowQuotes = false;
            this.mskTxtNPAddress.ExpErrorMessage = "";
            this.mskTxtNPAddress.Expression = "";
            this.mskTxtNPAddress.ForceValidation = false;
            this.mskTxtNPAddress.Location = new System.Drawing.Point(128, 88);
            this.mskTxtNPAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPAddress.Max = 1.7976931348623158E+308;
            this.mskTxtNPAddress.MaxLength = 254;
            this.mskTxtNPAddress.Min = 0;
            this.mskTxtNPAddress.Name = "mskTxtNPAddress";
            this.mskTxtNPAddress.RangeValidator = false;
            this.mskTxtNPAddress.Size = new System.Drawing.Size(126, 20);
            this.mskTxtNPAddress.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 88);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 13);
            this.label14.TabIndex = 130;
            this.label14.Tag = "Datos Generales";
            this.label14.Text = "Calle:";
            // 
            // btnNPAddPhone
            // 
            this.btnNPAddPhone.Location = new System.Drawing.Point(272, 40);
            this.btnNPAddPhone.Name = "btnNPAddPhone";
            this.btnNPAddPhone.Size = new System.Drawing.Size(75, 23);
            this.btnNPAddPhone.TabIndex = 1;
            this.btnNPAddPhone.Text = "Agregar";
            this.btnNPAddPhone.Click += new System.EventHandler(this.btnNPAddPhone_Click);
            // 
            // mskTxtNPFax
            // 
            this.mskTxtNPFax.AllowBlank = true;
            this.mskTxtNPFax.AllowQuotes = false;
            this.mskTxtNPFax.ExpErrorMessage = "";
            this.mskTxtNPFax.Expression = "";
            this.mskTxtNPFax.ForceValidation = false;
            this.mskTxtNPFax.Location = new System.Drawing.Point(512, 40);
            this.mskTxtNPFax.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPFax.Max = 1.7976931348623158E+308;
            this.mskTxtNPFax.MaxLength = 30;
            this.mskTxtNPFax.Min = 0;
            this.mskTxtNPFax.Name = "mskTxtNPFax";
            this.mskTxtNPFax.RangeValidator = false;
            this.mskTxtNPFax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPFax.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(24, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 13);
            this.label13.TabIndex = 127;
            this.label13.Tag = "Datos Generales";
            this.label13.Text = "Nombre Fiscal:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 134;
            this.label11.Tag = "Datos Generales";
            this.label11.Text = "R.F.C.:";
            // 
            // mskTxtNPEmail
            // 
            this.mskTxtNPEmail.AllowBlank = true;
            this.mskTxtNPEmail.AllowQuotes = false;
            this.mskTxtNPEmail.ExpErrorMessage = "";
            this.mskTxtNPEmail.Expression = "";
            this.mskTxtNPEmail.ForceValidation = false;
            this.mskTxtNPEmail.Location = new System.Drawing.Point(128, 232);
            this.mskTxtNPEmail.Masked = Pritelor.Next.Windows.Forms.Mask.Email;
            this.mskTxtNPEmail.Max = 1.7976931348623158E+308;
            this.mskTxtNPEmail.MaxLength = 125;
            this.mskTxtNPEmail.Min = 0;
            this.mskTxtNPEmail.Name = "mskTxtNPEmail";
            this.mskTxtNPEmail.RangeValidator = false;
            this.mskTxtNPEmail.Size = new System.Drawing.Size(168, 20);
            this.mskTxtNPEmail.TabIndex = 8;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(456, 40);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 13);
            this.label21.TabIndex = 141;
            this.label21.Tag = "Datos Generales";
            this.label21.Text = "Fax:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(24, 184);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(30, 13);
            this.label18.TabIndex = 135;
            this.label18.Tag = "Datos Generales";
            this.label18.Text = "Pais:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 232);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 133;
            this.label10.Tag = "Datos Generales";
            this.label10.Text = "Correo:";
            // 
            // btnNPAddEmail
            // 
            this.btnNPAddEmail.Location = new System.Drawing.Point(304, 232);
            this.btnNPAddEmail.Name = "btnNPAddEmail";
            this.btnNPAddEmail.Size = new System.Drawing.Size(75, 23);
            this.btnNPAddEmail.TabIndex = 9;
            this.btnNPAddEmail.Text = "Agregar";
            this.btnNPAddEmail.Click += new System.EventHandler(this.btnNPAddEmail_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(24, 136);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(43, 13);
            this.label9.TabIndex = 132;
            this.label9.Tag = "Datos Generales";
            this.label9.Text = "Ciudad:";
            // 
            // mskTxtNPPostalCode
            // 
            this.mskTxtNPPostalCode.AllowBlank = true;
            this.mskTxtNPPostalCode.AllowQuotes = false;
            this.mskTxtNPPostalCode.ExpErrorMessage = "";
            this.mskTxtNPPostalCode.Expression = "";
            this.mskTxtNPPostalCode.ForceValidation = false;
            this.mskTxtNPPostalCode.Location = new System.Drawing.Point(128, 112);
            this.mskTxtNPPostalCode.Masked = Pritelor.Next.Windows.Forms.Mask.PostalCode;
            this.mskTxtNPPostalCode.Max = 1.7976931348623158E+308;
            this.mskTxtNPPostalCode.MaxLength = 9;
            this.mskTxtNPPostalCode.Min = 0;
            this.mskTxtNPPostalCode.Name = "mskTxtNPPostalCode";
            this.mskTxtNPPostalCode.RangeValidator = false;
            this.mskTxtNPPostalCode.Size = new System.Drawing.Size(123, 20);
            this.mskTxtNPPostalCode.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(24, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(75, 13);
            this.label15.TabIndex = 129;
            this.label15.Tag = "Datos Generales";
            this.label15.Text = "Código Postal:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 124;
            this.label12.Tag = "Detalle";
            this.label12.Text = "Detalle";
            // 
            // mskTxtNPCountry
            // 
            this.mskTxtNPCountry.AllowBlank = true;
            this.mskTxtNPCountry.AllowQuotes = false;
            this.mskTxtNPCountry.ExpErrorMessage = "";
            this.mskTxtNPCountry.Expression = "";
            this.mskTxtNPCountry.ForceValidation = false;
            this.mskTxtNPCountry.Location = new System.Drawing.Point(536, 192);
            this.mskTxtNPCountry.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPCountry.Max = 1.7976931348623158E+308;
            this.mskTxtNPCountry.MaxLength = 127;
            this.mskTxtNPCountry.Min = 0;
            this.mskTxtNPCountry.Name = "mskTxtNPCountry";
            this.mskTxtNPCountry.RangeValidator = false;
            this.mskTxtNPCountry.Size = new System.Drawing.Size(168, 20);
            this.mskTxtNPCountry.TabIndex = 15;
            this.mskTxtNPCountry.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(24, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(43, 13);
            this.label19.TabIndex = 136;
            this.label19.Tag = "Datos Generales";
            this.label19.Text = "Estado:";
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(756, 4);
            this.groupBox6.TabIndex = 125;
            this.groupBox6.TabStop = false;
            // 
            // mskAddNoInt
            // 
            this.mskAddNoInt.AllowBlank = true;
            this.mskAddNoInt.AllowQuotes = false;
            this.mskAddNoInt.ExpErrorMessage = "";
            this.mskAddNoInt.Expression = "";
            this.mskAddNoInt.ForceValidation = false;
            this.mskAddNoInt.Location = new System.Drawing.Point(295, 108);
            this.mskAddNoInt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskAddNoInt.Max = 1.7976931348623158E+308;
            this.mskAddNoInt.MaxLength = 254;
            this.mskAddNoInt.Min = 0;
            this.mskAddNoInt.Name = "mskAddNoInt";
            this.mskAddNoInt.RangeValidator = false;
            this.mskAddNoInt.Size = new System.Drawing.Size(82, 20);
            this.mskAddNoInt.TabIndex = 218;
            // 
            // mskAddNoExt
            // 
            this.mskAddNoExt.AllowBlank = true;
            this.mskAddNoExt.AllowQuotes = false;
            this.mskAddNoExt.ExpErrorMessage = "";
            this.mskAddNoExt.Expression = "";
            this.mskAddNoExt.ForceValidation = false;
            this.mskAddNoExt.Location = new System.Drawing.Point(295, 86);
            this.mskAddNoExt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskAddNoExt.Max = 1.7976931348623158E+308;
            this.mskAddNoExt.MaxLength = 254;
            this.mskAddNoExt.Min = 0;
            this.mskAddNoExt.Name = "mskAddNoExt";
            this.mskAddNoExt.RangeValidator = false;
            this.mskAddNoExt.Size = new System.Drawing.Size(82, 20);
            this.mskAddNoExt.TabIndex = 217;
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(252, 111);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(39, 13);
            this.label171.TabIndex = 220;
            this.label171.Tag = "Datos Generales";
            this.label171.Text = "No. Int";
            // 
            // label172
            // 
            this.label172.AutoSize = true;
            this.label172.Location = new System.Drawing.Point(251, 89);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(42, 13);
            this.label172.TabIndex = 219;
            this.label172.Tag = "Datos Generales";
            this.label172.Text = "No. Ext";
            // 
            // panelNewButtons
            // 
            this.panelNewButtons.BackColor = Color.WhiteSmoke;
            this.panelNewButtons.Controls.Add(this.buttonNPCancel);
            this.panelNewButtons.Controls.Add(this.buttonNPSave);
            this.panelNewButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelNewButtons.Location = new System.Drawing.Point(0, 465);
            this.panelNewButtons.Name = "panelNewButtons";
            this.panelNewButtons.Size = new System.Drawing.Size(784, 40);
            this.panelNewButtons.TabIndex = 111;
            // 
            // buttonNPCancel
            // 
            this.buttonNPCancel.Location = new System.Drawing.Point(600, 14);
            this.buttonNPCancel.Name = "buttonNPCancel";
            this.buttonNPCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonNPCancel.TabIndex = 12;
            this.buttonNPCancel.Text = "Cancelar";
            this.buttonNPCancel.Click += new System.EventHandler(this.buttonNPCancel_Click);
            // 
            // buttonNPSave
            // 
            this.buttonNPSave.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonNPSave.Location = new System.Drawing.Point(692, 14);
            this.buttonNPSave.Name = "buttonNPSave";
            this.buttonNPSave.Size = new System.Drawing.Size(80, 24);
            this.buttonNPSave.TabIndex = 11;
            this.buttonNPSave.Text = "Guardar";
            this.buttonNPSave.Click += new System.EventHandler(this.buttonNPSave_Click);
            // 
            // tabPageNPSuppliers
            // 
            this.tabPageNPSuppliers.BackColor = Color.WhiteSmoke;
            this.tabPageNPSuppliers.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPSuppliers.Name = "tabPageNPSuppliers";
            this.tabPageNPSuppliers.Size = new System.Drawing.Size(768, 253);
            this.tabPageNPSuppliers.TabIndex = 0;
            this.tabPageNPSuppliers.Text = "Proveedores";
            // 
            // tabPageNPUsers
            // 
            this.tabPageNPUsers.BackColor = Color.WhiteSmoke;
            this.tabPageNPUsers.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPUsers.Name = "tabPageNPUsers";
            this.tabPageNPUsers.Size = new System.Drawing.Size(768, 253);
            this.tabPageNPUsers.TabIndex = 1;
            this.tabPageNPUsers.Text = "Usuarios";
            // 
            // tabPageNPCustomers
            // 
            this.tabPageNPCustomers.BackColor = Color.WhiteSmoke;
            this.tabPageNPCustomers.Location = new System.Drawing.Point(4, 22);
            this.tabPageNPCustomers.Name = "tabPageNPCustomers";
            this.tabPageNPCustomers.Size = new System.Drawing.Size(768, 253);
            this.tabPageNPCustomers.TabIndex = 2;
            this.tabPageNPCustomers.Text = "Clientes";
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = null;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = null;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = null;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = null;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = null;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = null;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = null;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPageEditPurchaseOrder
            // 
            this.tabPageEditPurchaseOrder.BackColor = Color.WhiteSmoke;
            this.tabPageEditPurchaseOrder.Controls.Add(this.panelPurchaseOrderEdit);
            this.tabPageEditPurchaseOrder.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditPurchaseOrder.Name = "tabPageEditPurchaseOrder";
            this.tabPageEditPurchaseOrder.Size = new System.Drawing.Size(784, 505);
            this.tabPageEditPurchaseOrder.TabIndex = 3;
            this.tabPageEditPurchaseOrder.Text = "Editar";
            // 
            // panelPurchaseOrderEdit
            // 
            this.panelPurchaseOrderEdit.BackColor = Color.WhiteSmoke;
            this.panelPurchaseOrderEdit.Controls.Add(this.tabControlEdit);
            this.panelPurchaseOrderEdit.Controls.Add(this.panelEditButtons);
            this.panelPurchaseOrderEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderEdit.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderEdit.Name = "panelPurchaseOrderEdit";
            this.panelPurchaseOrderEdit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.panelPurchaseOrderEdit.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderEdit.TabIndex = 3;
            // 
            // tabControlEdit
            // 
            this.tabControlEdit.Controls.Add(this.tabPageEditHeader);
            this.tabControlEdit.Controls.Add(this.tabPageEditDetails);
            this.tabControlEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlEdit.Location = new System.Drawing.Point(0, 0);
            this.tabControlEdit.Name = "tabControlEdit";
            this.tabControlEdit.SelectedIndex = 0;
            this.tabControlEdit.Size = new System.Drawing.Size(784, 465);
            this.tabControlEdit.TabIndex = 113;
            // 
            // tabPageEditHeader
            // 
            this.tabPageEditHeader.BackColor = Color.WhiteSmoke;
            this.tabPageEditHeader.Controls.Add(this.panel6);
            this.tabPageEditHeader.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditHeader.Name = "tabPageEditHeader";
            this.tabPageEditHeader.Size = new System.Drawing.Size(776, 439);
            this.tabPageEditHeader.TabIndex = 0;
            this.tabPageEditHeader.Text = "Encabezado";
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.WhiteSmoke;
            this.panel6.Controls.Add(this.tabCtrlEPProfiles);
            this.panel6.Controls.Add(this.panel8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(776, 439);
            this.panel6.TabIndex = 0;
            // 
            // tabCtrlEPProfiles
            // 
            this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPSupplier);
            this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPUser);
            this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPCustomer);
            this.tabCtrlEPProfiles.Controls.Add(this.tabPageEPTCPEmployee);
            this.tabCtrlEPProfiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlEPProfiles.Location = new System.Drawing.Point(0, 144);
            this.tabCtrlEPProfiles.Name = "tabCtrlEPProfiles";
            this.tabCtrlEPProfiles.SelectedIndex = 0;
            this.tabCtrlEPProfiles.Size = new System.Drawing.Size(776, 295);
            this.tabCtrlEPProfiles.TabIndex = 125;
            // 
            // tabPageEPTCPSupplier
            // 
            this.tabPageEPTCPSupplier.BackColor = Color.WhiteSmoke;
            this.tabPageEPTCPSupplier.Controls.Add(this.cmbEPSupplierAccountingAccount);
            this.tabPageEPTCPSupplier.Controls.Add(this.lblEPSupplierAccountingAccount);
            this.tabPageEPTCPSupplier.Controls.Add(this.label152);
            this.tabPageEPTCPSupplier.Controls.Add(this.label153);
            this.tabPageEPTCPSupplier.Controls.Add(this.cmbESPaymentType);
            this.tabPageEPTCPSupplier.Controls.Add(this.mskTxtESCreditDays);
            this.tabPageEPTCPSupplier.Controls.Add(this.cmbEPType);
            this.tabPageEPTCPSupplier.Controls.Add(this.label148);
            this.tabPageEPTCPSupplier.Controls.Add(this.mskTxtEPSupplierCode);
            this.tabPageEPTCPSupplier.Controls.Add(this.label127);
            this.tabPageEPTCPSupplier.Controls.Add(this.panelEPSCompanies);
            this.tabPageEPTCPSupplier.Controls.Add(this.label125);
            this.tabPageEPTCPSupplier.Controls.Add(this.groupBox22);
            this.tabPageEPTCPSupplier.Controls.Add(this.mskTxtEPSupplierDescription);
            this.tabPageEPTCPSupplier.Controls.Add(this.label39);
            this.tabPageEPTCPSupplier.Controls.Add(this.mskTxtEPSupplierName);
            this.tabPageEPTCPSupplier.Controls.Add(this.label63);
            this.tabPageEPTCPSupplier.Controls.Add(this.chkEPSupplierActivated);
            this.tabPageEPTCPSupplier.Location = new System.Drawing.Point(4, 22);
            this.tabPageEPTCPSupplier.Name = "tabPageEPTCPSupplier";
            this.tabPageEPTCPSupplier.Size = new System.Drawing.Size(768, 269);
            this.tabPageEPTCPSupplier.TabIndex = 0;
            this.tabPageEPTCPSupplier.Text = "Proveedor";
            // 
            // cmbEPSupplierAccountingAccount
            // 
            this.cmbEPSupplierAccountingAccount.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbEPSupplierAccountingAccount.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbEPSupplierAccountingAccount.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEPSupplierAccountingAccount.Location = new System.Drawing.Point(112, 232);
            this.cmbEPSupplierAccountingAccount.Name = "cmbEPSupplierAccountingAccount";
            this.cmbEPSupplierAccountingAccount.Size = new System.Drawing.Size(144, 21);
            this.cmbEPSupplierAccountingAccount.TabIndex = 237;
            // 
            // lblEPSupplierAccountingAccount
            // 
            this.lblEPSupplierAccountingAccount.AutoSize = true;
            this.lblEPSupplierAccountingAccount.Location = new System.Drawing.Point(12, 232);
            this.lblEPSupplierAccountingAccount.Name = "lblEPSupplierAccountingAccount";
            this.lblEPSupplierAccountingAccount.Size = new System.Drawing.Size(89, 13);
            this.lblEPSupplierAccountingAccount.TabIndex = 236;
            this.lblEPSupplierAccountingAccount.Text = "Cuenta Contable:";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(12, 151);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(74, 13);
            this.label152.TabIndex = 235;
            this.label152.Text = "Tipo de Pago:";
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(12, 127);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(84, 13);
            this.label153.TabIndex = 234;
            this.label153.Text = "Días de Crédito:";
            // 
            // cmbESPaymentType
            // 
            this.cmbESPaymentType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbESPaymentType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbESPaymentType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbESPaymentType.Location = new System.Drawing.Point(112, 149);
            this.cmbESPaymentType.Name = "cmbESPaymentType";
            this.cmbESPaymentType.Size = new System.Drawing.Size(144, 21);
            this.cmbESPaymentType.TabIndex = 4;
            // 
            // mskTxtESCreditDays
            // 
            this.mskTxtESCreditDays.AllowBlank = true;
            this.mskTxtESCreditDays.AllowQuotes = false;
            this.mskTxtESCreditDays.ExpErrorMessage = "";
            this.mskTxtESCreditDays.Expression = "";
            this.mskTxtESCreditDays.ForceValidation = false;
            this.mskTxtESCreditDays.Location = new System.Drawing.Point(112, 125);
            this.mskTxtESCreditDays.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtESCreditDays.Max = 1.7976931348623158E+308;
            this.mskTxtESCreditDays.Min = 0;
            this.mskTxtESCreditDays.Name = "mskTxtESCreditDays";
            this.mskTxtESCreditDays.RangeValidator = false;
            this.mskTxtESCreditDays.Size = new System.Drawing.Size(144, 20);
            this.mskTxtESCreditDays.TabIndex = 3;
            // 
            // cmbEPType
            // 
            this.cmbEPType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cmbEPType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbEPType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEPType.Location = new System.Drawing.Point(112, 101);
            this.cmbEPType.Name = "cmbEPType";
            this.cmbEPType.Size = new System.Drawing.Size(144, 21);
            this.cmbEPType.TabIndex = 2;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(12, 103);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(98, 13);
            this.label148.TabIndex = 229;
            this.label148.Tag = "Datos Generales";
            this.label148.Text = "Tipo de Proveedor:";
            // 
            // mskTxtEPSupplierCode
            // 
            this.mskTxtEPSupplierCode.AllowBlank = true;
            this.mskTxtEPSupplierCode.AllowQuotes = false;
            this.mskTxtEPSupplierCode.ExpErrorMessage = "";
            this.mskTxtEPSupplierCode.Expression = "";
            this.mskTxtEPSupplierCode.ForceValidation = false;
            this.mskTxtEPSupplierCode.Location = new System.Drawing.Point(112, 77);
            this.mskTxtEPSupplierCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPSupplierCode.Max = 1.7976931348623158E+308;
            this.mskTxtEPSupplierCode.Min = 0;
            this.mskTxtEPSupplierCode.Name = "mskTxtEPSupplierCode";
            this.mskTxtEPSupplierCode.RangeValidator = false;
            this.mskTxtEPSupplierCode.Size = new System.Drawing.Size(144, 20);
            this.mskTxtEPSupplierCode.TabIndex = 1;
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.Location = new System.Drawing.Point(12, 79);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(43, 13);
            this.label127.TabIndex = 214;
            this.label127.Text = "Código:";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEPSCompanies
            // 
            this.panelEPSCompanies.BackColor = Color.WhiteSmoke;
            this.panelEPSCompanies.Controls.Add(this.lblEPSCompanies);
            this.panelEPSCompanies.Controls.Add(this.groupBox43);
            this.panelEPSCompanies.Controls.Add(this.chkLbxEPSCompanies);
            this.panelEPSCompanies.Location = new System.Drawing.Point(261, 0);
            this.panelEPSCompanies.Name = "panelEPSCompanies";
            this.panelEPSCompanies.Size = new System.Drawing.Size(255, 270);
            this.panelEPSCompanies.TabIndex = 212;
            // 
            // lblEPSCompanies
            // 
            this.lblEPSCompanies.AutoSize = true;
            this.lblEPSCompanies.Location = new System.Drawing.Point(2, 7);
            this.lblEPSCompanies.Name = "lblEPSCompanies";
            this.lblEPSCompanies.Size = new System.Drawing.Size(108, 13);
            this.lblEPSCompanies.TabIndex = 210;
            this.lblEPSCompanies.Tag = "Datos Generales";
            this.lblEPSCompanies.Text = "Empresas Habilitadas";
            // 
            // groupBox43
            // 
            this.groupBox43.Location = new System.Drawing.Point(12, 12);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(234, 4);
            this.groupBox43.TabIndex = 219;
            this.groupBox43.TabStop = false;
            // 
            // chkLbxEPSCompanies
            // 
            this.chkLbxEPSCompanies.AutoCheck = true;
            this.chkLbxEPSCompanies.CheckedValue = ((object)(""));
            this.chkLbxEPSCompanies.CheckMember = null;
            this.chkLbxEPSCompanies.CheckOnClick = true;
            this.chkLbxEPSCompanies.DataSource = null;
            this.chkLbxEPSCompanies.DisplayMember = null;
            this.chkLbxEPSCompanies.Location = new System.Drawing.Point(8, 29);
            this.chkLbxEPSCompanies.Name = "chkLbxEPSCompanies";
            this.chkLbxEPSCompanies.Size = new System.Drawing.Size(236, 229);
            this.chkLbxEPSCompanies.TabIndex = 209;
            this.chkLbxEPSCompanies.ValueMember = null;
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(7, 7);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(86, 13);
            this.label125.TabIndex = 210;
            this.label125.Tag = "Datos Generales";
            this.label125.Text = "Datos Generales";
            // 
            // groupBox22
            // 
            this.groupBox22.Location = new System.Drawing.Point(12, 12);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(246, 4);
            this.groupBox22.TabIndex = 211;
            this.groupBox22.TabStop = false;
            // 
            // mskTxtEPSupplierDescription
            // 
            this.mskTxtEPSupplierDescription.AllowBlank = true;
            this.mskTxtEPSupplierDescription.AllowQuotes = false;
            this.mskTxtEPSupplierDescription.ExpErrorMessage = "";
            this.mskTxtEPSupplierDescription.Expression = "";
            this.mskTxtEPSupplierDescription.ForceValidation = false;
            this.mskTxtEPSupplierDescription.Location = new System.Drawing.Point(112, 173);
            this.mskTxtEPSupplierDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPSupplierDescription.Max = 1.7976931348623158E+308;
            this.mskTxtEPSupplierDescription.Min = 0;
            this.mskTxtEPSupplierDescription.Multiline = true;
            this.mskTxtEPSupplierDescription.Name = "mskTxtEPSupplierDescription";
            this.mskTxtEPSupplierDescription.RangeValidator = false;
            this.mskTxtEPSupplierDescription.ScrollBars = ScrollBars.Both;
            this.mskTxtEPSupplierDescription.Size = new System.Drawing.Size(144, 57);
            this.mskTxtEPSupplierDescription.TabIndex = 5;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 175);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(66, 13);
            this.label39.TabIndex = 177;
            this.label39.Text = "Descripción:";
            // 
            // mskTxtEPSupplierName
            // 
            this.mskTxtEPSupplierName.AllowBlank = true;
            this.mskTxtEPSupplierName.AllowQuotes = false;
            this.mskTxtEPSupplierName.ExpErrorMessage = "";
            this.mskTxtEPSupplierName.Expression = "";
            this.mskTxtEPSupplierName.ForceValidation = false;
            this.mskTxtEPSupplierName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEPSupplierName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPSupplierName.Max = 1.7976931348623158E+308;
            this.mskTxtEPSupplierName.Min = 0;
            this.mskTxtEPSupplierName.Name = "mskTxtEPSupplierName";
            this.mskTxtEPSupplierName.RangeValidator = false;
            this.mskTxtEPSupplierName.Size = new System.Drawing.Size(144, 20);
            this.mskTxtEPSupplierName.TabIndex = 0;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(12, 55);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(47, 13);
            this.label63.TabIndex = 176;
            this.label63.Tag = "Datos Generales";
            this.label63.Text = "Nombre:";
            // 
            // chkEPSupplierActivated
            // 
            this.chkEPSupplierActivated.AutoSize = true;
            this.chkEPSupplierActivated.CheckAlign = ContentAlignment.MiddleRight;
            this.chkEPSupplierActivated.Enabled = false;
            this.chkEPSupplierActivated.Location = new System.Drawing.Point(184, 29);
            this.chkEPSupplierActivated.Name = "chkEPSupplierActivated";
            this.chkEPSupplierActivated.Size = new System.Drawing.Size(68, 17);
            this.chkEPSupplierActivated.TabIndex = 173;
            this.chkEPSupplierActivated.Text = "Activado";
            // 
            // tabPageEPTCPUser
            // 
            this.tabPageEPTCPUser.BackColor = Color.WhiteSmoke;
            this.tabPageEPTCPUser.Controls.Add(this.panel30);
            this.tabPageEPTCPUser.Controls.Add(this.panel29);
            this.tabPageEPTCPUser.Controls.Add(this.panel28);
            this.tabPageEPTCPUser.Location = new System.Drawing.Point(4, 22);
            this.tabPageEPTCPUser.Name = "tabPageEPTCPUser";
            this.tabPageEPTCPUser.Size = new System.Drawing.Size(768, 269);
            this.tabPageEPTCPUser.TabIndex = 1;
            this.tabPageEPTCPUser.Text = "Usuario";
            // 
            // panel30
            // 
            this.panel30.BackColor = Color.WhiteSmoke;
            this.panel30.Controls.Add(this.dgdEPWrhsPermisions);
            this.panel30.Controls.Add(this.label126);
            this.panel30.Controls.Add(this.groupBox23);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(261, 112);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(507, 158);
            this.panel30.TabIndex = 222;
            // 
            // dgdEPWrhsPermisions
            // 
            this.dgdEPWrhsPermisions.AllowExport = true;
            this.dgdEPWrhsPermisions.AllowImport = false;
            this.dgdEPWrhsPermisions.AllowNewRow = true;
            this.dgdEPWrhsPermisions.AllowPrint = false;
            this.dgdEPWrhsPermisions.Anchor = ((AnchorStyles)((((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right))));
            this.dgdEPWrhsPermisions.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdEPWrhsPermisions.CaptionVisible = false;
            this.dgdEPWrhsPermisions.ColumnHashTable = null;
            this.dgdEPWrhsPermisions.DataHelper = new DataHelper {
                BxsqlDocument = null,
                BxsqlFile = null,
                ConnectionType = ConnectionType.OleDb,
                ConnectionUrl = null,
                Description = null,
                QueryCommand = "",
                ResultSetMode = ResultSetMode.Lineal,
                Status = Pritelor.Api.Database.Status.Unchanged
            };
            this.dgdEPWrhsPermisions.DataMember = "";
            this.dgdEPWrhsPermisions.DefaultName = null;
            this.dgdEPWrhsPermisions.DeleteCommand = null;
            this.dgdEPWrhsPermisions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdEPWrhsPermisions.InsertCommand = null;
            this.dgdEPWrhsPermisions.KeyColumnIndex = 0;
            this.dgdEPWrhsPermisions.Location = new System.Drawing.Point(8, 25);
            this.dgdEPWrhsPermisions.Name = "dgdEPWrhsPermisions";
            this.dgdEPWrhsPermisions.PrintTemplate = null;
        }
    }
}
