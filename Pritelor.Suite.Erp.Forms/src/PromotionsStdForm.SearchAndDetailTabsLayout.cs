/*
 * Lays out the promotion search filters, configuration checkboxes and detail tabs, and wires their
 * event handlers.
 */
using System;
using System.Drawing;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using System.Windows.Forms;
using System.ServiceModel;


namespace Pritelor.Suite.Erp.Forms
{
  public partial class PromotionsStdForm : TemplateForm
  {
    /// <summary>
    /// Every control field must already be constructed, since each property set here dereferences
    /// one.
    /// </summary>
    private void InitializeComponentPart9()
    {
      //
      // cmbWorkflow
      //
      this.cmbWorkflow.Location = new System.Drawing.Point(32, 40);
      this.cmbWorkflow.Name = "cmbWorkflow";
      this.cmbWorkflow.Size = new System.Drawing.Size(176, 21);
      this.cmbWorkflow.TabIndex = 0;
      //
      // groupBox17
      //
      this.groupBox17.Controls.Add(this.chkBoxApplyDiscInTicket);
      this.groupBox17.Controls.Add(this.chkBoxAmountAvailableDay);
      this.groupBox17.Controls.Add(this.chkBoxAmountperAccount);
      this.groupBox17.Controls.Add(this.chkBoxPercentageDiscount);
      this.groupBox17.Controls.Add(this.chkBoxDisccountAmount);
      this.groupBox17.Controls.Add(this.chkBoxFolios);
      this.groupBox17.Controls.Add(this.chkBoxTotal);
      this.groupBox17.Controls.Add(this.chkBoxOperator);
      this.groupBox17.Controls.Add(this.chkBoxOtherProm);
      this.groupBox17.Controls.Add(this.chkBoxAutomatic);
      this.groupBox17.Controls.Add(this.chkBoxAmountAvailable);
      this.groupBox17.Location = new System.Drawing.Point(20, 80);
      this.groupBox17.Name = "groupBox17";
      this.groupBox17.Size = new System.Drawing.Size(736, 144);
      this.groupBox17.TabIndex = 28;
      this.groupBox17.TabStop = false;
      this.groupBox17.Text = "Configuración";
      //
      // chkBoxApplyDiscInTicket
      //
      this.chkBoxApplyDiscInTicket.Enabled = false;
      this.chkBoxApplyDiscInTicket.Location = new System.Drawing.Point(496, 104);
      this.chkBoxApplyDiscInTicket.Name = "chkBoxApplyDiscInTicket";
      this.chkBoxApplyDiscInTicket.Size = new System.Drawing.Size(232, 16);
      this.chkBoxApplyDiscInTicket.TabIndex = 29;
      this.chkBoxApplyDiscInTicket.Text = "Aplicar Descuento como Bono en Ticket";
      //
      // chkBoxAmountAvailableDay
      //
      this.chkBoxAmountAvailableDay.Location = new System.Drawing.Point(32, 80);
      this.chkBoxAmountAvailableDay.Name = "chkBoxAmountAvailableDay";
      this.chkBoxAmountAvailableDay.Size = new System.Drawing.Size(248, 16);
      this.chkBoxAmountAvailableDay.TabIndex = 28;
      this.chkBoxAmountAvailableDay.Text = "Cantidad de Promociones Disponibles X Dia";
      //
      // chkBoxAmountperAccount
      //
      this.chkBoxAmountperAccount.Location = new System.Drawing.Point(32, 32);
      this.chkBoxAmountperAccount.Name = "chkBoxAmountperAccount";
      this.chkBoxAmountperAccount.Size = new System.Drawing.Size(136, 16);
      this.chkBoxAmountperAccount.TabIndex = 19;
      this.chkBoxAmountperAccount.Text = "Cantidad por Cuenta";
      //
      // chkBoxPercentageDiscount
      //
      this.chkBoxPercentageDiscount.Location = new System.Drawing.Point(496, 80);
      this.chkBoxPercentageDiscount.Name = "chkBoxPercentageDiscount";
      this.chkBoxPercentageDiscount.Size = new System.Drawing.Size(152, 16);
      this.chkBoxPercentageDiscount.TabIndex = 27;
      this.chkBoxPercentageDiscount.Text = "Porcentaje de Descuento";
      this.chkBoxPercentageDiscount.CheckedChanged += new System.EventHandler(this.chkBoxPercentageDiscount_CheckedChanged);
      //
      // chkBoxDisccountAmount
      //
      this.chkBoxDisccountAmount.Location = new System.Drawing.Point(496, 56);
      this.chkBoxDisccountAmount.Name = "chkBoxDisccountAmount";
      this.chkBoxDisccountAmount.Size = new System.Drawing.Size(112, 16);
      this.chkBoxDisccountAmount.TabIndex = 26;
      this.chkBoxDisccountAmount.Text = "Monto Descuento";
      this.chkBoxDisccountAmount.CheckedChanged += new System.EventHandler(this.chkBoxDisccountAmount_CheckedChanged);
      //
      // chkBoxFolios
      //
      this.chkBoxFolios.Location = new System.Drawing.Point(288, 104);
      this.chkBoxFolios.Name = "chkBoxFolios";
      this.chkBoxFolios.Size = new System.Drawing.Size(88, 16);
      this.chkBoxFolios.TabIndex = 25;
      this.chkBoxFolios.Text = "Foliado";
      //
      // chkBoxTotal
      //
      this.chkBoxTotal.Location = new System.Drawing.Point(496, 32);
      this.chkBoxTotal.Name = "chkBoxTotal";
      this.chkBoxTotal.Size = new System.Drawing.Size(112, 16);
      this.chkBoxTotal.TabIndex = 24;
      this.chkBoxTotal.Text = "Importe Cuenta";
      //
      // chkBoxOperator
      //
      this.chkBoxOperator.Location = new System.Drawing.Point(288, 80);
      this.chkBoxOperator.Name = "chkBoxOperator";
      this.chkBoxOperator.Size = new System.Drawing.Size(120, 16);
      this.chkBoxOperator.TabIndex = 23;
      this.chkBoxOperator.Text = "Operador Cuenta";
      this.chkBoxOperator.CheckedChanged += new System.EventHandler(this.chkBoxOperator_CheckedChanged);
      //
      // chkBoxOtherProm
      //
      this.chkBoxOtherProm.Location = new System.Drawing.Point(288, 56);
      this.chkBoxOtherProm.Name = "chkBoxOtherProm";
      this.chkBoxOtherProm.Size = new System.Drawing.Size(176, 16);
      this.chkBoxOtherProm.TabIndex = 22;
      this.chkBoxOtherProm.Text = "Aplica con otras Promociones";
      //
      // chkBoxAutomatic
      //
      this.chkBoxAutomatic.Location = new System.Drawing.Point(288, 32);
      this.chkBoxAutomatic.Name = "chkBoxAutomatic";
      this.chkBoxAutomatic.Size = new System.Drawing.Size(136, 16);
      this.chkBoxAutomatic.TabIndex = 21;
      this.chkBoxAutomatic.Text = "Validación Automatíca";
      //
      // chkBoxAmountAvailable
      //
      this.chkBoxAmountAvailable.Location = new System.Drawing.Point(32, 56);
      this.chkBoxAmountAvailable.Name = "chkBoxAmountAvailable";
      this.chkBoxAmountAvailable.Size = new System.Drawing.Size(216, 16);
      this.chkBoxAmountAvailable.TabIndex = 20;
      this.chkBoxAmountAvailable.Text = "Cantidad de Promociones Disponibles";
      //
      // mskTxtPromTypeId
      //
      this.mskTxtPromTypeId.AllowBlank = true;
      this.mskTxtPromTypeId.AllowQuotes = false;
      this.mskTxtPromTypeId.ExpErrorMessage = "";
      this.mskTxtPromTypeId.Expression = "";
      this.mskTxtPromTypeId.ForceValidation = false;
      this.mskTxtPromTypeId.Location = new System.Drawing.Point(416, 24);
      this.mskTxtPromTypeId.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
      this.mskTxtPromTypeId.Max = 5032704;
      this.mskTxtPromTypeId.MaxLength = 10;
      this.mskTxtPromTypeId.Min = 0;
      this.mskTxtPromTypeId.Name = "mskTxtPromTypeId";
      this.mskTxtPromTypeId.RangeValidator = false;
      this.mskTxtPromTypeId.Size = new System.Drawing.Size(112, 20);
      this.mskTxtPromTypeId.TabIndex = 17;
      //
      // lblPromotionTypeId
      //
      this.lblPromotionTypeId.Location = new System.Drawing.Point(304, 24);
      this.lblPromotionTypeId.Name = "lblPromotionTypeId";
      this.lblPromotionTypeId.Size = new System.Drawing.Size(112, 16);
      this.lblPromotionTypeId.TabIndex = 16;
      this.lblPromotionTypeId.Text = "Id Tipo de Promoción";
      //
      // mskTxtPromotionname
      //
      this.mskTxtPromotionname.AllowBlank = true;
      this.mskTxtPromotionname.AllowQuotes = false;
      this.mskTxtPromotionname.ExpErrorMessage = "";
      this.mskTxtPromotionname.Expression = "";
      this.mskTxtPromotionname.ForceValidation = false;
      this.mskTxtPromotionname.Location = new System.Drawing.Point(136, 24);
      this.mskTxtPromotionname.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPromotionname.Max = 30;
      this.mskTxtPromotionname.MaxLength = 30;
      this.mskTxtPromotionname.Min = 0;
      this.mskTxtPromotionname.Name = "mskTxtPromotionname";
      this.mskTxtPromotionname.RangeValidator = false;
      this.mskTxtPromotionname.Size = new System.Drawing.Size(112, 20);
      this.mskTxtPromotionname.TabIndex = 15;
      //
      // lblPromotionType
      //
      this.lblPromotionType.Location = new System.Drawing.Point(24, 24);
      this.lblPromotionType.Name = "lblPromotionType";
      this.lblPromotionType.Size = new System.Drawing.Size(104, 16);
      this.lblPromotionType.TabIndex = 14;
      this.lblPromotionType.Text = "Tipo de Promoción";
      //
      // buttonSavePromType
      //
      this.buttonSavePromType.Location = new System.Drawing.Point(688, 484);
      this.buttonSavePromType.Name = "buttonSavePromType";
      this.buttonSavePromType.Size = new System.Drawing.Size(80, 24);
      this.buttonSavePromType.TabIndex = 16;
      this.buttonSavePromType.Text = "Guardar";
      this.buttonSavePromType.Click += new System.EventHandler(this.buttonSavePromType_Click);
      //
      // lblPromSearchType
      //
      this.lblPromSearchType.Location = new System.Drawing.Point(8, 10);
      this.lblPromSearchType.Name = "lblPromSearchType";
      this.lblPromSearchType.Size = new System.Drawing.Size(104, 16);
      this.lblPromSearchType.TabIndex = 0;
      this.lblPromSearchType.Text = "Tipo de Promoción";
      //
      // cmbSPromoType
      //
      this.cmbSPromoType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbSPromoType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbSPromoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbSPromoType.Location = new System.Drawing.Point(112, 8);
      this.cmbSPromoType.Name = "cmbSPromoType";
      this.cmbSPromoType.Size = new System.Drawing.Size(152, 21);
      this.cmbSPromoType.TabIndex = 1;
      //
      // lblPromSearchName
      //
      this.lblPromSearchName.Location = new System.Drawing.Point(16, 40);
      this.lblPromSearchName.Name = "lblPromSearchName";
      this.lblPromSearchName.Size = new System.Drawing.Size(48, 16);
      this.lblPromSearchName.TabIndex = 2;
      this.lblPromSearchName.Text = "Nombre";
      //
      // mskTxtSName
      //
      this.mskTxtSName.AllowBlank = true;
      this.mskTxtSName.AllowQuotes = false;
      this.mskTxtSName.ExpErrorMessage = "";
      this.mskTxtSName.Expression = "";
      this.mskTxtSName.ForceValidation = false;
      this.mskTxtSName.Location = new System.Drawing.Point(112, 40);
      this.mskTxtSName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtSName.Max = double.MaxValue;
      this.mskTxtSName.Min = 0;
      this.mskTxtSName.Name = "mskTxtSName";
      this.mskTxtSName.RangeValidator = false;
      this.mskTxtSName.Size = new System.Drawing.Size(152, 20);
      this.mskTxtSName.TabIndex = 3;
      //
      // mskTxtSIdPromotion
      //
      this.mskTxtSIdPromotion.AllowBlank = true;
      this.mskTxtSIdPromotion.AllowQuotes = false;
      this.mskTxtSIdPromotion.ExpErrorMessage = "";
      this.mskTxtSIdPromotion.Expression = "";
      this.mskTxtSIdPromotion.ForceValidation = false;
      this.mskTxtSIdPromotion.Location = new System.Drawing.Point(112, 72);
      this.mskTxtSIdPromotion.Masked = Pritelor.Next.Windows.Forms.Mask.Alphanumeric;
      this.mskTxtSIdPromotion.Max = double.MaxValue;
      this.mskTxtSIdPromotion.MaxLength = 16;
      this.mskTxtSIdPromotion.Min = 0;
      this.mskTxtSIdPromotion.Name = "mskTxtSIdPromotion";
      this.mskTxtSIdPromotion.RangeValidator = false;
      this.mskTxtSIdPromotion.Size = new System.Drawing.Size(152, 20);
      this.mskTxtSIdPromotion.TabIndex = 4;
      //
      // lblIdPromSearch
      //
      this.lblIdPromSearch.Location = new System.Drawing.Point(16, 72);
      this.lblIdPromSearch.Name = "lblIdPromSearch";
      this.lblIdPromSearch.Size = new System.Drawing.Size(72, 16);
      this.lblIdPromSearch.TabIndex = 5;
      this.lblIdPromSearch.Text = "IdPromoción";
      //
      // lblStartDateSearch
      //
      this.lblStartDateSearch.ForeColor = System.Drawing.SystemColors.ControlText;
      this.lblStartDateSearch.Location = new System.Drawing.Point(288, 10);
      this.lblStartDateSearch.Name = "lblStartDateSearch";
      this.lblStartDateSearch.Size = new System.Drawing.Size(72, 16);
      this.lblStartDateSearch.TabIndex = 6;
      this.lblStartDateSearch.Text = "Fecha Inicio";
      //
      // lblEndDateSearch
      //
      this.lblEndDateSearch.Location = new System.Drawing.Point(288, 42);
      this.lblEndDateSearch.Name = "lblEndDateSearch";
      this.lblEndDateSearch.Size = new System.Drawing.Size(56, 16);
      this.lblEndDateSearch.TabIndex = 7;
      this.lblEndDateSearch.Text = "Fecha Fin";
      //
      // lblStartHourSearch
      //
      this.lblStartHourSearch.Location = new System.Drawing.Point(552, 10);
      this.lblStartHourSearch.Name = "lblStartHourSearch";
      this.lblStartHourSearch.Size = new System.Drawing.Size(64, 16);
      this.lblStartHourSearch.TabIndex = 8;
      this.lblStartHourSearch.Text = "Hora Inicio";
      //
      // lblEndHourSearch
      //
      this.lblEndHourSearch.Location = new System.Drawing.Point(552, 42);
      this.lblEndHourSearch.Name = "lblEndHourSearch";
      this.lblEndHourSearch.Size = new System.Drawing.Size(48, 16);
      this.lblEndHourSearch.TabIndex = 9;
      this.lblEndHourSearch.Text = "Hora Fin";
      //
      // dpStartDate
      //
      this.dpStartDate.Checked = false;
      this.dpStartDate.CustomFormat = "  ddd  dd-MMM-yyyy";
      this.dpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dpStartDate.Location = new System.Drawing.Point(368, 8);
      this.dpStartDate.Name = "dpStartDate";
      this.dpStartDate.ShowCheckBox = true;
      this.dpStartDate.Size = new System.Drawing.Size(152, 20);
      this.dpStartDate.TabIndex = 10;
      //
      // dpEndDate
      //
      this.dpEndDate.Checked = false;
      this.dpEndDate.CustomFormat = "  ddd  dd-MMM-yyyy";
      this.dpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dpEndDate.Location = new System.Drawing.Point(368, 40);
      this.dpEndDate.Name = "dpEndDate";
      this.dpEndDate.ShowCheckBox = true;
      this.dpEndDate.Size = new System.Drawing.Size(152, 20);
      this.dpEndDate.TabIndex = 11;
      //
      // dpStartHour
      //
      this.dpStartHour.Checked = false;
      this.dpStartHour.CustomFormat = "  hh:mm tt";
      this.dpStartHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dpStartHour.Location = new System.Drawing.Point(616, 8);
      this.dpStartHour.Name = "dpStartHour";
      this.dpStartHour.ShowCheckBox = true;
      this.dpStartHour.Size = new System.Drawing.Size(112, 20);
      this.dpStartHour.TabIndex = 12;
      //
      // dpEndHour
      //
      this.dpEndHour.Checked = false;
      this.dpEndHour.CustomFormat = "  hh:mm tt";
      this.dpEndHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dpEndHour.Location = new System.Drawing.Point(616, 40);
      this.dpEndHour.Name = "dpEndHour";
      this.dpEndHour.ShowCheckBox = true;
      this.dpEndHour.Size = new System.Drawing.Size(112, 20);
      this.dpEndHour.TabIndex = 13;
      //
      // buttonCancelDetails
      //
      this.buttonCancelDetails.Location = new System.Drawing.Point(655, 573);
      this.buttonCancelDetails.Name = "buttonCancelDetails";
      this.buttonCancelDetails.Size = new System.Drawing.Size(72, 24);
      this.buttonCancelDetails.TabIndex = 2;
      this.buttonCancelDetails.Text = "Cancelar";
      this.buttonCancelDetails.Click += new System.EventHandler(this.buttonCancelDetails_Click);
      //
      // buttonEditDetails
      //
      this.buttonEditDetails.Location = new System.Drawing.Point(567, 573);
      this.buttonEditDetails.Name = "buttonEditDetails";
      this.buttonEditDetails.Size = new System.Drawing.Size(72, 24);
      this.buttonEditDetails.TabIndex = 0;
      this.buttonEditDetails.Text = "Editar";
      this.buttonEditDetails.Click += new System.EventHandler(this.buttonEditDetails_Click);
      //
      // buttonDetailsAccept
      //
      this.buttonDetailsAccept.Location = new System.Drawing.Point(743, 573);
      this.buttonDetailsAccept.Name = "buttonDetailsAccept";
      this.buttonDetailsAccept.Size = new System.Drawing.Size(72, 24);
      this.buttonDetailsAccept.TabIndex = 1;
      this.buttonDetailsAccept.Text = "Aceptar";
      this.buttonDetailsAccept.Click += new System.EventHandler(this.buttonDetailsAccept_Click);
      //
      // tbpDetail
      //
      this.tbpDetail.Controls.Add(this.tbpProductChangeDet);
      this.tbpDetail.Controls.Add(this.tbpAssignProdtoPromDet);
      this.tbpDetail.Controls.Add(this.tbpFreeProductDet);
      this.tbpDetail.Controls.Add(this.tbpConfPromDet);
      this.tbpDetail.Controls.Add(this.tbpPromotionDet);
      this.tbpDetail.Controls.Add(this.tbpAssignBrandsDet);
      this.tbpDetail.Controls.Add(this.tbpSpecialPriceDet);
      this.tbpDetail.ItemSize = new System.Drawing.Size(60, 18);
      this.tbpDetail.Location = new System.Drawing.Point(8, 0);
      this.tbpDetail.Name = "tbpDetail";
      this.tbpDetail.SelectedIndex = 0;
      this.tbpDetail.Size = new System.Drawing.Size(980, 567);
      this.tbpDetail.TabIndex = 3;
      this.tbpDetail.SelectedIndexChanged += new System.EventHandler(this.tbpDetail_SelectedIndexChanged);
      //
      // tbpProductChangeDet
      //
      this.tbpProductChangeDet.Controls.Add(this.gbxCPDProdChanges);
      this.tbpProductChangeDet.Controls.Add(this.gbxCPDAddProdChange);
      this.tbpProductChangeDet.Controls.Add(this.gbxCPDInfo);
      this.tbpProductChangeDet.Location = new System.Drawing.Point(4, 22);
      this.tbpProductChangeDet.Name = "tbpProductChangeDet";
      this.tbpProductChangeDet.Size = new System.Drawing.Size(803, 541);
      this.tbpProductChangeDet.TabIndex = 4;
      this.tbpProductChangeDet.Text = "Cambio de Producto";
      this.tbpProductChangeDet.Visible = false;
      //
      // gbxCPDProdChanges
      //
      this.gbxCPDProdChanges.Controls.Add(this.btnCPDRemoveProdChange);
      this.gbxCPDProdChanges.Controls.Add(this.dgdCPDProdChanges);
      this.gbxCPDProdChanges.Location = new System.Drawing.Point(12, 102);
      this.gbxCPDProdChanges.Name = "gbxCPDProdChanges";
      this.gbxCPDProdChanges.Size = new System.Drawing.Size(756, 146);
      this.gbxCPDProdChanges.TabIndex = 8;
      this.gbxCPDProdChanges.TabStop = false;
      this.gbxCPDProdChanges.Text = "Cambios a realizar";
      //
      // btnCPDRemoveProdChange
      //
      this.btnCPDRemoveProdChange.Enabled = false;
      this.btnCPDRemoveProdChange.Location = new System.Drawing.Point(624, 112);
      this.btnCPDRemoveProdChange.Name = "btnCPDRemoveProdChange";
      this.btnCPDRemoveProdChange.Size = new System.Drawing.Size(112, 24);
      this.btnCPDRemoveProdChange.TabIndex = 6;
      this.btnCPDRemoveProdChange.Text = "Eliminar Selección";
      //
      // gbxCPDAddProdChange
      //
      this.gbxCPDAddProdChange.Controls.Add(this.gbxCPDChangeFor);
      this.gbxCPDAddProdChange.Controls.Add(this.gbxCPDProdToChange);
      this.gbxCPDAddProdChange.Controls.Add(this.btnCPDAddProdChange);
      this.gbxCPDAddProdChange.Location = new System.Drawing.Point(12, 248);
      this.gbxCPDAddProdChange.Name = "gbxCPDAddProdChange";
      this.gbxCPDAddProdChange.Size = new System.Drawing.Size(756, 208);
      this.gbxCPDAddProdChange.TabIndex = 7;
      this.gbxCPDAddProdChange.TabStop = false;
      //
      // gbxCPDChangeFor
      //
      this.gbxCPDChangeFor.Controls.Add(this.label11);
      this.gbxCPDChangeFor.Controls.Add(this.label12);
      this.gbxCPDChangeFor.Controls.Add(this.mskTxtCPDSameProdPrice);
      this.gbxCPDChangeFor.Controls.Add(this.rdbCPDSameProd);
      this.gbxCPDChangeFor.Controls.Add(this.rdbCPDProdIdChangeFor);
      this.gbxCPDChangeFor.Controls.Add(this.mskTxtCPDQtyChangeFor);
      this.gbxCPDChangeFor.Controls.Add(this.lblCPDQtySameProd);
      this.gbxCPDChangeFor.Controls.Add(this.mskTxtProdNameChangeFor);
      this.gbxCPDChangeFor.Controls.Add(this.lblCPDProdNameChangeFor);
      this.gbxCPDChangeFor.Controls.Add(this.lblCPDProdIdChangeFor);
      this.gbxCPDChangeFor.Controls.Add(this.mskTxtCPDProdIdChangeFor);
      this.gbxCPDChangeFor.Enabled = false;
      this.gbxCPDChangeFor.Location = new System.Drawing.Point(480, 14);
      this.gbxCPDChangeFor.Name = "gbxCPDChangeFor";
      this.gbxCPDChangeFor.Size = new System.Drawing.Size(268, 155);
      this.gbxCPDChangeFor.TabIndex = 1;
      this.gbxCPDChangeFor.TabStop = false;
      this.gbxCPDChangeFor.Text = "Producto por el que desea Cambiar";
      //
      // label11
      //
      this.label11.Location = new System.Drawing.Point(32, 88);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(96, 32);
      this.label11.TabIndex = 12;
      this.label11.Text = "El mismo Producto con el";
      //
      // label12
      //
      this.label12.AutoSize = true;
      this.label12.Location = new System.Drawing.Point(176, 96);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(80, 13);
      this.label12.TabIndex = 11;
      this.label12.Text = "% de su Precio.";
      //
      // mskTxtCPDSameProdPrice
      //
      this.mskTxtCPDSameProdPrice.AllowBlank = true;
      this.mskTxtCPDSameProdPrice.AllowQuotes = false;
      this.mskTxtCPDSameProdPrice.Enabled = false;
      this.mskTxtCPDSameProdPrice.ExpErrorMessage = "";
      this.mskTxtCPDSameProdPrice.Expression = "";
      this.mskTxtCPDSameProdPrice.ForceValidation = false;
      this.mskTxtCPDSameProdPrice.Location = new System.Drawing.Point(128, 94);
      this.mskTxtCPDSameProdPrice.Masked = Pritelor.Next.Windows.Forms.Mask.Percentaje;
      this.mskTxtCPDSameProdPrice.Max = double.MaxValue;
      this.mskTxtCPDSameProdPrice.Min = 0;
      this.mskTxtCPDSameProdPrice.Name = "mskTxtCPDSameProdPrice";
      this.mskTxtCPDSameProdPrice.RangeValidator = false;
      this.mskTxtCPDSameProdPrice.Size = new System.Drawing.Size(48, 20);
      this.mskTxtCPDSameProdPrice.TabIndex = 10;
      //
      // rdbCPDSameProd
      //
      this.rdbCPDSameProd.Location = new System.Drawing.Point(8, 87);
      this.rdbCPDSameProd.Name = "rdbCPDSameProd";
      this.rdbCPDSameProd.Size = new System.Drawing.Size(112, 29);
      this.rdbCPDSameProd.TabIndex = 9;
      //
      // rdbCPDProdIdChangeFor
      //
      this.rdbCPDProdIdChangeFor.Checked = true;
      this.rdbCPDProdIdChangeFor.Location = new System.Drawing.Point(8, 24);
      this.rdbCPDProdIdChangeFor.Name = "rdbCPDProdIdChangeFor";
      this.rdbCPDProdIdChangeFor.Size = new System.Drawing.Size(16, 24);
      this.rdbCPDProdIdChangeFor.TabIndex = 8;
      this.rdbCPDProdIdChangeFor.TabStop = true;
      //
      // mskTxtCPDQtyChangeFor
      //
      this.mskTxtCPDQtyChangeFor.AllowBlank = true;
      this.mskTxtCPDQtyChangeFor.AllowQuotes = false;
      this.mskTxtCPDQtyChangeFor.ExpErrorMessage = "";
      this.mskTxtCPDQtyChangeFor.Expression = "";
      this.mskTxtCPDQtyChangeFor.ForceValidation = false;
      this.mskTxtCPDQtyChangeFor.Location = new System.Drawing.Point(128, 126);
      this.mskTxtCPDQtyChangeFor.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
      this.mskTxtCPDQtyChangeFor.Max = double.MaxValue;
      this.mskTxtCPDQtyChangeFor.Min = 0;
      this.mskTxtCPDQtyChangeFor.Name = "mskTxtCPDQtyChangeFor";
      this.mskTxtCPDQtyChangeFor.RangeValidator = false;
      this.mskTxtCPDQtyChangeFor.Size = new System.Drawing.Size(128, 20);
      this.mskTxtCPDQtyChangeFor.TabIndex = 6;
      //
      // lblCPDQtySameProd
      //
      this.lblCPDQtySameProd.AutoSize = true;
      this.lblCPDQtySameProd.Location = new System.Drawing.Point(32, 130);
      this.lblCPDQtySameProd.Name = "lblCPDQtySameProd";
      this.lblCPDQtySameProd.Size = new System.Drawing.Size(52, 13);
      this.lblCPDQtySameProd.TabIndex = 5;
      this.lblCPDQtySameProd.Text = "Cantidad:";
      //
      // mskTxtProdNameChangeFor
      //
      this.mskTxtProdNameChangeFor.AllowBlank = true;
      this.mskTxtProdNameChangeFor.AllowQuotes = false;
      this.mskTxtProdNameChangeFor.ExpErrorMessage = "";
      this.mskTxtProdNameChangeFor.Expression = "";
      this.mskTxtProdNameChangeFor.ForceValidation = false;
      this.mskTxtProdNameChangeFor.Location = new System.Drawing.Point(128, 56);
      this.mskTxtProdNameChangeFor.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtProdNameChangeFor.Max = double.MaxValue;
      this.mskTxtProdNameChangeFor.Min = 0;
      this.mskTxtProdNameChangeFor.Name = "mskTxtProdNameChangeFor";
      this.mskTxtProdNameChangeFor.RangeValidator = false;
      this.mskTxtProdNameChangeFor.ReadOnly = true;
      this.mskTxtProdNameChangeFor.Size = new System.Drawing.Size(128, 20);
      this.mskTxtProdNameChangeFor.TabIndex = 4;
      //
      // lblCPDProdNameChangeFor
      //
      this.lblCPDProdNameChangeFor.AutoSize = true;
      this.lblCPDProdNameChangeFor.Location = new System.Drawing.Point(32, 60);
      this.lblCPDProdNameChangeFor.Name = "lblCPDProdNameChangeFor";
      this.lblCPDProdNameChangeFor.Size = new System.Drawing.Size(47, 13);
      this.lblCPDProdNameChangeFor.TabIndex = 3;
      this.lblCPDProdNameChangeFor.Text = "Nombre:";
      //
      // lblCPDProdIdChangeFor
      //
      this.lblCPDProdIdChangeFor.Cancel = false;
      this.lblCPDProdIdChangeFor.Control = this.mskTxtCPDProdIdChangeFor;
      this.lblCPDProdIdChangeFor.DialogAssemblyClass = "ProductSearchForm";
      this.lblCPDProdIdChangeFor.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
      this.lblCPDProdIdChangeFor.DialogAssemblyMethod = "OpenToReturn";
      this.lblCPDProdIdChangeFor.Location = new System.Drawing.Point(32, 24);
      this.lblCPDProdIdChangeFor.Name = "lblCPDProdIdChangeFor";
      this.lblCPDProdIdChangeFor.ParentForm = this;
      this.lblCPDProdIdChangeFor.Size = new System.Drawing.Size(80, 24);
      this.lblCPDProdIdChangeFor.TabIndex = 1;
      this.lblCPDProdIdChangeFor.Text = "IdProducto";
      //
      // mskTxtCPDProdIdChangeFor
      //
      this.mskTxtCPDProdIdChangeFor.AllowBlank = true;
      this.mskTxtCPDProdIdChangeFor.AllowQuotes = false;
      this.mskTxtCPDProdIdChangeFor.ExpErrorMessage = "";
      this.mskTxtCPDProdIdChangeFor.Expression = "";
      this.mskTxtCPDProdIdChangeFor.ForceValidation = false;
      this.mskTxtCPDProdIdChangeFor.Location = new System.Drawing.Point(128, 24);
      this.mskTxtCPDProdIdChangeFor.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtCPDProdIdChangeFor.Max = double.MaxValue;
      this.mskTxtCPDProdIdChangeFor.Min = 0;
      this.mskTxtCPDProdIdChangeFor.Name = "mskTxtCPDProdIdChangeFor";
      this.mskTxtCPDProdIdChangeFor.RangeValidator = false;
      this.mskTxtCPDProdIdChangeFor.Size = new System.Drawing.Size(128, 20);
      this.mskTxtCPDProdIdChangeFor.TabIndex = 2;
      //
      // gbxCPDProdToChange
      //
      this.gbxCPDProdToChange.Controls.Add(this.lvwCPDToChange);
      this.gbxCPDProdToChange.Controls.Add(this.btnCPDRemoveToChange);
      this.gbxCPDProdToChange.Controls.Add(this.btnCPDAddToChange);
      this.gbxCPDProdToChange.Controls.Add(this.mskTxtCPDQtyToChange);
      this.gbxCPDProdToChange.Controls.Add(this.lblCPDQtyToChange);
      this.gbxCPDProdToChange.Controls.Add(this.cmbCPDCatToChange);
      this.gbxCPDProdToChange.Controls.Add(this.mskTxtCPDProdNameToChange);
      this.gbxCPDProdToChange.Controls.Add(this.lblCPDProdNameToChange);
      this.gbxCPDProdToChange.Controls.Add(this.mskTxtCPDProdIdToChange);
      this.gbxCPDProdToChange.Controls.Add(this.lblBtnCPDProdIdToChange);
      this.gbxCPDProdToChange.Controls.Add(this.rdbCPDCatToChange);
      this.gbxCPDProdToChange.Controls.Add(this.rdbCPDProdToChange);
      this.gbxCPDProdToChange.Controls.Add(this.lblCPDToChange);
      this.gbxCPDProdToChange.Enabled = false;
      this.gbxCPDProdToChange.Location = new System.Drawing.Point(8, 14);
      this.gbxCPDProdToChange.Name = "gbxCPDProdToChange";
      this.gbxCPDProdToChange.Size = new System.Drawing.Size(464, 186);
      this.gbxCPDProdToChange.TabIndex = 0;
      this.gbxCPDProdToChange.TabStop = false;
      this.gbxCPDProdToChange.Text = "Productos o Categorías que desea Cambiar";
      //
      // lvwCPDToChange
      //
      this.lvwCPDToChange.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        this.idDetail,
        this.nameDetail});
      this.lvwCPDToChange.Location = new System.Drawing.Point(296, 56);
      this.lvwCPDToChange.Name = "lvwCPDToChange";
      this.lvwCPDToChange.Size = new System.Drawing.Size(152, 88);
      this.lvwCPDToChange.TabIndex = 14;
      this.lvwCPDToChange.UseCompatibleStateImageBehavior = false;
      this.lvwCPDToChange.View = System.Windows.Forms.View.Details;
      //
       // idDetail
       //
       this.idDetail.Text = "Id";
       this.idDetail.Width = 35;
       //
       // nameDetail
       //
       this.nameDetail.Text = "Nombre";
       this.nameDetail.Width = 95;
       //
       // btnCPDRemoveToChange
       //
       this.btnCPDRemoveToChange.Location = new System.Drawing.Point(261, 100);
       this.btnCPDRemoveToChange.Name = "btnCPDRemoveToChange";
       this.btnCPDRemoveToChange.Size = new System.Drawing.Size(24, 24);
       this.btnCPDRemoveToChange.TabIndex = 13;
       this.btnCPDRemoveToChange.Text = "<";
       //
       // btnCPDAddToChange
       //
       this.btnCPDAddToChange.Location = new System.Drawing.Point(261, 76);
       this.btnCPDAddToChange.Name = "btnCPDAddToChange";
       this.btnCPDAddToChange.Size = new System.Drawing.Size(24, 24);
       this.btnCPDAddToChange.TabIndex = 12;
       this.btnCPDAddToChange.Text = ">";
       //
       // mskTxtCPDQtyToChange
       //
       this.mskTxtCPDQtyToChange.AllowBlank = true;
       this.mskTxtCPDQtyToChange.AllowQuotes = false;
       this.mskTxtCPDQtyToChange.ExpErrorMessage = "";
       this.mskTxtCPDQtyToChange.Expression = "";
       this.mskTxtCPDQtyToChange.ForceValidation = false;
       this.mskTxtCPDQtyToChange.Location = new System.Drawing.Point(360, 153);
       this.mskTxtCPDQtyToChange.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
       this.mskTxtCPDQtyToChange.Max = double.MaxValue;
       this.mskTxtCPDQtyToChange.Min = 0;
       this.mskTxtCPDQtyToChange.Name = "mskTxtCPDQtyToChange";
       this.mskTxtCPDQtyToChange.RangeValidator = false;
       this.mskTxtCPDQtyToChange.Size = new System.Drawing.Size(88, 20);
       this.mskTxtCPDQtyToChange.TabIndex = 9;
       //
       // lblCPDQtyToChange
       //
       this.lblCPDQtyToChange.Location = new System.Drawing.Point(296, 157);
       this.lblCPDQtyToChange.Name = "lblCPDQtyToChange";
       this.lblCPDQtyToChange.Size = new System.Drawing.Size(53, 16);
       this.lblCPDQtyToChange.TabIndex = 8;
       this.lblCPDQtyToChange.Text = "Cantidad:";
       //
       // cmbCPDCatToChange
       //
       this.cmbCPDCatToChange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
       this.cmbCPDCatToChange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
       this.cmbCPDCatToChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
       this.cmbCPDCatToChange.Enabled = false;
       this.cmbCPDCatToChange.Location = new System.Drawing.Point(120, 128);
       this.cmbCPDCatToChange.Name = "cmbCPDCatToChange";
       this.cmbCPDCatToChange.Size = new System.Drawing.Size(128, 21);
       this.cmbCPDCatToChange.TabIndex = 5;
       //
       // mskTxtCPDProdNameToChange
       //
       this.mskTxtCPDProdNameToChange.AllowBlank = true;
       this.mskTxtCPDProdNameToChange.AllowQuotes = false;
       this.mskTxtCPDProdNameToChange.Enabled = false;
       this.mskTxtCPDProdNameToChange.ExpErrorMessage = "";
       this.mskTxtCPDProdNameToChange.Expression = "";
       this.mskTxtCPDProdNameToChange.ForceValidation = false;
       this.mskTxtCPDProdNameToChange.Location = new System.Drawing.Point(120, 88);
       this.mskTxtCPDProdNameToChange.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDProdNameToChange.Max = double.MaxValue;
       this.mskTxtCPDProdNameToChange.Min = 0;
       this.mskTxtCPDProdNameToChange.Name = "mskTxtCPDProdNameToChange";
       this.mskTxtCPDProdNameToChange.RangeValidator = false;
       this.mskTxtCPDProdNameToChange.ReadOnly = true;
       this.mskTxtCPDProdNameToChange.Size = new System.Drawing.Size(128, 20);
       this.mskTxtCPDProdNameToChange.TabIndex = 3;
       //
       // lblCPDProdNameToChange
       //
       this.lblCPDProdNameToChange.AutoSize = true;
       this.lblCPDProdNameToChange.Location = new System.Drawing.Point(32, 88);
       this.lblCPDProdNameToChange.Name = "lblCPDProdNameToChange";
       this.lblCPDProdNameToChange.Size = new System.Drawing.Size(47, 13);
       this.lblCPDProdNameToChange.TabIndex = 2;
       this.lblCPDProdNameToChange.Text = "Nombre:";
       //
       // mskTxtCPDProdIdToChange
       //
       this.mskTxtCPDProdIdToChange.AllowBlank = true;
       this.mskTxtCPDProdIdToChange.AllowQuotes = false;
       this.mskTxtCPDProdIdToChange.ExpErrorMessage = "";
       this.mskTxtCPDProdIdToChange.Expression = "";
       this.mskTxtCPDProdIdToChange.ForceValidation = false;
       this.mskTxtCPDProdIdToChange.Location = new System.Drawing.Point(120, 56);
       this.mskTxtCPDProdIdToChange.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDProdIdToChange.Max = double.MaxValue;
       this.mskTxtCPDProdIdToChange.Min = 0;
       this.mskTxtCPDProdIdToChange.Name = "mskTxtCPDProdIdToChange";
       this.mskTxtCPDProdIdToChange.RangeValidator = false;
       this.mskTxtCPDProdIdToChange.Size = new System.Drawing.Size(128, 20);
       this.mskTxtCPDProdIdToChange.TabIndex = 1;
       //
       // lblBtnCPDProdIdToChange
       //
       this.lblBtnCPDProdIdToChange.Cancel = false;
       this.lblBtnCPDProdIdToChange.Control = this.mskTxtCPDProdIdToChange;
       this.lblBtnCPDProdIdToChange.DialogAssemblyClass = "ProductSearchForm";
       this.lblBtnCPDProdIdToChange.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
       this.lblBtnCPDProdIdToChange.DialogAssemblyMethod = "OpenToReturn";
       this.lblBtnCPDProdIdToChange.Location = new System.Drawing.Point(24, 56);
       this.lblBtnCPDProdIdToChange.Name = "lblBtnCPDProdIdToChange";
       this.lblBtnCPDProdIdToChange.ParentForm = this;
       this.lblBtnCPDProdIdToChange.Size = new System.Drawing.Size(80, 24);
       this.lblBtnCPDProdIdToChange.TabIndex = 0;
       this.lblBtnCPDProdIdToChange.Text = "IdProducto";
       //
       // rdbCPDCatToChange
       //
       this.rdbCPDCatToChange.Location = new System.Drawing.Point(8, 128);
       this.rdbCPDCatToChange.Name = "rdbCPDCatToChange";
       this.rdbCPDCatToChange.Size = new System.Drawing.Size(104, 24);
       this.rdbCPDCatToChange.TabIndex = 7;
       this.rdbCPDCatToChange.Text = "  Categoría";
       //
       // rdbCPDProdToChange
       //
       this.rdbCPDProdToChange.Checked = true;
       this.rdbCPDProdToChange.Location = new System.Drawing.Point(8, 56);
       this.rdbCPDProdToChange.Name = "rdbCPDProdToChange";
       this.rdbCPDProdToChange.Size = new System.Drawing.Size(16, 24);
       this.rdbCPDProdToChange.TabIndex = 6;
       this.rdbCPDProdToChange.TabStop = true;
       //
       // lblCPDToChange
       //
       this.lblCPDToChange.AutoSize = true;
       this.lblCPDToChange.Location = new System.Drawing.Point(286, 32);
       this.lblCPDToChange.Name = "lblCPDToChange";
       this.lblCPDToChange.Size = new System.Drawing.Size(172, 13);
       this.lblCPDToChange.TabIndex = 11;
       this.lblCPDToChange.Text = "Productos o Categorías a Cambiar:";
       //
       // btnCPDAddProdChange
       //
       this.btnCPDAddProdChange.Enabled = false;
       this.btnCPDAddProdChange.Location = new System.Drawing.Point(640, 175);
       this.btnCPDAddProdChange.Name = "btnCPDAddProdChange";
       this.btnCPDAddProdChange.Size = new System.Drawing.Size(96, 24);
       this.btnCPDAddProdChange.TabIndex = 3;
       this.btnCPDAddProdChange.Text = "Agregar Cambio";
       //
       // gbxCPDInfo
       //
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDEndHour);
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDIntialHour);
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDEndDate);
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDInitialDate);
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDPromoName);
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDPromoId);
       this.gbxCPDInfo.Controls.Add(this.mskTxtCPDPromoType);
       this.gbxCPDInfo.Controls.Add(this.lblCPDEndHour);
       this.gbxCPDInfo.Controls.Add(this.lblCPDInitialHour);
       this.gbxCPDInfo.Controls.Add(this.lblCPDEndDate);
       this.gbxCPDInfo.Controls.Add(this.lblCPDInitialDate);
       this.gbxCPDInfo.Controls.Add(this.lblCPDPromoName);
       this.gbxCPDInfo.Controls.Add(this.lblCPDPromoId);
       this.gbxCPDInfo.Controls.Add(this.lblCPDPromoType);
       this.gbxCPDInfo.Location = new System.Drawing.Point(12, 8);
       this.gbxCPDInfo.Name = "gbxCPDInfo";
       this.gbxCPDInfo.Size = new System.Drawing.Size(756, 88);
       this.gbxCPDInfo.TabIndex = 4;
       this.gbxCPDInfo.TabStop = false;
       this.gbxCPDInfo.Text = "Datos de la Promoción";
       //
       // mskTxtCPDEndHour
       //
       this.mskTxtCPDEndHour.AllowBlank = true;
       this.mskTxtCPDEndHour.AllowQuotes = false;
       this.mskTxtCPDEndHour.ExpErrorMessage = "";
       this.mskTxtCPDEndHour.Expression = "";
       this.mskTxtCPDEndHour.ForceValidation = false;
       this.mskTxtCPDEndHour.Location = new System.Drawing.Point(656, 56);
       this.mskTxtCPDEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDEndHour.Max = double.MaxValue;
       this.mskTxtCPDEndHour.Min = 0;
       this.mskTxtCPDEndHour.Name = "mskTxtCPDEndHour";
       this.mskTxtCPDEndHour.RangeValidator = false;
       this.mskTxtCPDEndHour.ReadOnly = true;
       this.mskTxtCPDEndHour.Size = new System.Drawing.Size(80, 20);
       this.mskTxtCPDEndHour.TabIndex = 13;
       //
       // mskTxtCPDIntialHour
       //
       this.mskTxtCPDIntialHour.AllowBlank = true;
       this.mskTxtCPDIntialHour.AllowQuotes = false;
       this.mskTxtCPDIntialHour.ExpErrorMessage = "";
       this.mskTxtCPDIntialHour.Expression = "";
       this.mskTxtCPDIntialHour.ForceValidation = false;
       this.mskTxtCPDIntialHour.Location = new System.Drawing.Point(656, 24);
       this.mskTxtCPDIntialHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDIntialHour.Max = double.MaxValue;
       this.mskTxtCPDIntialHour.Min = 0;
       this.mskTxtCPDIntialHour.Name = "mskTxtCPDIntialHour";
       this.mskTxtCPDIntialHour.RangeValidator = false;
       this.mskTxtCPDIntialHour.ReadOnly = true;
       this.mskTxtCPDIntialHour.Size = new System.Drawing.Size(80, 20);
       this.mskTxtCPDIntialHour.TabIndex = 12;
       //
       // mskTxtCPDEndDate
       //
       this.mskTxtCPDEndDate.AllowBlank = true;
       this.mskTxtCPDEndDate.AllowQuotes = false;
       this.mskTxtCPDEndDate.ExpErrorMessage = "";
       this.mskTxtCPDEndDate.Expression = "";
       this.mskTxtCPDEndDate.ForceValidation = false;
       this.mskTxtCPDEndDate.Location = new System.Drawing.Point(488, 56);
       this.mskTxtCPDEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDEndDate.Max = double.MaxValue;
       this.mskTxtCPDEndDate.Min = 0;
       this.mskTxtCPDEndDate.Name = "mskTxtCPDEndDate";
       this.mskTxtCPDEndDate.RangeValidator = false;
       this.mskTxtCPDEndDate.ReadOnly = true;
       this.mskTxtCPDEndDate.Size = new System.Drawing.Size(88, 20);
       this.mskTxtCPDEndDate.TabIndex = 11;
       //
       // mskTxtCPDInitialDate
       //
       this.mskTxtCPDInitialDate.AllowBlank = true;
       this.mskTxtCPDInitialDate.AllowQuotes = false;
       this.mskTxtCPDInitialDate.ExpErrorMessage = "";
       this.mskTxtCPDInitialDate.Expression = "";
       this.mskTxtCPDInitialDate.ForceValidation = false;
       this.mskTxtCPDInitialDate.Location = new System.Drawing.Point(488, 24);
       this.mskTxtCPDInitialDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDInitialDate.Max = double.MaxValue;
       this.mskTxtCPDInitialDate.Min = 0;
       this.mskTxtCPDInitialDate.Name = "mskTxtCPDInitialDate";
       this.mskTxtCPDInitialDate.RangeValidator = false;
       this.mskTxtCPDInitialDate.ReadOnly = true;
       this.mskTxtCPDInitialDate.Size = new System.Drawing.Size(88, 20);
       this.mskTxtCPDInitialDate.TabIndex = 10;
       //
       // mskTxtCPDPromoName
       //
       this.mskTxtCPDPromoName.AllowBlank = true;
       this.mskTxtCPDPromoName.AllowQuotes = false;
       this.mskTxtCPDPromoName.ExpErrorMessage = "";
       this.mskTxtCPDPromoName.Expression = "";
       this.mskTxtCPDPromoName.ForceValidation = false;
       this.mskTxtCPDPromoName.Location = new System.Drawing.Point(272, 24);
       this.mskTxtCPDPromoName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDPromoName.Max = double.MaxValue;
       this.mskTxtCPDPromoName.Min = 0;
       this.mskTxtCPDPromoName.Name = "mskTxtCPDPromoName";
       this.mskTxtCPDPromoName.RangeValidator = false;
       this.mskTxtCPDPromoName.ReadOnly = true;
       this.mskTxtCPDPromoName.Size = new System.Drawing.Size(120, 20);
       this.mskTxtCPDPromoName.TabIndex = 9;
       //
       // mskTxtCPDPromoId
       //
       this.mskTxtCPDPromoId.AllowBlank = true;
       this.mskTxtCPDPromoId.AllowQuotes = false;
       this.mskTxtCPDPromoId.ExpErrorMessage = "";
       this.mskTxtCPDPromoId.Expression = "";
       this.mskTxtCPDPromoId.ForceValidation = false;
       this.mskTxtCPDPromoId.Location = new System.Drawing.Point(112, 56);
       this.mskTxtCPDPromoId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDPromoId.Max = double.MaxValue;
       this.mskTxtCPDPromoId.Min = 0;
       this.mskTxtCPDPromoId.Name = "mskTxtCPDPromoId";
       this.mskTxtCPDPromoId.RangeValidator = false;
       this.mskTxtCPDPromoId.ReadOnly = true;
       this.mskTxtCPDPromoId.Size = new System.Drawing.Size(96, 20);
       this.mskTxtCPDPromoId.TabIndex = 8;
       //
       // mskTxtCPDPromoType
       //
       this.mskTxtCPDPromoType.AllowBlank = true;
       this.mskTxtCPDPromoType.AllowQuotes = false;
       this.mskTxtCPDPromoType.ExpErrorMessage = "";
       this.mskTxtCPDPromoType.Expression = "";
       this.mskTxtCPDPromoType.ForceValidation = false;
       this.mskTxtCPDPromoType.Location = new System.Drawing.Point(112, 24);
       this.mskTxtCPDPromoType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
       this.mskTxtCPDPromoType.Max = double.MaxValue;
       this.mskTxtCPDPromoType.Min = 0;
       this.mskTxtCPDPromoType.Name = "mskTxtCPDPromoType";
       this.mskTxtCPDPromoType.RangeValidator = false;
       this.mskTxtCPDPromoType.ReadOnly = true;
       this.mskTxtCPDPromoType.Size = new System.Drawing.Size(96, 20);
       this.mskTxtCPDPromoType.TabIndex = 7;
       //
       // lblCPDEndHour
       //
       this.lblCPDEndHour.AutoSize = true;
       this.lblCPDEndHour.Location = new System.Drawing.Point(592, 58);
       this.lblCPDEndHour.Name = "lblCPDEndHour";
       this.lblCPDEndHour.Size = new System.Drawing.Size(47, 13);
       this.lblCPDEndHour.TabIndex = 6;
       this.lblCPDEndHour.Text = "Hora Fin";
       //
       // lblCPDInitialHour
       //
       this.lblCPDInitialHour.AutoSize = true;
       this.lblCPDInitialHour.Location = new System.Drawing.Point(592, 26);
       this.lblCPDInitialHour.Name = "lblCPDInitialHour";
       this.lblCPDInitialHour.Size = new System.Drawing.Size(58, 13);
       this.lblCPDInitialHour.TabIndex = 5;
       this.lblCPDInitialHour.Text = "Hora Inicio";
       //
       // lblCPDEndDate
       //
       this.lblCPDEndDate.AutoSize = true;
       this.lblCPDEndDate.Location = new System.Drawing.Point(416, 58);
       this.lblCPDEndDate.Name = "lblCPDEndDate";
       this.lblCPDEndDate.Size = new System.Drawing.Size(54, 13);
       this.lblCPDEndDate.TabIndex = 4;
       this.lblCPDEndDate.Text = "Fecha Fin";
       //
       // lblCPDInitialDate
       //
       this.lblCPDInitialDate.AutoSize = true;
       this.lblCPDInitialDate.Location = new System.Drawing.Point(416, 26);
       this.lblCPDInitialDate.Name = "lblCPDInitialDate";
       this.lblCPDInitialDate.Size = new System.Drawing.Size(65, 13);
       this.lblCPDInitialDate.TabIndex = 3;
       this.lblCPDInitialDate.Text = "Fecha Inicio";
       //
       // lblCPDPromoName
       //
       this.lblCPDPromoName.AutoSize = true;
       this.lblCPDPromoName.Location = new System.Drawing.Point(224, 26);
       this.lblCPDPromoName.Name = "lblCPDPromoName";
       this.lblCPDPromoName.Size = new System.Drawing.Size(44, 13);
       this.lblCPDPromoName.TabIndex = 2;
       this.lblCPDPromoName.Text = "Nombre";
       //
       // lblCPDPromoId
       //
       this.lblCPDPromoId.AutoSize = true;
       this.lblCPDPromoId.Location = new System.Drawing.Point(16, 58);
       this.lblCPDPromoId.Name = "lblCPDPromoId";
       this.lblCPDPromoId.Size = new System.Drawing.Size(71, 13);
       this.lblCPDPromoId.TabIndex = 1;
       this.lblCPDPromoId.Text = "ID Promoción";
       //
       // lblCPDPromoType
       //
       this.lblCPDPromoType.AutoSize = true;
       this.lblCPDPromoType.Location = new System.Drawing.Point(8, 26);
       this.lblCPDPromoType.Name = "lblCPDPromoType";
       this.lblCPDPromoType.Size = new System.Drawing.Size(96, 13);
       this.lblCPDPromoType.TabIndex = 0;
       this.lblCPDPromoType.Text = "Tipo de Promoción";
      //
      // tbpAssignProdtoPromDet
      //
      this.tbpAssignProdtoPromDet.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
      this.tbpAssignProdtoPromDet.Controls.Add(this.gbxPDInfo);
      this.tbpAssignProdtoPromDet.Controls.Add(this.productCatBranchSearchDet);
      this.tbpAssignProdtoPromDet.Location = new System.Drawing.Point(4, 22);
      this.tbpAssignProdtoPromDet.Name = "tbpAssignProdtoPromDet";
      this.tbpAssignProdtoPromDet.Size = new System.Drawing.Size(192, 74);
      this.tbpAssignProdtoPromDet.TabIndex = 1;
      this.tbpAssignProdtoPromDet.Text = "Productos";
      this.tbpAssignProdtoPromDet.Visible = false;
      //
      // gbxPDInfo
      //
      this.gbxPDInfo.Controls.Add(this.mskTxtPDInitialHour);
      this.gbxPDInfo.Controls.Add(this.mskTxtPDEndHour);
      this.gbxPDInfo.Controls.Add(this.mskTxtPDEndDate);
      this.gbxPDInfo.Controls.Add(this.mskTxtPDInitialDate);
      this.gbxPDInfo.Controls.Add(this.mskTxtPDPromoName);
      this.gbxPDInfo.Controls.Add(this.mskTxtPDPromoId);
      this.gbxPDInfo.Controls.Add(this.mskTxtPDPromoType);
      this.gbxPDInfo.Controls.Add(this.lblPDEndHour);
      this.gbxPDInfo.Controls.Add(this.lblPDInitialHour);
      this.gbxPDInfo.Controls.Add(this.lblPDEndDate);
      this.gbxPDInfo.Controls.Add(this.lblPDInitialDate);
      this.gbxPDInfo.Controls.Add(this.lblPDPromoName);
      this.gbxPDInfo.Controls.Add(this.lblPDPromoId);
      this.gbxPDInfo.Controls.Add(this.lblPDPromoType);
      this.gbxPDInfo.Location = new System.Drawing.Point(8, 8);
      this.gbxPDInfo.Name = "gbxPDInfo";
      this.gbxPDInfo.Size = new System.Drawing.Size(760, 96);
      this.gbxPDInfo.TabIndex = 1;
      this.gbxPDInfo.TabStop = false;
      this.gbxPDInfo.Text = "Datos de la  Promoción";
      //
      // mskTxtPDInitialHour
      //
      this.mskTxtPDInitialHour.AllowBlank = true;
      this.mskTxtPDInitialHour.AllowQuotes = false;
      this.mskTxtPDInitialHour.ExpErrorMessage = "";
      this.mskTxtPDInitialHour.Expression = "";
      this.mskTxtPDInitialHour.ForceValidation = false;
      this.mskTxtPDInitialHour.Location = new System.Drawing.Point(608, 16);
      this.mskTxtPDInitialHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDInitialHour.Max = double.MaxValue;
      this.mskTxtPDInitialHour.Min = 0;
      this.mskTxtPDInitialHour.Name = "mskTxtPDInitialHour";
      this.mskTxtPDInitialHour.RangeValidator = false;
      this.mskTxtPDInitialHour.ReadOnly = true;
      this.mskTxtPDInitialHour.Size = new System.Drawing.Size(88, 20);
      this.mskTxtPDInitialHour.TabIndex = 13;
      //
      // mskTxtPDEndHour
      //
      this.mskTxtPDEndHour.AllowBlank = true;
      this.mskTxtPDEndHour.AllowQuotes = false;
      this.mskTxtPDEndHour.ExpErrorMessage = "";
      this.mskTxtPDEndHour.Expression = "";
      this.mskTxtPDEndHour.ForceValidation = false;
      this.mskTxtPDEndHour.Location = new System.Drawing.Point(608, 40);
      this.mskTxtPDEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDEndHour.Max = double.MaxValue;
      this.mskTxtPDEndHour.Min = 0;
      this.mskTxtPDEndHour.Name = "mskTxtPDEndHour";
      this.mskTxtPDEndHour.RangeValidator = false;
      this.mskTxtPDEndHour.ReadOnly = true;
      this.mskTxtPDEndHour.Size = new System.Drawing.Size(88, 20);
      this.mskTxtPDEndHour.TabIndex = 12;
      //
      // mskTxtPDEndDate
      //
      this.mskTxtPDEndDate.AllowBlank = true;
      this.mskTxtPDEndDate.AllowQuotes = false;
      this.mskTxtPDEndDate.ExpErrorMessage = "";
      this.mskTxtPDEndDate.Expression = "";
      this.mskTxtPDEndDate.ForceValidation = false;
      this.mskTxtPDEndDate.Location = new System.Drawing.Point(360, 40);
      this.mskTxtPDEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDEndDate.Max = double.MaxValue;
      this.mskTxtPDEndDate.Min = 0;
      this.mskTxtPDEndDate.Name = "mskTxtPDEndDate";
      this.mskTxtPDEndDate.RangeValidator = false;
      this.mskTxtPDEndDate.ReadOnly = true;
      this.mskTxtPDEndDate.Size = new System.Drawing.Size(88, 20);
      this.mskTxtPDEndDate.TabIndex = 11;
      //
      // mskTxtPDInitialDate
      //
      this.mskTxtPDInitialDate.AllowBlank = true;
      this.mskTxtPDInitialDate.AllowQuotes = false;
      this.mskTxtPDInitialDate.ExpErrorMessage = "";
      this.mskTxtPDInitialDate.Expression = "";
      this.mskTxtPDInitialDate.ForceValidation = false;
      this.mskTxtPDInitialDate.Location = new System.Drawing.Point(360, 16);
      this.mskTxtPDInitialDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDInitialDate.Max = double.MaxValue;
      this.mskTxtPDInitialDate.Min = 0;
      this.mskTxtPDInitialDate.Name = "mskTxtPDInitialDate";
      this.mskTxtPDInitialDate.RangeValidator = false;
      this.mskTxtPDInitialDate.ReadOnly = true;
      this.mskTxtPDInitialDate.Size = new System.Drawing.Size(88, 20);
      this.mskTxtPDInitialDate.TabIndex = 10;
      //
      // mskTxtPDPromoName
      //
      this.mskTxtPDPromoName.AllowBlank = true;
      this.mskTxtPDPromoName.AllowQuotes = false;
      this.mskTxtPDPromoName.ExpErrorMessage = "";
      this.mskTxtPDPromoName.Expression = "";
      this.mskTxtPDPromoName.ForceValidation = false;
      this.mskTxtPDPromoName.Location = new System.Drawing.Point(128, 64);
      this.mskTxtPDPromoName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDPromoName.Max = double.MaxValue;
      this.mskTxtPDPromoName.Min = 0;
      this.mskTxtPDPromoName.Name = "mskTxtPDPromoName";
      this.mskTxtPDPromoName.RangeValidator = false;
      this.mskTxtPDPromoName.ReadOnly = true;
      this.mskTxtPDPromoName.Size = new System.Drawing.Size(120, 20);
      this.mskTxtPDPromoName.TabIndex = 9;
      //
      // mskTxtPDPromoId
      //
      this.mskTxtPDPromoId.AllowBlank = true;
      this.mskTxtPDPromoId.AllowQuotes = false;
      this.mskTxtPDPromoId.ExpErrorMessage = "";
      this.mskTxtPDPromoId.Expression = "";
      this.mskTxtPDPromoId.ForceValidation = false;
      this.mskTxtPDPromoId.Location = new System.Drawing.Point(128, 40);
      this.mskTxtPDPromoId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDPromoId.Max = double.MaxValue;
      this.mskTxtPDPromoId.Min = 0;
      this.mskTxtPDPromoId.Name = "mskTxtPDPromoId";
      this.mskTxtPDPromoId.RangeValidator = false;
      this.mskTxtPDPromoId.ReadOnly = true;
      this.mskTxtPDPromoId.Size = new System.Drawing.Size(120, 20);
      this.mskTxtPDPromoId.TabIndex = 8;
      //
      // mskTxtPDPromoType
      //
      this.mskTxtPDPromoType.AllowBlank = true;
      this.mskTxtPDPromoType.AllowQuotes = false;
      this.mskTxtPDPromoType.ExpErrorMessage = "";
      this.mskTxtPDPromoType.Expression = "";
      this.mskTxtPDPromoType.ForceValidation = false;
      this.mskTxtPDPromoType.Location = new System.Drawing.Point(128, 16);
      this.mskTxtPDPromoType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtPDPromoType.Max = double.MaxValue;
      this.mskTxtPDPromoType.Min = 0;
      this.mskTxtPDPromoType.Name = "mskTxtPDPromoType";
      this.mskTxtPDPromoType.RangeValidator = false;
      this.mskTxtPDPromoType.ReadOnly = true;
      this.mskTxtPDPromoType.Size = new System.Drawing.Size(120, 20);
      this.mskTxtPDPromoType.TabIndex = 7;
      //
      // lblPDEndHour
      //
      this.lblPDEndHour.Location = new System.Drawing.Point(528, 44);
      this.lblPDEndHour.Name = "lblPDEndHour";
      this.lblPDEndHour.Size = new System.Drawing.Size(64, 16);
      this.lblPDEndHour.TabIndex = 6;
      this.lblPDEndHour.Text = "Hora Fin";
      //
      // lblPDInitialHour
      //
      this.lblPDInitialHour.Location = new System.Drawing.Point(528, 20);
      this.lblPDInitialHour.Name = "lblPDInitialHour";
      this.lblPDInitialHour.Size = new System.Drawing.Size(64, 16);
      this.lblPDInitialHour.TabIndex = 5;
      this.lblPDInitialHour.Text = "Hora Inicio";
      //
      // lblPDEndDate
      //
      this.lblPDEndDate.Location = new System.Drawing.Point(288, 44);
      this.lblPDEndDate.Name = "lblPDEndDate";
      this.lblPDEndDate.Size = new System.Drawing.Size(56, 16);
      this.lblPDEndDate.TabIndex = 4;
      this.lblPDEndDate.Text = "Fecha Fin";
      //
      // lblPDInitialDate
      //
      this.lblPDInitialDate.Location = new System.Drawing.Point(288, 20);
      this.lblPDInitialDate.Name = "lblPDInitialDate";
      this.lblPDInitialDate.Size = new System.Drawing.Size(72, 16);
      this.lblPDInitialDate.TabIndex = 3;
      this.lblPDInitialDate.Text = "Fecha Inicio";
      //
      // lblPDPromoName
      //
      this.lblPDPromoName.Location = new System.Drawing.Point(24, 68);
      this.lblPDPromoName.Name = "lblPDPromoName";
      this.lblPDPromoName.Size = new System.Drawing.Size(48, 16);
      this.lblPDPromoName.TabIndex = 2;
      this.lblPDPromoName.Text = "Nombre";
      //
      // lblPDPromoId
      //
      this.lblPDPromoId.Location = new System.Drawing.Point(24, 44);
      this.lblPDPromoId.Name = "lblPDPromoId";
      this.lblPDPromoId.Size = new System.Drawing.Size(80, 16);
      this.lblPDPromoId.TabIndex = 1;
      this.lblPDPromoId.Text = "ID Promoción";
      //
      // lblPDPromoType
      //
      this.lblPDPromoType.Location = new System.Drawing.Point(24, 20);
      this.lblPDPromoType.Name = "lblPDPromoType";
      this.lblPDPromoType.Size = new System.Drawing.Size(104, 16);
      this.lblPDPromoType.TabIndex = 0;
      this.lblPDPromoType.Text = "Tipo de Promoción";
      //
      // productCatBranchSearchDet
      //
      this.productCatBranchSearchDet.DataHelper = null;
      this.productCatBranchSearchDet.Location = new System.Drawing.Point(1, 112);
      this.productCatBranchSearchDet.Name = "productCatBranchSearchDet";
      this.productCatBranchSearchDet.Size = new System.Drawing.Size(776, 350);
      this.productCatBranchSearchDet.SqlHelper = null;
      this.productCatBranchSearchDet.TabIndex = 0;
      //
      // tbpFreeProductDet
      //
      this.tbpFreeProductDet.Controls.Add(this.gbxFPDAddFreeProd);
      this.tbpFreeProductDet.Controls.Add(this.gbxFPDInfo);
      this.tbpFreeProductDet.Controls.Add(this.gbxFPDPromoInfo);
      this.tbpFreeProductDet.Location = new System.Drawing.Point(4, 22);
      this.tbpFreeProductDet.Name = "tbpFreeProductDet";
      this.tbpFreeProductDet.Size = new System.Drawing.Size(192, 74);
      this.tbpFreeProductDet.TabIndex = 5;
      this.tbpFreeProductDet.Text = "Producto Extra";
      //
      // gbxFPDAddFreeProd
      //
      this.gbxFPDAddFreeProd.Controls.Add(this.btnFPDAddFreeProd);
      this.gbxFPDAddFreeProd.Controls.Add(this.lblFPDProdQty);
      this.gbxFPDAddFreeProd.Controls.Add(this.lblFPDProdName);
      this.gbxFPDAddFreeProd.Controls.Add(this.lblFPDProdCode);
      this.gbxFPDAddFreeProd.Controls.Add(this.mskTxtFPDProdName);
      this.gbxFPDAddFreeProd.Controls.Add(this.mskTxtFPDProdQty);
      this.gbxFPDAddFreeProd.Controls.Add(this.mskTxtFPDProdCode);
      this.gbxFPDAddFreeProd.Controls.Add(this.mskTxtFPDProdId);
      this.gbxFPDAddFreeProd.Controls.Add(this.lblFPDProdId);
      this.gbxFPDAddFreeProd.Enabled = false;
      this.gbxFPDAddFreeProd.Location = new System.Drawing.Point(12, 344);
      this.gbxFPDAddFreeProd.Name = "gbxFPDAddFreeProd";
      this.gbxFPDAddFreeProd.Size = new System.Drawing.Size(756, 96);
      this.gbxFPDAddFreeProd.TabIndex = 7;
      this.gbxFPDAddFreeProd.TabStop = false;
      //
      // btnFPDAddFreeProd
      //
      this.btnFPDAddFreeProd.Location = new System.Drawing.Point(656, 56);
      this.btnFPDAddFreeProd.Name = "btnFPDAddFreeProd";
      this.btnFPDAddFreeProd.Size = new System.Drawing.Size(80, 24);
      this.btnFPDAddFreeProd.TabIndex = 8;
      this.btnFPDAddFreeProd.Text = "Agregar";
      //
      // lblFPDProdQty
      //
      this.lblFPDProdQty.AutoSize = true;
      this.lblFPDProdQty.Location = new System.Drawing.Point(384, 58);
      this.lblFPDProdQty.Name = "lblFPDProdQty";
      this.lblFPDProdQty.Size = new System.Drawing.Size(52, 13);
      this.lblFPDProdQty.TabIndex = 7;
      this.lblFPDProdQty.Text = "Cantidad:";
      //
      // lblFPDProdName
      //
      this.lblFPDProdName.AutoSize = true;
      this.lblFPDProdName.Location = new System.Drawing.Point(384, 26);
      this.lblFPDProdName.Name = "lblFPDProdName";
      this.lblFPDProdName.Size = new System.Drawing.Size(47, 13);
      this.lblFPDProdName.TabIndex = 6;
      this.lblFPDProdName.Text = "Nombre:";
      //
      // lblFPDProdCode
      //
      this.lblFPDProdCode.AutoSize = true;
      this.lblFPDProdCode.Location = new System.Drawing.Point(16, 58);
    }
  }
}
