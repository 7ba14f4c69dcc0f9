/*
 * Configures form controls: binds table styles to grids, lays out read-only promotion fields, and
 * builds the product-change tab.
 */
#region Usings

using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class PromotionsStdForm : TemplateForm
    {
        /// <summary>
        /// Only sets properties, so every control it touches must already be constructed before
        /// this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.dataGridTableStyle620.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle611.DataGrid = this.dataGrid3;
            this.dataGridTableStyle611.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle606.DataGrid = this.dataGrid3;
            this.dataGridTableStyle606.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle597.DataGrid = this.dataGrid3;
            this.dataGridTableStyle597.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle592.DataGrid = this.dataGrid3;
            this.dataGridTableStyle592.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle583.DataGrid = this.dataGrid3;
            this.dataGridTableStyle583.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle578.DataGrid = this.dataGrid3;
            this.dataGridTableStyle578.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle569.DataGrid = this.dataGrid3;
            this.dataGridTableStyle569.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle564.DataGrid = this.dataGrid3;
            this.dataGridTableStyle564.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle555.DataGrid = this.dataGrid3;
            this.dataGridTableStyle555.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle550.DataGrid = this.dataGrid3;
            this.dataGridTableStyle550.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle541.DataGrid = this.dataGrid3;
            this.dataGridTableStyle541.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle536.DataGrid = this.dataGrid3;
            this.dataGridTableStyle536.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle527.DataGrid = this.dataGrid3;
            this.dataGridTableStyle527.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle522.DataGrid = this.dataGrid3;
            this.dataGridTableStyle522.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle513.DataGrid = this.dataGrid3;
            this.dataGridTableStyle513.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle508.DataGrid = this.dataGrid3;
            this.dataGridTableStyle508.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle499.DataGrid = this.dataGrid3;
            this.dataGridTableStyle499.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle494.DataGrid = this.dataGrid3;
            this.dataGridTableStyle494.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle485.DataGrid = this.dataGrid3;
            this.dataGridTableStyle485.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle145.DataGrid = this.dataGrid3;
            this.dataGridTableStyle145.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle185.DataGrid = this.dgSProduct;
            this.dataGridTableStyle185.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle189.DataGrid = this.dgSProduct;
            this.dataGridTableStyle189.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle192.DataGrid = this.dgSProduct;
            this.dataGridTableStyle192.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle197.DataGrid = this.dgSProduct;
            this.dataGridTableStyle197.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle201.DataGrid = this.dgSProduct;
            this.dataGridTableStyle201.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle205.DataGrid = this.dgSProduct;
            this.dataGridTableStyle205.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle208.DataGrid = this.dgSProduct;
            this.dataGridTableStyle208.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle213.DataGrid = this.dgSProduct;
            this.dataGridTableStyle213.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle216.DataGrid = this.dgSProduct;
            this.dataGridTableStyle216.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle221.DataGrid = this.dgSProduct;
            this.dataGridTableStyle221.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle224.DataGrid = this.dgSProduct;
            this.dataGridTableStyle224.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle229.DataGrid = this.dgSProduct;
            this.dataGridTableStyle229.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle233.DataGrid = this.dgSProduct;
            this.dataGridTableStyle233.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle238.DataGrid = this.dgSProduct;
            this.dataGridTableStyle238.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle241.DataGrid = this.dgSProduct;
            this.dataGridTableStyle241.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle246.DataGrid = this.dgSProduct;
            this.dataGridTableStyle246.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle249.DataGrid = this.dgSProduct;
            this.dataGridTableStyle249.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle254.DataGrid = this.dgSProduct;
            this.dataGridTableStyle254.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle257.DataGrid = this.dgSProduct;
            this.dataGridTableStyle257.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle262.DataGrid = this.dgSProduct;
            this.dataGridTableStyle262.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle265.DataGrid = this.dgSProduct;
            this.dataGridTableStyle265.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle270.DataGrid = this.dgSProduct;
            this.dataGridTableStyle270.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle273.DataGrid = this.dgSProduct;
            this.dataGridTableStyle273.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle278.DataGrid = this.dgSProduct;
            this.dataGridTableStyle278.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle281.DataGrid = this.dgSProduct;
            this.dataGridTableStyle281.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle286.DataGrid = this.dgSProduct;
            this.dataGridTableStyle286.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle289.DataGrid = this.dgSProduct;
            this.dataGridTableStyle289.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle294.DataGrid = this.dgSProduct;
            this.dataGridTableStyle294.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle297.DataGrid = this.dgSProduct;
            this.dataGridTableStyle297.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle302.DataGrid = this.dgSProduct;
            this.dataGridTableStyle302.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle305.DataGrid = this.dgSProduct;
            this.dataGridTableStyle305.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle310.DataGrid = this.dgSProduct;
            this.dataGridTableStyle310.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle313.DataGrid = this.dgSProduct;
            this.dataGridTableStyle313.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle318.DataGrid = this.dgSProduct;
            this.dataGridTableStyle318.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle321.DataGrid = this.dgSProduct;
            this.dataGridTableStyle321.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle326.DataGrid = this.dgSProduct;
            this.dataGridTableStyle326.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle329.DataGrid = this.dgSProduct;
            this.dataGridTableStyle329.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle334.DataGrid = this.dgSProduct;
            this.dataGridTableStyle334.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle337.DataGrid = this.dgSProduct;
            this.dataGridTableStyle337.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle342.DataGrid = this.dgSProduct;
            this.dataGridTableStyle342.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle345.DataGrid = this.dgSProduct;
            this.dataGridTableStyle345.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle350.DataGrid = this.dgSProduct;
            this.dataGridTableStyle350.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle353.DataGrid = this.dgSProduct;
            this.dataGridTableStyle353.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle358.DataGrid = this.dgSProduct;
            this.dataGridTableStyle358.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle361.DataGrid = this.dgSProduct;
            this.dataGridTableStyle361.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle366.DataGrid = this.dgSProduct;
            this.dataGridTableStyle366.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle369.DataGrid = this.dgSProduct;
            this.dataGridTableStyle369.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle374.DataGrid = this.dgSProduct;
            this.dataGridTableStyle374.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle377.DataGrid = this.dgSProduct;
            this.dataGridTableStyle377.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle382.DataGrid = this.dgSProduct;
            this.dataGridTableStyle382.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle385.DataGrid = this.dgSProduct;
            this.dataGridTableStyle385.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle390.DataGrid = this.dgSProduct;
            this.dataGridTableStyle390.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle393.DataGrid = this.dgSProduct;
            this.dataGridTableStyle393.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle398.DataGrid = this.dgSProduct;
            this.dataGridTableStyle398.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle401.DataGrid = this.dgSProduct;
            this.dataGridTableStyle401.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle406.DataGrid = this.dgSProduct;
            this.dataGridTableStyle406.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle409.DataGrid = this.dgSProduct;
            this.dataGridTableStyle409.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle414.DataGrid = this.dgSProduct;
            this.dataGridTableStyle414.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle417.DataGrid = this.dgSProduct;
            this.dataGridTableStyle417.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle422.DataGrid = this.dgSProduct;
            this.dataGridTableStyle422.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle425.DataGrid = this.dgSProduct;
            this.dataGridTableStyle425.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle430.DataGrid = this.dgSProduct;
            this.dataGridTableStyle430.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle432.DataGrid = this.dgSProduct;
            this.dataGridTableStyle432.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle433.DataGrid = this.dgSProduct;
            this.dataGridTableStyle433.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle436.DataGrid = this.dgSProduct;
            this.dataGridTableStyle436.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle438.DataGrid = this.dgSProduct;
            this.dataGridTableStyle438.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle440.DataGrid = this.dgSProduct;
            this.dataGridTableStyle440.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle441.DataGrid = this.dgSProduct;
            this.dataGridTableStyle441.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle444.DataGrid = this.dgSProduct;
            this.dataGridTableStyle444.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle446.DataGrid = this.dgSProduct;
            this.dataGridTableStyle446.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle448.DataGrid = this.dgSProduct;
            this.dataGridTableStyle448.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle449.DataGrid = this.dgSProduct;
            this.dataGridTableStyle449.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle452.DataGrid = this.dgSProduct;
            this.dataGridTableStyle452.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle454.DataGrid = this.dgSProduct;
            this.dataGridTableStyle454.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle456.DataGrid = this.dgSProduct;
            this.dataGridTableStyle456.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle460.DataGrid = this.dgSProduct;
            this.dataGridTableStyle460.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle462.DataGrid = this.dgSProduct;
            this.dataGridTableStyle462.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle464.DataGrid = this.dgSProduct;
            this.dataGridTableStyle464.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle465.DataGrid = this.dgSProduct;
            this.dataGridTableStyle465.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle468.DataGrid = this.dgSProduct;
            this.dataGridTableStyle468.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle470.DataGrid = this.dgSProduct;
            this.dataGridTableStyle470.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle472.DataGrid = this.dgSProduct;
            this.dataGridTableStyle472.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle473.DataGrid = this.dgSProduct;
            this.dataGridTableStyle473.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle476.DataGrid = this.dgSProduct;
            this.dataGridTableStyle476.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle478.DataGrid = this.dgSProduct;
            this.dataGridTableStyle478.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle480.DataGrid = this.dgSProduct;
            this.dataGridTableStyle480.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle482.DataGrid = this.dgSProduct;
            this.dataGridTableStyle482.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // buttonDeleteFreeProd
            // 
            this.buttonDeleteFreeProd.Location = new System.Drawing.Point(624, 183);
            this.buttonDeleteFreeProd.Name = "buttonDeleteFreeProd";
            this.buttonDeleteFreeProd.Size = new System.Drawing.Size(112, 24);
            this.buttonDeleteFreeProd.TabIndex = 0;
            this.buttonDeleteFreeProd.Text = "Eliminar Selección";
            this.buttonDeleteFreeProd.Click += new System.EventHandler(this.buttonDeleteFreeProd_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.mskTxtPFreeEndHour);
            this.groupBox19.Controls.Add(this.mskTxtPFreeStartHour);
            this.groupBox19.Controls.Add(this.mskTxtPFreeEndDate);
            this.groupBox19.Controls.Add(this.mskTxtPFreeStartDate);
            this.groupBox19.Controls.Add(this.mskTxtPFreeName);
            this.groupBox19.Controls.Add(this.mskTxtPFreeIdProm);
            this.groupBox19.Controls.Add(this.mskTxtPFreeProm);
            this.groupBox19.Controls.Add(this.lblEndHourFreeProduct);
            this.groupBox19.Controls.Add(this.lblStartHourFreeProduct);
            this.groupBox19.Controls.Add(this.lblEndDateFreeProduct);
            this.groupBox19.Controls.Add(this.lblStartDateFreeProduct);
            this.groupBox19.Controls.Add(this.lblNameFreeProduct);
            this.groupBox19.Controls.Add(this.lblPromIdFreeProduct);
            this.groupBox19.Controls.Add(this.lblPromoTypeFreeProduct);
            this.groupBox19.Location = new System.Drawing.Point(12, 8);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(756, 88);
            this.groupBox19.TabIndex = 5;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Datos de la Promoción";
            // 
            // mskTxtPFreeEndHour
            // 
            this.mskTxtPFreeEndHour.AllowBlank = true;
            this.mskTxtPFreeEndHour.AllowQuotes = false;
            this.mskTxtPFreeEndHour.ExpErrorMessage = "";
            this.mskTxtPFreeEndHour.Expression = "";
            this.mskTxtPFreeEndHour.ForceValidation = false;
            this.mskTxtPFreeEndHour.Location = new System.Drawing.Point(656, 56);
            this.mskTxtPFreeEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeEndHour.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeEndHour.Min = 0D;
            this.mskTxtPFreeEndHour.Name = "mskTxtPFreeEndHour";
            this.mskTxtPFreeEndHour.RangeValidator = false;
            this.mskTxtPFreeEndHour.ReadOnly = true;
            this.mskTxtPFreeEndHour.Size = new System.Drawing.Size(80, 20);
            this.mskTxtPFreeEndHour.TabIndex = 13;
            // 
            // mskTxtPFreeStartHour
            // 
            this.mskTxtPFreeStartHour.AllowBlank = true;
            this.mskTxtPFreeStartHour.AllowQuotes = false;
            this.mskTxtPFreeStartHour.ExpErrorMessage = "";
            this.mskTxtPFreeStartHour.Expression = "";
            this.mskTxtPFreeStartHour.ForceValidation = false;
            this.mskTxtPFreeStartHour.Location = new System.Drawing.Point(656, 24);
            this.mskTxtPFreeStartHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeStartHour.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeStartHour.Min = 0D;
            this.mskTxtPFreeStartHour.Name = "mskTxtPFreeStartHour";
            this.mskTxtPFreeStartHour.RangeValidator = false;
            this.mskTxtPFreeStartHour.ReadOnly = true;
            this.mskTxtPFreeStartHour.Size = new System.Drawing.Size(80, 20);
            this.mskTxtPFreeStartHour.TabIndex = 12;
            // 
            // mskTxtPFreeEndDate
            // 
            this.mskTxtPFreeEndDate.AllowBlank = true;
            this.mskTxtPFreeEndDate.AllowQuotes = false;
            this.mskTxtPFreeEndDate.ExpErrorMessage = "";
            this.mskTxtPFreeEndDate.Expression = "";
            this.mskTxtPFreeEndDate.ForceValidation = false;
            this.mskTxtPFreeEndDate.Location = new System.Drawing.Point(488, 56);
            this.mskTxtPFreeEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeEndDate.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeEndDate.Min = 0D;
            this.mskTxtPFreeEndDate.Name = "mskTxtPFreeEndDate";
            this.mskTxtPFreeEndDate.RangeValidator = false;
            this.mskTxtPFreeEndDate.ReadOnly = true;
            this.mskTxtPFreeEndDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtPFreeEndDate.TabIndex = 11;
            // 
            // mskTxtPFreeStartDate
            // 
            this.mskTxtPFreeStartDate.AllowBlank = true;
            this.mskTxtPFreeStartDate.AllowQuotes = false;
            this.mskTxtPFreeStartDate.ExpErrorMessage = "";
            this.mskTxtPFreeStartDate.Expression = "";
            this.mskTxtPFreeStartDate.ForceValidation = false;
            this.mskTxtPFreeStartDate.Location = new System.Drawing.Point(488, 24);
            this.mskTxtPFreeStartDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeStartDate.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeStartDate.Min = 0D;
            this.mskTxtPFreeStartDate.Name = "mskTxtPFreeStartDate";
            this.mskTxtPFreeStartDate.RangeValidator = false;
            this.mskTxtPFreeStartDate.ReadOnly = true;
            this.mskTxtPFreeStartDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtPFreeStartDate.TabIndex = 10;
            // 
            // mskTxtPFreeName
            // 
            this.mskTxtPFreeName.AllowBlank = true;
            this.mskTxtPFreeName.AllowQuotes = false;
            this.mskTxtPFreeName.ExpErrorMessage = "";
            this.mskTxtPFreeName.Expression = "";
            this.mskTxtPFreeName.ForceValidation = false;
            this.mskTxtPFreeName.Location = new System.Drawing.Point(272, 24);
            this.mskTxtPFreeName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeName.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeName.Min = 0D;
            this.mskTxtPFreeName.Name = "mskTxtPFreeName";
            this.mskTxtPFreeName.RangeValidator = false;
            this.mskTxtPFreeName.ReadOnly = true;
            this.mskTxtPFreeName.Size = new System.Drawing.Size(120, 20);
            this.mskTxtPFreeName.TabIndex = 9;
            // 
            // mskTxtPFreeIdProm
            // 
            this.mskTxtPFreeIdProm.AllowBlank = true;
            this.mskTxtPFreeIdProm.AllowQuotes = false;
            this.mskTxtPFreeIdProm.ExpErrorMessage = "";
            this.mskTxtPFreeIdProm.Expression = "";
            this.mskTxtPFreeIdProm.ForceValidation = false;
            this.mskTxtPFreeIdProm.Location = new System.Drawing.Point(112, 56);
            this.mskTxtPFreeIdProm.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeIdProm.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeIdProm.Min = 0D;
            this.mskTxtPFreeIdProm.Name = "mskTxtPFreeIdProm";
            this.mskTxtPFreeIdProm.RangeValidator = false;
            this.mskTxtPFreeIdProm.ReadOnly = true;
            this.mskTxtPFreeIdProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtPFreeIdProm.TabIndex = 8;
            // 
            // mskTxtPFreeProm
            // 
            this.mskTxtPFreeProm.AllowBlank = true;
            this.mskTxtPFreeProm.AllowQuotes = false;
            this.mskTxtPFreeProm.ExpErrorMessage = "";
            this.mskTxtPFreeProm.Expression = "";
            this.mskTxtPFreeProm.ForceValidation = false;
            this.mskTxtPFreeProm.Location = new System.Drawing.Point(112, 24);
            this.mskTxtPFreeProm.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFreeProm.Max = 1.7976931348623157E+308D;
            this.mskTxtPFreeProm.Min = 0D;
            this.mskTxtPFreeProm.Name = "mskTxtPFreeProm";
            this.mskTxtPFreeProm.RangeValidator = false;
            this.mskTxtPFreeProm.ReadOnly = true;
            this.mskTxtPFreeProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtPFreeProm.TabIndex = 7;
            // 
            // lblEndHourFreeProduct
            // 
            this.lblEndHourFreeProduct.AutoSize = true;
            this.lblEndHourFreeProduct.Location = new System.Drawing.Point(592, 58);
            this.lblEndHourFreeProduct.Name = "lblEndHourFreeProduct";
            this.lblEndHourFreeProduct.Size = new System.Drawing.Size(47, 13);
            this.lblEndHourFreeProduct.TabIndex = 6;
            this.lblEndHourFreeProduct.Text = "Hora Fin";
            // 
            // lblStartHourFreeProduct
            // 
            this.lblStartHourFreeProduct.AutoSize = true;
            this.lblStartHourFreeProduct.Location = new System.Drawing.Point(592, 26);
            this.lblStartHourFreeProduct.Name = "lblStartHourFreeProduct";
            this.lblStartHourFreeProduct.Size = new System.Drawing.Size(58, 13);
            this.lblStartHourFreeProduct.TabIndex = 5;
            this.lblStartHourFreeProduct.Text = "Hora Inicio";
            // 
            // lblEndDateFreeProduct
            // 
            this.lblEndDateFreeProduct.AutoSize = true;
            this.lblEndDateFreeProduct.Location = new System.Drawing.Point(416, 58);
            this.lblEndDateFreeProduct.Name = "lblEndDateFreeProduct";
            this.lblEndDateFreeProduct.Size = new System.Drawing.Size(54, 13);
            this.lblEndDateFreeProduct.TabIndex = 4;
            this.lblEndDateFreeProduct.Text = "Fecha Fin";
            // 
            // lblStartDateFreeProduct
            // 
            this.lblStartDateFreeProduct.AutoSize = true;
            this.lblStartDateFreeProduct.Location = new System.Drawing.Point(416, 26);
            this.lblStartDateFreeProduct.Name = "lblStartDateFreeProduct";
            this.lblStartDateFreeProduct.Size = new System.Drawing.Size(65, 13);
            this.lblStartDateFreeProduct.TabIndex = 3;
            this.lblStartDateFreeProduct.Text = "Fecha Inicio";
            // 
            // lblNameFreeProduct
            // 
            this.lblNameFreeProduct.AutoSize = true;
            this.lblNameFreeProduct.Location = new System.Drawing.Point(224, 26);
            this.lblNameFreeProduct.Name = "lblNameFreeProduct";
            this.lblNameFreeProduct.Size = new System.Drawing.Size(44, 13);
            this.lblNameFreeProduct.TabIndex = 2;
            this.lblNameFreeProduct.Text = "Nombre";
            // 
            // lblPromIdFreeProduct
            // 
            this.lblPromIdFreeProduct.AutoSize = true;
            this.lblPromIdFreeProduct.Location = new System.Drawing.Point(16, 58);
            this.lblPromIdFreeProduct.Name = "lblPromIdFreeProduct";
            this.lblPromIdFreeProduct.Size = new System.Drawing.Size(71, 13);
            this.lblPromIdFreeProduct.TabIndex = 1;
            this.lblPromIdFreeProduct.Text = "ID Promoción";
            // 
            // lblPromoTypeFreeProduct
            // 
            this.lblPromoTypeFreeProduct.AutoSize = true;
            this.lblPromoTypeFreeProduct.Location = new System.Drawing.Point(8, 26);
            this.lblPromoTypeFreeProduct.Name = "lblPromoTypeFreeProduct";
            this.lblPromoTypeFreeProduct.Size = new System.Drawing.Size(96, 13);
            this.lblPromoTypeFreeProduct.TabIndex = 0;
            this.lblPromoTypeFreeProduct.Text = "Tipo de Promoción";
            // 
            // tbpProductChange
            // 
            this.tbpProductChange.Controls.Add(this.gbxDetail);
            this.tbpProductChange.Controls.Add(this.groupBox14);
            this.tbpProductChange.Controls.Add(this.groupBox13);
            this.tbpProductChange.Location = new System.Drawing.Point(4, 22);
            this.tbpProductChange.Name = "tbpProductChange";
            this.tbpProductChange.Size = new System.Drawing.Size(192, 74);
            this.tbpProductChange.TabIndex = 4;
            this.tbpProductChange.Text = "Cambio de Producto";
            // 
            // gbxDetail
            // 
            this.gbxDetail.Controls.Add(this.buttonDeleteProductChange);
            this.gbxDetail.Controls.Add(this.dataGridproductchange);
            this.gbxDetail.Location = new System.Drawing.Point(12, 102);
            this.gbxDetail.Name = "gbxDetail";
            this.gbxDetail.Size = new System.Drawing.Size(756, 146);
            this.gbxDetail.TabIndex = 8;
            this.gbxDetail.TabStop = false;
            this.gbxDetail.Text = "Cambios a realizar";
            // 
            // buttonDeleteProductChange
            // 
            this.buttonDeleteProductChange.Location = new System.Drawing.Point(624, 112);
            this.buttonDeleteProductChange.Name = "buttonDeleteProductChange";
            this.buttonDeleteProductChange.Size = new System.Drawing.Size(112, 24);
            this.buttonDeleteProductChange.TabIndex = 6;
            this.buttonDeleteProductChange.Text = "Eliminar Selección";
            this.buttonDeleteProductChange.Click += new System.EventHandler(this.buttonDeleteProductChange_Click);
            // 
            // dataGridproductchange
            // 
            this.dataGridproductchange.AllowExport = true;
            this.dataGridproductchange.AllowImport = false;
            this.dataGridproductchange.AllowNewRow = true;
            this.dataGridproductchange.AllowPrint = false;
            this.dataGridproductchange.BackgroundColor = System.Drawing.Color.White;
            this.dataGridproductchange.CaptionVisible = false;
            this.dataGridproductchange.ColumnHashTable = null;
            this.dataGridproductchange.DataHelper = new Pritelor.Api.Database.DataHelper
            {
                BxsqlDocument = null,
                BxsqlFile = null,
                ConnectionType = Pritelor.Api.Database.ConnectionType.ByEnvironment,
                ConnectionUrl = null,
                Description = null,
                QueryCommand = "",
                ResultSetMode = Pritelor.Api.Database.ResultSetMode.SelfProcessed,
                Status = Pritelor.Api.Database.Status.Inactive
            };
            this.dataGridproductchange.DataMember = "";
            this.dataGridproductchange.DefaultName = null;
            this.dataGridproductchange.DeleteCommand = null;
            this.dataGridproductchange.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridproductchange.InsertCommand = null;
            this.dataGridproductchange.KeyColumnIndex = 0;
            this.dataGridproductchange.Location = new System.Drawing.Point(16, 16);
            this.dataGridproductchange.Name = "dataGridproductchange";
            this.dataGridproductchange.PrintTemplate = null;
            this.dataGridproductchange.SingleSelect = false;
            this.dataGridproductchange.Size = new System.Drawing.Size(718, 88);
            this.dataGridproductchange.SqlCommand = null;
            this.dataGridproductchange.TabIndex = 5;
            this.dataGridproductchange.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                    this.dataGridTableStyle814,
                                                    this.dataGridTableStyle806,
                                                    this.dataGridTableStyle800,
                                                    this.dataGridTableStyle792,
                                                    this.dataGridTableStyle786,
                                                    this.dataGridTableStyle778,
                                                    this.dataGridTableStyle771,
                                                    this.dataGridTableStyle765,
                                                    this.dataGridTableStyle757,
                                                    this.dataGridTableStyle751,
                                                    this.dataGridTableStyle743,
                                                    this.dataGridTableStyle737,
                                                    this.dataGridTableStyle729,
                                                    this.dataGridTableStyle723,
                                                    this.dataGridTableStyle714,
                                                    this.dataGridTableStyle708,
                                                    this.dataGridTableStyle700,
                                                    this.dataGridTableStyle694,
                                                    this.dataGridTableStyle686,
                                                    this.dataGridTableStyle675,
                                                    this.dataGridTableStyle668,
                                                    this.dataGridTableStyle660,
                                                    this.dataGridTableStyle654,
                                                    this.dataGridTableStyle647,
                                                    this.dataGridTableStyle640,
                                                    this.dataGridTableStyle632,
                                                    this.dataGridTableStyle626,
                                                    this.dataGridTableStyle618,
                                                    this.dataGridTableStyle612,
                                                    this.dataGridTableStyle604,
                                                    this.dataGridTableStyle598,
                                                    this.dataGridTableStyle590,
                                                    this.dataGridTableStyle584,
                                                    this.dataGridTableStyle576,
                                                    this.dataGridTableStyle570,
                                                    this.dataGridTableStyle562,
                                                    this.dataGridTableStyle556,
                                                    this.dataGridTableStyle548,
                                                    this.dataGridTableStyle542,
                                                    this.dataGridTableStyle534,
                                                    this.dataGridTableStyle528,
                                                    this.dataGridTableStyle520,
                                                    this.dataGridTableStyle514,
                                                    this.dataGridTableStyle506,
                                                    this.dataGridTableStyle500,
                                                    this.dataGridTableStyle492,
                                                    this.dataGridTableStyle486,
                                                    this.dataGridTableStyle17,
                                                    this.dataGridTableStyle19,
                                                    this.dataGridTableStyle21,
                                                    this.dataGridTableStyle23,
                                                    this.dataGridTableStyle25,
                                                    this.dataGridTableStyle27,
                                                    this.dataGridTableStyle29,
                                                    this.dataGridTableStyle31,
                                                    this.dataGridTableStyle33,
                                                    this.dataGridTableStyle35,
                                                    this.dataGridTableStyle37,
                                                    this.dataGridTableStyle39,
                                                    this.dataGridTableStyle41,
                                                    this.dataGridTableStyle43,
                                                    this.dataGridTableStyle45,
                                                    this.dataGridTableStyle47,
                                                    this.dataGridTableStyle49,
                                                    this.dataGridTableStyle51,
                                                    this.dataGridTableStyle53,
                                                    this.dataGridTableStyle55,
                                                    this.dataGridTableStyle57,
                                                    this.dataGridTableStyle59,
                                                    this.dataGridTableStyle61,
                                                    this.dataGridTableStyle63,
                                                    this.dataGridTableStyle65,
                                                    this.dataGridTableStyle67,
                                                    this.dataGridTableStyle69,
                                                    this.dataGridTableStyle71,
                                                    this.dataGridTableStyle73,
                                                    this.dataGridTableStyle75,
                                                    this.dataGridTableStyle77,
                                                    this.dataGridTableStyle79,
                                                    this.dataGridTableStyle81,
                                                    this.dataGridTableStyle83,
                                                    this.dataGridTableStyle85,
                                                    this.dataGridTableStyle87,
                                                    this.dataGridTableStyle89,
                                                    this.dataGridTableStyle91,
                                                    this.dataGridTableStyle93,
                                                    this.dataGridTableStyle95,
                                                    this.dataGridTableStyle97,
                                                    this.dataGridTableStyle99,
                                                    this.dataGridTableStyle101,
                                                    this.dataGridTableStyle103,
                                                    this.dataGridTableStyle105,
                                                    this.dataGridTableStyle107,
                                                    this.dataGridTableStyle109,
                                                    this.dataGridTableStyle111,
                                                    this.dataGridTableStyle113,
                                                    this.dataGridTableStyle115,
                                                    this.dataGridTableStyle117,
                                                    this.dataGridTableStyle119,
                                                    this.dataGridTableStyle121,
                                                    this.dataGridTableStyle123,
                                                    this.dataGridTableStyle125,
                                                    this.dataGridTableStyle127,
                                                    this.dataGridTableStyle129,
                                                    this.dataGridTableStyle131,
                                                    this.dataGridTableStyle133,
                                                    this.dataGridTableStyle135,
                                                    this.dataGridTableStyle137,
                                                    this.dataGridTableStyle139,
                                                    this.dataGridTableStyle141,
                                                    this.dataGridTableStyle143,
                                                    this.dataGridTableStyle146,
                                                    this.dataGridTableStyle149,
                                                    this.dataGridTableStyle152,
                                                    this.dataGridTableStyle155,
                                                    this.dataGridTableStyle158,
                                                    this.dataGridTableStyle161,
                                                    this.dataGridTableStyle164,
                                                    this.dataGridTableStyle167,
                                                    this.dataGridTableStyle170,
                                                    this.dataGridTableStyle173,
                                                    this.dataGridTableStyle176,
                                                    this.dataGridTableStyle179,
                                                    this.dataGridTableStyle183,
                                                    this.dataGridTableStyle188,
                                                    this.dataGridTableStyle193,
                                                    this.dataGridTableStyle195,
                                                    this.dataGridTableStyle199,
                                                    this.dataGridTableStyle204,
                                                    this.dataGridTableStyle209,
                                                    this.dataGridTableStyle212,
                                                    this.dataGridTableStyle217,
                                                    this.dataGridTableStyle220,
                                                    this.dataGridTableStyle225,
                                                    this.dataGridTableStyle228,
                                                    this.dataGridTableStyle234,
                                                    this.dataGridTableStyle237,
                                                    this.dataGridTableStyle242,
                                                    this.dataGridTableStyle245,
                                                    this.dataGridTableStyle250,
                                                    this.dataGridTableStyle253,
                                                    this.dataGridTableStyle258,
                                                    this.dataGridTableStyle261,
                                                    this.dataGridTableStyle266,
                                                    this.dataGridTableStyle269,
                                                    this.dataGridTableStyle274,
                                                    this.dataGridTableStyle277,
                                                    this.dataGridTableStyle282,
                                                    this.dataGridTableStyle285,
                                                    this.dataGridTableStyle290,
                                                    this.dataGridTableStyle293,
                                                    this.dataGridTableStyle298,
                                                    this.dataGridTableStyle301,
                                                    this.dataGridTableStyle306,
                                                    this.dataGridTableStyle309,
                                                    this.dataGridTableStyle314,
                                                    this.dataGridTableStyle317,
                                                    this.dataGridTableStyle322,
                                                    this.dataGridTableStyle325,
                                                    this.dataGridTableStyle330,
                                                    this.dataGridTableStyle333,
                                                    this.dataGridTableStyle338,
                                                    this.dataGridTableStyle341,
                                                    this.dataGridTableStyle346,
                                                    this.dataGridTableStyle349,
                                                    this.dataGridTableStyle354,
                                                    this.dataGridTableStyle357,
                                                    this.dataGridTableStyle362,
                                                    this.dataGridTableStyle365,
                                                    this.dataGridTableStyle370,
                                                    this.dataGridTableStyle373,
                                                    this.dataGridTableStyle378,
                                                    this.dataGridTableStyle381,
                                                    this.dataGridTableStyle386,
                                                    this.dataGridTableStyle389,
                                                    this.dataGridTableStyle394,
                                                    this.dataGridTableStyle397,
                                                    this.dataGridTableStyle402,
                                                    this.dataGridTableStyle405,
                                                    this.dataGridTableStyle410,
                                                    this.dataGridTableStyle413,
                                                    this.dataGridTableStyle418,
                                                    this.dataGridTableStyle421,
                                                    this.dataGridTableStyle426,
                                                    this.dataGridTableStyle429,
                                                    this.dataGridTableStyle434,
                                                    this.dataGridTableStyle437,
                                                    this.dataGridTableStyle442,
                                                    this.dataGridTableStyle445,
                                                    this.dataGridTableStyle450,
                                                    this.dataGridTableStyle453,
                                                    this.dataGridTableStyle458,
                                                    this.dataGridTableStyle461,
                                                    this.dataGridTableStyle466,
                                                    this.dataGridTableStyle469,
                                                    this.dataGridTableStyle474,
                                                    this.dataGridTableStyle477,
                                                    this.dataGridTableStyle481});
            this.dataGridproductchange.UpdateCommand = null;
            this.dataGridproductchange.UseCheckBoxColumn = false;
            this.dataGridproductchange.VoidEdit = false;
            this.dataGridTableStyle814.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle814.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle806.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle806.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle800.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle800.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle792.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle792.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle786.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle786.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle778.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle778.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle771.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle771.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle765.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle765.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle757.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle757.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle751.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle751.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle743.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle743.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle737.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle737.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle729.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle729.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle723.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle723.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle714.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle714.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle708.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle708.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle700.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle700.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle694.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle694.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle686.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle686.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle675.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle675.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle668.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle668.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle660.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle660.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle654.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle654.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle647.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle647.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle640.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle640.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle632.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle632.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle626.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle626.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle618.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle618.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle612.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle612.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle604.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle604.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle598.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle598.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle590.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle590.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle584.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle584.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle576.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle576.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle570.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle570.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle562.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle562.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle556.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle556.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle548.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle548.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle542.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle542.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle534.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle534.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle528.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle528.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle520.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle520.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle514.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle514.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle506.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle506.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle500.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle500.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle492.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle492.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle486.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle486.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.DataGrid = this.dataGridproductchange;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdCPDProdChanges
            // 
            this.dgdCPDProdChanges.AllowExport = true;
            this.dgdCPDProdChanges.AllowImport = false;
            this.dgdCPDProdChanges.AllowNewRow = true;
            this.dgdCPDProdChanges.AllowPrint = false;
            this.dgdCPDProdChanges.BackgroundColor = System.Drawing.Color.White;
            this.dgdCPDProdChanges.CaptionVisible = false;
            this.dgdCPDProdChanges.ColumnHashTable = null;
            this.dgdCPDProdChanges.DataHelper = new Pritelor.Api.Database.DataHelper
            {
                BxsqlDocument = null,
                BxsqlFile = null,
                ConnectionType = Pritelor.Api.Database.ConnectionType.ByEnvironment,
                ConnectionUrl = null,
                Description = null,
                QueryCommand = "",
                ResultSetMode = Pritelor.Api.Database.ResultSetMode.SelfProcessed,
                Status = Pritelor.Api.Database.Status.Inactive
            };
            this.dgdCPDProdChanges.DataMember = "";
            this.dgdCPDProdChanges.DefaultName = null;
            this.dgdCPDProdChanges.DeleteCommand = null;
            this.dgdCPDProdChanges.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdCPDProdChanges.InsertCommand = null;
            this.dgdCPDProdChanges.KeyColumnIndex = 0;
            this.dgdCPDProdChanges.Location = new System.Drawing.Point(16, 16);
            this.dgdCPDProdChanges.Name = "dgdCPDProdChanges";
            this.dgdCPDProdChanges.PrintTemplate = null;
            this.dgdCPDProdChanges.ReadOnly = true;
            this.dgdCPDProdChanges.SingleSelect = false;
            this.dgdCPDProdChanges.Size = new System.Drawing.Size(718, 88);
            this.dgdCPDProdChanges.SqlCommand = null;
            this.dgdCPDProdChanges.TabIndex = 5;
        }
    }
}
