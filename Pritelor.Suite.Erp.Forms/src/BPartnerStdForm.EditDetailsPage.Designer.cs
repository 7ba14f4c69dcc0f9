using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class BPartnerStdForm : TemplateForm
	{
		private void InitializeComponentPart6()
		{
            // 
            // mskTxtEPBPartnerDescription
            // 
            this.mskTxtEPBPartnerDescription.Location = new System.Drawing.Point(112, 101);
            this.mskTxtEPBPartnerDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerDescription.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerDescription.Min = 0;
            this.mskTxtEPBPartnerDescription.Name = "mskTxtEPBPartnerDescription";
            this.mskTxtEPBPartnerDescription.RangeValidator = false;
            this.mskTxtEPBPartnerDescription.Size = new System.Drawing.Size(388, 20);
            this.mskTxtEPBPartnerDescription.TabIndex = 3;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(12, 103);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(66, 13);
            this.label75.TabIndex = 118;
            this.label75.Tag = "Datos Generales";
            this.label75.Text = "Descripción:";
            // 
            // chkEPSupplier
            // 
            this.chkEPSupplier.AutoSize = true;
            this.chkEPSupplier.Location = new System.Drawing.Point(548, 29);
            this.chkEPSupplier.Name = "chkEPSupplier";
            this.chkEPSupplier.Size = new System.Drawing.Size(75, 17);
            this.chkEPSupplier.TabIndex = 5;
            this.chkEPSupplier.Text = "Proveedor";
            this.chkEPSupplier.CheckedChanged += new System.EventHandler(this.chkEPSupplier_CheckedChanged);
            // 
            // mskTxtEPBPartnerName
            // 
            this.mskTxtEPBPartnerName.AllowBlank = true;
            this.mskTxtEPBPartnerName.AllowQuotes = false;
            this.mskTxtEPBPartnerName.ExpErrorMessage = "";
            this.mskTxtEPBPartnerName.Expression = "";
            this.mskTxtEPBPartnerName.ForceValidation = false;
            this.mskTxtEPBPartnerName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtEPBPartnerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerName.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerName.Min = 0;
            this.mskTxtEPBPartnerName.Name = "mskTxtEPBPartnerName";
            this.mskTxtEPBPartnerName.RangeValidator = false;
            this.mskTxtEPBPartnerName.Size = new System.Drawing.Size(388, 20);
            this.mskTxtEPBPartnerName.TabIndex = 1;
            this.mskTxtEPBPartnerName.Tag = "";
            // 
            // mskTxtEPBPartnerId
            // 
            this.mskTxtEPBPartnerId.AllowBlank = true;
            this.mskTxtEPBPartnerId.AllowQuotes = false;
            this.mskTxtEPBPartnerId.ExpErrorMessage = "";
            this.mskTxtEPBPartnerId.Expression = "";
            this.mskTxtEPBPartnerId.ForceValidation = false;
            this.mskTxtEPBPartnerId.Location = new System.Drawing.Point(112, 29);
            this.mskTxtEPBPartnerId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerId.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerId.Min = 0;
            this.mskTxtEPBPartnerId.Name = "mskTxtEPBPartnerId";
            this.mskTxtEPBPartnerId.RangeValidator = false;
            this.mskTxtEPBPartnerId.ReadOnly = true;
            this.mskTxtEPBPartnerId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPBPartnerId.TabIndex = 0;
            this.mskTxtEPBPartnerId.Tag = "";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 31);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(64, 13);
            this.label76.TabIndex = 116;
            this.label76.Tag = "Llave";
            this.label76.Text = "Id de Socio:";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(533, 12);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(236, 4);
            this.groupBox10.TabIndex = 134;
            this.groupBox10.TabStop = false;
            // 
            // tabPageEditDetails
            // 
            this.tabPageEditDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageEditDetails.Controls.Add(this.panel9);
            this.tabPageEditDetails.Controls.Add(this.panelEDetails);
            this.tabPageEditDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPageEditDetails.Name = "tabPageEditDetails";
            this.tabPageEditDetails.Size = new System.Drawing.Size(776, 439);
            this.tabPageEditDetails.TabIndex = 1;
            this.tabPageEditDetails.Text = "Detalle Socio de Negocio";
            this.tabPageEditDetails.Visible = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel9.Controls.Add(this.panel10);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 352);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(776, 87);
            this.panel9.TabIndex = 149;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.Controls.Add(this.btnEditRemoveEmail);
            this.panel10.Controls.Add(this.btnEditRemoveFax);
            this.panel10.Controls.Add(this.btnEditRemovePhone);
            this.panel10.Controls.Add(this.lbxEPBPartnerMails);
            this.panel10.Controls.Add(this.lbxEPBPartnerFaxes);
            this.panel10.Controls.Add(this.lbxEPBPartnerPhones);
            this.panel10.Controls.Add(this.label77);
            this.panel10.Controls.Add(this.label78);
            this.panel10.Controls.Add(this.label79);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(776, 87);
            this.panel10.TabIndex = 151;
            // 
            // btnEditRemoveEmail
            // 
            this.btnEditRemoveEmail.Location = new System.Drawing.Point(700, 20);
            this.btnEditRemoveEmail.Name = "btnEditRemoveEmail";
            this.btnEditRemoveEmail.Size = new System.Drawing.Size(64, 24);
            this.btnEditRemoveEmail.TabIndex = 14;
            this.btnEditRemoveEmail.Text = "Eliminar";
            this.btnEditRemoveEmail.Click += new System.EventHandler(this.btnEditRemoveEmail_Click);
            // 
            // btnEditRemoveFax
            // 
            this.btnEditRemoveFax.Location = new System.Drawing.Point(440, 20);
            this.btnEditRemoveFax.Name = "btnEditRemoveFax";
            this.btnEditRemoveFax.Size = new System.Drawing.Size(64, 24);
            this.btnEditRemoveFax.TabIndex = 13;
            this.btnEditRemoveFax.Text = "Eliminar";
            this.btnEditRemoveFax.Click += new System.EventHandler(this.btnEditRemoveFax_Click);
            // 
            // btnEditRemovePhone
            // 
            this.btnEditRemovePhone.Location = new System.Drawing.Point(184, 20);
            this.btnEditRemovePhone.Name = "btnEditRemovePhone";
            this.btnEditRemovePhone.Size = new System.Drawing.Size(64, 24);
            this.btnEditRemovePhone.TabIndex = 12;
            this.btnEditRemovePhone.Text = "Eliminar";
            this.btnEditRemovePhone.Click += new System.EventHandler(this.btnEditRemovePhone_Click);
            // 
            // lbxEPBPartnerMails
            // 
            this.lbxEPBPartnerMails.Location = new System.Drawing.Point(540, 20);
            this.lbxEPBPartnerMails.Name = "lbxEPBPartnerMails";
            this.lbxEPBPartnerMails.Size = new System.Drawing.Size(152, 56);
            this.lbxEPBPartnerMails.TabIndex = 2;
            // 
            // lbxEPBPartnerFaxes
            // 
            this.lbxEPBPartnerFaxes.Location = new System.Drawing.Point(280, 20);
            this.lbxEPBPartnerFaxes.Name = "lbxEPBPartnerFaxes";
            this.lbxEPBPartnerFaxes.Size = new System.Drawing.Size(152, 56);
            this.lbxEPBPartnerFaxes.TabIndex = 1;
            // 
            // lbxEPBPartnerPhones
            // 
            this.lbxEPBPartnerPhones.Location = new System.Drawing.Point(24, 20);
            this.lbxEPBPartnerPhones.Name = "lbxEPBPartnerPhones";
            this.lbxEPBPartnerPhones.Size = new System.Drawing.Size(152, 56);
            this.lbxEPBPartnerPhones.TabIndex = 0;
            // 
            // label77
            // 
            this.label77.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.label77.Location = new System.Drawing.Point(540, 0);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(100, 23);
            this.label77.TabIndex = 11;
            this.label77.Text = "Correos";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label78
            // 
            this.label78.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.label78.Location = new System.Drawing.Point(280, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(100, 23);
            this.label78.TabIndex = 10;
            this.label78.Text = "Fax";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label79
            // 
            this.label79.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.label79.Location = new System.Drawing.Point(24, 0);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(100, 23);
            this.label79.TabIndex = 9;
            this.label79.Text = "Teléfonos";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelEDetails
            // 
            this.panelEDetails.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelEDetails.Controls.Add(this.panelEditHomeDeliv);
            this.panelEDetails.Controls.Add(this.cmbEPBPartnerCity);
            this.panelEDetails.Controls.Add(this.cmbEPBPartnerState);
            this.panelEDetails.Controls.Add(this.cmbEPBPartnerCountry);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerNeighborhood);
            this.panelEDetails.Controls.Add(this.label94);
            this.panelEDetails.Controls.Add(this.btnEPAddFax);
            this.panelEDetails.Controls.Add(this.btnEPAddPhone);
            this.panelEDetails.Controls.Add(this.btnEPAddEmail);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerWebSite);
            this.panelEDetails.Controls.Add(this.label65);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerLegalName);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerPhone);
            this.panelEDetails.Controls.Add(this.label66);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerState);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerCity);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerLegalCode);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerAddress);
            this.panelEDetails.Controls.Add(this.label67);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerFax);
            this.panelEDetails.Controls.Add(this.label80);
            this.panelEDetails.Controls.Add(this.label81);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerMail);
            this.panelEDetails.Controls.Add(this.label82);
            this.panelEDetails.Controls.Add(this.label83);
            this.panelEDetails.Controls.Add(this.label84);
            this.panelEDetails.Controls.Add(this.label85);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerPostalCode);
            this.panelEDetails.Controls.Add(this.label86);
            this.panelEDetails.Controls.Add(this.mskTxtEPBPartnerCountry);
            this.panelEDetails.Controls.Add(this.label87);
            this.panelEDetails.Controls.Add(this.label90);
            this.panelEDetails.Controls.Add(this.groupBox12);
            this.panelEDetails.Controls.Add(this.mskEditNoInt);
            this.panelEDetails.Controls.Add(this.mskEditNoExt);
            this.panelEDetails.Controls.Add(this.label169);
            this.panelEDetails.Controls.Add(this.label170);
            this.panelEDetails.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEDetails.Location = new System.Drawing.Point(0, 0);
            this.panelEDetails.Name = "panelEDetails";
            this.panelEDetails.Size = new System.Drawing.Size(776, 352);
            this.panelEDetails.TabIndex = 0;
            // 
            // cmbEPBPartnerCity
            // 
            this.cmbEPBPartnerCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEPBPartnerCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEPBPartnerCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEPBPartnerCity.Location = new System.Drawing.Point(128, 184);
            this.cmbEPBPartnerCity.Name = "cmbEPBPartnerCity";
            this.cmbEPBPartnerCity.Size = new System.Drawing.Size(168, 21);
            this.cmbEPBPartnerCity.TabIndex = 7;
            // 
            // cmbEPBPartnerState
            // 
            this.cmbEPBPartnerState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEPBPartnerState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEPBPartnerState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEPBPartnerState.Location = new System.Drawing.Point(128, 160);
            this.cmbEPBPartnerState.Name = "cmbEPBPartnerState";
            this.cmbEPBPartnerState.Size = new System.Drawing.Size(168, 21);
            this.cmbEPBPartnerState.TabIndex = 6;
            // 
            // cmbEPBPartnerCountry
            // 
            this.cmbEPBPartnerCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEPBPartnerCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEPBPartnerCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEPBPartnerCountry.Location = new System.Drawing.Point(128, 136);
            this.cmbEPBPartnerCountry.Name = "cmbEPBPartnerCountry";
            this.cmbEPBPartnerCountry.Size = new System.Drawing.Size(168, 21);
            this.cmbEPBPartnerCountry.TabIndex = 5;
            // 
            // mskTxtEPBPartnerNeighborhood
            // 
            this.mskTxtEPBPartnerNeighborhood.AllowBlank = true;
            this.mskTxtEPBPartnerNeighborhood.AllowQuotes = false;
            this.mskTxtEPBPartnerNeighborhood.ExpErrorMessage = "";
            this.mskTxtEPBPartnerNeighborhood.Expression = "";
            this.mskTxtEPBPartnerNeighborhood.ForceValidation = false;
            this.mskTxtEPBPartnerNeighborhood.Location = new System.Drawing.Point(512, 88);
            this.mskTxtEPBPartnerNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerNeighborhood.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerNeighborhood.MaxLength = 59;
            this.mskTxtEPBPartnerNeighborhood.Min = 0;
            this.mskTxtEPBPartnerNeighborhood.Name = "mskTxtEPBPartnerNeighborhood";
            this.mskTxtEPBPartnerNeighborhood.RangeValidator = false;
            this.mskTxtEPBPartnerNeighborhood.Size = new System.Drawing.Size(232, 20);
            this.mskTxtEPBPartnerNeighborhood.TabIndex = 13;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(436, 88);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(45, 13);
            this.label94.TabIndex = 203;
            this.label94.Tag = "Datos Generales";
            this.label94.Text = "Colonia:";
            // 
            // btnEPAddFax
            // 
            this.btnEPAddFax.Location = new System.Drawing.Point(656, 40);
            this.btnEPAddFax.Name = "btnEPAddFax";
            this.btnEPAddFax.Size = new System.Drawing.Size(75, 23);
            this.btnEPAddFax.TabIndex = 12;
            this.btnEPAddFax.Text = "Agregar";
            this.btnEPAddFax.Click += new System.EventHandler(this.btnEPAddFax_Click);
            // 
            // btnEPAddPhone
            // 
            this.btnEPAddPhone.Location = new System.Drawing.Point(272, 40);
            this.btnEPAddPhone.Name = "btnEPAddPhone";
            this.btnEPAddPhone.Size = new System.Drawing.Size(75, 23);
            this.btnEPAddPhone.TabIndex = 1;
            this.btnEPAddPhone.Text = "Agregar";
            this.btnEPAddPhone.Click += new System.EventHandler(this.btnEPAddPhone_Click);
            // 
            // btnEPAddEmail
            // 
            this.btnEPAddEmail.Location = new System.Drawing.Point(304, 232);
            this.btnEPAddEmail.Name = "btnEPAddEmail";
            this.btnEPAddEmail.Size = new System.Drawing.Size(75, 23);
            this.btnEPAddEmail.TabIndex = 10;
            this.btnEPAddEmail.Text = "Agregar";
            this.btnEPAddEmail.Click += new System.EventHandler(this.btnEPAddEmail_Click);
            // 
            // mskTxtEPBPartnerWebSite
            // 
            this.mskTxtEPBPartnerWebSite.AllowBlank = true;
            this.mskTxtEPBPartnerWebSite.AllowQuotes = false;
            this.mskTxtEPBPartnerWebSite.ExpErrorMessage = "";
            this.mskTxtEPBPartnerWebSite.Expression = "";
            this.mskTxtEPBPartnerWebSite.ForceValidation = false;
            this.mskTxtEPBPartnerWebSite.Location = new System.Drawing.Point(512, 232);
            this.mskTxtEPBPartnerWebSite.Masked = Pritelor.Next.Windows.Forms.Mask.Web;
            this.mskTxtEPBPartnerWebSite.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerWebSite.MaxLength = 254;
            this.mskTxtEPBPartnerWebSite.Min = 0;
            this.mskTxtEPBPartnerWebSite.Name = "mskTxtEPBPartnerWebSite";
            this.mskTxtEPBPartnerWebSite.RangeValidator = false;
            this.mskTxtEPBPartnerWebSite.Size = new System.Drawing.Size(232, 20);
            this.mskTxtEPBPartnerWebSite.TabIndex = 17;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(456, 232);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(43, 13);
            this.label65.TabIndex = 198;
            this.label65.Tag = "Datos Generales";
            this.label65.Text = "Página:";
            // 
            // mskTxtEPBPartnerLegalName
            // 
            this.mskTxtEPBPartnerLegalName.AllowBlank = true;
            this.mskTxtEPBPartnerLegalName.AllowQuotes = false;
            this.mskTxtEPBPartnerLegalName.ExpErrorMessage = "";
            this.mskTxtEPBPartnerLegalName.Expression = "";
            this.mskTxtEPBPartnerLegalName.ForceValidation = false;
            this.mskTxtEPBPartnerLegalName.Location = new System.Drawing.Point(128, 64);
            this.mskTxtEPBPartnerLegalName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerLegalName.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerLegalName.MaxLength = 299;
            this.mskTxtEPBPartnerLegalName.Min = 0;
            this.mskTxtEPBPartnerLegalName.Name = "mskTxtEPBPartnerLegalName";
            this.mskTxtEPBPartnerLegalName.RangeValidator = false;
            this.mskTxtEPBPartnerLegalName.Size = new System.Drawing.Size(248, 20);
            this.mskTxtEPBPartnerLegalName.TabIndex = 2;
            // 
            // mskTxtEPBPartnerPhone
            // 
            this.mskTxtEPBPartnerPhone.AllowBlank = true;
            this.mskTxtEPBPartnerPhone.AllowQuotes = false;
            this.mskTxtEPBPartnerPhone.ExpErrorMessage = "";
            this.mskTxtEPBPartnerPhone.Expression = "";
            this.mskTxtEPBPartnerPhone.ForceValidation = false;
            this.mskTxtEPBPartnerPhone.Location = new System.Drawing.Point(128, 40);
            this.mskTxtEPBPartnerPhone.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerPhone.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerPhone.MaxLength = 40;
            this.mskTxtEPBPartnerPhone.Min = 0;
            this.mskTxtEPBPartnerPhone.Name = "mskTxtEPBPartnerPhone";
            this.mskTxtEPBPartnerPhone.RangeValidator = false;
            this.mskTxtEPBPartnerPhone.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPBPartnerPhone.TabIndex = 0;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(24, 40);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(52, 13);
            this.label66.TabIndex = 189;
            this.label66.Tag = "Llave";
            this.label66.Text = "Telefóno:";
            // 
            // mskTxtEPBPartnerState
            // 
            this.mskTxtEPBPartnerState.AllowBlank = true;
            this.mskTxtEPBPartnerState.AllowQuotes = false;
            this.mskTxtEPBPartnerState.ExpErrorMessage = "";
            this.mskTxtEPBPartnerState.Expression = "";
            this.mskTxtEPBPartnerState.ForceValidation = false;
            this.mskTxtEPBPartnerState.Location = new System.Drawing.Point(560, 160);
            this.mskTxtEPBPartnerState.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerState.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerState.MaxLength = 127;
            this.mskTxtEPBPartnerState.Min = 0;
            this.mskTxtEPBPartnerState.Name = "mskTxtEPBPartnerState";
            this.mskTxtEPBPartnerState.RangeValidator = false;
            this.mskTxtEPBPartnerState.Size = new System.Drawing.Size(168, 20);
            this.mskTxtEPBPartnerState.TabIndex = 15;
            this.mskTxtEPBPartnerState.Visible = false;
            // 
            // mskTxtEPBPartnerCity
            // 
            this.mskTxtEPBPartnerCity.AllowBlank = true;
            this.mskTxtEPBPartnerCity.AllowQuotes = false;
            this.mskTxtEPBPartnerCity.ExpErrorMessage = "";
            this.mskTxtEPBPartnerCity.Expression = "";
            this.mskTxtEPBPartnerCity.ForceValidation = false;
            this.mskTxtEPBPartnerCity.Location = new System.Drawing.Point(560, 136);
            this.mskTxtEPBPartnerCity.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerCity.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerCity.MaxLength = 127;
            this.mskTxtEPBPartnerCity.Min = 0;
            this.mskTxtEPBPartnerCity.Name = "mskTxtEPBPartnerCity";
            this.mskTxtEPBPartnerCity.RangeValidator = false;
            this.mskTxtEPBPartnerCity.Size = new System.Drawing.Size(168, 20);
            this.mskTxtEPBPartnerCity.TabIndex = 14;
            this.mskTxtEPBPartnerCity.Visible = false;
            // 
            // mskTxtEPBPartnerLegalCode
            // 
            this.mskTxtEPBPartnerLegalCode.AllowBlank = true;
            this.mskTxtEPBPartnerLegalCode.AllowQuotes = false;
            this.mskTxtEPBPartnerLegalCode.ExpErrorMessage = "";
            this.mskTxtEPBPartnerLegalCode.Expression = "";
            this.mskTxtEPBPartnerLegalCode.ForceValidation = false;
            this.mskTxtEPBPartnerLegalCode.Location = new System.Drawing.Point(128, 208);
            this.mskTxtEPBPartnerLegalCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerLegalCode.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerLegalCode.MaxLength = 15;
            this.mskTxtEPBPartnerLegalCode.Min = 0;
            this.mskTxtEPBPartnerLegalCode.Name = "mskTxtEPBPartnerLegalCode";
            this.mskTxtEPBPartnerLegalCode.RangeValidator = false;
            this.mskTxtEPBPartnerLegalCode.Size = new System.Drawing.Size(168, 20);
            this.mskTxtEPBPartnerLegalCode.TabIndex = 8;
            // 
            // mskTxtEPBPartnerAddress
            // 
            this.mskTxtEPBPartnerAddress.AllowBlank = true;
            this.mskTxtEPBPartnerAddress.AllowQuotes = false;
            this.mskTxtEPBPartnerAddress.ExpErrorMessage = "";
            this.mskTxtEPBPartnerAddress.Expression = "";
            this.mskTxtEPBPartnerAddress.ForceValidation = false;
            this.mskTxtEPBPartnerAddress.Location = new System.Drawing.Point(128, 88);
            this.mskTxtEPBPartnerAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerAddress.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerAddress.MaxLength = 254;
            this.mskTxtEPBPartnerAddress.Min = 0;
            this.mskTxtEPBPartnerAddress.Name = "mskTxtEPBPartnerAddress";
            this.mskTxtEPBPartnerAddress.RangeValidator = false;
            this.mskTxtEPBPartnerAddress.Size = new System.Drawing.Size(122, 20);
            this.mskTxtEPBPartnerAddress.TabIndex = 3;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(24, 88);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(33, 13);
            this.label67.TabIndex = 191;
            this.label67.Tag = "Datos Generales";
            this.label67.Text = "Calle:";
            // 
            // mskTxtEPBPartnerFax
            // 
            this.mskTxtEPBPartnerFax.AllowBlank = true;
            this.mskTxtEPBPartnerFax.AllowQuotes = false;
            this.mskTxtEPBPartnerFax.ExpErrorMessage = "";
            this.mskTxtEPBPartnerFax.Expression = "";
            this.mskTxtEPBPartnerFax.ForceValidation = false;
            this.mskTxtEPBPartnerFax.Location = new System.Drawing.Point(512, 40);
            this.mskTxtEPBPartnerFax.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerFax.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerFax.MaxLength = 30;
            this.mskTxtEPBPartnerFax.Min = 0;
            this.mskTxtEPBPartnerFax.Name = "mskTxtEPBPartnerFax";
            this.mskTxtEPBPartnerFax.RangeValidator = false;
            this.mskTxtEPBPartnerFax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtEPBPartnerFax.TabIndex = 11;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(24, 64);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(77, 13);
            this.label80.TabIndex = 188;
            this.label80.Tag = "Datos Generales";
            this.label80.Text = "Nombre Fiscal:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(24, 208);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(40, 13);
            this.label81.TabIndex = 194;
            this.label81.Tag = "Datos Generales";
            this.label81.Text = "R.F.C.:";
            // 
            // mskTxtEPBPartnerMail
            // 
            this.mskTxtEPBPartnerMail.AllowBlank = true;
            this.mskTxtEPBPartnerMail.AllowQuotes = false;
            this.mskTxtEPBPartnerMail.ExpErrorMessage = "";
            this.mskTxtEPBPartnerMail.Expression = "";
            this.mskTxtEPBPartnerMail.ForceValidation = false;
            this.mskTxtEPBPartnerMail.Location = new System.Drawing.Point(128, 232);
            this.mskTxtEPBPartnerMail.Masked = Pritelor.Next.Windows.Forms.Mask.EMail;
            this.mskTxtEPBPartnerMail.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerMail.MaxLength = 125;
            this.mskTxtEPBPartnerMail.Min = 0;
            this.mskTxtEPBPartnerMail.Name = "mskTxtEPBPartnerMail";
            this.mskTxtEPBPartnerMail.RangeValidator = false;
            this.mskTxtEPBPartnerMail.Size = new System.Drawing.Size(168, 20);
            this.mskTxtEPBPartnerMail.TabIndex = 9;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(456, 40);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(27, 13);
            this.label82.TabIndex = 197;
            this.label82.Tag = "Datos Generales";
            this.label82.Text = "Fax:";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(24, 136);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(30, 13);
            this.label83.TabIndex = 195;
            this.label83.Tag = "Datos Generales";
            this.label83.Text = "Pais:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(24, 232);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(41, 13);
            this.label84.TabIndex = 193;
            this.label84.Tag = "Datos Generales";
            this.label84.Text = "Correo:";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(24, 184);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(43, 13);
            this.label85.TabIndex = 192;
            this.label85.Tag = "Datos Generales";
            this.label85.Text = "Ciudad:";
            // 
            // mskTxtEPBPartnerPostalCode
            // 
            this.mskTxtEPBPartnerPostalCode.AllowBlank = true;
            this.mskTxtEPBPartnerPostalCode.AllowQuotes = false;
            this.mskTxtEPBPartnerPostalCode.ExpErrorMessage = "";
            this.mskTxtEPBPartnerPostalCode.Expression = "";
            this.mskTxtEPBPartnerPostalCode.ForceValidation = false;
            this.mskTxtEPBPartnerPostalCode.Location = new System.Drawing.Point(128, 112);
            this.mskTxtEPBPartnerPostalCode.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtEPBPartnerPostalCode.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerPostalCode.MaxLength = 9;
            this.mskTxtEPBPartnerPostalCode.Min = 0;
            this.mskTxtEPBPartnerPostalCode.Name = "mskTxtEPBPartnerPostalCode";
            this.mskTxtEPBPartnerPostalCode.RangeValidator = false;
            this.mskTxtEPBPartnerPostalCode.Size = new System.Drawing.Size(122, 20);
            this.mskTxtEPBPartnerPostalCode.TabIndex = 4;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(24, 112);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(75, 13);
            this.label86.TabIndex = 190;
            this.label86.Tag = "Datos Generales";
            this.label86.Text = "Código Postal:";
            // 
            // mskTxtEPBPartnerCountry
            // 
            this.mskTxtEPBPartnerCountry.AllowBlank = true;
            this.mskTxtEPBPartnerCountry.AllowQuotes = false;
            this.mskTxtEPBPartnerCountry.ExpErrorMessage = "";
            this.mskTxtEPBPartnerCountry.Expression = "";
            this.mskTxtEPBPartnerCountry.ForceValidation = false;
            this.mskTxtEPBPartnerCountry.Location = new System.Drawing.Point(560, 184);
            this.mskTxtEPBPartnerCountry.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEPBPartnerCountry.Max = 1.7976931348623157E+308;
            this.mskTxtEPBPartnerCountry.MaxLength = 127;
            this.mskTxtEPBPartnerCountry.Min = 0;
            this.mskTxtEPBPartnerCountry.Name = "mskTxtEPBPartnerCountry";
            this.mskTxtEPBPartnerCountry.RangeValidator = false;
            this.mskTxtEPBPartnerCountry.Size = new System.Drawing.Size(168, 20);
            this.mskTxtEPBPartnerCountry.TabIndex = 16;
            this.mskTxtEPBPartnerCountry.Visible = false;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(24, 160);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(43, 13);
            this.label87.TabIndex = 196;
            this.label87.Tag = "Datos Generales";
            this.label87.Text = "Estado:";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(7, 7);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(40, 13);
            this.label90.TabIndex = 124;
            this.label90.Tag = "Detalle";
            this.label90.Text = "Detalle";
            // 
            // groupBox12
            // 
            this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
            this.groupBox12.Location = new System.Drawing.Point(12, 12);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(756, 4);
            this.groupBox12.TabIndex = 125;
            this.groupBox12.TabStop = false;
            // 
            // mskEditNoInt
            // 
            this.mskEditNoInt.AllowBlank = true;
            this.mskEditNoInt.AllowQuotes = false;
            this.mskEditNoInt.ExpErrorMessage = "";
            this.mskEditNoInt.Expression = "";
            this.mskEditNoInt.ForceValidation = false;
            this.mskEditNoInt.Location = new System.Drawing.Point(293, 108);
            this.mskEditNoInt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskEditNoInt.Max = 1.7976931348623157E+308;
            this.mskEditNoInt.MaxLength = 254;
            this.mskEditNoInt.Min = 0;
            this.mskEditNoInt.Name = "mskEditNoInt";
            this.mskEditNoInt.RangeValidator = false;
            this.mskEditNoInt.Size = new System.Drawing.Size(82, 20);
            this.mskEditNoInt.TabIndex = 214;
            // 
            // mskEditNoExt
            // 
            this.mskEditNoExt.AllowBlank = true;
            this.mskEditNoExt.AllowQuotes = false;
            this.mskEditNoExt.ExpErrorMessage = "";
            this.mskEditNoExt.Expression = "";
            this.mskEditNoExt.ForceValidation = false;
            this.mskEditNoExt.Location = new System.Drawing.Point(293, 86);
            this.mskEditNoExt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskEditNoExt.Max = 1.7976931348623157E+308;
            this.mskEditNoExt.MaxLength = 254;
            this.mskEditNoExt.Min = 0;
            this.mskEditNoExt.Name = "mskEditNoExt";
            this.mskEditNoExt.RangeValidator = false;
            this.mskEditNoExt.Size = new System.Drawing.Size(82, 20);
            this.mskEditNoExt.TabIndex = 213;
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(251, 110);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(39, 13);
            this.label169.TabIndex = 216;
            this.label169.Tag = "Datos Generales";
            this.label169.Text = "No. Int";
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(250, 88);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(42, 13);
            this.label170.TabIndex = 215;
            this.label170.Tag = "Datos Generales";
            this.label170.Text = "No. Ext";
            // 
            // panelEditHomeDeliv
            // 
            this.panelEditHomeDeliv.Controls.Add(this.btnEditFinger);
            this.panelEditHomeDeliv.Controls.Add(this.panelEditPriceList);
            this.panelEditHomeDeliv.Controls.Add(this.cmbEHDDistricts);
            this.panelEditHomeDeliv.Controls.Add(this.gbxOtherNeighborhood);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDState);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDCountry);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDCity);
            this.panelEditHomeDeliv.Controls.Add(this.cmbEHDCities);
            this.panelEditHomeDeliv.Controls.Add(this.cmbEHDStates);
            this.panelEditHomeDeliv.Controls.Add(this.cmbEHDCountries);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDNeighborhood);
            this.panelEditHomeDeliv.Controls.Add(this.mskTxtEHDZipCode);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDZipCode);
            this.panelEditHomeDeliv.Controls.Add(this.mskTxtEHDName);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDName);
            this.panelEditHomeDeliv.Controls.Add(this.mskTxtEHDAddress);
            this.panelEditHomeDeliv.Controls.Add(this.gbxEHDAditionalInfo);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDAddress);
            this.panelEditHomeDeliv.Controls.Add(this.gbxEHDInvoiceInfo);
            this.panelEditHomeDeliv.Controls.Add(this.mskTxtEHDPhone);
            this.panelEditHomeDeliv.Controls.Add(this.lblEHDPhone);
            this.panelEditHomeDeliv.Controls.Add(this.btnEHDAddPhone);
            this.panelEditHomeDeliv.Location = new System.Drawing.Point(11, 24);
            this.panelEditHomeDeliv.Name = "panelEditHomeDeliv";
            this.panelEditHomeDeliv.Size = new System.Drawing.Size(760, 328);
            this.panelEditHomeDeliv.TabIndex = 204;
            this.panelEditHomeDeliv.Visible = false;
            // 
            // btnEditFinger
            // 
            this.btnEditFinger.BackColor = System.Drawing.Color.Red;
            this.btnEditFinger.Location = new System.Drawing.Point(292, 84);
            this.btnEditFinger.Name = "btnEditFinger";
            this.btnEditFinger.Size = new System.Drawing.Size(74, 21);
            this.btnEditFinger.TabIndex = 6;
            this.btnEditFinger.Text = "Huella";
            this.btnEditFinger.UseVisualStyleBackColor = false;
            this.btnEditFinger.Click += new System.EventHandler(this.btnEditFinger_Click);
            // 
            // panelEditPriceList
            // 
            this.panelEditPriceList.Controls.Add(this.lblEHDPriceList);
            this.panelEditPriceList.Controls.Add(this.cmbEHDPriceLists);
            this.panelEditPriceList.Location = new System.Drawing.Point(8, 302);
            this.panelEditPriceList.Name = "panelEditPriceList";
            this.panelEditPriceList.Size = new System.Drawing.Size(272, 24);
            this.panelEditPriceList.TabIndex = 248;
            this.panelEditPriceList.Visible = false;
            // 
            // lblEHDPriceList
            // 
            this.lblEHDPriceList.AutoSize = true;
            this.lblEHDPriceList.Location = new System.Drawing.Point(0, 2);
            this.lblEHDPriceList.Name = "lblEHDPriceList";
            this.lblEHDPriceList.Size = new System.Drawing.Size(80, 13);
            this.lblEHDPriceList.TabIndex = 248;
            this.lblEHDPriceList.Tag = "Datos Generales";
            this.lblEHDPriceList.Text = "Lista de Precio:";
            // 
            // cmbEHDPriceLists
            // 
            this.cmbEHDPriceLists.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDPriceLists.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDPriceLists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDPriceLists.Location = new System.Drawing.Point(96, 2);
            this.cmbEHDPriceLists.Name = "cmbEHDPriceLists";
            this.cmbEHDPriceLists.Size = new System.Drawing.Size(176, 21);
            this.cmbEHDPriceLists.TabIndex = 247;
            // 
            // cmbEHDDistricts
            // 
            this.cmbEHDDistricts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDDistricts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDDistricts.Location = new System.Drawing.Point(104, 84);
            this.cmbEHDDistricts.Name = "cmbEHDDistricts";
            this.cmbEHDDistricts.Size = new System.Drawing.Size(176, 21);
            this.cmbEHDDistricts.TabIndex = 5;
            this.cmbEHDDistricts.SelectedIndexChanged += new System.EventHandler(this.cmbEHDDistricts_SelectedIndexChanged);
            // 
            // gbxOtherNeighborhood
            // 
            this.gbxOtherNeighborhood.Controls.Add(this.lblEHDDeliverySector);
            this.gbxOtherNeighborhood.Controls.Add(this.cmbEHDDeliverySectors);
            this.gbxOtherNeighborhood.Controls.Add(this.mskTxtEHDNeighborhood);
            this.gbxOtherNeighborhood.Controls.Add(this.lblEHDOtherNeighborhood);            
            this.gbxOtherNeighborhood.Location = new System.Drawing.Point(8, 113);
            this.gbxOtherNeighborhood.Name = "gbxOtherNeighborhood";
            this.gbxOtherNeighborhood.Size = new System.Drawing.Size(336, 72);
            this.gbxOtherNeighborhood.TabIndex = 244;
            this.gbxOtherNeighborhood.TabStop = false;
            this.gbxOtherNeighborhood.Text = "Otra";
            // 
            // lblEHDDeliverySector
            // 
            this.lblEHDDeliverySector.AutoSize = true;
            this.lblEHDDeliverySector.Location = new System.Drawing.Point(32, 47);
            this.lblEHDDeliverySector.Name = "lblEHDDeliverySector";
            this.lblEHDDeliverySector.Size = new System.Drawing.Size(35, 13);
            this.lblEHDDeliverySector.TabIndex = 225;
            this.lblEHDDeliverySector.Tag = "Datos Generales";
            this.lblEHDDeliverySector.Text = "Zona:";
            // 
            // cmbEHDDeliverySectors
            // 
            this.cmbEHDDeliverySectors.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDDeliverySectors.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDDeliverySectors.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDDeliverySectors.Enabled = false;
            this.cmbEHDDeliverySectors.Location = new System.Drawing.Point(96, 42);
            this.cmbEHDDeliverySectors.Name = "cmbEHDDeliverySectors";
            this.cmbEHDDeliverySectors.Size = new System.Drawing.Size(176, 21);
            this.cmbEHDDeliverySectors.TabIndex = 6;
            // 
            // mskTxtEHDNeighborhood
            // 
            this.mskTxtEHDNeighborhood.AllowBlank = true;
            this.mskTxtEHDNeighborhood.AllowQuotes = false;
            this.mskTxtEHDNeighborhood.Enabled = false;
            this.mskTxtEHDNeighborhood.ExpErrorMessage = "";
            this.mskTxtEHDNeighborhood.Expression = "";
            this.mskTxtEHDNeighborhood.ForceValidation = false;
            this.mskTxtEHDNeighborhood.Location = new System.Drawing.Point(96, 16);
            this.mskTxtEHDNeighborhood.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDNeighborhood.Max = 1.7976931348623157E+308;
            this.mskTxtEHDNeighborhood.MaxLength = 59;
            this.mskTxtEHDNeighborhood.Min = 0;
            this.mskTxtEHDNeighborhood.Name = "mskTxtEHDNeighborhood";
            this.mskTxtEHDNeighborhood.RangeValidator = false;
            this.mskTxtEHDNeighborhood.Size = new System.Drawing.Size(176, 20);
            this.mskTxtEHDNeighborhood.TabIndex = 5;
            // 
            // lblEHDOtherNeighborhood
            // 
            this.lblEHDOtherNeighborhood.AutoSize = true;
            this.lblEHDOtherNeighborhood.Location = new System.Drawing.Point(32, 19);
            this.lblEHDOtherNeighborhood.Name = "lblEHDOtherNeighborhood";
            this.lblEHDOtherNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblEHDOtherNeighborhood.TabIndex = 223;
            this.lblEHDOtherNeighborhood.Tag = "Datos Generales";
            this.lblEHDOtherNeighborhood.Text = "Colonia:";
            // 
            // lblEHDState
            // 
            this.lblEHDState.AutoSize = true;
            this.lblEHDState.Location = new System.Drawing.Point(8, 226);
            this.lblEHDState.Name = "lblEHDState";
            this.lblEHDState.Size = new System.Drawing.Size(43, 13);
            this.lblEHDState.TabIndex = 242;
            this.lblEHDState.Tag = "Datos Generales";
            this.lblEHDState.Text = "Estado:";
            // 
            // lblEHDCountry
            // 
            this.lblEHDCountry.AutoSize = true;
            this.lblEHDCountry.Location = new System.Drawing.Point(8, 252);
            this.lblEHDCountry.Name = "lblEHDCountry";
            this.lblEHDCountry.Size = new System.Drawing.Size(30, 13);
            this.lblEHDCountry.TabIndex = 241;
            this.lblEHDCountry.Tag = "Datos Generales";
            this.lblEHDCountry.Text = "Pais:";
            // 
            // lblEHDCity
            // 
            this.lblEHDCity.AutoSize = true;
            this.lblEHDCity.Location = new System.Drawing.Point(8, 200);
            this.lblEHDCity.Name = "lblEHDCity";
            this.lblEHDCity.Size = new System.Drawing.Size(43, 13);
            this.lblEHDCity.TabIndex = 240;
            this.lblEHDCity.Tag = "Datos Generales";
            this.lblEHDCity.Text = "Ciudad:";
            // 
            // cmbEHDCities
            // 
            this.cmbEHDCities.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDCities.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDCities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDCities.Location = new System.Drawing.Point(104, 194);
            this.cmbEHDCities.Name = "cmbEHDCities";
            this.cmbEHDCities.Size = new System.Drawing.Size(176, 21);
            this.cmbEHDCities.TabIndex = 7;
            this.cmbEHDCities.SelectedIndexChanged += new System.EventHandler(this.cmbEHDCities_SelectedIndexChanged);
            // 
            // cmbEHDStates
            // 
            this.cmbEHDStates.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDStates.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDStates.Location = new System.Drawing.Point(104, 222);
            this.cmbEHDStates.Name = "cmbEHDStates";
            this.cmbEHDStates.Size = new System.Drawing.Size(176, 21);
            this.cmbEHDStates.TabIndex = 8;
            this.cmbEHDStates.SelectedIndexChanged += new System.EventHandler(this.cmbEHDStates_SelectedIndexChanged);
            // 
            // cmbEHDCountries
            // 
            this.cmbEHDCountries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEHDCountries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEHDCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEHDCountries.Location = new System.Drawing.Point(104, 250);
            this.cmbEHDCountries.Name = "cmbEHDCountries";
            this.cmbEHDCountries.Size = new System.Drawing.Size(176, 21);
            this.cmbEHDCountries.TabIndex = 9;            
            this.cmbEHDCountries.SelectedIndexChanged += new System.EventHandler(this.cmbEHDCountries_SelectedIndexChanged);
            // 
            // lblEHDNeighborhood
            // 
            this.lblEHDNeighborhood.AutoSize = true;
            this.lblEHDNeighborhood.Location = new System.Drawing.Point(8, 86);
            this.lblEHDNeighborhood.Name = "lblEHDNeighborhood";
            this.lblEHDNeighborhood.Size = new System.Drawing.Size(45, 13);
            this.lblEHDNeighborhood.TabIndex = 243;
            this.lblEHDNeighborhood.Tag = "Datos Generales";
            this.lblEHDNeighborhood.Text = "Colonia:";
            // 
            // mskTxtEHDZipCode
            // 
            this.mskTxtEHDZipCode.AllowBlank = true;
            this.mskTxtEHDZipCode.AllowQuotes = false;
            this.mskTxtEHDZipCode.ExpErrorMessage = "";
            this.mskTxtEHDZipCode.Expression = "";
            this.mskTxtEHDZipCode.ForceValidation = false;
            this.mskTxtEHDZipCode.Location = new System.Drawing.Point(104, 278);
            this.mskTxtEHDZipCode.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtEHDZipCode.Max = 1.7976931348623157E+308;
            this.mskTxtEHDZipCode.MaxLength = 9;
            this.mskTxtEHDZipCode.Min = 0;
            this.mskTxtEHDZipCode.Name = "mskTxtEHDZipCode";
            this.mskTxtEHDZipCode.RangeValidator = false;
            this.mskTxtEHDZipCode.Size = new System.Drawing.Size(104, 20);
            this.mskTxtEHDZipCode.TabIndex = 10;            
            // 
            // lblEHDZipCode
            // 
            this.lblEHDZipCode.AutoSize = true;
            this.lblEHDZipCode.Location = new System.Drawing.Point(8, 278);
            this.lblEHDZipCode.Name = "lblEHDZipCode";
            this.lblEHDZipCode.Size = new System.Drawing.Size(75, 13);
            this.lblEHDZipCode.TabIndex = 239;
            this.lblEHDZipCode.Tag = "Datos Generales";
            this.lblEHDZipCode.Text = "Código Postal:";
            // 
            // mskTxtEHDName
            // 
            this.mskTxtEHDName.AllowBlank = true;
            this.mskTxtEHDName.AllowQuotes = false;
            this.mskTxtEHDName.ExpErrorMessage = "";
            this.mskTxtEHDName.Expression = "";
            this.mskTxtEHDName.ForceValidation = false;
            this.mskTxtEHDName.Location = new System.Drawing.Point(104, 32);
            this.mskTxtEHDName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDName.Max = 1.7976931348623157E+308;
            this.mskTxtEHDName.MaxLength = 299;
            this.mskTxtEHDName.Min = 0;
            this.mskTxtEHDName.Name = "mskTxtEHDName";
            this.mskTxtEHDName.RangeValidator = false;
            this.mskTxtEHDName.Size = new System.Drawing.Size(240, 20);
            this.mskTxtEHDName.TabIndex = 2;
            // 
            // lblEHDName
            // 
            this.lblEHDName.AutoSize = true;
            this.lblEHDName.Location = new System.Drawing.Point(8, 34);
            this.lblEHDName.Name = "lblEHDName";
            this.lblEHDName.Size = new System.Drawing.Size(47, 13);
            this.lblEHDName.TabIndex = 234;
            this.lblEHDName.Tag = "Datos Generales";
            this.lblEHDName.Text = "Nombre:";
            // 
            // mskTxtEHDAddress
            // 
            this.mskTxtEHDAddress.AllowBlank = true;
            this.mskTxtEHDAddress.AllowQuotes = false;
            this.mskTxtEHDAddress.ExpErrorMessage = "";
            this.mskTxtEHDAddress.Expression = "";
            this.mskTxtEHDAddress.ForceValidation = false;
            this.mskTxtEHDAddress.Location = new System.Drawing.Point(104, 58);
            this.mskTxtEHDAddress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDAddress.Max = 1.7976931348623157E+308;
            this.mskTxtEHDAddress.MaxLength = 254;
            this.mskTxtEHDAddress.Min = 0;
            this.mskTxtEHDAddress.Name = "mskTxtEHDAddress";
            this.mskTxtEHDAddress.RangeValidator = false;
            this.mskTxtEHDAddress.Size = new System.Drawing.Size(240, 20);
            this.mskTxtEHDAddress.TabIndex = 4;
            // 
            // gbxEHDAditionalInfo
            // 
            this.gbxEHDAditionalInfo.Controls.Add(this.dteEditBirthday);
            this.gbxEHDAditionalInfo.Controls.Add(this.label164);
            this.gbxEHDAditionalInfo.Controls.Add(this.btnEHDAddFax);
            this.gbxEHDAditionalInfo.Controls.Add(this.mskTxtEHDFax);
            this.gbxEHDAditionalInfo.Controls.Add(this.lblEHDFax);
            this.gbxEHDAditionalInfo.Controls.Add(this.lblEHDEmail);
            this.gbxEHDAditionalInfo.Controls.Add(this.btnEHDAddEmail);
            this.gbxEHDAditionalInfo.Controls.Add(this.mskTxtEHDEmail);            
            this.gbxEHDAditionalInfo.Controls.Add(this.mskTxtEHDCustomerComments);
            this.gbxEHDAditionalInfo.Controls.Add(this.lblEHDCustomerComments);            
            this.gbxEHDAditionalInfo.Location = new System.Drawing.Point(379, 2);
            this.gbxEHDAditionalInfo.Name = "gbxEHDAditionalInfo";
            this.gbxEHDAditionalInfo.Size = new System.Drawing.Size(376, 112);
            this.gbxEHDAditionalInfo.TabIndex = 3;
            this.gbxEHDAditionalInfo.TabStop = false;
            this.gbxEHDAditionalInfo.Text = "Información Adicional";
            // 
            // dteEditBirthday
            // 
            this.dteEditBirthday.Checked = false;
            this.dteEditBirthday.CustomFormat = "dd-MMM-yyyy";
            this.dteEditBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteEditBirthday.Location = new System.Drawing.Point(104, 13);
            this.dteEditBirthday.Name = "dteEditBirthday";
            this.dteEditBirthday.ShowCheckBox = true;
            this.dteEditBirthday.Size = new System.Drawing.Size(120, 20);
            this.dteEditBirthday.TabIndex = 0;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(17, 19);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(63, 13);
            this.label164.TabIndex = 154;
            this.label164.Tag = "Datos Generales";
            this.label164.Text = "Nacimiento:";
            // 
            // btnEHDAddFax
            // 
            this.btnEHDAddFax.Location = new System.Drawing.Point(256, 86);
            this.btnEHDAddFax.Name = "btnEHDAddFax";            
            this.btnEHDAddFax.Size = new System.Drawing.Size(75, 23);
            this.btnEHDAddFax.TabIndex = 5;
            this.btnEHDAddFax.Text = "Agregar";
            this.btnEHDAddFax.Click += new System.EventHandler(this.btnEHDAddFax_Click);
            // 
            // mskTxtEHDFax
            // 
            this.mskTxtEHDFax.AllowBlank = true;
            this.mskTxtEHDFax.AllowQuotes = false;
            this.mskTxtEHDFax.ExpErrorMessage = "";
            this.mskTxtEHDFax.Expression = "";
            this.mskTxtEHDFax.ForceValidation = false;
            this.mskTxtEHDFax.Location = new System.Drawing.Point(104, 86);
            this.mskTxtEHDFax.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDFax.Max = 1.7976931348623157E+308;
            this.mskTxtEHDFax.MaxLength = 30;
            this.mskTxtEHDFax.Min = 0;
            this.mskTxtEHDFax.Name = "mskTxtEHDFax";
            this.mskTxtEHDFax.RangeValidator = false;
            this.mskTxtEHDFax.Size = new System.Drawing.Size(120, 20);
            this.mskTxtEHDFax.TabIndex = 4;
            // 
            // lblEHDFax
            // 
            this.lblEHDFax.AutoSize = true;
            this.lblEHDFax.Location = new System.Drawing.Point(18, 88);
            this.lblEHDFax.Name = "lblEHDFax";
            this.lblEHDFax.Size = new System.Drawing.Size(27, 13);
            this.lblEHDFax.TabIndex = 141;
            this.lblEHDFax.Tag = "Datos Generales";
            this.lblEHDFax.Text = "Fax:";
            // 
            // lblEHDEmail
            // 
            this.lblEHDEmail.AutoSize = true;
            this.lblEHDEmail.Location = new System.Drawing.Point(18, 41);
            this.lblEHDEmail.Name = "lblEHDEmail";
            this.lblEHDEmail.Size = new System.Drawing.Size(41, 13);
            this.lblEHDEmail.TabIndex = 133;
            this.lblEHDEmail.Tag = "Datos Generales";
            this.lblEHDEmail.Text = "Correo:";
            // 
            // btnEHDAddEmail
            // 
            this.btnEHDAddEmail.Location = new System.Drawing.Point(256, 38);
            this.btnEHDAddEmail.Name = "btnEHDAddEmail";
            this.btnEHDAddEmail.Size = new System.Drawing.Size(75, 23);
            this.btnEHDAddEmail.TabIndex = 2;
            this.btnEHDAddEmail.Text = "Agregar";
            this.btnEHDAddEmail.Click += new System.EventHandler(this.btnEHDAddEmail_Click);
            // 
            // mskTxtEHDEmail
            // 
            this.mskTxtEHDEmail.AllowBlank = true;
            this.mskTxtEHDEmail.AllowQuotes = false;
            this.mskTxtEHDEmail.ExpErrorMessage = "";
            this.mskTxtEHDEmail.Expression = "";
            this.mskTxtEHDEmail.ForceValidation = false;
            this.mskTxtEHDEmail.Location = new System.Drawing.Point(104, 40);
            this.mskTxtEHDEmail.Masked = Pritelor.Next.Windows.Forms.Mask.EMail;
            this.mskTxtEHDEmail.Max = 1.7976931348623157E+308;
            this.mskTxtEHDEmail.MaxLength = 125;
            this.mskTxtEHDEmail.Min = 0;
            this.mskTxtEHDEmail.Name = "mskTxtEHDEmail";
            this.mskTxtEHDEmail.RangeValidator = false;
            this.mskTxtEHDEmail.Size = new System.Drawing.Size(120, 20);
            this.mskTxtEHDEmail.TabIndex = 1;
            this.mskTxtEHDEmail.Leave += new System.EventHandler(this.mskTxtEHDEmail_Leave);
            // 
            // mskTxtEHDCustomerComments
            // 
            this.mskTxtEHDCustomerComments.AllowBlank = true;
            this.mskTxtEHDCustomerComments.AllowQuotes = false;
            this.mskTxtEHDCustomerComments.ExpErrorMessage = "";
            this.mskTxtEHDCustomerComments.Expression = "";
            this.mskTxtEHDCustomerComments.ForceValidation = false;
            this.mskTxtEHDCustomerComments.Location = new System.Drawing.Point(104, 63);
            this.mskTxtEHDCustomerComments.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDCustomerComments.Max = 1.7976931348623157E+308;
            this.mskTxtEHDCustomerComments.MaxLength = 254;
            this.mskTxtEHDCustomerComments.Min = 0;
            this.mskTxtEHDCustomerComments.Name = "mskTxtEHDCustomerComments";
            this.mskTxtEHDCustomerComments.RangeValidator = false;
            this.mskTxtEHDCustomerComments.Size = new System.Drawing.Size(232, 20);
            this.mskTxtEHDCustomerComments.TabIndex = 3;
            // 
            // lblEHDCustomerComments
            // 
            this.lblEHDCustomerComments.AutoSize = true;
            this.lblEHDCustomerComments.Location = new System.Drawing.Point(18, 66);
            this.lblEHDCustomerComments.Name = "lblEHDCustomerComments";
            this.lblEHDCustomerComments.Size = new System.Drawing.Size(85, 13);
            this.lblEHDCustomerComments.TabIndex = 151;
            this.lblEHDCustomerComments.Tag = "Datos Generales";
            this.lblEHDCustomerComments.Text = "Como se Entero:";
            // 
            // lblEHDAddress
            // 
            this.lblEHDAddress.AutoSize = true;
            this.lblEHDAddress.Location = new System.Drawing.Point(8, 60);
            this.lblEHDAddress.Name = "lblEHDAddress";
            this.lblEHDAddress.Size = new System.Drawing.Size(55, 13);
            this.lblEHDAddress.TabIndex = 232;
            this.lblEHDAddress.Tag = "Datos Generales";
            this.lblEHDAddress.Text = "Dirección:";
            // 
            // gbxEHDInvoiceInfo
            // 
            this.gbxEHDInvoiceInfo.Controls.Add(this.mskTxtEHDLegalName);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalName);
            this.gbxEHDInvoiceInfo.Controls.Add(this.mskTxtEHDLegalAddress);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalAddress);
            this.gbxEHDInvoiceInfo.Controls.Add(this.mskTxtEHDBussinesCode);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDCurp);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalState);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalCountry);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalCity);
            this.gbxEHDInvoiceInfo.Controls.Add(this.cmbEHDLegalCities);
            this.gbxEHDInvoiceInfo.Controls.Add(this.cmbEHDLegalStates);
            this.gbxEHDInvoiceInfo.Controls.Add(this.cmbEHDLegalCountries);
            this.gbxEHDInvoiceInfo.Controls.Add(this.mskTxtEHDLegalNeighborhood);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalNeighborhood);
            this.gbxEHDInvoiceInfo.Controls.Add(this.mskTxtEHDLegalZipCode);
            this.gbxEHDInvoiceInfo.Controls.Add(this.lblEHDLegalZipCode);
            this.gbxEHDInvoiceInfo.Location = new System.Drawing.Point(378, 115);
            this.gbxEHDInvoiceInfo.Name = "gbxEHDInvoiceInfo";
            this.gbxEHDInvoiceInfo.Size = new System.Drawing.Size(376, 209);
            this.gbxEHDInvoiceInfo.TabIndex = 229;
            this.gbxEHDInvoiceInfo.TabStop = false;
            this.gbxEHDInvoiceInfo.Text = "Datos de Facturación";
            // 
            // mskTxtEHDLegalName
            // 
            this.mskTxtEHDLegalName.AllowBlank = true;
            this.mskTxtEHDLegalName.AllowQuotes = false;
            this.mskTxtEHDLegalName.ExpErrorMessage = "";
            this.mskTxtEHDLegalName.Expression = "";
            this.mskTxtEHDLegalName.ForceValidation = false;
            this.mskTxtEHDLegalName.Location = new System.Drawing.Point(120, 18);
            this.mskTxtEHDLegalName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtEHDLegalName.Max = 1.7976931348623157E+308;
        }
    }        
}
