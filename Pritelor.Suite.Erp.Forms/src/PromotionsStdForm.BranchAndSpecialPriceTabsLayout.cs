/*
 * Sets positions, captions, length limits and event handlers for the promotion data,
 * branch-assignment and special-price controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class PromotionsStdForm : TemplateForm
	{
        private void InitializeComponentPart7()
        {
            Pritelor.Api.Database.DataHelper dataHelper = new Pritelor.Api.Database.DataHelper();
            this.dpBoxGeneralInfo.TabStop = false;
            this.dpBoxGeneralInfo.Text = "Datos Generales de la Promoción";
            this.mskTxtShortDescription.AllowBlank = true;
            this.mskTxtShortDescription.AllowQuotes = false;
            this.mskTxtShortDescription.ExpErrorMessage = "";
            this.mskTxtShortDescription.Expression = "";
            this.mskTxtShortDescription.ForceValidation = false;
            this.mskTxtShortDescription.Location = new System.Drawing.Point(136, 120);
            this.mskTxtShortDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtShortDescription.Max = 32D;
            this.mskTxtShortDescription.MaxLength = 32;
            this.mskTxtShortDescription.Min = 0D;
            this.mskTxtShortDescription.Name = "mskTxtShortDescription";
            this.mskTxtShortDescription.RangeValidator = false;
            this.mskTxtShortDescription.Size = new System.Drawing.Size(160, 20);
            this.mskTxtShortDescription.TabIndex = 73;
            this.lblShortDescriptionData.AutoSize = true;
            this.lblShortDescriptionData.Location = new System.Drawing.Point(24, 120);
            this.lblShortDescriptionData.Name = "lblShortDescriptionData";
            this.lblShortDescriptionData.Size = new System.Drawing.Size(91, 13);
            this.lblShortDescriptionData.TabIndex = 78;
            this.lblShortDescriptionData.Text = "Descripción Corta";
            this.lblPromotionTypeData.AutoSize = true;
            this.lblPromotionTypeData.Location = new System.Drawing.Point(24, 24);
            this.lblPromotionTypeData.Name = "lblPromotionTypeData";
            this.lblPromotionTypeData.Size = new System.Drawing.Size(81, 13);
            this.lblPromotionTypeData.TabIndex = 74;
            this.lblPromotionTypeData.Text = "Tipo Promoción";
            this.cmbBNPromoType.AllowDrop = true;
            this.cmbBNPromoType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBNPromoType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBNPromoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBNPromoType.ItemHeight = 13;
            this.cmbBNPromoType.Location = new System.Drawing.Point(136, 24);
            this.cmbBNPromoType.Name = "cmbBNPromoType";
            this.cmbBNPromoType.Size = new System.Drawing.Size(160, 21);
            this.cmbBNPromoType.TabIndex = 70;
            this.cmbBNPromoType.SelectedIndexChanged += new System.EventHandler(this.cmbBNPromoType_SelectedIndexChanged);
            this.lblBNPromotionId.AutoSize = true;
            this.lblBNPromotionId.Location = new System.Drawing.Point(24, 55);
            this.lblBNPromotionId.Name = "lblBNPromotionId";
            this.lblBNPromotionId.Size = new System.Drawing.Size(84, 13);
            this.lblBNPromotionId.TabIndex = 47;
            this.lblBNPromotionId.Text = "Id de Promoción";
            this.mskTxtBNPromotionId.AllowBlank = true;
            this.mskTxtBNPromotionId.AllowQuotes = false;
            this.mskTxtBNPromotionId.ExpErrorMessage = "";
            this.mskTxtBNPromotionId.Expression = "";
            this.mskTxtBNPromotionId.ForceValidation = false;
            this.mskTxtBNPromotionId.Location = new System.Drawing.Point(136, 56);
            this.mskTxtBNPromotionId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBNPromotionId.Max = 32D;
            this.mskTxtBNPromotionId.MaxLength = 32;
            this.mskTxtBNPromotionId.Min = 0D;
            this.mskTxtBNPromotionId.Name = "mskTxtBNPromotionId";
            this.mskTxtBNPromotionId.RangeValidator = false;
            this.mskTxtBNPromotionId.Size = new System.Drawing.Size(160, 20);
            this.mskTxtBNPromotionId.TabIndex = 71;
            this.lblBNName.AutoSize = true;
            this.lblBNName.Location = new System.Drawing.Point(24, 88);
            this.lblBNName.Name = "lblBNName";
            this.lblBNName.Size = new System.Drawing.Size(44, 13);
            this.lblBNName.TabIndex = 49;
            this.lblBNName.Text = "Nombre";
            this.mskTxtBNName.AllowBlank = true;
            this.mskTxtBNName.AllowQuotes = false;
            this.mskTxtBNName.ExpErrorMessage = "";
            this.mskTxtBNName.Expression = "";
            this.mskTxtBNName.ForceValidation = false;
            this.mskTxtBNName.Location = new System.Drawing.Point(136, 88);
            this.mskTxtBNName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBNName.Max = 32D;
            this.mskTxtBNName.MaxLength = 32;
            this.mskTxtBNName.Min = 0D;
            this.mskTxtBNName.Name = "mskTxtBNName";
            this.mskTxtBNName.RangeValidator = false;
            this.mskTxtBNName.Size = new System.Drawing.Size(160, 20);
            this.mskTxtBNName.TabIndex = 72;
            this.mskTxtBNDescription.AllowBlank = true;
            this.mskTxtBNDescription.AllowQuotes = false;
            this.mskTxtBNDescription.ExpErrorMessage = "";
            this.mskTxtBNDescription.Expression = "";
            this.mskTxtBNDescription.ForceValidation = false;
            this.mskTxtBNDescription.Location = new System.Drawing.Point(136, 152);
            this.mskTxtBNDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBNDescription.Max = 1024D;
            this.mskTxtBNDescription.MaxLength = 1024;
            this.mskTxtBNDescription.Min = 0D;
            this.mskTxtBNDescription.Multiline = true;
            this.mskTxtBNDescription.Name = "mskTxtBNDescription";
            this.mskTxtBNDescription.RangeValidator = false;
            this.mskTxtBNDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.mskTxtBNDescription.Size = new System.Drawing.Size(208, 72);
            this.mskTxtBNDescription.TabIndex = 74;
            this.lblBDescription.AutoSize = true;
            this.lblBDescription.Location = new System.Drawing.Point(24, 152);
            this.lblBDescription.Name = "lblBDescription";
            this.lblBDescription.Size = new System.Drawing.Size(93, 13);
            this.lblBDescription.TabIndex = 50;
            this.lblBDescription.Text = "Descripción Larga";
            this.lblBNStartDate.AutoSize = true;
            this.lblBNStartDate.Location = new System.Drawing.Point(24, 232);
            this.lblBNStartDate.Name = "lblBNStartDate";
            this.lblBNStartDate.Size = new System.Drawing.Size(65, 13);
            this.lblBNStartDate.TabIndex = 53;
            this.lblBNStartDate.Text = "Fecha Inicio";
            this.dPickerStartDate.CustomFormat = "   dd/MMM/yyyy";
            this.dPickerStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dPickerStartDate.Location = new System.Drawing.Point(136, 232);
            this.dPickerStartDate.Name = "dPickerStartDate";
            this.dPickerStartDate.Size = new System.Drawing.Size(140, 20);
            this.dPickerStartDate.TabIndex = 75;
            this.dPickerStartDate.Value = new System.DateTime(2005, 10, 24, 11, 33, 6, 154);
            this.lblEndDateData.AutoSize = true;
            this.lblEndDateData.Location = new System.Drawing.Point(24, 264);
            this.lblEndDateData.Name = "lblEndDateData";
            this.lblEndDateData.Size = new System.Drawing.Size(54, 13);
            this.lblEndDateData.TabIndex = 55;
            this.lblEndDateData.Text = "Fecha Fin";
            this.dPickerEndDate.CustomFormat = "   dd/MMM/yyyy";
            this.dPickerEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dPickerEndDate.Location = new System.Drawing.Point(136, 264);
            this.dPickerEndDate.Name = "dPickerEndDate";
            this.dPickerEndDate.Size = new System.Drawing.Size(140, 20);
            this.dPickerEndDate.TabIndex = 76;
            this.dPickerEndDate.Value = new System.DateTime(2005, 10, 24, 11, 33, 6, 201);
            this.lblBNStartHour.AutoSize = true;
            this.lblBNStartHour.Location = new System.Drawing.Point(24, 296);
            this.lblBNStartHour.Name = "lblBNStartHour";
            this.lblBNStartHour.Size = new System.Drawing.Size(58, 13);
            this.lblBNStartHour.TabIndex = 57;
            this.lblBNStartHour.Text = "Hora Inicio";
            this.dBNStartHour.CustomFormat = "   hh:mm  tt";
            this.dBNStartHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dBNStartHour.Location = new System.Drawing.Point(136, 296);
            this.dBNStartHour.Name = "dBNStartHour";
            this.dBNStartHour.ShowUpDown = true;
            this.dBNStartHour.Size = new System.Drawing.Size(140, 20);
            this.dBNStartHour.TabIndex = 77;
            this.dBNStartHour.Value = new System.DateTime(2005, 10, 24, 11, 33, 0, 0);
            this.lblBNFinalHour.AutoSize = true;
            this.lblBNFinalHour.Location = new System.Drawing.Point(24, 328);
            this.lblBNFinalHour.Name = "lblBNFinalHour";
            this.lblBNFinalHour.Size = new System.Drawing.Size(47, 13);
            this.lblBNFinalHour.TabIndex = 59;
            this.lblBNFinalHour.Text = "Hora Fin";
            this.dBNEndHour.CustomFormat = "   hh:mm  tt";
            this.dBNEndHour.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dBNEndHour.Location = new System.Drawing.Point(136, 328);
            this.dBNEndHour.Name = "dBNEndHour";
            this.dBNEndHour.ShowUpDown = true;
            this.dBNEndHour.Size = new System.Drawing.Size(140, 20);
            this.dBNEndHour.TabIndex = 78;
            this.dBNEndHour.Value = new System.DateTime(2005, 10, 24, 11, 33, 6, 295);
            this.groupBoxDays.Controls.Add(this.chkBoxMonday);
            this.groupBoxDays.Controls.Add(this.chkBoxTuesday);
            this.groupBoxDays.Controls.Add(this.chkWednsday);
            this.groupBoxDays.Controls.Add(this.chkThursday);
            this.groupBoxDays.Controls.Add(this.chkFriday);
            this.groupBoxDays.Controls.Add(this.chkSunday);
            this.groupBoxDays.Controls.Add(this.chkAll);
            this.groupBoxDays.Controls.Add(this.chkSaturday);
            this.groupBoxDays.Location = new System.Drawing.Point(8, 360);
            this.groupBoxDays.Name = "groupBoxDays";
            this.groupBoxDays.Size = new System.Drawing.Size(352, 80);
            this.groupBoxDays.TabIndex = 79;
            this.groupBoxDays.TabStop = false;
            this.groupBoxDays.Text = "Selección de Día";
            this.chkBoxMonday.Location = new System.Drawing.Point(16, 24);
            this.chkBoxMonday.Name = "chkBoxMonday";
            this.chkBoxMonday.Size = new System.Drawing.Size(56, 20);
            this.chkBoxMonday.TabIndex = 80;
            this.chkBoxMonday.Text = "Lunes";
            this.chkBoxMonday.CheckedChanged += new System.EventHandler(this.chkBoxMonday_CheckedChanged);
            this.chkBoxTuesday.Location = new System.Drawing.Point(16, 56);
            this.chkBoxTuesday.Name = "chkBoxTuesday";
            this.chkBoxTuesday.Size = new System.Drawing.Size(64, 20);
            this.chkBoxTuesday.TabIndex = 81;
            this.chkBoxTuesday.Text = "Martes";
            this.chkBoxTuesday.CheckedChanged += new System.EventHandler(this.chkBoxTuesday_CheckedChanged);
            this.chkWednsday.Location = new System.Drawing.Point(96, 24);
            this.chkWednsday.Name = "chkWednsday";
            this.chkWednsday.Size = new System.Drawing.Size(72, 20);
            this.chkWednsday.TabIndex = 82;
            this.chkWednsday.Text = "Miércoles";
            this.chkWednsday.CheckedChanged += new System.EventHandler(this.chkWednsday_CheckedChanged);
            this.chkThursday.Location = new System.Drawing.Point(96, 56);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(64, 20);
            this.chkThursday.TabIndex = 83;
            this.chkThursday.Text = "Jueves";
            this.chkThursday.CheckedChanged += new System.EventHandler(this.chkThursday_CheckedChanged);
            this.chkFriday.Location = new System.Drawing.Point(184, 24);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(64, 20);
            this.chkFriday.TabIndex = 84;
            this.chkFriday.Text = "Viernes";
            this.chkFriday.CheckedChanged += new System.EventHandler(this.chkFriday_CheckedChanged);
            this.chkSunday.Location = new System.Drawing.Point(264, 24);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(72, 20);
            this.chkSunday.TabIndex = 86;
            this.chkSunday.Text = "Domingo";
            this.chkSunday.CheckedChanged += new System.EventHandler(this.chkSunday_CheckedChanged);
            this.chkAll.Location = new System.Drawing.Point(264, 56);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(56, 20);
            this.chkAll.TabIndex = 87;
            this.chkAll.Text = "Todos";
            this.chkAll.Click += new System.EventHandler(this.chkAll_Click);
            this.chkSaturday.Location = new System.Drawing.Point(184, 56);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(64, 20);
            this.chkSaturday.TabIndex = 85;
            this.chkSaturday.Text = "Sabado";
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.chkSaturday_CheckedChanged);
            this.tbpAssignBrands.Controls.Add(this.groupBox4);
            this.tbpAssignBrands.Controls.Add(this.brandsAssignation);
            this.tbpAssignBrands.Location = new System.Drawing.Point(4, 22);
            this.tbpAssignBrands.Name = "tbpAssignBrands";
            this.tbpAssignBrands.Size = new System.Drawing.Size(192, 74);
            this.tbpAssignBrands.TabIndex = 3;
            this.tbpAssignBrands.Text = "Asignación_de_Sucursales";
            this.groupBox4.Controls.Add(this.mskTxtBrandsStartHour);
            this.groupBox4.Controls.Add(this.mskTxtBrandsEndHour);
            this.groupBox4.Controls.Add(this.mskTxtBrandsEndDate);
            this.groupBox4.Controls.Add(this.mskTxtBrandsStartDate);
            this.groupBox4.Controls.Add(this.mskTxtBrandsName);
            this.groupBox4.Controls.Add(this.mskTxtBrandsID);
            this.groupBox4.Controls.Add(this.mskTxtBrandsPromType);
            this.groupBox4.Controls.Add(this.lblEndHourEndBranch);
            this.groupBox4.Controls.Add(this.lblStartHourBranch);
            this.groupBox4.Controls.Add(this.lblEndDateBranch);
            this.groupBox4.Controls.Add(this.lblStartDateBranch);
            this.groupBox4.Controls.Add(this.lblPromotionNameBranch);
            this.groupBox4.Controls.Add(this.lblPromotionIdBranch);
            this.groupBox4.Controls.Add(this.lblPromotionTypeBranch);
            this.groupBox4.Location = new System.Drawing.Point(3, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(768, 104);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Datos Promoción";
            this.mskTxtBrandsStartHour.AllowBlank = true;
            this.mskTxtBrandsStartHour.AllowQuotes = false;
            this.mskTxtBrandsStartHour.ExpErrorMessage = "";
            this.mskTxtBrandsStartHour.Expression = "";
            this.mskTxtBrandsStartHour.ForceValidation = false;
            this.mskTxtBrandsStartHour.Location = new System.Drawing.Point(616, 24);
            this.mskTxtBrandsStartHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsStartHour.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsStartHour.Min = 0D;
            this.mskTxtBrandsStartHour.Name = "mskTxtBrandsStartHour";
            this.mskTxtBrandsStartHour.RangeValidator = false;
            this.mskTxtBrandsStartHour.ReadOnly = true;
            this.mskTxtBrandsStartHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBrandsStartHour.TabIndex = 27;
            this.mskTxtBrandsEndHour.AllowBlank = true;
            this.mskTxtBrandsEndHour.AllowQuotes = false;
            this.mskTxtBrandsEndHour.ExpErrorMessage = "";
            this.mskTxtBrandsEndHour.Expression = "";
            this.mskTxtBrandsEndHour.ForceValidation = false;
            this.mskTxtBrandsEndHour.Location = new System.Drawing.Point(616, 48);
            this.mskTxtBrandsEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsEndHour.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsEndHour.Min = 0D;
            this.mskTxtBrandsEndHour.Name = "mskTxtBrandsEndHour";
            this.mskTxtBrandsEndHour.RangeValidator = false;
            this.mskTxtBrandsEndHour.ReadOnly = true;
            this.mskTxtBrandsEndHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBrandsEndHour.TabIndex = 26;
            this.mskTxtBrandsEndDate.AllowBlank = true;
            this.mskTxtBrandsEndDate.AllowQuotes = false;
            this.mskTxtBrandsEndDate.ExpErrorMessage = "";
            this.mskTxtBrandsEndDate.Expression = "";
            this.mskTxtBrandsEndDate.ForceValidation = false;
            this.mskTxtBrandsEndDate.Location = new System.Drawing.Point(368, 48);
            this.mskTxtBrandsEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsEndDate.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsEndDate.Min = 0D;
            this.mskTxtBrandsEndDate.Name = "mskTxtBrandsEndDate";
            this.mskTxtBrandsEndDate.RangeValidator = false;
            this.mskTxtBrandsEndDate.ReadOnly = true;
            this.mskTxtBrandsEndDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBrandsEndDate.TabIndex = 25;
            this.mskTxtBrandsStartDate.AllowBlank = true;
            this.mskTxtBrandsStartDate.AllowQuotes = false;
            this.mskTxtBrandsStartDate.ExpErrorMessage = "";
            this.mskTxtBrandsStartDate.Expression = "";
            this.mskTxtBrandsStartDate.ForceValidation = false;
            this.mskTxtBrandsStartDate.Location = new System.Drawing.Point(368, 24);
            this.mskTxtBrandsStartDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsStartDate.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsStartDate.Min = 0D;
            this.mskTxtBrandsStartDate.Name = "mskTxtBrandsStartDate";
            this.mskTxtBrandsStartDate.RangeValidator = false;
            this.mskTxtBrandsStartDate.ReadOnly = true;
            this.mskTxtBrandsStartDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBrandsStartDate.TabIndex = 24;
            this.mskTxtBrandsName.AllowBlank = true;
            this.mskTxtBrandsName.AllowQuotes = false;
            this.mskTxtBrandsName.ExpErrorMessage = "";
            this.mskTxtBrandsName.Expression = "";
            this.mskTxtBrandsName.ForceValidation = false;
            this.mskTxtBrandsName.Location = new System.Drawing.Point(140, 72);
            this.mskTxtBrandsName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsName.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsName.Min = 0D;
            this.mskTxtBrandsName.Name = "mskTxtBrandsName";
            this.mskTxtBrandsName.RangeValidator = false;
            this.mskTxtBrandsName.ReadOnly = true;
            this.mskTxtBrandsName.Size = new System.Drawing.Size(80, 20);
            this.mskTxtBrandsName.TabIndex = 23;
            this.mskTxtBrandsID.AllowBlank = true;
            this.mskTxtBrandsID.AllowQuotes = false;
            this.mskTxtBrandsID.ExpErrorMessage = "";
            this.mskTxtBrandsID.Expression = "";
            this.mskTxtBrandsID.ForceValidation = false;
            this.mskTxtBrandsID.Location = new System.Drawing.Point(140, 48);
            this.mskTxtBrandsID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsID.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsID.Min = 0D;
            this.mskTxtBrandsID.Name = "mskTxtBrandsID";
            this.mskTxtBrandsID.RangeValidator = false;
            this.mskTxtBrandsID.ReadOnly = true;
            this.mskTxtBrandsID.Size = new System.Drawing.Size(80, 20);
            this.mskTxtBrandsID.TabIndex = 22;
            this.mskTxtBrandsPromType.AllowBlank = true;
            this.mskTxtBrandsPromType.AllowQuotes = false;
            this.mskTxtBrandsPromType.ExpErrorMessage = "";
            this.mskTxtBrandsPromType.Expression = "";
            this.mskTxtBrandsPromType.ForceValidation = false;
            this.mskTxtBrandsPromType.Location = new System.Drawing.Point(140, 24);
            this.mskTxtBrandsPromType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBrandsPromType.Max = 1.7976931348623157E308D;
            this.mskTxtBrandsPromType.Min = 0D;
            this.mskTxtBrandsPromType.Name = "mskTxtBrandsPromType";
            this.mskTxtBrandsPromType.RangeValidator = false;
            this.mskTxtBrandsPromType.ReadOnly = true;
            this.mskTxtBrandsPromType.Size = new System.Drawing.Size(80, 20);
            this.mskTxtBrandsPromType.TabIndex = 21;
            this.lblEndHourEndBranch.Location = new System.Drawing.Point(536, 48);
            this.lblEndHourEndBranch.Name = "lblEndHourEndBranch";
            this.lblEndHourEndBranch.Size = new System.Drawing.Size(64, 16);
            this.lblEndHourEndBranch.TabIndex = 20;
            this.lblEndHourEndBranch.Text = "Hora Fin";
            this.lblStartHourBranch.Location = new System.Drawing.Point(536, 24);
            this.lblStartHourBranch.Name = "lblStartHourBranch";
            this.lblStartHourBranch.Size = new System.Drawing.Size(64, 16);
            this.lblStartHourBranch.TabIndex = 19;
            this.lblStartHourBranch.Text = "Hora Inicio";
            this.lblEndDateBranch.Location = new System.Drawing.Point(296, 48);
            this.lblEndDateBranch.Name = "lblEndDateBranch";
            this.lblEndDateBranch.Size = new System.Drawing.Size(56, 16);
            this.lblEndDateBranch.TabIndex = 18;
            this.lblEndDateBranch.Text = "Fecha Fin";
            this.lblStartDateBranch.Location = new System.Drawing.Point(296, 24);
            this.lblStartDateBranch.Name = "lblStartDateBranch";
            this.lblStartDateBranch.Size = new System.Drawing.Size(72, 16);
            this.lblStartDateBranch.TabIndex = 17;
            this.lblStartDateBranch.Text = "Fecha Inicio";
            this.lblPromotionNameBranch.Location = new System.Drawing.Point(36, 72);
            this.lblPromotionNameBranch.Name = "lblPromotionNameBranch";
            this.lblPromotionNameBranch.Size = new System.Drawing.Size(48, 16);
            this.lblPromotionNameBranch.TabIndex = 16;
            this.lblPromotionNameBranch.Text = "Nombre";
            this.lblPromotionIdBranch.Location = new System.Drawing.Point(36, 48);
            this.lblPromotionIdBranch.Name = "lblPromotionIdBranch";
            this.lblPromotionIdBranch.Size = new System.Drawing.Size(80, 16);
            this.lblPromotionIdBranch.TabIndex = 15;
            this.lblPromotionIdBranch.Text = "ID Promoción";
            this.lblPromotionTypeBranch.Location = new System.Drawing.Point(36, 24);
            this.lblPromotionTypeBranch.Name = "lblPromotionTypeBranch";
            this.lblPromotionTypeBranch.Size = new System.Drawing.Size(104, 16);
            this.lblPromotionTypeBranch.TabIndex = 14;
            this.lblPromotionTypeBranch.Text = "Tipo de Promoción";
            this.brandsAssignation.DataHelper = null;
            this.brandsAssignation.DataTableBrands = null;
            this.brandsAssignation.DataTableZones = null;
            this.brandsAssignation.Location = new System.Drawing.Point(-5, 112);
            this.brandsAssignation.Name = "brandsAssignation";
            this.brandsAssignation.Size = new System.Drawing.Size(776, 344);
            this.brandsAssignation.SqlHelper = null;
            this.brandsAssignation.TabIndex = 0;
            this.tbpSpecialPrice.Controls.Add(this.groupBox22);
            this.tbpSpecialPrice.Controls.Add(this.groupBox23);
            this.tbpSpecialPrice.Controls.Add(this.groupBox24);
            this.tbpSpecialPrice.Location = new System.Drawing.Point(4, 22);
            this.tbpSpecialPrice.Name = "tbpSpecialPrice";
            this.tbpSpecialPrice.Size = new System.Drawing.Size(192, 74);
            this.tbpSpecialPrice.TabIndex = 6;
            this.tbpSpecialPrice.Text = "Precio Especial";
            this.groupBox22.Controls.Add(this.buttonAddSPriceProduct);
            this.groupBox22.Controls.Add(this.lblProductPriceSpecialPrice);
            this.groupBox22.Controls.Add(this.lblProductNameSpecialPrice);
            this.groupBox22.Controls.Add(this.lblProductCodeSpecialPrice);
            this.groupBox22.Controls.Add(this.mskTxtSPriceProdName);
            this.groupBox22.Controls.Add(this.mskTxtSPriceProductAmount);
            this.groupBox22.Controls.Add(this.mskTxtSPriceProductCode);
            this.groupBox22.Controls.Add(this.mskTxtSPriceProdId);
            this.groupBox22.Controls.Add(this.lblButtonSPriceProduct);
            this.groupBox22.Location = new System.Drawing.Point(12, 344);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(756, 96);
            this.groupBox22.TabIndex = 10;
            this.groupBox22.TabStop = false;
            this.buttonAddSPriceProduct.Location = new System.Drawing.Point(656, 56);
            this.buttonAddSPriceProduct.Name = "buttonAddSPriceProduct";
            this.buttonAddSPriceProduct.Size = new System.Drawing.Size(80, 24);
            this.buttonAddSPriceProduct.TabIndex = 8;
            this.buttonAddSPriceProduct.Text = "Agregar";
            this.buttonAddSPriceProduct.Click += new System.EventHandler(this.buttonAddSPriceProduct_Click);
            this.lblProductPriceSpecialPrice.AutoSize = true;
            this.lblProductPriceSpecialPrice.Location = new System.Drawing.Point(384, 60);
            this.lblProductPriceSpecialPrice.Name = "lblProductPriceSpecialPrice";
            this.lblProductPriceSpecialPrice.Size = new System.Drawing.Size(40, 13);
            this.lblProductPriceSpecialPrice.TabIndex = 7;
            this.lblProductPriceSpecialPrice.Text = "Precio:";
            this.lblProductNameSpecialPrice.AutoSize = true;
            this.lblProductNameSpecialPrice.Location = new System.Drawing.Point(384, 28);
            this.lblProductNameSpecialPrice.Name = "lblProductNameSpecialPrice";
            this.lblProductNameSpecialPrice.Size = new System.Drawing.Size(47, 13);
            this.lblProductNameSpecialPrice.TabIndex = 6;
            this.lblProductNameSpecialPrice.Text = "Nombre:";
            this.lblProductCodeSpecialPrice.AutoSize = true;
            this.lblProductCodeSpecialPrice.Location = new System.Drawing.Point(16, 60);
            this.lblProductCodeSpecialPrice.Name = "lblProductCodeSpecialPrice";
            this.lblProductCodeSpecialPrice.Size = new System.Drawing.Size(89, 13);
            this.lblProductCodeSpecialPrice.TabIndex = 5;
            this.lblProductCodeSpecialPrice.Text = "Código Producto:";
            this.mskTxtSPriceProdName.AllowBlank = true;
            this.mskTxtSPriceProdName.AllowQuotes = false;
            this.mskTxtSPriceProdName.ExpErrorMessage = "";
            this.mskTxtSPriceProdName.Expression = "";
            this.mskTxtSPriceProdName.ForceValidation = false;
            this.mskTxtSPriceProdName.Location = new System.Drawing.Point(448, 24);
            this.mskTxtSPriceProdName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceProdName.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceProdName.Min = 0D;
            this.mskTxtSPriceProdName.Name = "mskTxtSPriceProdName";
            this.mskTxtSPriceProdName.RangeValidator = false;
            this.mskTxtSPriceProdName.ReadOnly = true;
            this.mskTxtSPriceProdName.Size = new System.Drawing.Size(160, 20);
            this.mskTxtSPriceProdName.TabIndex = 4;
            this.mskTxtSPriceProductAmount.AllowBlank = true;
            this.mskTxtSPriceProductAmount.AllowQuotes = false;
            this.mskTxtSPriceProductAmount.ExpErrorMessage = "";
            this.mskTxtSPriceProductAmount.Expression = "";
            this.mskTxtSPriceProductAmount.ForceValidation = false;
            this.mskTxtSPriceProductAmount.Location = new System.Drawing.Point(448, 56);
            this.mskTxtSPriceProductAmount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceProductAmount.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceProductAmount.Min = 0D;
            this.mskTxtSPriceProductAmount.Name = "mskTxtSPriceProductAmount";
            this.mskTxtSPriceProductAmount.RangeValidator = false;
            this.mskTxtSPriceProductAmount.Size = new System.Drawing.Size(160, 20);
            this.mskTxtSPriceProductAmount.TabIndex = 3;
            this.mskTxtSPriceProductCode.AllowBlank = true;
            this.mskTxtSPriceProductCode.AllowQuotes = false;
            this.mskTxtSPriceProductCode.ExpErrorMessage = "";
            this.mskTxtSPriceProductCode.Expression = "";
            this.mskTxtSPriceProductCode.ForceValidation = false;
            this.mskTxtSPriceProductCode.Location = new System.Drawing.Point(136, 56);
            this.mskTxtSPriceProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceProductCode.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceProductCode.Min = 0D;
            this.mskTxtSPriceProductCode.Name = "mskTxtSPriceProductCode";
            this.mskTxtSPriceProductCode.RangeValidator = false;
            this.mskTxtSPriceProductCode.ReadOnly = true;
            this.mskTxtSPriceProductCode.Size = new System.Drawing.Size(160, 20);
            this.mskTxtSPriceProductCode.TabIndex = 2;
            this.mskTxtSPriceProdId.AllowBlank = true;
            this.mskTxtSPriceProdId.AllowQuotes = false;
            this.mskTxtSPriceProdId.ExpErrorMessage = "";
            this.mskTxtSPriceProdId.Expression = "";
            this.mskTxtSPriceProdId.ForceValidation = false;
            this.mskTxtSPriceProdId.Location = new System.Drawing.Point(136, 24);
            this.mskTxtSPriceProdId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceProdId.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceProdId.Min = 0D;
            this.mskTxtSPriceProdId.Name = "mskTxtSPriceProdId";
            this.mskTxtSPriceProdId.RangeValidator = false;
            this.mskTxtSPriceProdId.Size = new System.Drawing.Size(160, 20);
            this.mskTxtSPriceProdId.TabIndex = 1;
            this.mskTxtSPriceProdId.TextChanged += new System.EventHandler(this.mskTxtSPriceProdId_TextChanged);
            this.lblButtonSPriceProduct.Cancel = false;
            this.lblButtonSPriceProduct.Control = this.mskTxtSPriceProdId;
            this.lblButtonSPriceProduct.DialogAssemblyClass = "ProductSearchForm";
            this.lblButtonSPriceProduct.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblButtonSPriceProduct.DialogAssemblyMethod = "OpenToReturn";
            this.lblButtonSPriceProduct.Location = new System.Drawing.Point(8, 22);
            this.lblButtonSPriceProduct.Name = "lblButtonSPriceProduct";
            this.lblButtonSPriceProduct.ParentForm = this;
            this.lblButtonSPriceProduct.Size = new System.Drawing.Size(104, 24);
            this.lblButtonSPriceProduct.TabIndex = 0;
            this.lblButtonSPriceProduct.Text = "Id de Producto";
            this.groupBox23.Controls.Add(this.dgSProduct);
            this.groupBox23.Controls.Add(this.buttonDeleteSPriceProd);
            this.groupBox23.Location = new System.Drawing.Point(12, 112);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(756, 216);
            this.groupBox23.TabIndex = 9;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Producto con Nuevo Precio";
            this.dgSProduct.AllowExport = true;
            this.dgSProduct.AllowImport = false;
            this.dgSProduct.AllowNewRow = true;
            this.dgSProduct.AllowPrint = false;
            this.dgSProduct.BackgroundColor = System.Drawing.Color.White;
            this.dgSProduct.CaptionVisible = false;
            this.dgSProduct.ColumnHashTable = null;
            dataHelper.BxsqlDocument = null;
            dataHelper.BxsqlFile = null;
            dataHelper.ConnectionType = Pritelor.Api.Database.ConnectionType.OdbcConnection;
            dataHelper.ConnectionUrl = null;
            dataHelper.Description = null;
            dataHelper.QueryCommand = "";
            dataHelper.ResultSetMode = Pritelor.Api.Database.ResultSetMode.InMemory;
            dataHelper.Status = Pritelor.Api.Database.Status.Running;
            this.dgSProduct.DataHelper = dataHelper;
            this.dgSProduct.DataMember = "";
            this.dgSProduct.DefaultName = null;
            this.dgSProduct.DeleteCommand = null;
            this.dgSProduct.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgSProduct.InsertCommand = null;
            this.dgSProduct.KeyColumnIndex = 0;
            this.dgSProduct.Location = new System.Drawing.Point(18, 24);
            this.dgSProduct.Name = "dgSProduct";
            this.dgSProduct.PrintTemplate = null;
            this.dgSProduct.SingleSelect = false;
            this.dgSProduct.Size = new System.Drawing.Size(720, 152);
            this.dgSProduct.SqlCommand = null;
            this.dgSProduct.TabIndex = 1;
            this.dgSProduct.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle816,
            this.dataGridTableStyle805,
            this.dataGridTableStyle802,
            this.dataGridTableStyle791,
            this.dataGridTableStyle788,
            this.dataGridTableStyle777,
            this.dataGridTableStyle770,
            this.dataGridTableStyle767,
            this.dataGridTableStyle756,
            this.dataGridTableStyle753,
            this.dataGridTableStyle742,
            this.dataGridTableStyle739,
            this.dataGridTableStyle728,
            this.dataGridTableStyle725,
            this.dataGridTableStyle713,
            this.dataGridTableStyle710,
            this.dataGridTableStyle699,
            this.dataGridTableStyle696,
            this.dataGridTableStyle685,
            this.dataGridTableStyle677,
            this.dataGridTableStyle670,
            this.dataGridTableStyle659,
            this.dataGridTableStyle656,
            this.dataGridTableStyle649,
            this.dataGridTableStyle642,
            this.dataGridTableStyle631,
            this.dataGridTableStyle628,
            this.dataGridTableStyle617,
            this.dataGridTableStyle614,
            this.dataGridTableStyle603,
            this.dataGridTableStyle600,
            this.dataGridTableStyle589,
            this.dataGridTableStyle586,
            this.dataGridTableStyle575,
            this.dataGridTableStyle572,
            this.dataGridTableStyle561,
            this.dataGridTableStyle558,
            this.dataGridTableStyle547,
            this.dataGridTableStyle544,
            this.dataGridTableStyle533,
            this.dataGridTableStyle530,
            this.dataGridTableStyle519,
            this.dataGridTableStyle516,
            this.dataGridTableStyle505,
            this.dataGridTableStyle502,
            this.dataGridTableStyle491,
            this.dataGridTableStyle488,
            this.dataGridTableStyle185,
            this.dataGridTableStyle189,
            this.dataGridTableStyle192,
            this.dataGridTableStyle197,
            this.dataGridTableStyle201,
            this.dataGridTableStyle205,
            this.dataGridTableStyle208,
            this.dataGridTableStyle213,
            this.dataGridTableStyle216,
            this.dataGridTableStyle221,
            this.dataGridTableStyle224,
            this.dataGridTableStyle229,
            this.dataGridTableStyle233,
            this.dataGridTableStyle238,
            this.dataGridTableStyle241,
            this.dataGridTableStyle246,
            this.dataGridTableStyle249,
            this.dataGridTableStyle254,
            this.dataGridTableStyle257,
            this.dataGridTableStyle262,
            this.dataGridTableStyle265,
            this.dataGridTableStyle270,
            this.dataGridTableStyle273,
            this.dataGridTableStyle278,
            this.dataGridTableStyle281,
            this.dataGridTableStyle286,
            this.dataGridTableStyle289,
            this.dataGridTableStyle294,
            this.dataGridTableStyle297,
            this.dataGridTableStyle302,
            this.dataGridTableStyle305,
            this.dataGridTableStyle310,
            this.dataGridTableStyle313,
            this.dataGridTableStyle318,
            this.dataGridTableStyle321,
            this.dataGridTableStyle326,
            this.dataGridTableStyle329,
            this.dataGridTableStyle334,
            this.dataGridTableStyle337,
            this.dataGridTableStyle342,
            this.dataGridTableStyle345,
            this.dataGridTableStyle350,
            this.dataGridTableStyle353,
            this.dataGridTableStyle358,
            this.dataGridTableStyle361,
            this.dataGridTableStyle366,
            this.dataGridTableStyle369,
            this.dataGridTableStyle374,
            this.dataGridTableStyle377,
            this.dataGridTableStyle382,
            this.dataGridTableStyle385,
            this.dataGridTableStyle390,
            this.dataGridTableStyle393,
            this.dataGridTableStyle398,
            this.dataGridTableStyle401,
            this.dataGridTableStyle406,
            this.dataGridTableStyle409,
            this.dataGridTableStyle414,
            this.dataGridTableStyle417,
            this.dataGridTableStyle422,
            this.dataGridTableStyle425,
            this.dataGridTableStyle430,
            this.dataGridTableStyle432,
            this.dataGridTableStyle433,
            this.dataGridTableStyle436,
            this.dataGridTableStyle438,
            this.dataGridTableStyle440,
            this.dataGridTableStyle441,
            this.dataGridTableStyle444,
            this.dataGridTableStyle446,
            this.dataGridTableStyle448,
            this.dataGridTableStyle449,
            this.dataGridTableStyle452,
            this.dataGridTableStyle454,
            this.dataGridTableStyle456,
            this.dataGridTableStyle457,
            this.dataGridTableStyle460,
            this.dataGridTableStyle462,
            this.dataGridTableStyle464,
            this.dataGridTableStyle465,
            this.dataGridTableStyle468,
            this.dataGridTableStyle470,
            this.dataGridTableStyle472,
            this.dataGridTableStyle473,
            this.dataGridTableStyle476,
            this.dataGridTableStyle478,
            this.dataGridTableStyle480,
            this.dataGridTableStyle482});
            this.dgSProduct.UpdateCommand = null;
            this.dgSProduct.UseCheckBoxColumn = false;
            this.dgSProduct.VoidEdit = false;
            this.dataGridTableStyle816.DataGrid = this.dgSProduct;
            this.dataGridTableStyle816.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle805.DataGrid = this.dgSProduct;
            this.dataGridTableStyle805.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle802.DataGrid = this.dgSProduct;
            this.dataGridTableStyle802.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle791.DataGrid = this.dgSProduct;
            this.dataGridTableStyle791.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle788.DataGrid = this.dgSProduct;
            this.dataGridTableStyle788.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle777.DataGrid = this.dgSProduct;
            this.dataGridTableStyle777.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle770.DataGrid = this.dgSProduct;
            this.dataGridTableStyle770.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle767.DataGrid = this.dgSProduct;
            this.dataGridTableStyle767.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle756.DataGrid = this.dgSProduct;
            this.dataGridTableStyle756.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle753.DataGrid = this.dgSProduct;
            this.dataGridTableStyle753.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle742.DataGrid = this.dgSProduct;
            this.dataGridTableStyle742.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle739.DataGrid = this.dgSProduct;
            this.dataGridTableStyle739.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle728.DataGrid = this.dgSProduct;
            this.dataGridTableStyle728.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle725.DataGrid = this.dgSProduct;
            this.dataGridTableStyle725.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle713.DataGrid = this.dgSProduct;
            this.dataGridTableStyle713.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle710.DataGrid = this.dgSProduct;
            this.dataGridTableStyle710.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle699.DataGrid = this.dgSProduct;
            this.dataGridTableStyle699.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle696.DataGrid = this.dgSProduct;
            this.dataGridTableStyle696.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle685.DataGrid = this.dgSProduct;
            this.dataGridTableStyle685.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle677.DataGrid = this.dgSProduct;
            this.dataGridTableStyle677.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle670.DataGrid = this.dgSProduct;
            this.dataGridTableStyle670.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle659.DataGrid = this.dgSProduct;
            this.dataGridTableStyle659.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle656.DataGrid = this.dgSProduct;
            this.dataGridTableStyle656.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle649.DataGrid = this.dgSProduct;
            this.dataGridTableStyle649.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle642.DataGrid = this.dgSProduct;
            this.dataGridTableStyle642.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle631.DataGrid = this.dgSProduct;
            this.dataGridTableStyle631.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle628.DataGrid = this.dgSProduct;
            this.dataGridTableStyle628.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle617.DataGrid = this.dgSProduct;
            this.dataGridTableStyle617.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle614.DataGrid = this.dgSProduct;
            this.dataGridTableStyle614.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle603.DataGrid = this.dgSProduct;
            this.dataGridTableStyle603.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle600.DataGrid = this.dgSProduct;
            this.dataGridTableStyle600.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle589.DataGrid = this.dgSProduct;
            this.dataGridTableStyle589.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle586.DataGrid = this.dgSProduct;
            this.dataGridTableStyle586.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle575.DataGrid = this.dgSProduct;
            this.dataGridTableStyle575.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle572.DataGrid = this.dgSProduct;
            this.dataGridTableStyle572.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle561.DataGrid = this.dgSProduct;
            this.dataGridTableStyle561.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle558.DataGrid = this.dgSProduct;
            this.dataGridTableStyle558.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle547.DataGrid = this.dgSProduct;
            this.dataGridTableStyle547.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle544.DataGrid = this.dgSProduct;
            this.dataGridTableStyle544.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle533.DataGrid = this.dgSProduct;
            this.dataGridTableStyle533.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle530.DataGrid = this.dgSProduct;
            this.dataGridTableStyle530.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle519.DataGrid = this.dgSProduct;
            this.dataGridTableStyle519.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle516.DataGrid = this.dgSProduct;
            this.dataGridTableStyle516.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle505.DataGrid = this.dgSProduct;
            this.dataGridTableStyle505.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle502.DataGrid = this.dgSProduct;
            this.dataGridTableStyle502.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle491.DataGrid = this.dgSProduct;
            this.dataGridTableStyle491.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle488.DataGrid = this.dgSProduct;
            this.dataGridTableStyle488.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDeleteSPriceProd.Location = new System.Drawing.Point(664, 184);
            this.buttonDeleteSPriceProd.Name = "buttonDeleteSPriceProd";
            this.buttonDeleteSPriceProd.Size = new System.Drawing.Size(72, 24);
            this.buttonDeleteSPriceProd.TabIndex = 0;
            this.buttonDeleteSPriceProd.Text = "Eliminar";
            this.buttonDeleteSPriceProd.Click += new System.EventHandler(this.buttonDeleteSPriceProd_Click);
            this.groupBox24.Controls.Add(this.mskTxtSPriceEndHour);
            this.groupBox24.Controls.Add(this.mskTxtSPriceStartHour);
            this.groupBox24.Controls.Add(this.mskTxtSPriceEndDate);
            this.groupBox24.Controls.Add(this.mskTxtSPriceStartDate);
            this.groupBox24.Controls.Add(this.mskTxtSPriceName);
            this.groupBox24.Controls.Add(this.mskTxtSPriceIdProm);
            this.groupBox24.Controls.Add(this.mskTxtSPriceProm);
            this.groupBox24.Controls.Add(this.lblEndHourSpecialPrice);
            this.groupBox24.Controls.Add(this.lblStartHourSpecialPrice);
            this.groupBox24.Controls.Add(this.lblEndDateSpecialPrice);
            this.groupBox24.Controls.Add(this.lblStartDateSpecialPrice);
            this.groupBox24.Controls.Add(this.lblPromotionNameSpecialPrice);
            this.groupBox24.Controls.Add(this.lblPromotionIdSpecialPrice);
            this.groupBox24.Controls.Add(this.lblPromotionTypeSpecialPrice);
            this.groupBox24.Location = new System.Drawing.Point(12, 8);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(756, 88);
            this.groupBox24.TabIndex = 8;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Datos de la Promoción";
            this.mskTxtSPriceEndHour.AllowBlank = true;
            this.mskTxtSPriceEndHour.AllowQuotes = false;
            this.mskTxtSPriceEndHour.ExpErrorMessage = "";
            this.mskTxtSPriceEndHour.Expression = "";
            this.mskTxtSPriceEndHour.ForceValidation = false;
            this.mskTxtSPriceEndHour.Location = new System.Drawing.Point(640, 56);
            this.mskTxtSPriceEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceEndHour.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceEndHour.Min = 0D;
            this.mskTxtSPriceEndHour.Name = "mskTxtSPriceEndHour";
            this.mskTxtSPriceEndHour.RangeValidator = false;
            this.mskTxtSPriceEndHour.ReadOnly = true;
            this.mskTxtSPriceEndHour.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPriceEndHour.TabIndex = 13;
            this.mskTxtSPriceStartHour.AllowBlank = true;
            this.mskTxtSPriceStartHour.AllowQuotes = false;
            this.mskTxtSPriceStartHour.ExpErrorMessage = "";
            this.mskTxtSPriceStartHour.Expression = "";
            this.mskTxtSPriceStartHour.ForceValidation = false;
            this.mskTxtSPriceStartHour.Location = new System.Drawing.Point(640, 24);
            this.mskTxtSPriceStartHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceStartHour.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceStartHour.Min = 0D;
            this.mskTxtSPriceStartHour.Name = "mskTxtSPriceStartHour";
            this.mskTxtSPriceStartHour.RangeValidator = false;
            this.mskTxtSPriceStartHour.ReadOnly = true;
            this.mskTxtSPriceStartHour.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPriceStartHour.TabIndex = 12;
            this.mskTxtSPriceEndDate.AllowBlank = true;
            this.mskTxtSPriceEndDate.AllowQuotes = false;
            this.mskTxtSPriceEndDate.ExpErrorMessage = "";
            this.mskTxtSPriceEndDate.Expression = "";
            this.mskTxtSPriceEndDate.ForceValidation = false;
            this.mskTxtSPriceEndDate.Location = new System.Drawing.Point(456, 56);
            this.mskTxtSPriceEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceEndDate.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceEndDate.Min = 0D;
            this.mskTxtSPriceEndDate.Name = "mskTxtSPriceEndDate";
            this.mskTxtSPriceEndDate.RangeValidator = false;
            this.mskTxtSPriceEndDate.ReadOnly = true;
            this.mskTxtSPriceEndDate.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPriceEndDate.TabIndex = 11;
            this.mskTxtSPriceStartDate.AllowBlank = true;
            this.mskTxtSPriceStartDate.AllowQuotes = false;
            this.mskTxtSPriceStartDate.ExpErrorMessage = "";
            this.mskTxtSPriceStartDate.Expression = "";
            this.mskTxtSPriceStartDate.ForceValidation = false;
            this.mskTxtSPriceStartDate.Location = new System.Drawing.Point(456, 24);
            this.mskTxtSPriceStartDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceStartDate.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceStartDate.Min = 0D;
            this.mskTxtSPriceStartDate.Name = "mskTxtSPriceStartDate";
            this.mskTxtSPriceStartDate.RangeValidator = false;
            this.mskTxtSPriceStartDate.ReadOnly = true;
            this.mskTxtSPriceStartDate.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPriceStartDate.TabIndex = 10;
            this.mskTxtSPriceName.AllowBlank = true;
            this.mskTxtSPriceName.AllowQuotes = false;
            this.mskTxtSPriceName.ExpErrorMessage = "";
            this.mskTxtSPriceName.Expression = "";
            this.mskTxtSPriceName.ForceValidation = false;
            this.mskTxtSPriceName.Location = new System.Drawing.Point(272, 24);
            this.mskTxtSPriceName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceName.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceName.Min = 0D;
            this.mskTxtSPriceName.Name = "mskTxtSPriceName";
            this.mskTxtSPriceName.RangeValidator = false;
            this.mskTxtSPriceName.ReadOnly = true;
            this.mskTxtSPriceName.Size = new System.Drawing.Size(88, 20);
            this.mskTxtSPriceName.TabIndex = 9;
            this.mskTxtSPriceIdProm.AllowBlank = true;
            this.mskTxtSPriceIdProm.AllowQuotes = false;
            this.mskTxtSPriceIdProm.ExpErrorMessage = "";
            this.mskTxtSPriceIdProm.Expression = "";
            this.mskTxtSPriceIdProm.ForceValidation = false;
            this.mskTxtSPriceIdProm.Location = new System.Drawing.Point(112, 56);
            this.mskTxtSPriceIdProm.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceIdProm.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceIdProm.Min = 0D;
            this.mskTxtSPriceIdProm.Name = "mskTxtSPriceIdProm";
            this.mskTxtSPriceIdProm.RangeValidator = false;
            this.mskTxtSPriceIdProm.ReadOnly = true;
            this.mskTxtSPriceIdProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPriceIdProm.TabIndex = 8;
            this.mskTxtSPriceProm.AllowBlank = true;
            this.mskTxtSPriceProm.AllowQuotes = false;
            this.mskTxtSPriceProm.ExpErrorMessage = "";
            this.mskTxtSPriceProm.Expression = "";
            this.mskTxtSPriceProm.ForceValidation = false;
            this.mskTxtSPriceProm.Location = new System.Drawing.Point(112, 24);
            this.mskTxtSPriceProm.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPriceProm.Max = 1.7976931348623157E308D;
            this.mskTxtSPriceProm.Min = 0D;
            this.mskTxtSPriceProm.Name = "mskTxtSPriceProm";
            this.mskTxtSPriceProm.RangeValidator = false;
            this.mskTxtSPriceProm.ReadOnly = true;
            this.mskTxtSPriceProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPriceProm.TabIndex = 7;
            this.lblEndHourSpecialPrice.AutoSize = true;
            this.lblEndHourSpecialPrice.Location = new System.Drawing.Point(576, 56);
            this.lblEndHourSpecialPrice.Name = "lblEndHourSpecialPrice";
            this.lblEndHourSpecialPrice.Size = new System.Drawing.Size(47, 13);
            this.lblEndHourSpecialPrice.TabIndex = 6;
            this.lblEndHourSpecialPrice.Text = "Hora Fin";
            this.lblStartHourSpecialPrice.AutoSize = true;
            this.lblStartHourSpecialPrice.Location = new System.Drawing.Point(576, 24);
            this.lblStartHourSpecialPrice.Name = "lblStartHourSpecialPrice";
            this.lblStartHourSpecialPrice.Size = new System.Drawing.Size(58, 13);
            this.lblStartHourSpecialPrice.TabIndex = 5;
            this.lblStartHourSpecialPrice.Text = "Hora Inicio";
            this.lblEndDateSpecialPrice.AutoSize = true;
            this.lblEndDateSpecialPrice.Location = new System.Drawing.Point(376, 56);
            this.lblEndDateSpecialPrice.Name = "lblEndDateSpecialPrice";
            this.lblEndDateSpecialPrice.Size = new System.Drawing.Size(54, 13);
            this.lblEndDateSpecialPrice.TabIndex = 4;
            this.lblEndDateSpecialPrice.Text = "Fecha Fin";
            this.lblStartDateSpecialPrice.AutoSize = true;
            this.lblStartDateSpecialPrice.Location = new System.Drawing.Point(376, 24);
            this.lblStartDateSpecialPrice.Name = "lblStartDateSpecialPrice";
            this.lblStartDateSpecialPrice.Size = new System.Drawing.Size(65, 13);
            this.lblStartDateSpecialPrice.TabIndex = 3;
            this.lblStartDateSpecialPrice.Text = "Fecha Inicio";
            this.lblPromotionNameSpecialPrice.AutoSize = true;
            this.lblPromotionNameSpecialPrice.Location = new System.Drawing.Point(224, 24);
            this.lblPromotionNameSpecialPrice.Name = "lblPromotionNameSpecialPrice";
            this.lblPromotionNameSpecialPrice.Size = new System.Drawing.Size(44, 13);
            this.lblPromotionNameSpecialPrice.TabIndex = 2;
            this.lblPromotionNameSpecialPrice.Text = "Nombre";
            this.lblPromotionIdSpecialPrice.AutoSize = true;
            this.lblPromotionIdSpecialPrice.Location = new System.Drawing.Point(16, 48);
            this.lblPromotionIdSpecialPrice.Name = "lblPromotionIdSpecialPrice";
            this.lblPromotionIdSpecialPrice.Size = new System.Drawing.Size(71, 13);
            this.lblPromotionIdSpecialPrice.TabIndex = 1;
        }
	}
}
