namespace Pritelor.Suite.Erp.Forms
{
    using System.Windows.Forms;
    using System;
    using System.Drawing;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Erp;
    using Pritelor.Suite.Erp.Forms;
    using Pritelor.Suite.Forms;

    public partial class PromotionsStdForm : TemplateForm {
        private void InitializeComponentPart11() {

            /// 
            /// gbxPromoDaysDet
            /// 
            gbxPromoDaysDet.Controls.Add(this.chkBoxSundayDet);
            gbxPromoDaysDet.Controls.Add(this.chkBoxEveryDaysDet);
            gbxPromoDaysDet.Controls.Add(this.chkBoxSaturdayDet);
            gbxPromoDaysDet.Location = new System.Drawing.Point(8, 360);
            gbxPromoDaysDet.Name = "gbxPromoDaysDet";
            gbxPromoDaysDet.Size = new System.Drawing.Size(352, 80);
            gbxPromoDaysDet.TabIndex = 79;
            gbxPromoDaysDet.TabStop = false;
            gbxPromoDaysDet.Text = "Selección de Día";
            /// 
            /// chkBoxMondayDet
            /// 
            this.chkBoxMondayDet.Location = new System.Drawing.Point(16, 24);
            this.chkBoxMondayDet.Name = "chkBoxMondayDet";
            this.chkBoxMondayDet.Size = new System.Drawing.Size(56, 20);
            this.chkBoxMondayDet.TabIndex = 80;
            this.chkBoxMondayDet.Text = "Lunes";
            this.chkBoxMondayDet.CheckedChanged += new System.EventHandler(this.chkBoxMondayDet_CheckedChanged);
            /// 
            /// chkBoxTuesdayDet
            /// 
            this.chkBoxTuesdayDet.Location = new System.Drawing.Point(16, 56);
            this.chkBoxTuesdayDet.Name = "chkBoxTuesdayDet";
            this.chkBoxTuesdayDet.Size = new System.Drawing.Size(64, 20);
            this.chkBoxTuesdayDet.TabIndex = 81;
            this.chkBoxTuesdayDet.Text = "Martes";
            this.chkBoxTuesdayDet.CheckedChanged += new System.EventHandler(this.chkBoxTuesdayDet_CheckedChanged);
            /// 
            /// chkBoxWednesdayDet
            /// 
            this.chkBoxWednesdayDet.Location = new System.Drawing.Point(96, 24);
            this.chkBoxWednesdayDet.Name = "chkBoxWednesdayDet";
            this.chkBoxWednesdayDet.Size = new System.Drawing.Size(72, 20);
            this.chkBoxWednesdayDet.TabIndex = 82;
            this.chkBoxWednesdayDet.Text = "Miércoles";
            this.chkBoxWednesdayDet.CheckedChanged += new System.EventHandler(this.chkBoxWednesdayDet_CheckedChanged);
            /// 
            /// chkBoxThursdayDet
            /// 
            this.chkBoxThursdayDet.Location = new System.Drawing.Point(96, 56);
            this.chkBoxThursdayDet.Name = "chkBoxThursdayDet";
            this.chkBoxThursdayDet.Size = new System.Drawing.Size(64, 20);
            this.chkBoxThursdayDet.TabIndex = 83;
            this.chkBoxThursdayDet.Text = "Jueves";
            this.chkBoxThursdayDet.CheckedChanged += new System.EventHandler(this.chkBoxThursdayDet_CheckedChanged);
            /// 
            /// chkBoxFridayDet
            /// 
            this.chkBoxFridayDet.Location = new System.Drawing.Point(184, 24);
            this.chkBoxFridayDet.Name = "chkBoxFridayDet";
            this.chkBoxFridayDet.Size = new System.Drawing.Size(64, 20);
            this.chkBoxFridayDet.TabIndex = 84;
            this.chkBoxFridayDet.Text = "Viernes";
            this.chkBoxFridayDet.CheckedChanged += new System.EventHandler(this.chkBoxFridayDet_CheckedChanged);
            /// 
            /// chkBoxSundayDet
            /// 
            this.chkBoxSundayDet.Location = new System.Drawing.Point(264, 24);
            this.chkBoxSundayDet.Name = "chkBoxSundayDet";
            this.chkBoxSundayDet.Size = new System.Drawing.Size(72, 20);
            this.chkBoxSundayDet.TabIndex = 86;
            this.chkBoxSundayDet.Text = "Domingo";
            this.chkBoxSundayDet.CheckedChanged += new System.EventHandler(this.chkBoxSundayDet_CheckedChanged);
            /// 
            /// chkBoxEveryDaysDet
            /// 
            this.chkBoxEveryDaysDet.Location = new System.Drawing.Point(264, 56);
            this.chkBoxEveryDaysDet.Name = "chkBoxEveryDaysDet";
            this.chkBoxEveryDaysDet.Size = new System.Drawing.Size(56, 20);
            this.chkBoxEveryDaysDet.TabIndex = 87;
            this.chkBoxEveryDaysDet.Text = "Todos";
            this.chkBoxEveryDaysDet.Click += new System.EventHandler(this.chkBoxEveryDaysDet_Click);
            /// 
            /// chkBoxSaturdayDet
            /// 
            this.chkBoxSaturdayDet.Location = new System.Drawing.Point(184, 56);
            this.chkBoxSaturdayDet.Name = "chkBoxSaturdayDet";
            this.chkBoxSaturdayDet.Size = new System.Drawing.Size(64, 20);
            this.chkBoxSaturdayDet.TabIndex = 85;
            this.chkBoxSaturdayDet.Text = "Sabado";
            this.chkBoxSaturdayDet.CheckedChanged += new System.EventHandler(this.chkBoxSaturdayDet_CheckedChanged);
            /// 
            /// tbpAssignBrandsDet
            /// 
            this.tbpAssignBrandsDet.Controls.Add(this.gbxBADInfo);
            this.tbpAssignBrandsDet.Controls.Add(this.brandsAssignationDetail);
            this.tbpAssignBrandsDet.Location = new System.Drawing.Point(4, 22);
            this.tbpAssignBrandsDet.Name = "tbpAssignBrandsDet";
            this.tbpAssignBrandsDet.Size = new System.Drawing.Size(192, 74);
            this.tbpAssignBrandsDet.TabIndex = 3;
            this.tbpAssignBrandsDet.Text = "Asignación_de_Sucursales";
            this.tbpAssignBrandsDet.Visible = false;
            /// 
            /// gbxBADInfo
            /// 
            gbxBADInfo.Controls.Add(this.mskTxtBADInitialHour);
            gbxBADInfo.Controls.Add(this.mskTxtBADEndHour);
            gbxBADInfo.Controls.Add(this.mskTxtBADEndDate);
            gbxBADInfo.Controls.Add(this.mskTxtBADInitialDate);
            gbxBADInfo.Controls.Add(this.mskTxtBADPromoName);
            gbxBADInfo.Controls.Add(this.mskTxtBADPromoId);
            gbxBADInfo.Controls.Add(this.mskTxtBADPromoType);
            gbxBADInfo.Controls.Add(this.lblBADEndHour);
            gbxBADInfo.Controls.Add(this.lblBADInitialHour);
            gbxBADInfo.Controls.Add(this.lblBADEndDate);
            gbxBADInfo.Controls.Add(this.lblBADInitialDate);
            gbxBADInfo.Controls.Add(this.lblBADPromoName);
            gbxBADInfo.Controls.Add(this.lblBADPromoId);
            gbxBADInfo.Controls.Add(this.lblBADPromoType);
            gbxBADInfo.Location = new System.Drawing.Point(3, 8);
            gbxBADInfo.Name = "gbxBADInfo";
            gbxBADInfo.Size = new System.Drawing.Size(768, 104);
            gbxBADInfo.TabIndex = 1;
            gbxBADInfo.TabStop = false;
            gbxBADInfo.Text = "Datos Promoción";
            /// 
            /// mskTxtBADInitialHour
            /// 
            this.mskTxtBADInitialHour.AllowBlank = true;
            this.mskTxtBADInitialHour.AllowQuotes = false;
            this.mskTxtBADInitialHour.ExpErrorMessage = "";
            this.mskTxtBADInitialHour.Expression = "";
            this.mskTxtBADInitialHour.ForceValidation = false;
            this.mskTxtBADInitialHour.Location = new System.Drawing.Point(616, 24);
            this.mskTxtBADInitialHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADInitialHour.Max = 1.7976931348623157E+308;
            this.mskTxtBADInitialHour.Min = 0;
            this.mskTxtBADInitialHour.Name = "mskTxtBADInitialHour";
            this.mskTxtBADInitialHour.RangeValidator = false;
            this.mskTxtBADInitialHour.ReadOnly = true;
            this.mskTxtBADInitialHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBADInitialHour.TabIndex = 27;
            /// 
            /// mskTxtBADEndHour
            /// 
            this.mskTxtBADEndHour.AllowBlank = true;
            this.mskTxtBADEndHour.AllowQuotes = false;
            this.mskTxtBADEndHour.ExpErrorMessage = "";
            this.mskTxtBADEndHour.Expression = "";
            this.mskTxtBADEndHour.ForceValidation = false;
            this.mskTxtBADEndHour.Location = new System.Drawing.Point(616, 48);
            this.mskTxtBADEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADEndHour.Max = 1.7976931348623157E+308;
            this.mskTxtBADEndHour.Min = 0;
            this.mskTxtBADEndHour.Name = "mskTxtBADEndHour";
            this.mskTxtBADEndHour.RangeValidator = false;
            this.mskTxtBADEndHour.ReadOnly = true;
            this.mskTxtBADEndHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBADEndHour.TabIndex = 26;
            /// 
            /// mskTxtBADEndDate
            /// 
            this.mskTxtBADEndDate.AllowBlank = true;
            this.mskTxtBADEndDate.AllowQuotes = false;
            this.mskTxtBADEndDate.ExpErrorMessage = "";
            this.mskTxtBADEndDate.Expression = "";
            this.mskTxtBADEndDate.ForceValidation = false;
            this.mskTxtBADEndDate.Location = new System.Drawing.Point(368, 48);
            this.mskTxtBADEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADEndDate.Max = 1.7976931348623157E+308;
            this.mskTxtBADEndDate.Min = 0;
            this.mskTxtBADEndDate.Name = "mskTxtBADEndDate";
            this.mskTxtBADEndDate.RangeValidator = false;
            this.mskTxtBADEndDate.ReadOnly = true;
            this.mskTxtBADEndDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBADEndDate.TabIndex = 25;
            /// 
            /// mskTxtBADInitialDate
            /// 
            this.mskTxtBADInitialDate.AllowBlank = true;
            this.mskTxtBADInitialDate.AllowQuotes = false;
            this.mskTxtBADInitialDate.ExpErrorMessage = "";
            this.mskTxtBADInitialDate.Expression = "";
            this.mskTxtBADInitialDate.ForceValidation = false;
            this.mskTxtBADInitialDate.Location = new System.Drawing.Point(368, 24);
            this.mskTxtBADInitialDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADInitialDate.Max = 1.7976931348623157E+308;
            this.mskTxtBADInitialDate.Min = 0;
            this.mskTxtBADInitialDate.Name = "mskTxtBADInitialDate";
            this.mskTxtBADInitialDate.RangeValidator = false;
            this.mskTxtBADInitialDate.ReadOnly = true;
            this.mskTxtBADInitialDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtBADInitialDate.TabIndex = 24;
            /// 
            /// mskTxtBADPromoName
            /// 
            this.mskTxtBADPromoName.AllowBlank = true;
            this.mskTxtBADPromoName.AllowQuotes = false;
            this.mskTxtBADPromoName.ExpErrorMessage = "";
            this.mskTxtBADPromoName.Expression = "";
            this.mskTxtBADPromoName.ForceValidation = false;
            this.mskTxtBADPromoName.Location = new System.Drawing.Point(140, 72);
            this.mskTxtBADPromoName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADPromoName.Max = 1.7976931348623157E+308;
            this.mskTxtBADPromoName.Min = 0;
            this.mskTxtBADPromoName.Name = "mskTxtBADPromoName";
            this.mskTxtBADPromoName.RangeValidator = false;
            this.mskTxtBADPromoName.ReadOnly = true;
            this.mskTxtBADPromoName.Size = new System.Drawing.Size(116, 20);
            this.mskTxtBADPromoName.TabIndex = 23;
            /// 
            /// mskTxtBADPromoId
            /// 
            this.mskTxtBADPromoId.AllowBlank = true;
            this.mskTxtBADPromoId.AllowQuotes = false;
            this.mskTxtBADPromoId.ExpErrorMessage = "";
            this.mskTxtBADPromoId.Expression = "";
            this.mskTxtBADPromoId.ForceValidation = false;
            this.mskTxtBADPromoId.Location = new System.Drawing.Point(140, 48);
            this.mskTxtBADPromoId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADPromoId.Max = 1.7976931348623157E+308;
            this.mskTxtBADPromoId.Min = 0;
            this.mskTxtBADPromoId.Name = "mskTxtBADPromoId";
            this.mskTxtBADPromoId.RangeValidator = false;
            this.mskTxtBADPromoId.ReadOnly = true;
            this.mskTxtBADPromoId.Size = new System.Drawing.Size(116, 20);
            this.mskTxtBADPromoId.TabIndex = 22;
            /// 
            /// mskTxtBADPromoType
            /// 
            this.mskTxtBADPromoType.AllowBlank = true;
            this.mskTxtBADPromoType.AllowQuotes = false;
            this.mskTxtBADPromoType.ExpErrorMessage = "";
            this.mskTxtBADPromoType.Expression = "";
            this.mskTxtBADPromoType.ForceValidation = false;
            this.mskTxtBADPromoType.Location = new System.Drawing.Point(140, 24);
            this.mskTxtBADPromoType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBADPromoType.Max = 1.7976931348623157E+308;
            this.mskTxtBADPromoType.Min = 0;
            this.mskTxtBADPromoType.Name = "mskTxtBADPromoType";
            this.mskTxtBADPromoType.RangeValidator = false;
            this.mskTxtBADPromoType.ReadOnly = true;
            this.mskTxtBADPromoType.Size = new System.Drawing.Size(116, 20);
            this.mskTxtBADPromoType.TabIndex = 21;
            /// 
            /// lblBADEndHour
            /// 
            this.lblBADEndHour.Location = new System.Drawing.Point(536, 48);
            this.lblBADEndHour.Name = "lblBADEndHour";
            this.lblBADEndHour.Size = new System.Drawing.Size(64, 16);
            this.lblBADEndHour.TabIndex = 20;
            this.lblBADEndHour.Text = "Hora Fin";
            /// 
            /// lblBADInitialHour
            /// 
            this.lblBADInitialHour.Location = new System.Drawing.Point(536, 24);
            this.lblBADInitialHour.Name = "lblBADInitialHour";
            this.lblBADInitialHour.Size = new System.Drawing.Size(64, 16);
            this.lblBADInitialHour.TabIndex = 19;
            this.lblBADInitialHour.Text = "Hora Inicio";
            /// 
            /// lblBADEndDate
            /// 
            this.lblBADEndDate.Location = new System.Drawing.Point(296, 48);
            this.lblBADEndDate.Name = "lblBADEndDate";
            this.lblBADEndDate.Size = new System.Drawing.Size(56, 16);
            this.lblBADEndDate.TabIndex = 18;
            this.lblBADEndDate.Text = "Fecha Fin";
            /// 
            /// lblBADInitialDate
            /// 
            this.lblBADInitialDate.Location = new System.Drawing.Point(296, 24);
            this.lblBADInitialDate.Name = "lblBADInitialDate";
            this.lblBADInitialDate.Size = new System.Drawing.Size(72, 16);
            this.lblBADInitialDate.TabIndex = 17;
            this.lblBADInitialDate.Text = "Fecha Inicio";
            /// 
            /// lblBADPromoName
            /// 
            this.lblBADPromoName.Location = new System.Drawing.Point(36, 72);
            this.lblBADPromoName.Name = "lblBADPromoName";
            this.lblBADPromoName.Size = new System.Drawing.Size(48, 16);
            this.lblBADPromoName.TabIndex = 16;
            this.lblBADPromoName.Text = "Nombre";
            /// 
            /// lblBADPromoId
            /// 
            this.lblBADPromoId.Location = new System.Drawing.Point(36, 48);
            this.lblBADPromoId.Name = "lblBADPromoId";
            this.lblBADPromoId.Size = new System.Drawing.Size(80, 16);
            this.lblBADPromoId.TabIndex = 15;
            this.lblBADPromoId.Text = "ID Promoción";
            /// 
            /// lblBADPromoType
            /// 
            this.lblBADPromoType.Location = new System.Drawing.Point(36, 24);
            this.lblBADPromoType.Name = "lblBADPromoType";
            this.lblBADPromoType.Size = new System.Drawing.Size(104, 16);
            this.lblBADPromoType.TabIndex = 14;
            this.lblBADPromoType.Text = "Tipo de Promoción";
            /// 
            /// brandsAssignationDetail
            /// 
            this.brandsAssignationDetail.DataHelper = null;
            this.brandsAssignationDetail.DataTableBrands = null;
            this.brandsAssignationDetail.DataTableZones = null;
            this.brandsAssignationDetail.Enabled = false;
            this.brandsAssignationDetail.Location = new System.Drawing.Point(-5, 112);
            this.brandsAssignationDetail.Name = "brandsAssignationDetail";
            this.brandsAssignationDetail.Size = new System.Drawing.Size(776, 344);
            this.brandsAssignationDetail.SqlHelper = null;
            this.brandsAssignationDetail.TabIndex = 0;
            /// 
            /// tbpSpecialPriceDet
            /// 
            this.tbpSpecialPriceDet.Controls.Add(this.groupBox37);
            this.tbpSpecialPriceDet.Controls.Add(this.groupBox38);
            this.tbpSpecialPriceDet.Controls.Add(this.groupBox39);
            this.tbpSpecialPriceDet.Location = new System.Drawing.Point(4, 22);
            this.tbpSpecialPriceDet.Name = "tbpSpecialPriceDet";
            this.tbpSpecialPriceDet.Size = new System.Drawing.Size(192, 74);
            this.tbpSpecialPriceDet.TabIndex = 6;
            this.tbpSpecialPriceDet.Text = "Precio Especial";
            this.tbpSpecialPriceDet.Visible = false;
            /// 
            /// groupBox37
            /// 
            this.groupBox37.Controls.Add(this.button9);
            this.groupBox37.Controls.Add(this.label66);
            this.groupBox37.Controls.Add(this.label67);
            this.groupBox37.Controls.Add(this.label68);
            this.groupBox37.Controls.Add(this.maskedTextBox60);
            this.groupBox37.Controls.Add(this.maskedTextBox61);
            this.groupBox37.Controls.Add(this.maskedTextBox62);
            this.groupBox37.Controls.Add(this.maskedTextBox63);
            this.groupBox37.Controls.Add(this.labelButton4);
            this.groupBox37.Enabled = false;
            this.groupBox37.Location = new System.Drawing.Point(12, 344);
            this.groupBox37.Name = "groupBox37";
            this.groupBox37.Size = new System.Drawing.Size(756, 96);
            this.groupBox37.TabIndex = 10;
            this.groupBox37.TabStop = false;
            /// 
            /// button9
            /// 
            this.button9.Location = new System.Drawing.Point(656, 56);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(80, 24);
            this.button9.TabIndex = 8;
            this.button9.Text = "Agregar";
            /// 
            /// label66
            /// 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(384, 60);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(40, 13);
            this.label66.TabIndex = 7;
            this.label66.Text = "Precio:";
            /// 
            /// label67
            /// 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(384, 28);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(47, 13);
            this.label67.TabIndex = 6;
            this.label67.Text = "Nombre:";
            /// 
            /// label68
            /// 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(16, 60);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 13);
            this.label68.TabIndex = 5;
            this.label68.Text = "Código Producto:";
            /// 
            /// maskedTextBox60
            /// 
            this.maskedTextBox60.AllowBlank = true;
            this.maskedTextBox60.AllowQuotes = false;
            this.maskedTextBox60.ExpErrorMessage = "";
            this.maskedTextBox60.Expression = "";
            this.maskedTextBox60.ForceValidation = false;
            this.maskedTextBox60.Location = new System.Drawing.Point(448, 24);
            this.maskedTextBox60.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox60.Max = 1.7976931348623157E+308;
            this.maskedTextBox60.Min = 0;
            this.maskedTextBox60.Name = "maskedTextBox60";
            this.maskedTextBox60.RangeValidator = false;
            this.maskedTextBox60.ReadOnly = true;
            this.maskedTextBox60.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBox60.TabIndex = 4;
            /// 
            /// maskedTextBox61
            /// 
            this.maskedTextBox61.AllowBlank = true;
            this.maskedTextBox61.AllowQuotes = false;
            this.maskedTextBox61.ExpErrorMessage = "";
            this.maskedTextBox61.Expression = "";
            this.maskedTextBox61.ForceValidation = false;
            this.maskedTextBox61.Location = new System.Drawing.Point(448, 56);
            this.maskedTextBox61.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox61.Max = 1.7976931348623157E+308;
            this.maskedTextBox61.Min = 0;
            this.maskedTextBox61.Name = "maskedTextBox61";
            this.maskedTextBox61.RangeValidator = false;
            this.maskedTextBox61.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBox61.TabIndex = 3;
            /// 
            /// maskedTextBox62
            /// 
            this.maskedTextBox62.AllowBlank = true;
            this.maskedTextBox62.AllowQuotes = false;
            this.maskedTextBox62.ExpErrorMessage = "";
            this.maskedTextBox62.Expression = "";
            this.maskedTextBox62.ForceValidation = false;
            this.maskedTextBox62.Location = new System.Drawing.Point(136, 56);
            this.maskedTextBox62.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox62.Max = 1.7976931348623157E+308;
            this.maskedTextBox62.Min = 0;
            this.maskedTextBox62.Name = "maskedTextBox62";
            this.maskedTextBox62.RangeValidator = false;
            this.maskedTextBox62.ReadOnly = true;
            this.maskedTextBox62.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBox62.TabIndex = 2;
            /// 
            /// maskedTextBox63
            /// 
            this.maskedTextBox63.AllowBlank = true;
            this.maskedTextBox63.AllowQuotes = false;
            this.maskedTextBox63.ExpErrorMessage = "";
            this.maskedTextBox63.Expression = "";
            this.maskedTextBox63.ForceValidation = false;
            this.maskedTextBox63.Location = new System.Drawing.Point(136, 24);
            this.maskedTextBox63.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.maskedTextBox63.Max = 1.7976931348623157E+308;
            this.maskedTextBox63.Min = 0;
            this.maskedTextBox63.Name = "maskedTextBox63";
            this.maskedTextBox63.RangeValidator = false;
            this.maskedTextBox63.Size = new System.Drawing.Size(160, 20);
            this.maskedTextBox63.TabIndex = 1;
            /// 
            /// labelButton4
            /// 
            this.labelButton4.Cancel = false;
            this.labelButton4.Control = this.maskedTextBox63;
            this.labelButton4.DialogAssemblyClass = "ProductSearchForm";
            this.labelButton4.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.labelButton4.DialogAssemblyMethod = "OpenToReturn";
            this.labelButton4.Location = new System.Drawing.Point(8, 22);
            this.labelButton4.Name = "labelButton4";
            this.labelButton4.ParentForm = this;
            this.labelButton4.Size = new System.Drawing.Size(104, 24);
            this.labelButton4.TabIndex = 0;
            this.labelButton4.Text = "Id de Producto";
            /// 
            /// groupBox38
            /// 
            this.groupBox38.Controls.Add(this.dataGrid3);
            this.groupBox38.Controls.Add(this.button10);
            this.groupBox38.Enabled = false;
            this.groupBox38.Location = new System.Drawing.Point(12, 112);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(756, 216);
            this.groupBox38.TabIndex = 9;
            this.groupBox38.TabStop = false;
            this.groupBox38.Text = "Producto con Nuevo Precio";
            /// 
            /// button10
            /// 
            this.button10.Location = new System.Drawing.Point(664, 184);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(72, 24);
            this.button10.TabIndex = 0;
            this.button10.Text = "Eliminar";
            /// 
            /// groupBox39
            /// 
            this.groupBox39.Controls.Add(this.mskTxtSPEndHour);
            this.groupBox39.Controls.Add(this.mskTxtSPInitialHour);
            this.groupBox39.Controls.Add(this.mskTxtSPEndDate);
            this.groupBox39.Controls.Add(this.mskTxtSPInitialDate);
            this.groupBox39.Controls.Add(this.mskTxtSPPromoName);
            this.groupBox39.Controls.Add(this.mskTxtSPPromoId);
            this.groupBox39.Controls.Add(this.mskTxtSPPromoType);
            this.groupBox39.Controls.Add(this.label69);
            this.groupBox39.Controls.Add(this.label70);
            this.groupBox39.Controls.Add(this.label71);
            this.groupBox39.Controls.Add(this.label72);
            this.groupBox39.Controls.Add(this.label73);
            this.groupBox39.Controls.Add(this.label74);
            this.groupBox39.Controls.Add(this.label75);
            this.groupBox39.Location = new System.Drawing.Point(12, 8);
            this.groupBox39.Name = "groupBox39";
            this.groupBox39.Size = new System.Drawing.Size(756, 88);
            this.groupBox39.TabIndex = 8;
            this.groupBox39.TabStop = false;
            this.groupBox39.Text = "Datos de la Promoción";
            /// 
            /// mskTxtSPEndHour
            /// 
            this.mskTxtSPEndHour.AllowBlank = true;
            this.mskTxtSPEndHour.AllowQuotes = false;
            this.mskTxtSPEndHour.ExpErrorMessage = "";
            this.mskTxtSPEndHour.Expression = "";
            this.mskTxtSPEndHour.ForceValidation = false;
            this.mskTxtSPEndHour.Location = new System.Drawing.Point(640, 56);
            this.mskTxtSPEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPEndHour.Max = 1.7976931348623157E+308;
            this.mskTxtSPEndHour.Min = 0;
            this.mskTxtSPEndHour.Name = "mskTxtSPEndHour";
            this.mskTxtSPEndHour.RangeValidator = false;
            this.mskTxtSPEndHour.ReadOnly = true;
            this.mskTxtSPEndHour.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPEndHour.TabIndex = 13;
            /// 
            /// mskTxtSPInitialHour
            /// 
            this.mskTxtSPInitialHour.AllowBlank = true;
            this.mskTxtSPInitialHour.AllowQuotes = false;
            this.mskTxtSPInitialHour.ExpErrorMessage = "";
            this.mskTxtSPInitialHour.Expression = "";
            this.mskTxtSPInitialHour.ForceValidation = false;
            this.mskTxtSPInitialHour.Location = new System.Drawing.Point(640, 24);
            this.mskTxtSPInitialHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPInitialHour.Max = 1.7976931348623157E+308;
            this.mskTxtSPInitialHour.Min = 0;
            this.mskTxtSPInitialHour.Name = "mskTxtSPInitialHour";
            this.mskTxtSPInitialHour.RangeValidator = false;
            this.mskTxtSPInitialHour.ReadOnly = true;
            this.mskTxtSPInitialHour.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPInitialHour.TabIndex = 12;
            /// 
            /// mskTxtSPEndDate
            /// 
            this.mskTxtSPEndDate.AllowBlank = true;
            this.mskTxtSPEndDate.AllowQuotes = false;
            this.mskTxtSPEndDate.ExpErrorMessage = "";
            this.mskTxtSPEndDate.Expression = "";
            this.mskTxtSPEndDate.ForceValidation = false;
            this.mskTxtSPEndDate.Location = new System.Drawing.Point(456, 56);
            this.mskTxtSPEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPEndDate.Max = 1.7976931348623157E+308;
            this.mskTxtSPEndDate.Min = 0;
            this.mskTxtSPEndDate.Name = "mskTxtSPEndDate";
            this.mskTxtSPEndDate.RangeValidator = false;
            this.mskTxtSPEndDate.ReadOnly = true;
            this.mskTxtSPEndDate.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPEndDate.TabIndex = 11;
            /// 
            /// mskTxtSPInitialDate
            /// 
            this.mskTxtSPInitialDate.AllowBlank = true;
            this.mskTxtSPInitialDate.AllowQuotes = false;
            this.mskTxtSPInitialDate.ExpErrorMessage = "";
            this.mskTxtSPInitialDate.Expression = "";
            this.mskTxtSPInitialDate.ForceValidation = false;
            this.mskTxtSPInitialDate.Location = new System.Drawing.Point(456, 24);
            this.mskTxtSPInitialDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPInitialDate.Max = 1.7976931348623157E+308;
            this.mskTxtSPInitialDate.Min = 0;
            this.mskTxtSPInitialDate.Name = "mskTxtSPInitialDate";
            this.mskTxtSPInitialDate.RangeValidator = false;
            this.mskTxtSPInitialDate.ReadOnly = true;
            this.mskTxtSPInitialDate.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPInitialDate.TabIndex = 10;
            /// 
            /// mskTxtSPPromoName
            /// 
            this.mskTxtSPPromoName.AllowBlank = true;
            this.mskTxtSPPromoName.AllowQuotes = false;
            this.mskTxtSPPromoName.ExpErrorMessage = "";
            this.mskTxtSPPromoName.Expression = "";
            this.mskTxtSPPromoName.ForceValidation = false;
            this.mskTxtSPPromoName.Location = new System.Drawing.Point(272, 24);
            this.mskTxtSPPromoName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPPromoName.Max = 1.7976931348623157E+308;
            this.mskTxtSPPromoName.Min = 0;
            this.mskTxtSPPromoName.Name = "mskTxtSPPromoName";
            this.mskTxtSPPromoName.RangeValidator = false;
            this.mskTxtSPPromoName.ReadOnly = true;
            this.mskTxtSPPromoName.Size = new System.Drawing.Size(88, 20);
            this.mskTxtSPPromoName.TabIndex = 9;
            /// 
            /// mskTxtSPPromoId
            /// 
            this.mskTxtSPPromoId.AllowBlank = true;
            this.mskTxtSPPromoId.AllowQuotes = false;
            this.mskTxtSPPromoId.ExpErrorMessage = "";
            this.mskTxtSPPromoId.Expression = "";
            this.mskTxtSPPromoId.ForceValidation = false;
            this.mskTxtSPPromoId.Location = new System.Drawing.Point(112, 56);
            this.mskTxtSPPromoId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPPromoId.Max = 1.7976931348623157E+308;
            this.mskTxtSPPromoId.Min = 0;
            this.mskTxtSPPromoId.Name = "mskTxtSPPromoId";
            this.mskTxtSPPromoId.RangeValidator = false;
            this.mskTxtSPPromoId.ReadOnly = true;
            this.mskTxtSPPromoId.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPPromoId.TabIndex = 8;
            /// 
            /// mskTxtSPPromoType
            /// 
            this.mskTxtSPPromoType.AllowBlank = true;
            this.mskTxtSPPromoType.AllowQuotes = false;
            this.mskTxtSPPromoType.ExpErrorMessage = "";
            this.mskTxtSPPromoType.Expression = "";
            this.mskTxtSPPromoType.ForceValidation = false;
            this.mskTxtSPPromoType.Location = new System.Drawing.Point(112, 24);
            this.mskTxtSPPromoType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSPPromoType.Max = 1.7976931348623157E+308;
            this.mskTxtSPPromoType.Min = 0;
            this.mskTxtSPPromoType.Name = "mskTxtSPPromoType";
            this.mskTxtSPPromoType.RangeValidator = false;
            this.mskTxtSPPromoType.ReadOnly = true;
            this.mskTxtSPPromoType.Size = new System.Drawing.Size(96, 20);
            this.mskTxtSPPromoType.TabIndex = 7;
            /// 
            /// label69
            /// 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(576, 56);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(47, 13);
            this.label69.TabIndex = 6;
            this.label69.Text = "Hora Fin";
            /// 
            /// label70
            /// 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(576, 24);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(58, 13);
            this.label70.TabIndex = 5;
            this.label70.Text = "Hora Inicio";
            /// 
            /// label71
            /// 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(376, 56);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(54, 13);
            this.label71.TabIndex = 4;
            this.label71.Text = "Fecha Fin";
            /// 
            /// label72
            /// 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(376, 24);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(65, 13);
            this.label72.TabIndex = 3;
            this.label72.Text = "Fecha Inicio";
            /// 
            /// label73
            /// 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(224, 24);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(44, 13);
            this.label73.TabIndex = 2;
            this.label73.Text = "Nombre";
            /// 
            /// label74
            /// 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(16, 48);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(71, 13);
            this.label74.TabIndex = 1;
            this.label74.Text = "ID Promoción";
            /// 
            /// label75
            /// 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(8, 24);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(96, 13);
            this.label75.TabIndex = 0;
            this.label75.Text = "Tipo de Promoción";
            /// 
            /// btnBackDetail
            /// 
            this.btnBackDetail.Location = new System.Drawing.Point(335, 573);
            this.btnBackDetail.Name = "btnBackDetail";
            this.btnBackDetail.Size = new System.Drawing.Size(80, 24);
            this.btnBackDetail.TabIndex = 86;
            this.btnBackDetail.Text = "Regresar";
            this.btnBackDetail.Visible = false;
            this.btnBackDetail.Click += new System.EventHandler(this.btnBackDetail_Click);
            /// 
            /// btnNextDetail
            /// 
            this.btnNextDetail.Enabled = false;
            this.btnNextDetail.Location = new System.Drawing.Point(431, 573);
            this.btnNextDetail.Name = "btnNextDetail";
            this.btnNextDetail.Size = new System.Drawing.Size(80, 24);
            this.btnNextDetail.TabIndex = 85;
            this.btnNextDetail.Text = "Siguiente";
            this.btnNextDetail.Click += new System.EventHandler(this.btnNextDetail_Click);
            /// 
            /// maskedTextBox1
            /// 
            this.maskedTextBox1.AllowBlank = true;
            this.maskedTextBox1.AllowQuotes = false;
            this.maskedTextBox1.ExpErrorMessage = "";
            this.maskedTextBox1.Expression = "";
            this.maskedTextBox1.ForceValidation = false;
            this.maskedTextBox1.Location = new System.Drawing.Point(656, 26);
            this.maskedTextBox1.Masked = Pritelor.Next.Windows.Forms.Mask.Percent;
            this.maskedTextBox1.Max = 100;
            this.maskedTextBox1.Min = 0;
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.RangeValidator = false;
            this.maskedTextBox1.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox1.TabIndex = 9;
            /// 
            /// button1
            /// 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(624, 455);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 10;
            this.button1.Text = "Borrar Configuración";
            /// 
            /// promotionCreatorProducts1
            /// 
            this.promotionCreatorProducts1.groupBoxText = "Marcas";
            this.promotionCreatorProducts1.Location = new System.Drawing.Point(8, 329);
            this.promotionCreatorProducts1.Name = "promotionCreatorProducts1";
            this.promotionCreatorProducts1.Size = new System.Drawing.Size(592, 119);
            this.promotionCreatorProducts1.TabIndex = 9;
            /// 
            /// PromotionsStdForm
            /// 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(1004, 661);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "PromotionsStdForm";
            this.Share = true;
            this.ShowMultipleFilter = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Promociones";
            this.Load += new System.EventHandler(this.PromotionsStdForm_Load);
            tabControlContent.ResumeLayout(false);
            tabPageDetail.ResumeLayout(false);
            tabControlFilter.ResumeLayout(false);
            panelFilterGeneral.ResumeLayout(false);
            panelFilterGeneral.PerformLayout();
            panelResultContent.ResumeLayout(false);
            panelFilterTop.ResumeLayout(false);
            panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridResult)).EndInit();
            panelDetailContent.ResumeLayout(false);
            tbnewPromotion.ResumeLayout(false);
            tbpNew.ResumeLayout(false);
            tbpFreeProduct.ResumeLayout(false);
            groupBox21.ResumeLayout(false);
            groupBox21.PerformLayout();
            groupBox20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgFreeProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgdFPDFreeProds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataGrid3)).EndInit();
            groupBox19.ResumeLayout(false);
            groupBox19.PerformLayout();
            tbpProductChange.ResumeLayout(false);
            gbxDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dataGridproductchange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgdCPDProdChanges)).EndInit();
            groupBox14.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            tbpConfProm.ResumeLayout(false);
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            tbpAssingProdtoProm.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            newPromotion.ResumeLayout(false);
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            dpBoxGeneralInfo.ResumeLayout(false);
            dpBoxGeneralInfo.PerformLayout();
            groupBoxDays.ResumeLayout(false);
            tbpAssignBrands.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            tbpSpecialPrice.ResumeLayout(false);
            groupBox22.ResumeLayout(false);
            groupBox22.PerformLayout();
            groupBox23.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgSProduct)).EndInit();
            groupBox24.ResumeLayout(false);
            groupBox24.PerformLayout();
            tbPromAssign.ResumeLayout(false);
            tabAssignProm.ResumeLayout(false);
            tabPage4.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgPromBranchDetails)).EndInit();
            tbPnewPromType.ResumeLayout(false);
            tpnewpromtype.ResumeLayout(false);
            tabPbassignTP.ResumeLayout(false);
            tabPbassignTP.PerformLayout();
            groupBox18.ResumeLayout(false);
            groupBox17.ResumeLayout(false);
            tbpDetail.ResumeLayout(false);
            tbpProductChangeDet.ResumeLayout(false);
            gbxCPDProdChanges.ResumeLayout(false);
            gbxCPDAddProdChange.ResumeLayout(false);
            gbxCPDChangeFor.ResumeLayout(false);
            gbxCPDChangeFor.PerformLayout();
            gbxCPDProdToChange.ResumeLayout(false);
            gbxCPDProdToChange.PerformLayout();
            gbxCPDInfo.ResumeLayout(false);
            gbxCPDInfo.PerformLayout();
            tbpAssignProdtoPromDet.ResumeLayout(false);
            gbxPDInfo.ResumeLayout(false);
            gbxPDInfo.PerformLayout();
            tbpFreeProductDet.ResumeLayout(false);
            gbxFPDAddFreeProd.ResumeLayout(false);
            gbxFPDAddFreeProd.PerformLayout();
            gbxFPDInfo.ResumeLayout(false);
            gbxFPDPromoInfo.ResumeLayout(false);
            gbxFPDPromoInfo.PerformLayout();
            tbpConfPromDet.ResumeLayout(false);
            gbxCDInfo.ResumeLayout(false);
            gbxCDInfo.PerformLayout();
            tbpPromotionDet.ResumeLayout(false);
            gbxConfigPromoDet.ResumeLayout(false);
            gbxConfigPromoDet.PerformLayout();
            gbxPromoValidationsDet.ResumeLayout(false);
            gbxPromoValidationsDet.PerformLayout();
            gbxAccDet.ResumeLayout(false);
            gbxAccDet.PerformLayout();
            gbxGenPromoInfoDet.ResumeLayout(false);
            gbxGenPromoInfoDet.PerformLayout();
            gbxPromoDaysDet.ResumeLayout(false);
            tbpAssignBrandsDet.ResumeLayout(false);
            gbxBADInfo.ResumeLayout(false);
            gbxBADInfo.PerformLayout();
            tbpSpecialPriceDet.ResumeLayout(false);
            groupBox37.ResumeLayout(false);
            groupBox37.PerformLayout();
            groupBox38.ResumeLayout(false);
            groupBox39.ResumeLayout(false);
            groupBox39.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
