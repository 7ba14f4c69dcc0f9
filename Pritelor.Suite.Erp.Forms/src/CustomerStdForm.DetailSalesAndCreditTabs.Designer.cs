using System.Collections.Generic;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
  public partial class CustomerStdForm : TemplateForm {

    /// <summary>
    /// Lays out the detail tabs as display-only: text boxes read-only, combo boxes disabled.
    /// </summary>
    private void InitializeComponentPart3() {
      Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
      Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
      // 
      // cmbDetOrderPrice
      // 
      this.cmbDetOrderPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetOrderPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetOrderPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetOrderPrice.Enabled = false;
      this.cmbDetOrderPrice.Location = new System.Drawing.Point(616, 53);
      this.cmbDetOrderPrice.Name = "cmbDetOrderPrice";
      this.cmbDetOrderPrice.Size = new System.Drawing.Size(140, 21);
      this.cmbDetOrderPrice.TabIndex = ((int)(10));
      // 
      // lblDetOrderPrice
      // 
      this.lblDetOrderPrice.AutoSize = true;
      this.lblDetOrderPrice.Location = new System.Drawing.Point(516, 55);
      this.lblDetOrderPrice.Name = "lblDetOrderPrice";
      this.lblDetOrderPrice.Size = new System.Drawing.Size(81, 13);
      this.lblDetOrderPrice.TabIndex = ((int)(280));
      this.lblDetOrderPrice.Text = "Precio Pedidos:";
      // 
      // cmbDetPOSPrice
      // 
      this.cmbDetPOSPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetPOSPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetPOSPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetPOSPrice.Enabled = false;
      this.cmbDetPOSPrice.Location = new System.Drawing.Point(616, 29);
      this.cmbDetPOSPrice.Name = "cmbDetPOSPrice";
      this.cmbDetPOSPrice.Size = new System.Drawing.Size(140, 21);
      this.cmbDetPOSPrice.TabIndex = ((int)(9));
      // 
      // lblDetPOSPrice
      // 
      this.lblDetPOSPrice.AutoSize = true;
      this.lblDetPOSPrice.Location = new System.Drawing.Point(516, 31);
      this.lblDetPOSPrice.Name = "lblDetPOSPrice";
      this.lblDetPOSPrice.Size = new System.Drawing.Size(90, 13);
      this.lblDetPOSPrice.TabIndex = ((int)(278));
      this.lblDetPOSPrice.Text = "Precio Mostrador:";
      // 
      // cmbDetCheckupDay
      // 
      this.cmbDetCheckupDay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetCheckupDay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetCheckupDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetCheckupDay.Enabled = false;
      this.cmbDetCheckupDay.Location = new System.Drawing.Point(364, 101);
      this.cmbDetCheckupDay.Name = "cmbDetCheckupDay";
      this.cmbDetCheckupDay.Size = new System.Drawing.Size(140, 21);
      this.cmbDetCheckupDay.TabIndex = ((int)(8));
      // 
      // lblDetCheckupDay
      // 
      this.lblDetCheckupDay.AutoSize = true;
      this.lblDetCheckupDay.Location = new System.Drawing.Point(264, 103);
      this.lblDetCheckupDay.Name = "lblDetCheckupDay";
      this.lblDetCheckupDay.Size = new System.Drawing.Size(87, 13);
      this.lblDetCheckupDay.TabIndex = ((int)(271));
      this.lblDetCheckupDay.Text = "Día de Revisión:";
      // 
      // cmbDetPaymentType
      // 
      this.cmbDetPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetPaymentType.Enabled = false;
      this.cmbDetPaymentType.Location = new System.Drawing.Point(364, 53);
      this.cmbDetPaymentType.Name = "cmbDetPaymentType";
      this.cmbDetPaymentType.Size = new System.Drawing.Size(92, 21);
      this.cmbDetPaymentType.TabIndex = ((int)(5));
      // 
      // lblDetPaymentType
      // 
      this.lblDetPaymentType.AutoSize = true;
      this.lblDetPaymentType.Location = new System.Drawing.Point(264, 55);
      this.lblDetPaymentType.Name = "lblDetPaymentType";
      this.lblDetPaymentType.Size = new System.Drawing.Size(74, 13);
      this.lblDetPaymentType.TabIndex = ((int)(269));
      this.lblDetPaymentType.Text = "Tipo de Pago:";
      // 
      // cmbDetChargeDay
      // 
      this.cmbDetChargeDay.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetChargeDay.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetChargeDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetChargeDay.Enabled = false;
      this.cmbDetChargeDay.Location = new System.Drawing.Point(364, 77);
      this.cmbDetChargeDay.Name = "cmbDetChargeDay";
      this.cmbDetChargeDay.Size = new System.Drawing.Size(140, 21);
      this.cmbDetChargeDay.TabIndex = ((int)(7));
      // 
      // lblDetChargeDay
      // 
      this.lblDetChargeDay.AutoSize = true;
      this.lblDetChargeDay.Location = new System.Drawing.Point(264, 79);
      this.lblDetChargeDay.Name = "lblDetChargeDay";
      this.lblDetChargeDay.Size = new System.Drawing.Size(72, 13);
      this.lblDetChargeDay.TabIndex = ((int)(267));
      this.lblDetChargeDay.Text = "Dia de Cobro:";
      // 
      // mskTxtDetReference
      // 
      this.mskTxtDetReference.AllowBlank = true;
      this.mskTxtDetReference.AllowQuotes = false;
      this.mskTxtDetReference.ExpErrorMessage = "";
      this.mskTxtDetReference.Expression = "";
      this.mskTxtDetReference.ForceValidation = false;
      this.mskTxtDetReference.Location = new System.Drawing.Point(112, 101);
      this.mskTxtDetReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetReference.Max = 1.7976931348623157E+308;
      this.mskTxtDetReference.Min = 0;
      this.mskTxtDetReference.Name = "mskTxtDetReference";
      this.mskTxtDetReference.RangeValidator = false;
      this.mskTxtDetReference.ReadOnly = true;
      this.mskTxtDetReference.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetReference.TabIndex = ((int)(3));
      // 
      // cmbDetAccount
      // 
      this.cmbDetAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetAccount.Enabled = false;
      this.cmbDetAccount.Location = new System.Drawing.Point(112, 77);
      this.cmbDetAccount.Name = "cmbDetAccount";
      this.cmbDetAccount.Size = new System.Drawing.Size(140, 21);
      this.cmbDetAccount.TabIndex = ((int)(2));
      // 
      // lblDetReference
      // 
      this.lblDetReference.AutoSize = true;
      this.lblDetReference.Location = new System.Drawing.Point(12, 103);
      this.lblDetReference.Name = "lblDetReference";
      this.lblDetReference.Size = new System.Drawing.Size(62, 13);
      this.lblDetReference.TabIndex = ((int)(262));
      this.lblDetReference.Text = "Referencia:";
      // 
      // lblDetAccount
      // 
      this.lblDetAccount.AutoSize = true;
      this.lblDetAccount.Location = new System.Drawing.Point(12, 79);
      this.lblDetAccount.Name = "lblDetAccount";
      this.lblDetAccount.Size = new System.Drawing.Size(70, 13);
      this.lblDetAccount.TabIndex = ((int)(261));
      this.lblDetAccount.Text = "Cuenta Dep.:";
      // 
      // lblDetSalesPerson
      // 
      this.lblDetSalesPerson.AutoSize = true;
      this.lblDetSalesPerson.Location = new System.Drawing.Point(12, 31);
      this.lblDetSalesPerson.Name = "lblDetSalesPerson";
      this.lblDetSalesPerson.Size = new System.Drawing.Size(69, 13);
      this.lblDetSalesPerson.TabIndex = ((int)(256));
      this.lblDetSalesPerson.Text = "Rep. Ventas:";
      // 
      // cmbDetZone
      // 
      this.cmbDetZone.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetZone.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetZone.Enabled = false;
      this.cmbDetZone.Location = new System.Drawing.Point(112, 53);
      this.cmbDetZone.Name = "cmbDetZone";
      this.cmbDetZone.Size = new System.Drawing.Size(140, 21);
      this.cmbDetZone.TabIndex = ((int)(1));
      // 
      // lblDetZone
      // 
      this.lblDetZone.AutoSize = true;
      this.lblDetZone.Location = new System.Drawing.Point(12, 55);
      this.lblDetZone.Name = "lblDetZone";
      this.lblDetZone.Size = new System.Drawing.Size(35, 13);
      this.lblDetZone.TabIndex = ((int)(263));
      this.lblDetZone.Text = "Zona:";
      // 
      // tabDetailCreditInformation
      // 
      this.tabDetailCreditInformation.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tabDetailCreditInformation.Controls.Add(this.lblDetCreditInformation);
      this.tabDetailCreditInformation.Controls.Add(this.groupBox14);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetExtraAmount);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetExtraAmount);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetNormalDays);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetNormalDays);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetComments);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetComments);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetExpiredCredit);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetAvailableCredit);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetExpiredCredit);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetAvailableCredit);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetAllowedDays);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetAllowedDays);
      this.tabDetailCreditInformation.Controls.Add(this.mskTxtDetCreditLimit);
      this.tabDetailCreditInformation.Controls.Add(this.lblDetCreditLimit);
      this.tabDetailCreditInformation.Location = new System.Drawing.Point(4, 22);
      this.tabDetailCreditInformation.Name = "tabDetailCreditInformation";
      this.tabDetailCreditInformation.Size = new System.Drawing.Size(784, 134);
      this.tabDetailCreditInformation.TabIndex = ((int)(1));
      this.tabDetailCreditInformation.Text = "Información de Crédito";
      // 
      // lblDetCreditInformation
      // 
      this.lblDetCreditInformation.AutoSize = true;
      this.lblDetCreditInformation.Location = new System.Drawing.Point(7, 7);
      this.lblDetCreditInformation.Name = "lblDetCreditInformation";
      this.lblDetCreditInformation.Size = new System.Drawing.Size(113, 13);
      this.lblDetCreditInformation.TabIndex = ((int)(261));
      this.lblDetCreditInformation.Text = "Información de Crédito";
      // 
      // groupBox14
      // 
      this.groupBox14.Location = new System.Drawing.Point(12, 12);
      this.groupBox14.Name = "groupBox14";
      this.groupBox14.Size = new System.Drawing.Size(764, 4);
      this.groupBox14.TabIndex = ((int)(262));
      this.groupBox14.TabStop = false;
      // 
      // mskTxtDetExtraAmount
      // 
      this.mskTxtDetExtraAmount.AllowBlank = true;
      this.mskTxtDetExtraAmount.AllowQuotes = false;
      this.mskTxtDetExtraAmount.ExpErrorMessage = "";
      this.mskTxtDetExtraAmount.Expression = "";
      this.mskTxtDetExtraAmount.ForceValidation = false;
      this.mskTxtDetExtraAmount.Location = new System.Drawing.Point(112, 101);
      this.mskTxtDetExtraAmount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetExtraAmount.Max = 1.7976931348623157E+308;
      this.mskTxtDetExtraAmount.Min = 0;
      this.mskTxtDetExtraAmount.Name = "mskTxtDetExtraAmount";
      this.mskTxtDetExtraAmount.RangeValidator = false;
      this.mskTxtDetExtraAmount.ReadOnly = true;
      this.mskTxtDetExtraAmount.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetExtraAmount.TabIndex = ((int)(3));
      // 
      // lblDetExtraAmount
      // 
      this.lblDetExtraAmount.AutoSize = true;
      this.lblDetExtraAmount.Location = new System.Drawing.Point(12, 103);
      this.lblDetExtraAmount.Name = "lblDetExtraAmount";
      this.lblDetExtraAmount.Size = new System.Drawing.Size(67, 13);
      this.lblDetExtraAmount.TabIndex = ((int)(259));
      this.lblDetExtraAmount.Text = "Monto Extra:";
      // 
      // mskTxtDetNormalDays
      // 
      this.mskTxtDetNormalDays.AllowBlank = true;
      this.mskTxtDetNormalDays.AllowQuotes = false;
      this.mskTxtDetNormalDays.ExpErrorMessage = "";
      this.mskTxtDetNormalDays.Expression = "";
      this.mskTxtDetNormalDays.ForceValidation = false;
      this.mskTxtDetNormalDays.Location = new System.Drawing.Point(364, 29);
      this.mskTxtDetNormalDays.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetNormalDays.Max = 1.7976931348623157E+308;
      this.mskTxtDetNormalDays.Min = 0;
      this.mskTxtDetNormalDays.Name = "mskTxtDetNormalDays";
      this.mskTxtDetNormalDays.RangeValidator = false;
      this.mskTxtDetNormalDays.ReadOnly = true;
      this.mskTxtDetNormalDays.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetNormalDays.TabIndex = ((int)(4));
      // 
      // lblDetNormalDays
      // 
      this.lblDetNormalDays.AutoSize = true;
      this.lblDetNormalDays.Location = new System.Drawing.Point(264, 31);
      this.lblDetNormalDays.Name = "lblDetNormalDays";
      this.lblDetNormalDays.Size = new System.Drawing.Size(77, 13);
      this.lblDetNormalDays.TabIndex = ((int)(257));
      this.lblDetNormalDays.Text = "Días de Plazo:";
      // 
      // mskTxtDetComments
      // 
      this.mskTxtDetComments.AllowBlank = true;
      this.mskTxtDetComments.AllowQuotes = false;
      this.mskTxtDetComments.ExpErrorMessage = "";
      this.mskTxtDetComments.Expression = "";
      this.mskTxtDetComments.ForceValidation = false;
      this.mskTxtDetComments.Location = new System.Drawing.Point(364, 53);
      this.mskTxtDetComments.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetComments.Max = 1.7976931348623157E+308;
      this.mskTxtDetComments.Min = 0;
      this.mskTxtDetComments.Multiline = true;
      this.mskTxtDetComments.Name = "mskTxtDetComments";
      this.mskTxtDetComments.RangeValidator = false;
      this.mskTxtDetComments.ReadOnly = true;
      this.mskTxtDetComments.Size = new System.Drawing.Size(394, 64);
      this.mskTxtDetComments.TabIndex = ((int)(6));
      // 
      // lblDetComments
      // 
      this.lblDetComments.AutoSize = true;
      this.lblDetComments.Location = new System.Drawing.Point(264, 55);
      this.lblDetComments.Name = "lblDetComments";
      this.lblDetComments.Size = new System.Drawing.Size(68, 13);
      this.lblDetComments.TabIndex = ((int)(255));
      this.lblDetComments.Text = "Comentarios:";
      // 
      // mskTxtDetExpiredCredit
      // 
      this.mskTxtDetExpiredCredit.AllowBlank = true;
      this.mskTxtDetExpiredCredit.AllowQuotes = false;
      this.mskTxtDetExpiredCredit.ExpErrorMessage = "";
      this.mskTxtDetExpiredCredit.Expression = "";
      this.mskTxtDetExpiredCredit.ForceValidation = false;
      this.mskTxtDetExpiredCredit.Location = new System.Drawing.Point(112, 77);
      this.mskTxtDetExpiredCredit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetExpiredCredit.Max = 1.7976931348623157E+308;
      this.mskTxtDetExpiredCredit.Min = 0;
      this.mskTxtDetExpiredCredit.Name = "mskTxtDetExpiredCredit";
      this.mskTxtDetExpiredCredit.RangeValidator = false;
      this.mskTxtDetExpiredCredit.ReadOnly = true;
      this.mskTxtDetExpiredCredit.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetExpiredCredit.TabIndex = ((int)(2));
      // 
      // mskTxtDetAvailableCredit
      // 
      this.mskTxtDetAvailableCredit.AllowBlank = true;
      this.mskTxtDetAvailableCredit.AllowQuotes = false;
      this.mskTxtDetAvailableCredit.ExpErrorMessage = "";
      this.mskTxtDetAvailableCredit.Expression = "";
      this.mskTxtDetAvailableCredit.ForceValidation = false;
      this.mskTxtDetAvailableCredit.Location = new System.Drawing.Point(112, 53);
      this.mskTxtDetAvailableCredit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetAvailableCredit.Max = 1.7976931348623157E+308;
      this.mskTxtDetAvailableCredit.Min = 0;
      this.mskTxtDetAvailableCredit.Name = "mskTxtDetAvailableCredit";
      this.mskTxtDetAvailableCredit.RangeValidator = false;
      this.mskTxtDetAvailableCredit.ReadOnly = true;
      this.mskTxtDetAvailableCredit.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetAvailableCredit.TabIndex = ((int)(1));
      // 
      // lblDetExpiredCredit
      // 
      this.lblDetExpiredCredit.AutoSize = true;
      this.lblDetExpiredCredit.Location = new System.Drawing.Point(12, 79);
      this.lblDetExpiredCredit.Name = "lblDetExpiredCredit";
      this.lblDetExpiredCredit.Size = new System.Drawing.Size(85, 13);
      this.lblDetExpiredCredit.TabIndex = ((int)(252));
      this.lblDetExpiredCredit.Text = "Crédito Vencido:";
      // 
      // lblDetAvailableCredit
      // 
      this.lblDetAvailableCredit.AutoSize = true;
      this.lblDetAvailableCredit.Location = new System.Drawing.Point(12, 55);
      this.lblDetAvailableCredit.Name = "lblDetAvailableCredit";
      this.lblDetAvailableCredit.Size = new System.Drawing.Size(70, 13);
      this.lblDetAvailableCredit.TabIndex = ((int)(251));
      this.lblDetAvailableCredit.Text = "Crédito Disp.:";
      // 
      // mskTxtDetAllowedDays
      // 
      this.mskTxtDetAllowedDays.AllowBlank = true;
      this.mskTxtDetAllowedDays.AllowQuotes = false;
      this.mskTxtDetAllowedDays.ExpErrorMessage = "";
      this.mskTxtDetAllowedDays.Expression = "";
      this.mskTxtDetAllowedDays.ForceValidation = false;
      this.mskTxtDetAllowedDays.Location = new System.Drawing.Point(616, 29);
      this.mskTxtDetAllowedDays.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetAllowedDays.Max = 1.7976931348623157E+308;
      this.mskTxtDetAllowedDays.Min = 0;
      this.mskTxtDetAllowedDays.Name = "mskTxtDetAllowedDays";
      this.mskTxtDetAllowedDays.RangeValidator = false;
      this.mskTxtDetAllowedDays.ReadOnly = true;
      this.mskTxtDetAllowedDays.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetAllowedDays.TabIndex = ((int)(5));
      // 
      // lblDetAllowedDays
      // 
      this.lblDetAllowedDays.AutoSize = true;
      this.lblDetAllowedDays.Location = new System.Drawing.Point(516, 31);
      this.lblDetAllowedDays.Name = "lblDetAllowedDays";
      this.lblDetAllowedDays.Size = new System.Drawing.Size(82, 13);
      this.lblDetAllowedDays.TabIndex = ((int)(249));
      this.lblDetAllowedDays.Text = "Días de Gracia:";
      // 
      // mskTxtDetCreditLimit
      // 
      this.mskTxtDetCreditLimit.AllowBlank = true;
      this.mskTxtDetCreditLimit.AllowQuotes = false;
      this.mskTxtDetCreditLimit.ExpErrorMessage = "";
      this.mskTxtDetCreditLimit.Expression = "";
      this.mskTxtDetCreditLimit.ForceValidation = false;
      this.mskTxtDetCreditLimit.Location = new System.Drawing.Point(112, 29);
      this.mskTxtDetCreditLimit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetCreditLimit.Max = 1.7976931348623157E+308;
      this.mskTxtDetCreditLimit.Min = 0;
      this.mskTxtDetCreditLimit.Name = "mskTxtDetCreditLimit";
      this.mskTxtDetCreditLimit.RangeValidator = false;
      this.mskTxtDetCreditLimit.ReadOnly = true;
      this.mskTxtDetCreditLimit.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetCreditLimit.TabIndex = ((int)(0));
      // 
      // lblDetCreditLimit
      // 
      this.lblDetCreditLimit.AutoSize = true;
      this.lblDetCreditLimit.Location = new System.Drawing.Point(12, 31);
      this.lblDetCreditLimit.Name = "lblDetCreditLimit";
      this.lblDetCreditLimit.Size = new System.Drawing.Size(75, 13);
      this.lblDetCreditLimit.TabIndex = ((int)(247));
      this.lblDetCreditLimit.Text = "Límite Crédito:";
      // 
      // tabDetailControl
      // 
      this.tabDetailControl.Controls.Add(this.tabDetailGeneralData);
      this.tabDetailControl.Controls.Add(this.tabDetailFiscalAdress);
      this.tabDetailControl.Controls.Add(this.tabDetailDeliveryAdress);
      this.tabDetailControl.Controls.Add(this.tabDetailInvoiceAdress);
      this.tabDetailControl.Location = new System.Drawing.Point(8, 0);
      this.tabDetailControl.Name = "tabDetailControl";
      this.tabDetailControl.SelectedIndex = 0;
      this.tabDetailControl.Size = new System.Drawing.Size(792, 296);
      this.tabDetailControl.TabIndex = ((int)(0));
      // 
      // tabDetailGeneralData
      // 
      this.tabDetailGeneralData.BackColor = System.Drawing.Color.WhiteSmoke;
      this.tabDetailGeneralData.Controls.Add(this.mskTxtDetCustomerCURP);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerCURP);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerTransportRexp);
      this.tabDetailGeneralData.Controls.Add(this.cmbDetCustomerTransportRexp);
      this.tabDetailGeneralData.Controls.Add(this.cmbDetDeliveryType);
      this.tabDetailGeneralData.Controls.Add(this.lblDetDelivery);
      this.tabDetailGeneralData.Controls.Add(this.mskTxtDetClientSince);
      this.tabDetailGeneralData.Controls.Add(this.lblDetContacts);
      this.tabDetailGeneralData.Controls.Add(this.groupBox17);
      this.tabDetailGeneralData.Controls.Add(this.dgdDetContacts);
      this.tabDetailGeneralData.Controls.Add(this.lblDetGeneralData);
      this.tabDetailGeneralData.Controls.Add(this.groupBox9);
      this.tabDetailGeneralData.Controls.Add(this.cmbDetCustomerOrigin);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerOrigin);
      this.tabDetailGeneralData.Controls.Add(this.mskTxtDetCustomerWebAdress);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerWebAdress);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerPaymentTransport);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerTransport);
      this.tabDetailGeneralData.Controls.Add(this.cmbDetCustomerPaymentTransport);
      this.tabDetailGeneralData.Controls.Add(this.cmbDetCustomerTransport);
      this.tabDetailGeneralData.Controls.Add(this.mskTxtDetCustomerName);
      this.tabDetailGeneralData.Controls.Add(this.mskTxtDetCustomerRFC);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerRFC);
      this.tabDetailGeneralData.Controls.Add(this.mskTxtDetCustomerId);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerId);
      this.tabDetailGeneralData.Controls.Add(this.lblDetCustomerSince);
      this.tabDetailGeneralData.Location = new System.Drawing.Point(4, 22);
      this.tabDetailGeneralData.Name = "tabDetailGeneralData";
      this.tabDetailGeneralData.Size = new System.Drawing.Size(784, 270);
      this.tabDetailGeneralData.TabIndex = ((int)(0));
      this.tabDetailGeneralData.Text = "Datos Generales";
      // 
      // mskTxtDetCustomerCURP
      // 
      this.mskTxtDetCustomerCURP.AllowBlank = true;
      this.mskTxtDetCustomerCURP.AllowQuotes = false;
      this.mskTxtDetCustomerCURP.ExpErrorMessage = "";
      this.mskTxtDetCustomerCURP.Expression = "";
      this.mskTxtDetCustomerCURP.ForceValidation = false;
      this.mskTxtDetCustomerCURP.Location = new System.Drawing.Point(364, 53);
      this.mskTxtDetCustomerCURP.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetCustomerCURP.Max = 1.7976931348623157E+308;
      this.mskTxtDetCustomerCURP.Min = 0;
      this.mskTxtDetCustomerCURP.Name = "mskTxtDetCustomerCURP";
      this.mskTxtDetCustomerCURP.RangeValidator = false;
      this.mskTxtDetCustomerCURP.ReadOnly = true;
      this.mskTxtDetCustomerCURP.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetCustomerCURP.TabIndex = ((int)(3));
      // 
      // lblDetCustomerCURP
      // 
      this.lblDetCustomerCURP.AutoSize = true;
      this.lblDetCustomerCURP.Location = new System.Drawing.Point(264, 55);
      this.lblDetCustomerCURP.Name = "lblDetCustomerCURP";
      this.lblDetCustomerCURP.Size = new System.Drawing.Size(40, 13);
      this.lblDetCustomerCURP.TabIndex = ((int)(270));
      this.lblDetCustomerCURP.Text = "CURP:";
      // 
      // lblDetCustomerTransportRexp
      // 
      this.lblDetCustomerTransportRexp.AutoSize = true;
      this.lblDetCustomerTransportRexp.Location = new System.Drawing.Point(264, 103);
      this.lblDetCustomerTransportRexp.Name = "lblDetCustomerTransportRexp";
      this.lblDetCustomerTransportRexp.Size = new System.Drawing.Size(77, 13);
      this.lblDetCustomerTransportRexp.TabIndex = ((int)(269));
      this.lblDetCustomerTransportRexp.Text = "Reexpedir Por:";
      // 
      // cmbDetCustomerTransportRexp
      // 
      this.cmbDetCustomerTransportRexp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetCustomerTransportRexp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetCustomerTransportRexp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetCustomerTransportRexp.Enabled = false;
      this.cmbDetCustomerTransportRexp.Location = new System.Drawing.Point(364, 101);
      this.cmbDetCustomerTransportRexp.Name = "cmbDetCustomerTransportRexp";
      this.cmbDetCustomerTransportRexp.Size = new System.Drawing.Size(140, 21);
      this.cmbDetCustomerTransportRexp.TabIndex = ((int)(7));
      // 
      // cmbDetDeliveryType
      // 
      this.cmbDetDeliveryType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetDeliveryType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetDeliveryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetDeliveryType.Enabled = false;
      this.cmbDetDeliveryType.Location = new System.Drawing.Point(616, 77);
      this.cmbDetDeliveryType.Name = "cmbDetDeliveryType";
      this.cmbDetDeliveryType.Size = new System.Drawing.Size(140, 21);
      this.cmbDetDeliveryType.TabIndex = ((int)(10));
      // 
      // lblDetDelivery
      // 
      this.lblDetDelivery.AutoSize = true;
      this.lblDetDelivery.Location = new System.Drawing.Point(516, 79);
      this.lblDetDelivery.Name = "lblDetDelivery";
      this.lblDetDelivery.Size = new System.Drawing.Size(94, 13);
      this.lblDetDelivery.TabIndex = ((int)(264));
      this.lblDetDelivery.Text = "Forma de Entrega:";
      // 
      // mskTxtDetClientSince
      // 
      this.mskTxtDetClientSince.AllowBlank = true;
      this.mskTxtDetClientSince.AllowQuotes = false;
      this.mskTxtDetClientSince.ExpErrorMessage = "";
      this.mskTxtDetClientSince.Expression = "";
      this.mskTxtDetClientSince.ForceValidation = false;
      this.mskTxtDetClientSince.Location = new System.Drawing.Point(112, 77);
      this.mskTxtDetClientSince.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetClientSince.Max = 1.7976931348623157E+308;
      this.mskTxtDetClientSince.Min = 0;
      this.mskTxtDetClientSince.Name = "mskTxtDetClientSince";
      this.mskTxtDetClientSince.RangeValidator = false;
      this.mskTxtDetClientSince.ReadOnly = true;
      this.mskTxtDetClientSince.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetClientSince.TabIndex = ((int)(4));
      // 
      // lblDetContacts
      // 
      this.lblDetContacts.AutoSize = true;
      this.lblDetContacts.Location = new System.Drawing.Point(8, 136);
      this.lblDetContacts.Name = "lblDetContacts";
      this.lblDetContacts.Size = new System.Drawing.Size(55, 13);
      this.lblDetContacts.TabIndex = ((int)(258));
      this.lblDetContacts.Text = "Contactos";
      // 
      // groupBox17
      // 
      this.groupBox17.Location = new System.Drawing.Point(64, 144);
      this.groupBox17.Name = "groupBox17";
      this.groupBox17.Size = new System.Drawing.Size(712, 4);
      this.groupBox17.TabIndex = ((int)(259));
      this.groupBox17.TabStop = false;
      // 
      // dgdDetContacts
      // 
      this.dgdDetContacts.AllowExport = true;
      this.dgdDetContacts.AllowImport = false;
      this.dgdDetContacts.AllowNewRow = true;
      this.dgdDetContacts.AllowPrint = false;
      this.dgdDetContacts.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgdDetContacts.CaptionText = "Contactos";
      this.dgdDetContacts.CaptionVisible = false;
      this.dgdDetContacts.ColumnHashTable = null;
      dataHelper1.BxsqlDocument = null;
      dataHelper1.BxsqlFile = null;
      dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
      dataHelper1.ConnectionUrl = null;
      dataHelper1.Description = null;
      dataHelper1.QueryCommand = "";
      dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
      dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
      this.dgdDetContacts.DataHelper = dataHelper1;
      this.dgdDetContacts.DataMember = "";
      this.dgdDetContacts.DefaultName = null;
      this.dgdDetContacts.DeleteCommand = null;
      this.dgdDetContacts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgdDetContacts.InsertCommand = null;
      this.dgdDetContacts.KeyColumnIndex = 0;
      this.dgdDetContacts.Location = new System.Drawing.Point(24, 152);
      this.dgdDetContacts.Name = "dgdDetContacts";
      this.dgdDetContacts.PrintTemplate = null;
      this.dgdDetContacts.SingleSelect = false;
      this.dgdDetContacts.Size = new System.Drawing.Size(744, 112);
      this.dgdDetContacts.SqlCommand = null;
      this.dgdDetContacts.TabIndex = 11;
      this.dgdDetContacts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle675,
            this.dataGridTableStyle651,
            this.dataGridTableStyle627,
            this.dataGridTableStyle607,
            this.dataGridTableStyle587,
            this.dataGridTableStyle567,
            this.dataGridTableStyle547,
            this.dataGridTableStyle526,
            this.dataGridTableStyle502,
            this.dataGridTableStyle482,
            this.dataGridTableStyle462,
            this.dataGridTableStyle442,
            this.dataGridTableStyle422,
            this.dataGridTableStyle402,
            this.dataGridTableStyle382,
            this.dataGridTableStyle362,
            this.dataGridTableStyle342,
            this.dataGridTableStyle321,
            this.dataGridTableStyle301,
            this.dataGridTableStyle281,
            this.dataGridTableStyle261,
            this.dataGridTableStyle241,
            this.dataGridTableStyle221,
            this.dataGridTableStyle201,
            this.dataGridTableStyle181,
            this.dataGridTableStyle161,
            this.dataGridTableStyle141,
            this.dataGridTableStyle121,
            this.dataGridTableStyle101,
            this.dataGridTableStyle81,
            this.dataGridTableStyle61,
            this.dataGridTableStyle41,
            this.dataGridTableStyle26,
            this.dataGridTableStyle19});
      this.dgdDetContacts.UpdateCommand = null;
      this.dgdDetContacts.UseCheckBoxColumn = false;
      this.dgdDetContacts.VoidEdit = false;
      // 
      // dataGridTableStyle675
      // 
      this.dataGridTableStyle675.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle675.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle651
      // 
      this.dataGridTableStyle651.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle651.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle627
      // 
      this.dataGridTableStyle627.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle627.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle607
      // 
      this.dataGridTableStyle607.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle607.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle587
      // 
      this.dataGridTableStyle587.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle587.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle567
      // 
      this.dataGridTableStyle567.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle567.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle547
      // 
      this.dataGridTableStyle547.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle547.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle526
      // 
      this.dataGridTableStyle526.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle526.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle502
      // 
      this.dataGridTableStyle502.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle502.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle482
      // 
      this.dataGridTableStyle482.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle482.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle462
      // 
      this.dataGridTableStyle462.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle462.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle442
      // 
      this.dataGridTableStyle442.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle442.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle422
      // 
      this.dataGridTableStyle422.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle422.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle402
      // 
      this.dataGridTableStyle402.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle402.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle382
      // 
      this.dataGridTableStyle382.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle362
      // 
      this.dataGridTableStyle362.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle362.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle342
      // 
      this.dataGridTableStyle342.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle342.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle321
      // 
      this.dataGridTableStyle321.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle321.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle301
      // 
      this.dataGridTableStyle301.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle301.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle281
      // 
      this.dataGridTableStyle281.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle261
      // 
      this.dataGridTableStyle261.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle261.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle241
      // 
      this.dataGridTableStyle241.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle221
      // 
      this.dataGridTableStyle221.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle201
      // 
      this.dataGridTableStyle201.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle181
      // 
      this.dataGridTableStyle181.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle181.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle161
      // 
      this.dataGridTableStyle161.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle161.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle141
      // 
      this.dataGridTableStyle141.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle121
      // 
      this.dataGridTableStyle121.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle121.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle101
      // 
      this.dataGridTableStyle101.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle81
      // 
      this.dataGridTableStyle81.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle81.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle61
      // 
      this.dataGridTableStyle61.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle41
      // 
      this.dataGridTableStyle41.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle26
      // 
      this.dataGridTableStyle26.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle19
      // 
      this.dataGridTableStyle19.DataGrid = this.dgdDetContacts;
      this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dgdEditContacts
      // 
      this.dgdEditContacts.AllowExport = true;
      this.dgdEditContacts.AllowImport = false;
      this.dgdEditContacts.AllowNewRow = true;
      this.dgdEditContacts.AllowPrint = false;
      this.dgdEditContacts.BackgroundColor = System.Drawing.Color.LightGray;
      this.dgdEditContacts.CaptionText = "Contactos";
      this.dgdEditContacts.CaptionVisible = false;
      this.dgdEditContacts.ColumnHashTable = null;
      dataHelper2.BxsqlDocument = null;
      dataHelper2.BxsqlFile = null;
      dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
      dataHelper2.ConnectionUrl = null;
      dataHelper2.Description = null;
      dataHelper2.QueryCommand = "";
      dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataSet;
      dataHelper2.Status = Pritelor.Api.Database.Status.Closed;
      this.dgdEditContacts.DataHelper = dataHelper2;
      this.dgdEditContacts.DataMember = "";
      this.dgdEditContacts.DefaultName = null;
      this.dgdEditContacts.DeleteCommand = null;
      this.dgdEditContacts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.dgdEditContacts.InsertCommand = null;
      this.dgdEditContacts.KeyColumnIndex = 0;
      this.dgdEditContacts.Location = new System.Drawing.Point(24, 168);
      this.dgdEditContacts.Name = "dgdEditContacts";
      this.dgdEditContacts.PrintTemplate = null;
      this.dgdEditContacts.SingleSelect = false;
      this.dgdEditContacts.Size = new System.Drawing.Size(744, 106);
      this.dgdEditContacts.SqlCommand = null;
      this.dgdEditContacts.TabIndex = 13;
      this.dgdEditContacts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle676,
            this.dataGridTableStyle663,
            this.dataGridTableStyle628,
            this.dataGridTableStyle619,
            this.dataGridTableStyle588,
            this.dataGridTableStyle579,
            this.dataGridTableStyle548,
            this.dataGridTableStyle538,
            this.dataGridTableStyle503,
            this.dataGridTableStyle494,
            this.dataGridTableStyle463,
            this.dataGridTableStyle454,
            this.dataGridTableStyle423,
            this.dataGridTableStyle414,
            this.dataGridTableStyle383,
            this.dataGridTableStyle374,
            this.dataGridTableStyle343,
            this.dataGridTableStyle333,
            this.dataGridTableStyle302,
            this.dataGridTableStyle293,
            this.dataGridTableStyle262,
            this.dataGridTableStyle253,
            this.dataGridTableStyle222,
            this.dataGridTableStyle213,
            this.dataGridTableStyle182,
            this.dataGridTableStyle173,
            this.dataGridTableStyle142,
            this.dataGridTableStyle133,
            this.dataGridTableStyle102,
            this.dataGridTableStyle93,
            this.dataGridTableStyle62,
            this.dataGridTableStyle51,
            this.dataGridTableStyle27,
            this.dataGridTableStyle18});
      this.dgdEditContacts.UpdateCommand = null;
      this.dgdEditContacts.UseCheckBoxColumn = false;
      this.dgdEditContacts.VoidEdit = false;
      // 
      // dataGridTableStyle676
      // 
      this.dataGridTableStyle676.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle676.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle663
      // 
      this.dataGridTableStyle663.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle663.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle628
      // 
      this.dataGridTableStyle628.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle628.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle619
      // 
      this.dataGridTableStyle619.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle619.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle588
      // 
      this.dataGridTableStyle588.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle588.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle579
      // 
      this.dataGridTableStyle579.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle579.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle548
      // 
      this.dataGridTableStyle548.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle548.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle538
      // 
      this.dataGridTableStyle538.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle538.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle503
      // 
      this.dataGridTableStyle503.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle503.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle494
      // 
      this.dataGridTableStyle494.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle494.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle463
      // 
      this.dataGridTableStyle463.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle463.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle454
      // 
      this.dataGridTableStyle454.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle454.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle423
      // 
      this.dataGridTableStyle423.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle423.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle414
      // 
      this.dataGridTableStyle414.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle414.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle383
      // 
      this.dataGridTableStyle383.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle383.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle374
      // 
      this.dataGridTableStyle374.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle374.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle343
      // 
      this.dataGridTableStyle343.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle343.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle333
      // 
      this.dataGridTableStyle333.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle333.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle302
      // 
      this.dataGridTableStyle302.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle293
      // 
      this.dataGridTableStyle293.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle293.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle262
      // 
      this.dataGridTableStyle262.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle253
      // 
      this.dataGridTableStyle253.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle253.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle222
      // 
      this.dataGridTableStyle222.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle222.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle213
      // 
      this.dataGridTableStyle213.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle182
      // 
      this.dataGridTableStyle182.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle182.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle173
      // 
      this.dataGridTableStyle173.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle173.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle142
      // 
      this.dataGridTableStyle142.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle142.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle133
      // 
      this.dataGridTableStyle133.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle102
      // 
      this.dataGridTableStyle102.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle102.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle93
      // 
      this.dataGridTableStyle93.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle93.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle62
      // 
      this.dataGridTableStyle62.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle51
      // 
      this.dataGridTableStyle51.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle27
      // 
      this.dataGridTableStyle27.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // dataGridTableStyle18
      // 
      this.dataGridTableStyle18.DataGrid = this.dgdEditContacts;
      this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      // 
      // lblDetGeneralData
      // 
      this.lblDetGeneralData.AutoSize = true;
      this.lblDetGeneralData.Location = new System.Drawing.Point(7, 7);
      this.lblDetGeneralData.Name = "lblDetGeneralData";
      this.lblDetGeneralData.Size = new System.Drawing.Size(86, 13);
      this.lblDetGeneralData.TabIndex = ((int)(255));
      this.lblDetGeneralData.Text = "Datos Generales";
      // 
      // groupBox9
      // 
      this.groupBox9.Location = new System.Drawing.Point(12, 12);
      this.groupBox9.Name = "groupBox9";
      this.groupBox9.Size = new System.Drawing.Size(764, 4);
      this.groupBox9.TabIndex = ((int)(256));
      this.groupBox9.TabStop = false;
      // 
      // cmbDetCustomerOrigin
      // 
      this.cmbDetCustomerOrigin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetCustomerOrigin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetCustomerOrigin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetCustomerOrigin.Enabled = false;
      this.cmbDetCustomerOrigin.Location = new System.Drawing.Point(616, 53);
      this.cmbDetCustomerOrigin.Name = "cmbDetCustomerOrigin";
      this.cmbDetCustomerOrigin.Size = new System.Drawing.Size(140, 21);
      this.cmbDetCustomerOrigin.TabIndex = ((int)(9));
      // 
      // lblDetCustomerOrigin
      // 
      this.lblDetCustomerOrigin.AutoSize = true;
      this.lblDetCustomerOrigin.Location = new System.Drawing.Point(516, 55);
      this.lblDetCustomerOrigin.Name = "lblDetCustomerOrigin";
      this.lblDetCustomerOrigin.Size = new System.Drawing.Size(41, 13);
      this.lblDetCustomerOrigin.TabIndex = ((int)(251));
      this.lblDetCustomerOrigin.Text = "Origen:";
      // 
      // mskTxtDetCustomerWebAdress
      // 
      this.mskTxtDetCustomerWebAdress.AllowBlank = true;
      this.mskTxtDetCustomerWebAdress.AllowQuotes = false;
      this.mskTxtDetCustomerWebAdress.ExpErrorMessage = "";
      this.mskTxtDetCustomerWebAdress.Expression = "";
      this.mskTxtDetCustomerWebAdress.ForceValidation = false;
      this.mskTxtDetCustomerWebAdress.Location = new System.Drawing.Point(616, 29);
      this.mskTxtDetCustomerWebAdress.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetCustomerWebAdress.Max = 1.7976931348623157E+308;
      this.mskTxtDetCustomerWebAdress.Min = 0;
      this.mskTxtDetCustomerWebAdress.Name = "mskTxtDetCustomerWebAdress";
      this.mskTxtDetCustomerWebAdress.RangeValidator = false;
      this.mskTxtDetCustomerWebAdress.ReadOnly = true;
      this.mskTxtDetCustomerWebAdress.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetCustomerWebAdress.TabIndex = ((int)(8));
      // 
      // lblDetCustomerWebAdress
      // 
      this.lblDetCustomerWebAdress.AutoSize = true;
      this.lblDetCustomerWebAdress.Location = new System.Drawing.Point(516, 31);
      this.lblDetCustomerWebAdress.Name = "lblDetCustomerWebAdress";
      this.lblDetCustomerWebAdress.Size = new System.Drawing.Size(69, 13);
      this.lblDetCustomerWebAdress.TabIndex = ((int)(249));
      this.lblDetCustomerWebAdress.Text = "Página Web:";
      // 
      // lblDetCustomerPaymentTransport
      // 
      this.lblDetCustomerPaymentTransport.AutoSize = true;
      this.lblDetCustomerPaymentTransport.Location = new System.Drawing.Point(264, 79);
      this.lblDetCustomerPaymentTransport.Name = "lblDetCustomerPaymentTransport";
      this.lblDetCustomerPaymentTransport.Size = new System.Drawing.Size(33, 13);
      this.lblDetCustomerPaymentTransport.TabIndex = ((int)(256));
      this.lblDetCustomerPaymentTransport.Text = "Flete:";
      // 
      // lblDetCustomerTransport
      // 
      this.lblDetCustomerTransport.AutoSize = true;
      this.lblDetCustomerTransport.Location = new System.Drawing.Point(12, 103);
      this.lblDetCustomerTransport.Name = "lblDetCustomerTransport";
      this.lblDetCustomerTransport.Size = new System.Drawing.Size(61, 13);
      this.lblDetCustomerTransport.TabIndex = ((int)(245));
      this.lblDetCustomerTransport.Text = "Transporte:";
      // 
      // cmbDetCustomerPaymentTransport
      // 
      this.cmbDetCustomerPaymentTransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetCustomerPaymentTransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetCustomerPaymentTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetCustomerPaymentTransport.Enabled = false;
      this.cmbDetCustomerPaymentTransport.Location = new System.Drawing.Point(364, 77);
      this.cmbDetCustomerPaymentTransport.Name = "cmbDetCustomerPaymentTransport";
      this.cmbDetCustomerPaymentTransport.Size = new System.Drawing.Size(140, 21);
      this.cmbDetCustomerPaymentTransport.TabIndex = ((int)(5));
      // 
      // cmbDetCustomerTransport
      // 
      this.cmbDetCustomerTransport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbDetCustomerTransport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbDetCustomerTransport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDetCustomerTransport.Enabled = false;
      this.cmbDetCustomerTransport.Location = new System.Drawing.Point(112, 101);
      this.cmbDetCustomerTransport.Name = "cmbDetCustomerTransport";
      this.cmbDetCustomerTransport.Size = new System.Drawing.Size(140, 21);
      this.cmbDetCustomerTransport.TabIndex = ((int)(6));
      // 
      // mskTxtDetCustomerName
      // 
      this.mskTxtDetCustomerName.AllowBlank = true;
      this.mskTxtDetCustomerName.AllowQuotes = false;
      this.mskTxtDetCustomerName.ExpErrorMessage = "";
      this.mskTxtDetCustomerName.Expression = "";
      this.mskTxtDetCustomerName.ForceValidation = false;
      this.mskTxtDetCustomerName.Location = new System.Drawing.Point(180, 29);
      this.mskTxtDetCustomerName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetCustomerName.Max = 1.7976931348623157E+308;
      this.mskTxtDetCustomerName.Min = 0;
      this.mskTxtDetCustomerName.Name = "mskTxtDetCustomerName";
      this.mskTxtDetCustomerName.RangeValidator = false;
      this.mskTxtDetCustomerName.ReadOnly = true;
      this.mskTxtDetCustomerName.Size = new System.Drawing.Size(323, 20);
      this.mskTxtDetCustomerName.TabIndex = ((int)(1));
      // 
      // mskTxtDetCustomerRFC
      // 
      this.mskTxtDetCustomerRFC.AllowBlank = true;
      this.mskTxtDetCustomerRFC.AllowQuotes = false;
      this.mskTxtDetCustomerRFC.ExpErrorMessage = "";
      this.mskTxtDetCustomerRFC.Expression = "";
      this.mskTxtDetCustomerRFC.ForceValidation = false;
      this.mskTxtDetCustomerRFC.Location = new System.Drawing.Point(112, 53);
      this.mskTxtDetCustomerRFC.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetCustomerRFC.Max = 1.7976931348623157E+308;
      this.mskTxtDetCustomerRFC.Min = 0;
      this.mskTxtDetCustomerRFC.Name = "mskTxtDetCustomerRFC";
      this.mskTxtDetCustomerRFC.RangeValidator = false;
      this.mskTxtDetCustomerRFC.ReadOnly = true;
      this.mskTxtDetCustomerRFC.Size = new System.Drawing.Size(140, 20);
      this.mskTxtDetCustomerRFC.TabIndex = ((int)(2));
      // 
      // lblDetCustomerRFC
      // 
      this.lblDetCustomerRFC.AutoSize = true;
      this.lblDetCustomerRFC.Location = new System.Drawing.Point(12, 55);
      this.lblDetCustomerRFC.Name = "lblDetCustomerRFC";
      this.lblDetCustomerRFC.Size = new System.Drawing.Size(31, 13);
      this.lblDetCustomerRFC.TabIndex = ((int)(239));
      this.lblDetCustomerRFC.Text = "RFC:";
      // 
      // mskTxtDetCustomerId
      // 
      this.mskTxtDetCustomerId.AllowBlank = true;
      this.mskTxtDetCustomerId.AllowQuotes = false;
      this.mskTxtDetCustomerId.ExpErrorMessage = "";
      this.mskTxtDetCustomerId.Expression = "";
      this.mskTxtDetCustomerId.ForceValidation = false;
      this.mskTxtDetCustomerId.Location = new System.Drawing.Point(112, 29);
      this.mskTxtDetCustomerId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtDetCustomerId.Max = 1.7976931348623157E+308;
      this.mskTxtDetCustomerId.Min = 0;
      this.mskTxtDetCustomerId.Name = "mskTxtDetCustomerId";
      this.mskTxtDetCustomerId.RangeValidator = false;
      this.mskTxtDetCustomerId.ReadOnly = true;
      this.mskTxtDetCustomerId.Size = new System.Drawing.Size(64, 20);
      this.mskTxtDetCustomerId.TabIndex = ((int)(0));
    }
  }
}
