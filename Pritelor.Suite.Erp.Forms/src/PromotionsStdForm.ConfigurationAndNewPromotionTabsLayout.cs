/*
 * Sets positions, defaults and event handlers for the promotion form's tab controls.
 */
namespace Pritelor.Suite.Erp.Forms
{
    public partial class PromotionsStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        private void InitializeComponentPart6()
        {
            this.mskTxtProdtoChangeName.Expression = "";
            this.mskTxtProdtoChangeName.ForceValidation = false;
            this.mskTxtProdtoChangeName.Location = new System.Drawing.Point(120, 88);
            this.mskTxtProdtoChangeName.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtProdtoChangeName.Max = 1.7976931348623157E+308;
            this.mskTxtProdtoChangeName.Min = 0;
            this.mskTxtProdtoChangeName.Name = "mskTxtProdtoChangeName";
            this.mskTxtProdtoChangeName.RangeValidator = false;
            this.mskTxtProdtoChangeName.ReadOnly = true;
            this.mskTxtProdtoChangeName.Size = new System.Drawing.Size(128, 20);
            this.mskTxtProdtoChangeName.TabIndex = 3;

            this.lblProductNameProductChange.AutoSize = true;
            this.lblProductNameProductChange.Location = new System.Drawing.Point(32, 88);
            this.lblProductNameProductChange.Name = "lblProductNameProductChange";
            this.lblProductNameProductChange.Size = new System.Drawing.Size(47, 13);
            this.lblProductNameProductChange.TabIndex = 2;
            this.lblProductNameProductChange.Text = "Nombre:";

            this.mskTxtPChIdProdtoChange.AllowBlank = true;
            this.mskTxtPChIdProdtoChange.AllowQuotes = false;
            this.mskTxtPChIdProdtoChange.ExpErrorMessage = "";
            this.mskTxtPChIdProdtoChange.Expression = "";
            this.mskTxtPChIdProdtoChange.ForceValidation = false;
            this.mskTxtPChIdProdtoChange.Location = new System.Drawing.Point(120, 56);
            this.mskTxtPChIdProdtoChange.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChIdProdtoChange.Max = 1.7976931348623157E+308;
            this.mskTxtPChIdProdtoChange.Min = 0;
            this.mskTxtPChIdProdtoChange.Name = "mskTxtPChIdProdtoChange";
            this.mskTxtPChIdProdtoChange.RangeValidator = false;
            this.mskTxtPChIdProdtoChange.Size = new System.Drawing.Size(128, 20);
            this.mskTxtPChIdProdtoChange.TabIndex = 1;
            this.mskTxtPChIdProdtoChange.TextChanged += new System.EventHandler(this.mskTxtPChIdProdtoChange_TextChanged);

            this.lblProducttoChange.Cancel = false;
            this.lblProducttoChange.Control = this.mskTxtPChIdProdtoChange;
            this.lblProducttoChange.DialogAssemblyClass = "ProductSearchForm";
            this.lblProducttoChange.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblProducttoChange.DialogAssemblyMethod = "OpenToReturn";
            this.lblProducttoChange.Location = new System.Drawing.Point(24, 56);
            this.lblProducttoChange.Name = "lblProducttoChange";
            this.lblProducttoChange.ParentForm = this;
            this.lblProducttoChange.Size = new System.Drawing.Size(80, 24);
            this.lblProducttoChange.TabIndex = 0;
            this.lblProducttoChange.Text = "IdProducto";

            this.rdbCatToCh.Location = new System.Drawing.Point(8, 128);
            this.rdbCatToCh.Name = "rdbCatToCh";
            this.rdbCatToCh.Size = new System.Drawing.Size(104, 24);
            this.rdbCatToCh.TabIndex = 7;
            this.rdbCatToCh.Text = "  Categoría";
            this.rdbCatToCh.CheckedChanged += new System.EventHandler(this.rdbCatToCh_CheckedChanged);

            this.rdbProdToCh.Checked = true;
            this.rdbProdToCh.Location = new System.Drawing.Point(8, 56);
            this.rdbProdToCh.Name = "rdbProdToCh";
            this.rdbProdToCh.Size = new System.Drawing.Size(16, 24);
            this.rdbProdToCh.TabIndex = 6;
            this.rdbProdToCh.TabStop = true;
            this.rdbProdToCh.CheckedChanged += new System.EventHandler(this.rdbProdToCh_CheckedChanged);

            this.lblProdListToChange.AutoSize = true;
            this.lblProdListToChange.Location = new System.Drawing.Point(286, 32);
            this.lblProdListToChange.Name = "lblProdListToChange";
            this.lblProdListToChange.Size = new System.Drawing.Size(172, 13);
            this.lblProdListToChange.TabIndex = 11;
            this.lblProdListToChange.Text = "Productos o Categorías a Cambiar:";

            this.buttonAddProductChange.Location = new System.Drawing.Point(640, 175);
            this.buttonAddProductChange.Name = "buttonAddProductChange";
            this.buttonAddProductChange.Size = new System.Drawing.Size(96, 24);
            this.buttonAddProductChange.TabIndex = 3;
            this.buttonAddProductChange.Text = "Agregar Cambio";
            this.buttonAddProductChange.Click += new System.EventHandler(this.buttonAddProductChange_Click);

            this.groupBox13.Controls.Add(this.mskTxtPChEndHour);
            this.groupBox13.Controls.Add(this.mskTxtPChStartHour);
            this.groupBox13.Controls.Add(this.mskTxtPChEndDate);
            this.groupBox13.Controls.Add(this.mskTxtPChStartDate);
            this.groupBox13.Controls.Add(this.mskTxtPChName);
            this.groupBox13.Controls.Add(this.mskTxtPChIdProm);
            this.groupBox13.Controls.Add(this.mskTxtPChProm);
            this.groupBox13.Controls.Add(this.lblEndHourProductChange);
            this.groupBox13.Controls.Add(this.lblStartHourProductChange);
            this.groupBox13.Controls.Add(this.lblEndDateProductChange);
            this.groupBox13.Controls.Add(this.lblStartDateProductChange);
            this.groupBox13.Controls.Add(this.lblPromNameProductChange);
            this.groupBox13.Controls.Add(this.lblIdPromProductChange);
            this.groupBox13.Controls.Add(this.lblPromTypeProductChange);
            this.groupBox13.Location = new System.Drawing.Point(12, 8);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(756, 88);
            this.groupBox13.TabIndex = 4;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Datos de la Promoción";

            this.mskTxtPChEndHour.AllowBlank = true;
            this.mskTxtPChEndHour.AllowQuotes = false;
            this.mskTxtPChEndHour.ExpErrorMessage = "";
            this.mskTxtPChEndHour.Expression = "";
            this.mskTxtPChEndHour.ForceValidation = false;
            this.mskTxtPChEndHour.Location = new System.Drawing.Point(656, 56);
            this.mskTxtPChEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChEndHour.Max = 1.7976931348623157E+308;
            this.mskTxtPChEndHour.Min = 0;
            this.mskTxtPChEndHour.Name = "mskTxtPChEndHour";
            this.mskTxtPChEndHour.RangeValidator = false;
            this.mskTxtPChEndHour.ReadOnly = true;
            this.mskTxtPChEndHour.Size = new System.Drawing.Size(80, 20);
            this.mskTxtPChEndHour.TabIndex = 13;

            this.mskTxtPChStartHour.AllowBlank = true;
            this.mskTxtPChStartHour.AllowQuotes = false;
            this.mskTxtPChStartHour.ExpErrorMessage = "";
            this.mskTxtPChStartHour.Expression = "";
            this.mskTxtPChStartHour.ForceValidation = false;
            this.mskTxtPChStartHour.Location = new System.Drawing.Point(656, 24);
            this.mskTxtPChStartHour.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChStartHour.Max = 1.7976931348623157E+308;
            this.mskTxtPChStartHour.Min = 0;
            this.mskTxtPChStartHour.Name = "mskTxtPChStartHour";
            this.mskTxtPChStartHour.RangeValidator = false;
            this.mskTxtPChStartHour.ReadOnly = true;
            this.mskTxtPChStartHour.Size = new System.Drawing.Size(80, 20);
            this.mskTxtPChStartHour.TabIndex = 12;

            this.mskTxtPChEndDate.AllowBlank = true;
            this.mskTxtPChEndDate.AllowQuotes = false;
            this.mskTxtPChEndDate.ExpErrorMessage = "";
            this.mskTxtPChEndDate.Expression = "";
            this.mskTxtPChEndDate.ForceValidation = false;
            this.mskTxtPChEndDate.Location = new System.Drawing.Point(488, 56);
            this.mskTxtPChEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChEndDate.Max = 1.7976931348623157E+308;
            this.mskTxtPChEndDate.Min = 0;
            this.mskTxtPChEndDate.Name = "mskTxtPChEndDate";
            this.mskTxtPChEndDate.RangeValidator = false;
            this.mskTxtPChEndDate.ReadOnly = true;
            this.mskTxtPChEndDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtPChEndDate.TabIndex = 11;

            this.mskTxtPChStartDate.AllowBlank = true;
            this.mskTxtPChStartDate.AllowQuotes = false;
            this.mskTxtPChStartDate.ExpErrorMessage = "";
            this.mskTxtPChStartDate.Expression = "";
            this.mskTxtPChStartDate.ForceValidation = false;
            this.mskTxtPChStartDate.Location = new System.Drawing.Point(488, 24);
            this.mskTxtPChStartDate.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChStartDate.Max = 1.7976931348623157E+308;
            this.mskTxtPChStartDate.Min = 0;
            this.mskTxtPChStartDate.Name = "mskTxtPChStartDate";
            this.mskTxtPChStartDate.RangeValidator = false;
            this.mskTxtPChStartDate.ReadOnly = true;
            this.mskTxtPChStartDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtPChStartDate.TabIndex = 10;

            this.mskTxtPChName.AllowBlank = true;
            this.mskTxtPChName.AllowQuotes = false;
            this.mskTxtPChName.ExpErrorMessage = "";
            this.mskTxtPChName.Expression = "";
            this.mskTxtPChName.ForceValidation = false;
            this.mskTxtPChName.Location = new System.Drawing.Point(272, 24);
            this.mskTxtPChName.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChName.Max = 1.7976931348623157E+308;
            this.mskTxtPChName.Min = 0;
            this.mskTxtPChName.Name = "mskTxtPChName";
            this.mskTxtPChName.RangeValidator = false;
            this.mskTxtPChName.ReadOnly = true;
            this.mskTxtPChName.Size = new System.Drawing.Size(120, 20);
            this.mskTxtPChName.TabIndex = 9;

            this.mskTxtPChIdProm.AllowBlank = true;
            this.mskTxtPChIdProm.AllowQuotes = false;
            this.mskTxtPChIdProm.ExpErrorMessage = "";
            this.mskTxtPChIdProm.Expression = "";
            this.mskTxtPChIdProm.ForceValidation = false;
            this.mskTxtPChIdProm.Location = new System.Drawing.Point(112, 56);
            this.mskTxtPChIdProm.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChIdProm.Max = 1.7976931348623157E+308;
            this.mskTxtPChIdProm.Min = 0;
            this.mskTxtPChIdProm.Name = "mskTxtPChIdProm";
            this.mskTxtPChIdProm.RangeValidator = false;
            this.mskTxtPChIdProm.ReadOnly = true;
            this.mskTxtPChIdProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtPChIdProm.TabIndex = 8;

            this.mskTxtPChProm.AllowBlank = true;
            this.mskTxtPChProm.AllowQuotes = false;
            this.mskTxtPChProm.ExpErrorMessage = "";
            this.mskTxtPChProm.Expression = "";
            this.mskTxtPChProm.ForceValidation = false;
            this.mskTxtPChProm.Location = new System.Drawing.Point(112, 24);
            this.mskTxtPChProm.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChProm.Max = 1.7976931348623157E+308;
            this.mskTxtPChProm.Min = 0;
            this.mskTxtPChProm.Name = "mskTxtPChProm";
            this.mskTxtPChProm.RangeValidator = false;
            this.mskTxtPChProm.ReadOnly = true;
            this.mskTxtPChProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtPChProm.TabIndex = 7;

            this.lblEndHourProductChange.AutoSize = true;
            this.lblEndHourProductChange.Location = new System.Drawing.Point(592, 58);
            this.lblEndHourProductChange.Name = "lblEndHourProductChange";
            this.lblEndHourProductChange.Size = new System.Drawing.Size(47, 13);
            this.lblEndHourProductChange.TabIndex = 6;
            this.lblEndHourProductChange.Text = "Hora Fin";

            this.lblStartHourProductChange.AutoSize = true;
            this.lblStartHourProductChange.Location = new System.Drawing.Point(592, 26);
            this.lblStartHourProductChange.Name = "lblStartHourProductChange";
            this.lblStartHourProductChange.Size = new System.Drawing.Size(58, 13);
            this.lblStartHourProductChange.TabIndex = 5;
            this.lblStartHourProductChange.Text = "Hora Inicio";

            this.lblEndDateProductChange.AutoSize = true;
            this.lblEndDateProductChange.Location = new System.Drawing.Point(416, 58);
            this.lblEndDateProductChange.Name = "lblEndDateProductChange";
            this.lblEndDateProductChange.Size = new System.Drawing.Size(54, 13);
            this.lblEndDateProductChange.TabIndex = 4;
            this.lblEndDateProductChange.Text = "Fecha Fin";

            this.lblStartDateProductChange.AutoSize = true;
            this.lblStartDateProductChange.Location = new System.Drawing.Point(416, 26);
            this.lblStartDateProductChange.Name = "lblStartDateProductChange";
            this.lblStartDateProductChange.Size = new System.Drawing.Size(65, 13);
            this.lblStartDateProductChange.TabIndex = 3;
            this.lblStartDateProductChange.Text = "Fecha Inicio";

            this.lblPromNameProductChange.AutoSize = true;
            this.lblPromNameProductChange.Location = new System.Drawing.Point(224, 26);
            this.lblPromNameProductChange.Name = "lblPromNameProductChange";
            this.lblPromNameProductChange.Size = new System.Drawing.Size(44, 13);
            this.lblPromNameProductChange.TabIndex = 2;
            this.lblPromNameProductChange.Text = "Nombre";

            this.lblIdPromProductChange.AutoSize = true;
            this.lblIdPromProductChange.Location = new System.Drawing.Point(16, 58);
            this.lblIdPromProductChange.Name = "lblIdPromProductChange";
            this.lblIdPromProductChange.Size = new System.Drawing.Size(71, 13);
            this.lblIdPromProductChange.TabIndex = 1;
            this.lblIdPromProductChange.Text = "ID Promoción";

            this.lblPromTypeProductChange.AutoSize = true;
            this.lblPromTypeProductChange.Location = new System.Drawing.Point(8, 26);
            this.lblPromTypeProductChange.Name = "lblPromTypeProductChange";
            this.lblPromTypeProductChange.Size = new System.Drawing.Size(96, 13);
            this.lblPromTypeProductChange.TabIndex = 0;
            this.lblPromTypeProductChange.Text = "Tipo de Promoción";

            this.tbpConfProm.Controls.Add(this.promotionCreatorBrands);
            this.tbpConfProm.Controls.Add(this.listViewConfigurations);
            this.tbpConfProm.Controls.Add(this.buttonAddConfiguration);
            this.tbpConfProm.Controls.Add(this.buttonNewConfig);
            this.tbpConfProm.Controls.Add(this.groupBox6);
            this.tbpConfProm.Controls.Add(this.promotionCreatorCategories);
            this.tbpConfProm.Controls.Add(this.promotionCreatorProduct);
            this.tbpConfProm.Location = new System.Drawing.Point(4, 22);
            this.tbpConfProm.Name = "tbpConfProm";
            this.tbpConfProm.Size = new System.Drawing.Size(972, 537);
            this.tbpConfProm.TabIndex = 2;
            this.tbpConfProm.Text = "Configuración_de_Promoción";

            this.promotionCreatorBrands.groupBoxText = "Marcas";
            this.promotionCreatorBrands.Location = new System.Drawing.Point(8, 387);
            this.promotionCreatorBrands.Name = "promotionCreatorBrands";
            this.promotionCreatorBrands.Size = new System.Drawing.Size(792, 147);
            this.promotionCreatorBrands.TabIndex = 9;

            this.listViewConfigurations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[]
            { this.columnHeader1 });
            this.listViewConfigurations.Location = new System.Drawing.Point(813, 96);
            this.listViewConfigurations.Name = "listViewConfigurations";
            this.listViewConfigurations.Size = new System.Drawing.Size(144, 287);
            this.listViewConfigurations.TabIndex = 4;
            this.listViewConfigurations.UseCompatibleStateImageBehavior = false;
            this.listViewConfigurations.View = System.Windows.Forms.View.Details;
            this.listViewConfigurations.Click += new System.EventHandler(this.listViewConfigurations_Click);
            this.listViewConfigurations.DoubleClick += new System.EventHandler(this.listViewConfigurations_DoubleClick);
            this.listViewConfigurations.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewConfigurations_MouseDown);

            this.columnHeader1.Text = "Configuraciones";
            this.columnHeader1.Width = 140;

            this.buttonAddConfiguration.Location = new System.Drawing.Point(824, 400);
            this.buttonAddConfiguration.Name = "buttonAddConfiguration";
            this.buttonAddConfiguration.Size = new System.Drawing.Size(120, 32);
            this.buttonAddConfiguration.TabIndex = 6;
            this.buttonAddConfiguration.Text = "Agregar";
            this.buttonAddConfiguration.Click += new System.EventHandler(this.buttonAddConfiguration_Click);

            this.buttonNewConfig.Location = new System.Drawing.Point(824, 440);
            this.buttonNewConfig.Name = "buttonNewConfig";
            this.buttonNewConfig.Size = new System.Drawing.Size(120, 32);
            this.buttonNewConfig.TabIndex = 5;
            this.buttonNewConfig.Text = "Nueva Configuración";
            this.buttonNewConfig.Click += new System.EventHandler(this.buttonNewConfig_Click);

            this.groupBox6.Controls.Add(this.mskTxtCPEndHour);
            this.groupBox6.Controls.Add(this.mskTxtCPStartHour);
            this.groupBox6.Controls.Add(this.mskTxtCPEndDate);
            this.groupBox6.Controls.Add(this.mskTxtCPStartDate);
            this.groupBox6.Controls.Add(this.mskTxtCPName);
            this.groupBox6.Controls.Add(this.mskTxtPChPromId);
            this.groupBox6.Controls.Add(this.mskTxtCPProm);
            this.groupBox6.Controls.Add(this.lblEndHourPromotionConfiguration);
            this.groupBox6.Controls.Add(this.lblStartHourPromotionConfiguration);
            this.groupBox6.Controls.Add(this.lblEndDatePrmotionConfiguration);
            this.groupBox6.Controls.Add(this.lblStartDateProductConfiguration);
            this.groupBox6.Controls.Add(this.lblPromNamePromotionConfiguration);
            this.groupBox6.Controls.Add(this.lblPromIdPromotionConfiguration);
            this.groupBox6.Controls.Add(this.lblPromTypePromotionConfiguration);
            this.groupBox6.Location = new System.Drawing.Point(8, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(961, 88);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Datos de la Promoción";

            this.mskTxtCPEndHour.AllowBlank = true;
            this.mskTxtCPEndHour.AllowQuotes = false;
            this.mskTxtCPEndHour.ExpErrorMessage = "";
            this.mskTxtCPEndHour.Expression = "";
            this.mskTxtCPEndHour.ForceValidation = false;
            this.mskTxtCPEndHour.Location = new System.Drawing.Point(632, 56);
            this.mskTxtCPEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtCPEndHour.Max = 1.7976931348623157E+308;
            this.mskTxtCPEndHour.Min = 0;
            this.mskTxtCPEndHour.Name = "mskTxtCPEndHour";
            this.mskTxtCPEndHour.RangeValidator = false;
            this.mskTxtCPEndHour.ReadOnly = true;
            this.mskTxtCPEndHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtCPEndHour.TabIndex = 13;

            this.mskTxtCPStartHour.AllowBlank = true;
            this.mskTxtCPStartHour.AllowQuotes = false;
            this.mskTxtCPStartHour.ExpErrorMessage = "";
            this.mskTxtCPStartHour.Expression = "";
            this.mskTxtCPStartHour.ForceValidation = false;
            this.mskTxtCPStartHour.Location = new System.Drawing.Point(632, 24);
            this.mskTxtCPStartHour.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtCPStartHour.Max = 1.7976931348623157E+308;
            this.mskTxtCPStartHour.Min = 0;
            this.mskTxtCPStartHour.Name = "mskTxtCPStartHour";
            this.mskTxtCPStartHour.RangeValidator = false;
            this.mskTxtCPStartHour.ReadOnly = true;
            this.mskTxtCPStartHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtCPStartHour.TabIndex = 12;

            this.mskTxtCPEndDate.AllowBlank = true;
            this.mskTxtCPEndDate.AllowQuotes = false;
            this.mskTxtCPEndDate.ExpErrorMessage = "";
            this.mskTxtCPEndDate.Expression = "";
            this.mskTxtCPEndDate.ForceValidation = false;
            this.mskTxtCPEndDate.Location = new System.Drawing.Point(456, 56);
            this.mskTxtCPEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtCPEndDate.Max = 1.7976931348623157E+308;
            this.mskTxtCPEndDate.Min = 0;
            this.mskTxtCPEndDate.Name = "mskTxtCPEndDate";
            this.mskTxtCPEndDate.RangeValidator = false;
            this.mskTxtCPEndDate.ReadOnly = true;
            this.mskTxtCPEndDate.Size = new System.Drawing.Size(96, 20);
            this.mskTxtCPEndDate.TabIndex = 11;

            this.mskTxtCPStartDate.AllowBlank = true;
            this.mskTxtCPStartDate.AllowQuotes = false;
            this.mskTxtCPStartDate.ExpErrorMessage = "";
            this.mskTxtCPStartDate.Expression = "";
            this.mskTxtCPStartDate.ForceValidation = false;
            this.mskTxtCPStartDate.Location = new System.Drawing.Point(456, 24);
            this.mskTxtCPStartDate.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtCPStartDate.Max = 1.7976931348623157E+308;
            this.mskTxtCPStartDate.Min = 0;
            this.mskTxtCPStartDate.Name = "mskTxtCPStartDate";
            this.mskTxtCPStartDate.RangeValidator = false;
            this.mskTxtCPStartDate.ReadOnly = true;
            this.mskTxtCPStartDate.Size = new System.Drawing.Size(96, 20);
            this.mskTxtCPStartDate.TabIndex = 10;

            this.mskTxtCPName.AllowBlank = true;
            this.mskTxtCPName.AllowQuotes = false;
            this.mskTxtCPName.ExpErrorMessage = "";
            this.mskTxtCPName.Expression = "";
            this.mskTxtCPName.ForceValidation = false;
            this.mskTxtCPName.Location = new System.Drawing.Point(272, 24);
            this.mskTxtCPName.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtCPName.Max = 1.7976931348623157E+308;
            this.mskTxtCPName.Min = 0;
            this.mskTxtCPName.Name = "mskTxtCPName";
            this.mskTxtCPName.RangeValidator = false;
            this.mskTxtCPName.ReadOnly = true;
            this.mskTxtCPName.Size = new System.Drawing.Size(88, 20);
            this.mskTxtCPName.TabIndex = 9;

            this.mskTxtPChPromId.AllowBlank = true;
            this.mskTxtPChPromId.AllowQuotes = false;
            this.mskTxtPChPromId.ExpErrorMessage = "";
            this.mskTxtPChPromId.Expression = "";
            this.mskTxtPChPromId.ForceValidation = false;
            this.mskTxtPChPromId.Location = new System.Drawing.Point(112, 56);
            this.mskTxtPChPromId.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPChPromId.Max = 1.7976931348623157E+308;
            this.mskTxtPChPromId.Min = 0;
            this.mskTxtPChPromId.Name = "mskTxtPChPromId";
            this.mskTxtPChPromId.RangeValidator = false;
            this.mskTxtPChPromId.ReadOnly = true;
            this.mskTxtPChPromId.Size = new System.Drawing.Size(96, 20);
            this.mskTxtPChPromId.TabIndex = 8;

            this.mskTxtCPProm.AllowBlank = true;
            this.mskTxtCPProm.AllowQuotes = false;
            this.mskTxtCPProm.ExpErrorMessage = "";
            this.mskTxtCPProm.Expression = "";
            this.mskTxtCPProm.ForceValidation = false;
            this.mskTxtCPProm.Location = new System.Drawing.Point(112, 24);
            this.mskTxtCPProm.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtCPProm.Max = 1.7976931348623157E+308;
            this.mskTxtCPProm.Min = 0;
            this.mskTxtCPProm.Name = "mskTxtCPProm";
            this.mskTxtCPProm.RangeValidator = false;
            this.mskTxtCPProm.ReadOnly = true;
            this.mskTxtCPProm.Size = new System.Drawing.Size(96, 20);
            this.mskTxtCPProm.TabIndex = 7;

            this.lblEndHourPromotionConfiguration.AutoSize = true;
            this.lblEndHourPromotionConfiguration.Location = new System.Drawing.Point(568, 56);
            this.lblEndHourPromotionConfiguration.Name = "lblEndHourPromotionConfiguration";
            this.lblEndHourPromotionConfiguration.Size = new System.Drawing.Size(47, 13);
            this.lblEndHourPromotionConfiguration.TabIndex = 6;
            this.lblEndHourPromotionConfiguration.Text = "Hora Fin";

            this.lblStartHourPromotionConfiguration.AutoSize = true;
            this.lblStartHourPromotionConfiguration.Location = new System.Drawing.Point(568, 24);
            this.lblStartHourPromotionConfiguration.Name = "lblStartHourPromotionConfiguration";
            this.lblStartHourPromotionConfiguration.Size = new System.Drawing.Size(58, 13);
            this.lblStartHourPromotionConfiguration.TabIndex = 5;
            this.lblStartHourPromotionConfiguration.Text = "Hora Inicio";

            this.lblEndDatePrmotionConfiguration.AutoSize = true;
            this.lblEndDatePrmotionConfiguration.Location = new System.Drawing.Point(376, 56);
            this.lblEndDatePrmotionConfiguration.Name = "lblEndDatePrmotionConfiguration";
            this.lblEndDatePrmotionConfiguration.Size = new System.Drawing.Size(54, 13);
            this.lblEndDatePrmotionConfiguration.TabIndex = 4;
            this.lblEndDatePrmotionConfiguration.Text = "Fecha Fin";

            this.lblStartDateProductConfiguration.AutoSize = true;
            this.lblStartDateProductConfiguration.Location = new System.Drawing.Point(376, 24);
            this.lblStartDateProductConfiguration.Name = "lblStartDateProductConfiguration";
            this.lblStartDateProductConfiguration.Size = new System.Drawing.Size(65, 13);
            this.lblStartDateProductConfiguration.TabIndex = 3;
            this.lblStartDateProductConfiguration.Text = "Fecha Inicio";

            this.lblPromNamePromotionConfiguration.AutoSize = true;
            this.lblPromNamePromotionConfiguration.Location = new System.Drawing.Point(224, 24);
            this.lblPromNamePromotionConfiguration.Name = "lblPromNamePromotionConfiguration";
            this.lblPromNamePromotionConfiguration.Size = new System.Drawing.Size(44, 13);
            this.lblPromNamePromotionConfiguration.TabIndex = 2;
            this.lblPromNamePromotionConfiguration.Text = "Nombre";

            this.lblPromIdPromotionConfiguration.AutoSize = true;
            this.lblPromIdPromotionConfiguration.Location = new System.Drawing.Point(16, 48);
            this.lblPromIdPromotionConfiguration.Name = "lblPromIdPromotionConfiguration";
            this.lblPromIdPromotionConfiguration.Size = new System.Drawing.Size(71, 13);
            this.lblPromIdPromotionConfiguration.TabIndex = 1;
            this.lblPromIdPromotionConfiguration.Text = "ID Promoción";

            this.lblPromTypePromotionConfiguration.AutoSize = true;
            this.lblPromTypePromotionConfiguration.Location = new System.Drawing.Point(8, 24);
            this.lblPromTypePromotionConfiguration.Name = "lblPromTypePromotionConfiguration";
            this.lblPromTypePromotionConfiguration.Size = new System.Drawing.Size(96, 13);
            this.lblPromTypePromotionConfiguration.TabIndex = 0;
            this.lblPromTypePromotionConfiguration.Text = "Tipo de Promoción";

            this.promotionCreatorCategories.groupBoxText = "Categorías";
            this.promotionCreatorCategories.Location = new System.Drawing.Point(8, 234);
            this.promotionCreatorCategories.Name = "promotionCreatorCategories";
            this.promotionCreatorCategories.Size = new System.Drawing.Size(792, 147);
            this.promotionCreatorCategories.TabIndex = 8;

            this.promotionCreatorProduct.groupBoxText = "Productos";
            this.promotionCreatorProduct.Location = new System.Drawing.Point(8, 90);
            this.promotionCreatorProduct.Name = "promotionCreatorProduct";
            this.promotionCreatorProduct.Size = new System.Drawing.Size(792, 147);
            this.promotionCreatorProduct.TabIndex = 7;

            this.tbpAssingProdtoProm.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tbpAssingProdtoProm.Controls.Add(this.groupBox3);
            this.tbpAssingProdtoProm.Controls.Add(this.productCatBranchSearch1);
            this.tbpAssingProdtoProm.Location = new System.Drawing.Point(4, 22);
            this.tbpAssingProdtoProm.Name = "tbpAssingProdtoProm";
            this.tbpAssingProdtoProm.Size = new System.Drawing.Size(192, 74);
            this.tbpAssingProdtoProm.TabIndex = 1;
            this.tbpAssingProdtoProm.Text = "Productos";

            this.groupBox3.Controls.Add(this.mskTxtHStart);
            this.groupBox3.Controls.Add(this.mskTxtEHour);
            this.groupBox3.Controls.Add(this.mskTxtEndDate);
            this.groupBox3.Controls.Add(this.mskTxtStartDate);
            this.groupBox3.Controls.Add(this.mskTxtPname);
            this.groupBox3.Controls.Add(this.mskTxtPromId);
            this.groupBox3.Controls.Add(this.mskTxtTProm);
            this.groupBox3.Controls.Add(this.lblEndHourData);
            this.groupBox3.Controls.Add(this.lblStartHourProduct);
            this.groupBox3.Controls.Add(this.lblEndDateProduct);
            this.groupBox3.Controls.Add(this.lblStartDateProduct);
            this.groupBox3.Controls.Add(this.lblPromotionNameProduct);
            this.groupBox3.Controls.Add(this.lblPromotionIdProduct);
            this.groupBox3.Controls.Add(this.lblPromotionTypeProducts);
            this.groupBox3.Location = new System.Drawing.Point(8, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(760, 96);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Datos de la  Promoción";

            this.mskTxtHStart.AllowBlank = true;
            this.mskTxtHStart.AllowQuotes = false;
            this.mskTxtHStart.ExpErrorMessage = "";
            this.mskTxtHStart.Expression = "";
            this.mskTxtHStart.ForceValidation = false;
            this.mskTxtHStart.Location = new System.Drawing.Point(608, 16);
            this.mskTxtHStart.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtHStart.Max = 1.7976931348623157E+308;
            this.mskTxtHStart.Min = 0;
            this.mskTxtHStart.Name = "mskTxtHStart";
            this.mskTxtHStart.RangeValidator = false;
            this.mskTxtHStart.ReadOnly = true;
            this.mskTxtHStart.Size = new System.Drawing.Size(88, 20);
            this.mskTxtHStart.TabIndex = 13;

            this.mskTxtEHour.AllowBlank = true;
            this.mskTxtEHour.AllowQuotes = false;
            this.mskTxtEHour.ExpErrorMessage = "";
            this.mskTxtEHour.Expression = "";
            this.mskTxtEHour.ForceValidation = false;
            this.mskTxtEHour.Location = new System.Drawing.Point(608, 40);
            this.mskTxtEHour.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtEHour.Max = 1.7976931348623157E+308;
            this.mskTxtEHour.Min = 0;
            this.mskTxtEHour.Name = "mskTxtEHour";
            this.mskTxtEHour.RangeValidator = false;
            this.mskTxtEHour.ReadOnly = true;
            this.mskTxtEHour.Size = new System.Drawing.Size(88, 20);
            this.mskTxtEHour.TabIndex = 12;

            this.mskTxtEndDate.AllowBlank = true;
            this.mskTxtEndDate.AllowQuotes = false;
            this.mskTxtEndDate.ExpErrorMessage = "";
            this.mskTxtEndDate.Expression = "";
            this.mskTxtEndDate.ForceValidation = false;
            this.mskTxtEndDate.Location = new System.Drawing.Point(360, 40);
            this.mskTxtEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtEndDate.Max = 1.7976931348623157E+308;
            this.mskTxtEndDate.Min = 0;
            this.mskTxtEndDate.Name = "mskTxtEndDate";
            this.mskTxtEndDate.RangeValidator = false;
            this.mskTxtEndDate.ReadOnly = true;
            this.mskTxtEndDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtEndDate.TabIndex = 11;

            this.mskTxtStartDate.AllowBlank = true;
            this.mskTxtStartDate.AllowQuotes = false;
            this.mskTxtStartDate.ExpErrorMessage = "";
            this.mskTxtStartDate.Expression = "";
            this.mskTxtStartDate.ForceValidation = false;
            this.mskTxtStartDate.Location = new System.Drawing.Point(360, 16);
            this.mskTxtStartDate.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtStartDate.Max = 1.7976931348623157E+308;
            this.mskTxtStartDate.Min = 0;
            this.mskTxtStartDate.Name = "mskTxtStartDate";
            this.mskTxtStartDate.RangeValidator = false;
            this.mskTxtStartDate.ReadOnly = true;
            this.mskTxtStartDate.Size = new System.Drawing.Size(88, 20);
            this.mskTxtStartDate.TabIndex = 10;

            this.mskTxtPname.AllowBlank = true;
            this.mskTxtPname.AllowQuotes = false;
            this.mskTxtPname.ExpErrorMessage = "";
            this.mskTxtPname.Expression = "";
            this.mskTxtPname.ForceValidation = false;
            this.mskTxtPname.Location = new System.Drawing.Point(128, 64);
            this.mskTxtPname.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPname.Max = 1.7976931348623157E+308;
            this.mskTxtPname.Min = 0;
            this.mskTxtPname.Name = "mskTxtPname";
            this.mskTxtPname.RangeValidator = false;
            this.mskTxtPname.ReadOnly = true;
            this.mskTxtPname.Size = new System.Drawing.Size(120, 20);
            this.mskTxtPname.TabIndex = 9;

            this.mskTxtPromId.AllowBlank = true;
            this.mskTxtPromId.AllowQuotes = false;
            this.mskTxtPromId.ExpErrorMessage = "";
            this.mskTxtPromId.Expression = "";
            this.mskTxtPromId.ForceValidation = false;
            this.mskTxtPromId.Location = new System.Drawing.Point(128, 40);
            this.mskTxtPromId.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtPromId.Max = 1.7976931348623157E+308;
            this.mskTxtPromId.Min = 0;
            this.mskTxtPromId.Name = "mskTxtPromId";
            this.mskTxtPromId.RangeValidator = false;
            this.mskTxtPromId.ReadOnly = true;
            this.mskTxtPromId.Size = new System.Drawing.Size(120, 20);
            this.mskTxtPromId.TabIndex = 8;

            this.mskTxtTProm.AllowBlank = true;
            this.mskTxtTProm.AllowQuotes = false;
            this.mskTxtTProm.ExpErrorMessage = "";
            this.mskTxtTProm.Expression = "";
            this.mskTxtTProm.ForceValidation = false;
            this.mskTxtTProm.Location = new System.Drawing.Point(128, 16);
            this.mskTxtTProm.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtTProm.Max = 1.7976931348623157E+308;
            this.mskTxtTProm.Min = 0;
            this.mskTxtTProm.Name = "mskTxtTProm";
            this.mskTxtTProm.RangeValidator = false;
            this.mskTxtTProm.ReadOnly = true;
            this.mskTxtTProm.Size = new System.Drawing.Size(120, 20);
            this.mskTxtTProm.TabIndex = 7;

            this.lblEndHourData.Location = new System.Drawing.Point(528, 40);
            this.lblEndHourData.Name = "lblEndHourData";
            this.lblEndHourData.Size = new System.Drawing.Size(64, 16);
            this.lblEndHourData.TabIndex = 6;
            this.lblEndHourData.Text = "Hora Fin";

            this.lblStartHourProduct.Location = new System.Drawing.Point(528, 16);
            this.lblStartHourProduct.Name = "lblStartHourProduct";
            this.lblStartHourProduct.Size = new System.Drawing.Size(64, 16);
            this.lblStartHourProduct.TabIndex = 5;
            this.lblStartHourProduct.Text = "Hora Inicio";

            this.lblEndDateProduct.Location = new System.Drawing.Point(288, 40);
            this.lblEndDateProduct.Name = "lblEndDateProduct";
            this.lblEndDateProduct.Size = new System.Drawing.Size(56, 16);
            this.lblEndDateProduct.TabIndex = 4;
            this.lblEndDateProduct.Text = "Fecha Fin";

            this.lblStartDateProduct.Location = new System.Drawing.Point(288, 16);
            this.lblStartDateProduct.Name = "lblStartDateProduct";
            this.lblStartDateProduct.Size = new System.Drawing.Size(72, 16);
            this.lblStartDateProduct.TabIndex = 3;
            this.lblStartDateProduct.Text = "Fecha Inicio";

            this.lblPromotionNameProduct.Location = new System.Drawing.Point(24, 64);
            this.lblPromotionNameProduct.Name = "lblPromotionNameProduct";
            this.lblPromotionNameProduct.Size = new System.Drawing.Size(48, 16);
            this.lblPromotionNameProduct.TabIndex = 2;
            this.lblPromotionNameProduct.Text = "Nombre";

            this.lblPromotionIdProduct.Location = new System.Drawing.Point(24, 40);
            this.lblPromotionIdProduct.Name = "lblPromotionIdProduct";
            this.lblPromotionIdProduct.Size = new System.Drawing.Size(80, 16);
            this.lblPromotionIdProduct.TabIndex = 1;
            this.lblPromotionIdProduct.Text = "ID Promoción";

            this.lblPromotionTypeProducts.Location = new System.Drawing.Point(24, 16);
            this.lblPromotionTypeProducts.Name = "lblPromotionTypeProducts";
            this.lblPromotionTypeProducts.Size = new System.Drawing.Size(104, 16);
            this.lblPromotionTypeProducts.TabIndex = 0;
            this.lblPromotionTypeProducts.Text = "Tipo de Promoción";

            this.productCatBranchSearch1.DataHelper = null;
            this.productCatBranchSearch1.Location = new System.Drawing.Point(1, 112);
            this.productCatBranchSearch1.Name = "productCatBranchSearch1";
            this.productCatBranchSearch1.Size = new System.Drawing.Size(776, 350);
            this.productCatBranchSearch1.SqlHelper = null;
            this.productCatBranchSearch1.TabIndex = 0;

            this.newPromotion.Controls.Add(this.groupBox7);
            this.newPromotion.Controls.Add(this.dpBoxGeneralInfo);
            this.newPromotion.Location = new System.Drawing.Point(4, 22);
            this.newPromotion.Name = "newPromotion";
            this.newPromotion.Size = new System.Drawing.Size(972, 537);
            this.newPromotion.TabIndex = 0;
            this.newPromotion.Text = "Datos";

            this.groupBox7.Controls.Add(this.chkBoxDiscOnlyConfig);
            this.groupBox7.Controls.Add(this.chkBoxDiscountInTicket);
            this.groupBox7.Controls.Add(this.lblAmountperAccountData);
            this.groupBox7.Controls.Add(this.lblFolioTo);
            this.groupBox7.Controls.Add(this.mskTxtFolioTo);
            this.groupBox7.Controls.Add(this.mskTxtBAPromAvailableperDay);
            this.groupBox7.Controls.Add(this.lblAmountperDayData);
            this.groupBox7.Controls.Add(this.groupBox8);
            this.groupBox7.Controls.Add(this.mskTxtBNAPerAccount);
            this.groupBox7.Controls.Add(this.lblAmountTotalPromotionData);
            this.groupBox7.Controls.Add(this.mskTxtBAPromAvailable);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.mskTxtFolioFrom);
            this.groupBox7.Controls.Add(this.lblFolioFrom);
            this.groupBox7.Controls.Add(this.lblDisccountAmountData);
            this.groupBox7.Controls.Add(this.mskTxtCashDisscount);
            this.groupBox7.Controls.Add(this.lblPercentageDisccountData);
            this.groupBox7.Controls.Add(this.mskTxtBNPercentageDisccount);
            this.groupBox7.Location = new System.Drawing.Point(408, 8);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(352, 448);
            this.groupBox7.TabIndex = 88;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Configuración";

            this.chkBoxDiscOnlyConfig.AutoSize = true;
            this.chkBoxDiscOnlyConfig.Enabled = false;
            this.chkBoxDiscOnlyConfig.Location = new System.Drawing.Point(26, 368);
            this.chkBoxDiscOnlyConfig.Name = "chkBoxDiscOnlyConfig";
            this.chkBoxDiscOnlyConfig.Size = new System.Drawing.Size(311, 17);
            this.chkBoxDiscOnlyConfig.TabIndex = 106;
            this.chkBoxDiscOnlyConfig.Text = "Aplica Descuento solo en los Productos de la Configuración.";

            this.chkBoxDiscountInTicket.Enabled = false;
            this.chkBoxDiscountInTicket.Location = new System.Drawing.Point(26, 393);
            this.chkBoxDiscountInTicket.Name = "chkBoxDiscountInTicket";
            this.chkBoxDiscountInTicket.Size = new System.Drawing.Size(312, 24);
            this.chkBoxDiscountInTicket.TabIndex = 105;
            this.chkBoxDiscountInTicket.Text = "Aplica Descuento como Bono en Ticket.";

            this.lblAmountperAccountData.AutoSize = true;
            this.lblAmountperAccountData.Location = new System.Drawing.Point(24, 28);
            this.lblAmountperAccountData.Name = "lblAmountperAccountData";
            this.lblAmountperAccountData.Size = new System.Drawing.Size(104, 13);
            this.lblAmountperAccountData.TabIndex = 66;
            this.lblAmountperAccountData.Text = "Cantidad por Cuenta";

            this.lblFolioTo.AutoSize = true;
            this.lblFolioTo.Location = new System.Drawing.Point(229, 424);
            this.lblFolioTo.Name = "lblFolioTo";
            this.lblFolioTo.Size = new System.Drawing.Size(18, 13);
            this.lblFolioTo.TabIndex = 104;
            this.lblFolioTo.Text = "al:";

            this.mskTxtFolioTo.AllowBlank = true;
            this.mskTxtFolioTo.AllowQuotes = false;
            this.mskTxtFolioTo.ExpErrorMessage = "";
            this.mskTxtFolioTo.Expression = "";
            this.mskTxtFolioTo.ForceValidation = false;
            this.mskTxtFolioTo.Location = new System.Drawing.Point(256, 420);
            this.mskTxtFolioTo.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtFolioTo.Max = 1.7976931348623157E+308;
            this.mskTxtFolioTo.MaxLength = 9;
            this.mskTxtFolioTo.Min = 0;
            this.mskTxtFolioTo.Name = "mskTxtFolioTo";
            this.mskTxtFolioTo.RangeValidator = false;
            this.mskTxtFolioTo.Size = new System.Drawing.Size(64, 20);
            this.mskTxtFolioTo.TabIndex = 103;

            this.mskTxtBAPromAvailableperDay.AllowBlank = true;
            this.mskTxtBAPromAvailableperDay.AllowQuotes = false;
            this.mskTxtBAPromAvailableperDay.ExpErrorMessage = "";
            this.mskTxtBAPromAvailableperDay.Expression = "";
            this.mskTxtBAPromAvailableperDay.ForceValidation = false;
            this.mskTxtBAPromAvailableperDay.Location = new System.Drawing.Point(160, 56);
            this.mskTxtBAPromAvailableperDay.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtBAPromAvailableperDay.Max = 1.7976931348623157E+308;
            this.mskTxtBAPromAvailableperDay.Min = 0;
            this.mskTxtBAPromAvailableperDay.Name = "mskTxtBAPromAvailableperDay";
            this.mskTxtBAPromAvailableperDay.RangeValidator = false;
            this.mskTxtBAPromAvailableperDay.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBAPromAvailableperDay.TabIndex = 91;
            this.mskTxtBAPromAvailableperDay.Text = "9999";

            this.lblAmountperDayData.Location = new System.Drawing.Point(24, 52);
            this.lblAmountperDayData.Name = "lblAmountperDayData";
            this.lblAmountperDayData.Size = new System.Drawing.Size(112, 32);
            this.lblAmountperDayData.TabIndex = 71;
            this.lblAmountperDayData.Text = "Cantidad de Promociones por Día";

            this.groupBox8.Controls.Add(this.mskTxtUserMessage);
            this.groupBox8.Controls.Add(this.lblMessageData);
            this.groupBox8.Controls.Add(this.chkBNautomatic);
            this.groupBox8.Controls.Add(this.chkMultipleSel);
            this.groupBox8.Location = new System.Drawing.Point(16, 122);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(320, 120);
            this.groupBox8.TabIndex = 93;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Validación de Promoción";

            this.mskTxtUserMessage.AllowBlank = true;
            this.mskTxtUserMessage.AllowQuotes = false;
            this.mskTxtUserMessage.ExpErrorMessage = "";
            this.mskTxtUserMessage.Expression = "";
            this.mskTxtUserMessage.ForceValidation = false;
            this.mskTxtUserMessage.Location = new System.Drawing.Point(136, 50);
            this.mskTxtUserMessage.Masked = Pritelor.Next.Windows.Forms.Mask.Disabled;
            this.mskTxtUserMessage.Max = 255;
            this.mskTxtUserMessage.MaxLength = 255;
            this.mskTxtUserMessage.Min = 0;
            this.mskTxtUserMessage.Multiline = true;
            this.mskTxtUserMessage.Name = "mskTxtUserMessage";
            this.mskTxtUserMessage.RangeValidator = false;
            this.mskTxtUserMessage.Size = new System.Drawing.Size(168, 56);
            this.mskTxtUserMessage.TabIndex = 96;

            this.lblMessageData.Location = new System.Drawing.Point(24, 60);
            this.lblMessageData.Name = "lblMessageData";
            this.lblMessageData.Size = new System.Drawing.Size(104, 40);
            this.lblMessageData.TabIndex = 76;
            this.lblMessageData.Text = "Mensaje de retroalimentación al Usuario";

            this.chkBNautomatic.Enabled = false;
            this.chkBNautomatic.Location = new System.Drawing.Point(232, 24);
            this.chkBNautomatic.Name = "chkBNautomatic";
            this.chkBNautomatic.Size = new System.Drawing.Size(80, 16);
            this.chkBNautomatic.TabIndex = 95;
            this.chkBNautomatic.Text = "Automática";

            this.chkMultipleSel.Enabled = false;
            this.chkMultipleSel.Location = new System.Drawing.Point(24, 22);
            this.chkMultipleSel.Name = "chkMultipleSel";
            this.chkMultipleSel.Size = new System.Drawing.Size(208, 20);
            this.chkMultipleSel.TabIndex = 94;
            this.chkMultipleSel.Text = "Permite Aplicar con otra Promoción";

            this.mskTxtBNAPerAccount.AllowBlank = true;
            this.mskTxtBNAPerAccount.AllowQuotes = false;
            this.mskTxtBNAPerAccount.ExpErrorMessage = "";
            this.mskTxtBNAPerAccount.Expression = "";
            this.mskTxtBNAPerAccount.ForceValidation = false;
            this.mskTxtBNAPerAccount.Location = new System.Drawing.Point(160, 24);
            this.mskTxtBNAPerAccount.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtBNAPerAccount.Max = 1.7976931348623157E+308;
            this.mskTxtBNAPerAccount.Min = 0;
            this.mskTxtBNAPerAccount.Name = "mskTxtBNAPerAccount";
            this.mskTxtBNAPerAccount.RangeValidator = false;
            this.mskTxtBNAPerAccount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBNAPerAccount.TabIndex = 90;
            this.mskTxtBNAPerAccount.Text = "99";

            this.lblAmountTotalPromotionData.Location = new System.Drawing.Point(24, 88);
            this.lblAmountTotalPromotionData.Name = "lblAmountTotalPromotionData";
            this.lblAmountTotalPromotionData.Size = new System.Drawing.Size(136, 32);
            this.lblAmountTotalPromotionData.TabIndex = 64;
            this.lblAmountTotalPromotionData.Text = "Cantidad de Promociones Totales";

            this.mskTxtBAPromAvailable.AllowBlank = true;
            this.mskTxtBAPromAvailable.AllowQuotes = false;
            this.mskTxtBAPromAvailable.ExpErrorMessage = "";
            this.mskTxtBAPromAvailable.Expression = "";
            this.mskTxtBAPromAvailable.ForceValidation = false;
            this.mskTxtBAPromAvailable.Location = new System.Drawing.Point(160, 88);
            this.mskTxtBAPromAvailable.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtBAPromAvailable.Max = 1.7976931348623157E+308;
            this.mskTxtBAPromAvailable.Min = 0;
            this.mskTxtBAPromAvailable.Name = "mskTxtBAPromAvailable";
            this.mskTxtBAPromAvailable.RangeValidator = false;
            this.mskTxtBAPromAvailable.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBAPromAvailable.TabIndex = 92;
            this.mskTxtBAPromAvailable.Text = "9999999";

            this.groupBox5.Controls.Add(this.lblBOp);
            this.groupBox5.Controls.Add(this.cmbNOp);
            this.groupBox5.Controls.Add(this.lblAmountAccountData);
            this.groupBox5.Controls.Add(this.mskTxtBNamount);
            this.groupBox5.Location = new System.Drawing.Point(16, 250);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(320, 56);
            this.groupBox5.TabIndex = 97;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Cuenta";

            this.lblBOp.AutoSize = true;
            this.lblBOp.Location = new System.Drawing.Point(8, 26);
            this.lblBOp.Name = "lblBOp";
            this.lblBOp.Size = new System.Drawing.Size(51, 13);
            this.lblBOp.TabIndex = 45;
            this.lblBOp.Text = "Operador";

            this.cmbNOp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNOp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNOp.Enabled = false;
            this.cmbNOp.ItemHeight = 13;
            this.cmbNOp.Items.AddRange(new object[]
            {
                "Seleccione",
                ">",
                "Cada"
            });
            this.cmbNOp.Location = new System.Drawing.Point(64, 24);
            this.cmbNOp.Name = "cmbNOp";
            this.cmbNOp.Size = new System.Drawing.Size(80, 21);
            this.cmbNOp.TabIndex = 98;

            this.lblAmountAccountData.AutoSize = true;
            this.lblAmountAccountData.Location = new System.Drawing.Point(152, 26);
            this.lblAmountAccountData.Name = "lblAmountAccountData";
            this.lblAmountAccountData.Size = new System.Drawing.Size(79, 13);
            this.lblAmountAccountData.TabIndex = 72;
            this.lblAmountAccountData.Text = "Importe Cuenta";

            this.mskTxtBNamount.AllowBlank = true;
            this.mskTxtBNamount.AllowQuotes = false;
            this.mskTxtBNamount.ExpErrorMessage = "";
            this.mskTxtBNamount.Expression = "";
            this.mskTxtBNamount.ForceValidation = false;
            this.mskTxtBNamount.Location = new System.Drawing.Point(240, 24);
            this.mskTxtBNamount.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtBNamount.Max = 1.7976931348623157E+308;
            this.mskTxtBNamount.Min = 0;
            this.mskTxtBNamount.Name = "mskTxtBNamount";
            this.mskTxtBNamount.RangeValidator = false;
            this.mskTxtBNamount.Size = new System.Drawing.Size(64, 20);
            this.mskTxtBNamount.TabIndex = 99;

            this.mskTxtFolioFrom.AllowBlank = true;
            this.mskTxtFolioFrom.AllowQuotes = false;
            this.mskTxtFolioFrom.ExpErrorMessage = "";
            this.mskTxtFolioFrom.Expression = "";
            this.mskTxtFolioFrom.ForceValidation = false;
            this.mskTxtFolioFrom.Location = new System.Drawing.Point(152, 420);
            this.mskTxtFolioFrom.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtFolioFrom.Max = 1.7976931348623157E+308;
            this.mskTxtFolioFrom.MaxLength = 9;
            this.mskTxtFolioFrom.Min = 0;
            this.mskTxtFolioFrom.Name = "mskTxtFolioFrom";
            this.mskTxtFolioFrom.RangeValidator = false;
            this.mskTxtFolioFrom.Size = new System.Drawing.Size(64, 20);
            this.mskTxtFolioFrom.TabIndex = 102;

            this.lblFolioFrom.AutoSize = true;
            this.lblFolioFrom.Location = new System.Drawing.Point(24, 424);
            this.lblFolioFrom.Name = "lblFolioFrom";
            this.lblFolioFrom.Size = new System.Drawing.Size(102, 13);
            this.lblFolioFrom.TabIndex = 68;
            this.lblFolioFrom.Text = "Folios                 del:";

            this.lblDisccountAmountData.AutoSize = true;
            this.lblDisccountAmountData.Location = new System.Drawing.Point(24, 320);
            this.lblDisccountAmountData.Name = "lblDisccountAmountData";
            this.lblDisccountAmountData.Size = new System.Drawing.Size(101, 13);
            this.lblDisccountAmountData.TabIndex = 37;
            this.lblDisccountAmountData.Text = "Monto Descuento $";

            this.mskTxtCashDisscount.AllowBlank = true;
            this.mskTxtCashDisscount.AllowQuotes = false;
            this.mskTxtCashDisscount.ExpErrorMessage = "";
            this.mskTxtCashDisscount.Expression = "";
            this.mskTxtCashDisscount.ForceValidation = false;
            this.mskTxtCashDisscount.Location = new System.Drawing.Point(152, 316);
            this.mskTxtCashDisscount.Masked = Pritelor.Next.Windows.Forms.Mask.Money;
            this.mskTxtCashDisscount.Max = 1.7976931348623157E+308;
            this.mskTxtCashDisscount.Min = 0;
            this.mskTxtCashDisscount.Name = "mskTxtCashDisscount";
            this.mskTxtCashDisscount.RangeValidator = false;
            this.mskTxtCashDisscount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCashDisscount.TabIndex = 100;

            this.lblPercentageDisccountData.AutoSize = true;
            this.lblPercentageDisccountData.Location = new System.Drawing.Point(24, 344);
            this.lblPercentageDisccountData.Name = "lblPercentageDisccountData";
            this.lblPercentageDisccountData.Size = new System.Drawing.Size(85, 13);
            this.lblPercentageDisccountData.TabIndex = 43;
            this.lblPercentageDisccountData.Text = "Descuento en %";

            this.mskTxtBNPercentageDisccount.AllowBlank = true;
            this.mskTxtBNPercentageDisccount.AllowQuotes = false;
            this.mskTxtBNPercentageDisccount.ExpErrorMessage = "";
            this.mskTxtBNPercentageDisccount.Expression = "";
            this.mskTxtBNPercentageDisccount.ForceValidation = false;
            this.mskTxtBNPercentageDisccount.Location = new System.Drawing.Point(152, 340);
            this.mskTxtBNPercentageDisccount.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
            this.mskTxtBNPercentageDisccount.Max = 1.7976931348623157E+308;
            this.mskTxtBNPercentageDisccount.MaxLength = 3;
            this.mskTxtBNPercentageDisccount.Min = 0;
            this.mskTxtBNPercentageDisccount.Name = "mskTxtBNPercentageDisccount";
            this.mskTxtBNPercentageDisccount.RangeValidator = false;
            this.mskTxtBNPercentageDisccount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBNPercentageDisccount.TabIndex = 101;

            this.dpBoxGeneralInfo.Controls.Add(this.mskTxtShortDescription);
            this.dpBoxGeneralInfo.Controls.Add(this.lblShortDescriptionData);
            this.dpBoxGeneralInfo.Controls.Add(this.lblPromotionTypeData);
            this.dpBoxGeneralInfo.Controls.Add(this.cmbBNPromoType);
            this.dpBoxGeneralInfo.Controls.Add(this.lblBNPromotionId);
            this.dpBoxGeneralInfo.Controls.Add(this.mskTxtBNPromotionId);
            this.dpBoxGeneralInfo.Controls.Add(this.lblBNName);
            this.dpBoxGeneralInfo.Controls.Add(this.mskTxtBNName);
            this.dpBoxGeneralInfo.Controls.Add(this.mskTxtBNDescription);
            this.dpBoxGeneralInfo.Controls.Add(this.lblBDescription);
            this.dpBoxGeneralInfo.Controls.Add(this.lblBNStartDate);
            this.dpBoxGeneralInfo.Controls.Add(this.dPickerStartDate);
            this.dpBoxGeneralInfo.Controls.Add(this.lblEndDateData);
            this.dpBoxGeneralInfo.Controls.Add(this.dPickerEndDate);
            this.dpBoxGeneralInfo.Controls.Add(this.lblBNStartHour);
            this.dpBoxGeneralInfo.Controls.Add(this.dBNStartHour);
            this.dpBoxGeneralInfo.Controls.Add(this.lblBNFinalHour);
            this.dpBoxGeneralInfo.Controls.Add(this.dBNEndHour);
            this.dpBoxGeneralInfo.Controls.Add(this.groupBoxDays);
            this.dpBoxGeneralInfo.Location = new System.Drawing.Point(16, 7);
            this.dpBoxGeneralInfo.Name = "dpBoxGeneralInfo";
            this.dpBoxGeneralInfo.Size = new System.Drawing.Size(368, 449);
            this.dpBoxGeneralInfo.TabIndex = 78;
        }
    }
}
