/*
 * Sets layout, captions, input masks and click handlers for the promotion form's controls.
 */
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    partial class PromotionsStdForm : TemplateForm
    {
		#region CodigosInitializeComponent
		/// <summary>
		/// Every control field must already be constructed before this runs, or its property
		/// assignments throw NullReferenceException.
		/// </summary>
		private void InitializeComponentPart10()
		{
            // 
            // lblFPDProdCode
            // 
			this.lblFPDProdCode.Name = "lblFPDProdCode";
			this.lblFPDProdCode.Size = new System.Drawing.Size(89, 13);
			this.lblFPDProdCode.TabIndex = 5;
			this.lblFPDProdCode.Text = "Código Producto:";
            // 
            // mskTxtFPDProdName
            // 
			this.mskTxtFPDProdName.AllowBlank = true;
			this.mskTxtFPDProdName.AllowQuotes = false;
			this.mskTxtFPDProdName.ExpErrorMessage = "";
			this.mskTxtFPDProdName.Expression = "";
			this.mskTxtFPDProdName.ForceValidation = false;
			this.mskTxtFPDProdName.Location = new System.Drawing.Point(448, 24);
			this.mskTxtFPDProdName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDProdName.Max = 1.7976931348623157E+308;
			this.mskTxtFPDProdName.Min = 0D;
			this.mskTxtFPDProdName.Name = "mskTxtFPDProdName";
			this.mskTxtFPDProdName.RangeValidator = false;
			this.mskTxtFPDProdName.ReadOnly = true;
			this.mskTxtFPDProdName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtFPDProdName.TabIndex = 4;
            // 
            // mskTxtFPDProdQty
            // 
			this.mskTxtFPDProdQty.AllowBlank = true;
			this.mskTxtFPDProdQty.AllowQuotes = false;
			this.mskTxtFPDProdQty.ExpErrorMessage = "";
			this.mskTxtFPDProdQty.Expression = "";
			this.mskTxtFPDProdQty.ForceValidation = false;
			this.mskTxtFPDProdQty.Location = new System.Drawing.Point(448, 56);
			this.mskTxtFPDProdQty.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtFPDProdQty.Max = 1.7976931348623157E+308;
			this.mskTxtFPDProdQty.Min = 0D;
			this.mskTxtFPDProdQty.Name = "mskTxtFPDProdQty";
			this.mskTxtFPDProdQty.RangeValidator = false;
			this.mskTxtFPDProdQty.Size = new System.Drawing.Size(140, 20);
			this.mskTxtFPDProdQty.TabIndex = 3;
            // 
            // mskTxtFPDProdCode
            // 
			this.mskTxtFPDProdCode.AllowBlank = true;
			this.mskTxtFPDProdCode.AllowQuotes = false;
			this.mskTxtFPDProdCode.ExpErrorMessage = "";
			this.mskTxtFPDProdCode.Expression = "";
			this.mskTxtFPDProdCode.ForceValidation = false;
			this.mskTxtFPDProdCode.Location = new System.Drawing.Point(136, 56);
			this.mskTxtFPDProdCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDProdCode.Max = 1.7976931348623157E+308;
			this.mskTxtFPDProdCode.Min = 0D;
			this.mskTxtFPDProdCode.Name = "mskTxtFPDProdCode";
			this.mskTxtFPDProdCode.RangeValidator = false;
			this.mskTxtFPDProdCode.ReadOnly = true;
			this.mskTxtFPDProdCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtFPDProdCode.TabIndex = 2;
            // 
            // mskTxtFPDProdId
            // 
			this.mskTxtFPDProdId.AllowBlank = true;
			this.mskTxtFPDProdId.AllowQuotes = false;
			this.mskTxtFPDProdId.ExpErrorMessage = "";
			this.mskTxtFPDProdId.Expression = "";
			this.mskTxtFPDProdId.ForceValidation = false;
			this.mskTxtFPDProdId.Location = new System.Drawing.Point(136, 24);
			this.mskTxtFPDProdId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDProdId.Max = 1.7976931348623157E+308;
			this.mskTxtFPDProdId.Min = 0D;
			this.mskTxtFPDProdId.Name = "mskTxtFPDProdId";
			this.mskTxtFPDProdId.RangeValidator = false;
			this.mskTxtFPDProdId.Size = new System.Drawing.Size(140, 20);
			this.mskTxtFPDProdId.TabIndex = 1;
            //
            // lblFPDProdId
            // 
			this.lblFPDProdId.Cancel = false;
			this.lblFPDProdId.Control = this.mskTxtFPDProdId;
			this.lblFPDProdId.DialogAssemblyClass = "ProductSearchForm";
			this.lblFPDProdId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblFPDProdId.DialogAssemblyMethod = "OpenToReturn";
			this.lblFPDProdId.Location = new System.Drawing.Point(8, 23);
			this.lblFPDProdId.Name = "lblFPDProdId";
			this.lblFPDProdId.ParentForm = this;
			this.lblFPDProdId.Size = new System.Drawing.Size(104, 24);
			this.lblFPDProdId.TabIndex = 0;
			this.lblFPDProdId.Text = "Id de Producto";
            // 
            // gbxFPDInfo
            // 
			this.gbxFPDInfo.Controls.Add(this.dgdFPDFreeProds);
			this.gbxFPDInfo.Controls.Add(this.btnFPDRemoveFreeProd);
			this.gbxFPDInfo.Location = new System.Drawing.Point(12, 112);
			this.gbxFPDInfo.Name = "gbxFPDInfo";
			this.gbxFPDInfo.Size = new System.Drawing.Size(756, 216);
			this.gbxFPDInfo.TabIndex = 6;
			this.gbxFPDInfo.TabStop = false;
			this.gbxFPDInfo.Text = "Producto que se entrega como regalo";
            // 
            // btnFPDRemoveFreeProd
            // 
			this.btnFPDRemoveFreeProd.Enabled = false;
			this.btnFPDRemoveFreeProd.Location = new System.Drawing.Point(624, 183);
			this.btnFPDRemoveFreeProd.Name = "btnFPDRemoveFreeProd";
			this.btnFPDRemoveFreeProd.Size = new System.Drawing.Size(112, 24);
			this.btnFPDRemoveFreeProd.TabIndex = 0;
			this.btnFPDRemoveFreeProd.Text = "Eliminar Selección";
            // 
            // gbxFPDPromoInfo
            // 
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDEndHour);
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDInitialHour);
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDEndDate);
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDInitialDate);
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDPromoName);
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDPromoId);
			this.gbxFPDPromoInfo.Controls.Add(this.mskTxtFPDPromoType);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDEndHour);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDInitialHour);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDEndDate);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDInitialDate);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDName);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDPromoId);
			this.gbxFPDPromoInfo.Controls.Add(this.lblFPDPromoType);
			this.gbxFPDPromoInfo.Location = new System.Drawing.Point(12, 8);
			this.gbxFPDPromoInfo.Name = "gbxFPDPromoInfo";
			this.gbxFPDPromoInfo.Size = new System.Drawing.Size(756, 88);
			this.gbxFPDPromoInfo.TabIndex = 5;
			this.gbxFPDPromoInfo.TabStop = false;
			this.gbxFPDPromoInfo.Text = "Datos de la Promoción";
            // 
            // mskTxtFPDEndHour
            // 
			this.mskTxtFPDEndHour.AllowBlank = true;
			this.mskTxtFPDEndHour.AllowQuotes = false;
			this.mskTxtFPDEndHour.ExpErrorMessage = "";
			this.mskTxtFPDEndHour.Expression = "";
			this.mskTxtFPDEndHour.ForceValidation = false;
			this.mskTxtFPDEndHour.Location = new System.Drawing.Point(656, 56);
			this.mskTxtFPDEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDEndHour.Max = 1.7976931348623157E+308;
			this.mskTxtFPDEndHour.Min = 0D;
			this.mskTxtFPDEndHour.Name = "mskTxtFPDEndHour";
			this.mskTxtFPDEndHour.RangeValidator = false;
			this.mskTxtFPDEndHour.ReadOnly = true;
			this.mskTxtFPDEndHour.Size = new System.Drawing.Size(80, 20);
			this.mskTxtFPDEndHour.TabIndex = 13;
            // 
            // mskTxtFPDInitialHour
            // 
			this.mskTxtFPDInitialHour.AllowBlank = true;
			this.mskTxtFPDInitialHour.AllowQuotes = false;
			this.mskTxtFPDInitialHour.ExpErrorMessage = "";
			this.mskTxtFPDInitialHour.Expression = "";
			this.mskTxtFPDInitialHour.ForceValidation = false;
			this.mskTxtFPDInitialHour.Location = new System.Drawing.Point(656, 24);
			this.mskTxtFPDInitialHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDInitialHour.Max = 1.7976931348623157E+308;
			this.mskTxtFPDInitialHour.Min = 0D;
			this.mskTxtFPDInitialHour.Name = "mskTxtFPDInitialHour";
			this.mskTxtFPDInitialHour.RangeValidator = false;
			this.mskTxtFPDInitialHour.ReadOnly = true;
			this.mskTxtFPDInitialHour.Size = new System.Drawing.Size(80, 20);
			this.mskTxtFPDInitialHour.TabIndex = 12;
            // 
            // mskTxtFPDEndDate
            // 
			this.mskTxtFPDEndDate.AllowBlank = true;
			this.mskTxtFPDEndDate.AllowQuotes = false;
			this.mskTxtFPDEndDate.ExpErrorMessage = "";
			this.mskTxtFPDEndDate.Expression = "";
			this.mskTxtFPDEndDate.ForceValidation = false;
			this.mskTxtFPDEndDate.Location = new System.Drawing.Point(488, 56);
			this.mskTxtFPDEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDEndDate.Max = 1.7976931348623157E+308;
			this.mskTxtFPDEndDate.Min = 0D;
			this.mskTxtFPDEndDate.Name = "mskTxtFPDEndDate";
			this.mskTxtFPDEndDate.RangeValidator = false;
			this.mskTxtFPDEndDate.ReadOnly = true;
			this.mskTxtFPDEndDate.Size = new System.Drawing.Size(88, 20);
			this.mskTxtFPDEndDate.TabIndex = 11;
            // 
            // mskTxtFPDInitialDate
            // 
			this.mskTxtFPDInitialDate.AllowBlank = true;
			this.mskTxtFPDInitialDate.AllowQuotes = false;
			this.mskTxtFPDInitialDate.ExpErrorMessage = "";
			this.mskTxtFPDInitialDate.Expression = "";
			this.mskTxtFPDInitialDate.ForceValidation = false;
			this.mskTxtFPDInitialDate.Location = new System.Drawing.Point(488, 24);
			this.mskTxtFPDInitialDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDInitialDate.Max = 1.7976931348623157E+308;
			this.mskTxtFPDInitialDate.Min = 0D;
			this.mskTxtFPDInitialDate.Name = "mskTxtFPDInitialDate";
			this.mskTxtFPDInitialDate.RangeValidator = false;
			this.mskTxtFPDInitialDate.ReadOnly = true;
			this.mskTxtFPDInitialDate.Size = new System.Drawing.Size(88, 20);
			this.mskTxtFPDInitialDate.TabIndex = 10;
            // 
            // mskTxtFPDPromoName
            // 
			this.mskTxtFPDPromoName.AllowBlank = true;
			this.mskTxtFPDPromoName.AllowQuotes = false;
			this.mskTxtFPDPromoName.ExpErrorMessage = "";
			this.mskTxtFPDPromoName.Expression = "";
			this.mskTxtFPDPromoName.ForceValidation = false;
			this.mskTxtFPDPromoName.Location = new System.Drawing.Point(272, 24);
			this.mskTxtFPDPromoName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDPromoName.Max = 1.7976931348623157E+308;
			this.mskTxtFPDPromoName.Min = 0D;
			this.mskTxtFPDPromoName.Name = "mskTxtFPDPromoName";
			this.mskTxtFPDPromoName.RangeValidator = false;
			this.mskTxtFPDPromoName.ReadOnly = true;
			this.mskTxtFPDPromoName.Size = new System.Drawing.Size(120, 20);
			this.mskTxtFPDPromoName.TabIndex = 9;
            // 
            // mskTxtFPDPromoId
            // 
			this.mskTxtFPDPromoId.AllowBlank = true;
			this.mskTxtFPDPromoId.AllowQuotes = false;
			this.mskTxtFPDPromoId.ExpErrorMessage = "";
			this.mskTxtFPDPromoId.Expression = "";
			this.mskTxtFPDPromoId.ForceValidation = false;
			this.mskTxtFPDPromoId.Location = new System.Drawing.Point(112, 56);
			this.mskTxtFPDPromoId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDPromoId.Max = 1.7976931348623157E+308;
			this.mskTxtFPDPromoId.Min = 0D;
			this.mskTxtFPDPromoId.Name = "mskTxtFPDPromoId";
			this.mskTxtFPDPromoId.RangeValidator = false;
			this.mskTxtFPDPromoId.ReadOnly = true;
			this.mskTxtFPDPromoId.Size = new System.Drawing.Size(96, 20);
			this.mskTxtFPDPromoId.TabIndex = 8;
            // 
            // mskTxtFPDPromoType
            // 
			this.mskTxtFPDPromoType.AllowBlank = true;
			this.mskTxtFPDPromoType.AllowQuotes = false;
			this.mskTxtFPDPromoType.ExpErrorMessage = "";
			this.mskTxtFPDPromoType.Expression = "";
			this.mskTxtFPDPromoType.ForceValidation = false;
			this.mskTxtFPDPromoType.Location = new System.Drawing.Point(112, 24);
			this.mskTxtFPDPromoType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtFPDPromoType.Max = 1.7976931348623157E+308;
			this.mskTxtFPDPromoType.Min = 0D;
			this.mskTxtFPDPromoType.Name = "mskTxtFPDPromoType";
			this.mskTxtFPDPromoType.RangeValidator = false;
			this.mskTxtFPDPromoType.ReadOnly = true;
			this.mskTxtFPDPromoType.Size = new System.Drawing.Size(96, 20);
			this.mskTxtFPDPromoType.TabIndex = 7;
            // 
            // lblFPDEndHour
            // 
			this.lblFPDEndHour.AutoSize = true;
			this.lblFPDEndHour.Location = new System.Drawing.Point(592, 58);
			this.lblFPDEndHour.Name = "lblFPDEndHour";
			this.lblFPDEndHour.Size = new System.Drawing.Size(47, 13);
			this.lblFPDEndHour.TabIndex = 6;
			this.lblFPDEndHour.Text = "Hora Fin";
            // 
            // lblFPDInitialHour
            // 
			this.lblFPDInitialHour.AutoSize = true;
			this.lblFPDInitialHour.Location = new System.Drawing.Point(592, 26);
			this.lblFPDInitialHour.Name = "lblFPDInitialHour";
			this.lblFPDInitialHour.Size = new System.Drawing.Size(58, 13);
			this.lblFPDInitialHour.TabIndex = 5;
			this.lblFPDInitialHour.Text = "Hora Inicio";
            // 
            // lblFPDEndDate
            // 
			this.lblFPDEndDate.AutoSize = true;
			this.lblFPDEndDate.Location = new System.Drawing.Point(416, 58);
			this.lblFPDEndDate.Name = "lblFPDEndDate";
			this.lblFPDEndDate.Size = new System.Drawing.Size(54, 13);
			this.lblFPDEndDate.TabIndex = 4;
			this.lblFPDEndDate.Text = "Fecha Fin";
            // 
            // lblFPDInitialDate
            // 
			this.lblFPDInitialDate.AutoSize = true;
			this.lblFPDInitialDate.Location = new System.Drawing.Point(416, 26);
			this.lblFPDInitialDate.Name = "lblFPDInitialDate";
			this.lblFPDInitialDate.Size = new System.Drawing.Size(65, 13);
			this.lblFPDInitialDate.TabIndex = 3;
			this.lblFPDInitialDate.Text = "Fecha Inicio";
            // 
            // lblFPDName
            // 
			this.lblFPDName.AutoSize = true;
			this.lblFPDName.Location = new System.Drawing.Point(224, 26);
			this.lblFPDName.Name = "lblFPDName";
			this.lblFPDName.Size = new System.Drawing.Size(44, 13);
			this.lblFPDName.TabIndex = 2;
			this.lblFPDName.Text = "Nombre";
            // 
            // lblFPDPromoId
            // 
			this.lblFPDPromoId.AutoSize = true;
			this.lblFPDPromoId.Location = new System.Drawing.Point(16, 58);
			this.lblFPDPromoId.Name = "lblFPDPromoId";
			this.lblFPDPromoId.Size = new System.Drawing.Size(71, 13);
			this.lblFPDPromoId.TabIndex = 1;
			this.lblFPDPromoId.Text = "ID Promoción";
            // 
            // lblFPDPromoType
            // 
			this.lblFPDPromoType.AutoSize = true;
			this.lblFPDPromoType.Location = new System.Drawing.Point(8, 26);
			this.lblFPDPromoType.Name = "lblFPDPromoType";
			this.lblFPDPromoType.Size = new System.Drawing.Size(96, 13);
			this.lblFPDPromoType.TabIndex = 0;
			this.lblFPDPromoType.Text = "Tipo de Promoción";
            // 
            // tbpConfPromDet
            // 
			this.tbpConfPromDet.Controls.Add(this.btnDelConfigDet);
			this.tbpConfPromDet.Controls.Add(this.promotionCreatorBrandDet);
			this.tbpConfPromDet.Controls.Add(this.lvwConfigurationsDet);
			this.tbpConfPromDet.Controls.Add(this.btnCDAddConfig);
			this.tbpConfPromDet.Controls.Add(this.btnCDNewConfig);
			this.tbpConfPromDet.Controls.Add(this.gbxCDInfo);
			this.tbpConfPromDet.Controls.Add(this.promotionCreatorCategoryDet);
			this.tbpConfPromDet.Controls.Add(this.promotionCreatorProductDet);
			this.tbpConfPromDet.Location = new System.Drawing.Point(4, 22);
			this.tbpConfPromDet.Name = "tbpConfPromDet";
			this.tbpConfPromDet.Size = new System.Drawing.Size(972, 541);
			this.tbpConfPromDet.TabIndex = 2;
			this.tbpConfPromDet.Text = "Configuración_de_Promoción";
			this.tbpConfPromDet.Visible = false;
            // 
            // btnDelConfigDet
            // 
			this.btnDelConfigDet.Enabled = false;
			this.btnDelConfigDet.Location = new System.Drawing.Point(825, 463);
			this.btnDelConfigDet.Name = "btnDelConfigDet";
			this.btnDelConfigDet.Size = new System.Drawing.Size(120, 32);
			this.btnDelConfigDet.TabIndex = 10;
			this.btnDelConfigDet.Text = "Borrar Configuración";
			this.btnDelConfigDet.Click += new System.EventHandler(this.btnDelConfigDet_Click);
            // 
            // promotionCreatorBrandDet
            // 
			this.promotionCreatorBrandDet.groupBoxText = "Marcas";
			this.promotionCreatorBrandDet.Location = new System.Drawing.Point(8, 390);
			this.promotionCreatorBrandDet.Name = "promotionCreatorBrandDet";
			this.promotionCreatorBrandDet.Size = new System.Drawing.Size(792, 147);
			this.promotionCreatorBrandDet.TabIndex = 9;
            // 
            // lvwConfigurationsDet
            // 
			this.lvwConfigurationsDet.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
			this.lvwConfigurationsDet.Location = new System.Drawing.Point(817, 108);
			this.lvwConfigurationsDet.Name = "lvwConfigurationsDet";
			this.lvwConfigurationsDet.Size = new System.Drawing.Size(144, 264);
			this.lvwConfigurationsDet.TabIndex = 4;
			this.lvwConfigurationsDet.UseCompatibleStateImageBehavior = false;
			this.lvwConfigurationsDet.View = System.Windows.Forms.View.Details;
			this.lvwConfigurationsDet.Click += new System.EventHandler(this.lvwConfigurationsDet_Click);
            // 
            // columnHeader5
            // 
			this.columnHeader5.Text = "Configuraciones";
			this.columnHeader5.Width = 140;
            // 
            // btnCDAddConfig
            // 
			this.btnCDAddConfig.Enabled = false;
			this.btnCDAddConfig.Location = new System.Drawing.Point(825, 380);
			this.btnCDAddConfig.Name = "btnCDAddConfig";
			this.btnCDAddConfig.Size = new System.Drawing.Size(120, 32);
			this.btnCDAddConfig.TabIndex = 6;
			this.btnCDAddConfig.Text = "Agregar";
			this.btnCDAddConfig.Click += new System.EventHandler(this.btnCDAddConfig_Click);
            // 
            // btnCDNewConfig
            // 
			this.btnCDNewConfig.Enabled = false;
			this.btnCDNewConfig.Location = new System.Drawing.Point(825, 420);
			this.btnCDNewConfig.Name = "btnCDNewConfig";
			this.btnCDNewConfig.Size = new System.Drawing.Size(120, 32);
			this.btnCDNewConfig.TabIndex = 5;
			this.btnCDNewConfig.Text = "Nueva Configuración";
			this.btnCDNewConfig.Click += new System.EventHandler(this.btnCDNewConfig_Click);
            // 
            // gbxCDInfo
            // 
			this.gbxCDInfo.Controls.Add(this.mskTxtCDEndHour);
			this.gbxCDInfo.Controls.Add(this.mskTxtCDInitialHour);
			this.gbxCDInfo.Controls.Add(this.mskTxtCDEndDate);
			this.gbxCDInfo.Controls.Add(this.mskTxtCDInitialDate);
			this.gbxCDInfo.Controls.Add(this.mskTxtCDPromoName);
			this.gbxCDInfo.Controls.Add(this.mskTxtCDPromoId);
			this.gbxCDInfo.Controls.Add(this.mskTxtCDPromoType);
			this.gbxCDInfo.Controls.Add(this.lblCDEndHour);
			this.gbxCDInfo.Controls.Add(this.lblCDInitialHour);
			this.gbxCDInfo.Controls.Add(this.lblCDEndDate);
			this.gbxCDInfo.Controls.Add(this.lblCDInitialDate);
			this.gbxCDInfo.Controls.Add(this.lblCDPromoName);
			this.gbxCDInfo.Controls.Add(this.lblCDPromoId);
			this.gbxCDInfo.Controls.Add(this.lblCDPromoType);
			this.gbxCDInfo.Location = new System.Drawing.Point(8, 2);
			this.gbxCDInfo.Name = "gbxCDInfo";
			this.gbxCDInfo.Size = new System.Drawing.Size(953, 88);
			this.gbxCDInfo.TabIndex = 3;
			this.gbxCDInfo.TabStop = false;
			this.gbxCDInfo.Text = "Datos de la Promoción";
            // 
            // mskTxtCDEndHour
            // 
			this.mskTxtCDEndHour.AllowBlank = true;
			this.mskTxtCDEndHour.AllowQuotes = false;
			this.mskTxtCDEndHour.ExpErrorMessage = "";
			this.mskTxtCDEndHour.Expression = "";
			this.mskTxtCDEndHour.ForceValidation = false;
			this.mskTxtCDEndHour.Location = new System.Drawing.Point(632, 56);
			this.mskTxtCDEndHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDEndHour.Max = 1.7976931348623157E+308;
			this.mskTxtCDEndHour.Min = 0D;
			this.mskTxtCDEndHour.Name = "mskTxtCDEndHour";
			this.mskTxtCDEndHour.RangeValidator = false;
			this.mskTxtCDEndHour.ReadOnly = true;
			this.mskTxtCDEndHour.Size = new System.Drawing.Size(88, 20);
			this.mskTxtCDEndHour.TabIndex = 13;
            // 
            // mskTxtCDInitialHour
            // 
			this.mskTxtCDInitialHour.AllowBlank = true;
			this.mskTxtCDInitialHour.AllowQuotes = false;
			this.mskTxtCDInitialHour.ExpErrorMessage = "";
			this.mskTxtCDInitialHour.Expression = "";
			this.mskTxtCDInitialHour.ForceValidation = false;
			this.mskTxtCDInitialHour.Location = new System.Drawing.Point(632, 24);
			this.mskTxtCDInitialHour.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDInitialHour.Max = 1.7976931348623157E+308;
			this.mskTxtCDInitialHour.Min = 0D;
			this.mskTxtCDInitialHour.Name = "mskTxtCDInitialHour";
			this.mskTxtCDInitialHour.RangeValidator = false;
			this.mskTxtCDInitialHour.ReadOnly = true;
			this.mskTxtCDInitialHour.Size = new System.Drawing.Size(88, 20);
			this.mskTxtCDInitialHour.TabIndex = 12;
            // 
            // mskTxtCDEndDate
            // 
			this.mskTxtCDEndDate.AllowBlank = true;
			this.mskTxtCDEndDate.AllowQuotes = false;
			this.mskTxtCDEndDate.ExpErrorMessage = "";
			this.mskTxtCDEndDate.Expression = "";
			this.mskTxtCDEndDate.ForceValidation = false;
			this.mskTxtCDEndDate.Location = new System.Drawing.Point(456, 56);
			this.mskTxtCDEndDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDEndDate.Max = 1.7976931348623157E+308;
			this.mskTxtCDEndDate.Min = 0D;
			this.mskTxtCDEndDate.Name = "mskTxtCDEndDate";
			this.mskTxtCDEndDate.RangeValidator = false;
			this.mskTxtCDEndDate.ReadOnly = true;
			this.mskTxtCDEndDate.Size = new System.Drawing.Size(96, 20);
			this.mskTxtCDEndDate.TabIndex = 11;
            // 
            // mskTxtCDInitialDate
            // 
			this.mskTxtCDInitialDate.AllowBlank = true;
			this.mskTxtCDInitialDate.AllowQuotes = false;
			this.mskTxtCDInitialDate.ExpErrorMessage = "";
			this.mskTxtCDInitialDate.Expression = "";
			this.mskTxtCDInitialDate.ForceValidation = false;
			this.mskTxtCDInitialDate.Location = new System.Drawing.Point(456, 24);
			this.mskTxtCDInitialDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDInitialDate.Max = 1.7976931348623157E+308;
			this.mskTxtCDInitialDate.Min = 0D;
			this.mskTxtCDInitialDate.Name = "mskTxtCDInitialDate";
			this.mskTxtCDInitialDate.RangeValidator = false;
			this.mskTxtCDInitialDate.ReadOnly = true;
			this.mskTxtCDInitialDate.Size = new System.Drawing.Size(96, 20);
			this.mskTxtCDInitialDate.TabIndex = 10;
            // 
            // mskTxtCDPromoName
            // 
			this.mskTxtCDPromoName.AllowBlank = true;
			this.mskTxtCDPromoName.AllowQuotes = false;
			this.mskTxtCDPromoName.ExpErrorMessage = "";
			this.mskTxtCDPromoName.Expression = "";
			this.mskTxtCDPromoName.ForceValidation = false;
			this.mskTxtCDPromoName.Location = new System.Drawing.Point(272, 24);
			this.mskTxtCDPromoName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDPromoName.Max = 1.7976931348623157E+308;
			this.mskTxtCDPromoName.Min = 0D;
			this.mskTxtCDPromoName.Name = "mskTxtCDPromoName";
			this.mskTxtCDPromoName.RangeValidator = false;
			this.mskTxtCDPromoName.ReadOnly = true;
			this.mskTxtCDPromoName.Size = new System.Drawing.Size(88, 20);
			this.mskTxtCDPromoName.TabIndex = 9;
            // 
            // mskTxtCDPromoId
            // 
			this.mskTxtCDPromoId.AllowBlank = true;
			this.mskTxtCDPromoId.AllowQuotes = false;
			this.mskTxtCDPromoId.ExpErrorMessage = "";
			this.mskTxtCDPromoId.Expression = "";
			this.mskTxtCDPromoId.ForceValidation = false;
			this.mskTxtCDPromoId.Location = new System.Drawing.Point(112, 56);
			this.mskTxtCDPromoId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDPromoId.Max = 1.7976931348623157E+308;
			this.mskTxtCDPromoId.Min = 0D;
			this.mskTxtCDPromoId.Name = "mskTxtCDPromoId";
			this.mskTxtCDPromoId.RangeValidator = false;
			this.mskTxtCDPromoId.ReadOnly = true;
			this.mskTxtCDPromoId.Size = new System.Drawing.Size(96, 20);
			this.mskTxtCDPromoId.TabIndex = 8;
            // 
            // mskTxtCDPromoType
            // 
			this.mskTxtCDPromoType.AllowBlank = true;
			this.mskTxtCDPromoType.AllowQuotes = false;
			this.mskTxtCDPromoType.ExpErrorMessage = "";
			this.mskTxtCDPromoType.Expression = "";
			this.mskTxtCDPromoType.ForceValidation = false;
			this.mskTxtCDPromoType.Location = new System.Drawing.Point(112, 24);
			this.mskTxtCDPromoType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCDPromoType.Max = 1.7976931348623157E+308;
			this.mskTxtCDPromoType.Min = 0D;
			this.mskTxtCDPromoType.Name = "mskTxtCDPromoType";
			this.mskTxtCDPromoType.RangeValidator = false;
			this.mskTxtCDPromoType.ReadOnly = true;
			this.mskTxtCDPromoType.Size = new System.Drawing.Size(96, 20);
			this.mskTxtCDPromoType.TabIndex = 7;
            // 
            // lblCDEndHour
            // 
			this.lblCDEndHour.AutoSize = true;
			this.lblCDEndHour.Location = new System.Drawing.Point(568, 60);
			this.lblCDEndHour.Name = "lblCDEndHour";
			this.lblCDEndHour.Size = new System.Drawing.Size(47, 13);
			this.lblCDEndHour.TabIndex = 6;
			this.lblCDEndHour.Text = "Hora Fin";
            // 
            // lblCDInitialHour
            // 
			this.lblCDInitialHour.AutoSize = true;
			this.lblCDInitialHour.Location = new System.Drawing.Point(568, 28);
			this.lblCDInitialHour.Name = "lblCDInitialHour";
			this.lblCDInitialHour.Size = new System.Drawing.Size(58, 13);
			this.lblCDInitialHour.TabIndex = 5;
			this.lblCDInitialHour.Text = "Hora Inicio";
            // 
            // lblCDEndDate
            // 
			this.lblCDEndDate.AutoSize = true;
			this.lblCDEndDate.Location = new System.Drawing.Point(376, 60);
			this.lblCDEndDate.Name = "lblCDEndDate";
			this.lblCDEndDate.Size = new System.Drawing.Size(54, 13);
			this.lblCDEndDate.TabIndex = 4;
			this.lblCDEndDate.Text = "Fecha Fin";
            // 
            // lblCDInitialDate
            // 
			this.lblCDInitialDate.AutoSize = true;
			this.lblCDInitialDate.Location = new System.Drawing.Point(376, 28);
			this.lblCDInitialDate.Name = "lblCDInitialDate";
			this.lblCDInitialDate.Size = new System.Drawing.Size(65, 13);
			this.lblCDInitialDate.TabIndex = 3;
			this.lblCDInitialDate.Text = "Fecha Inicio";
            // 
            // lblCDPromoName
            // 
			this.lblCDPromoName.AutoSize = true;
			this.lblCDPromoName.Location = new System.Drawing.Point(224, 28);
			this.lblCDPromoName.Name = "lblCDPromoName";
			this.lblCDPromoName.Size = new System.Drawing.Size(44, 13);
			this.lblCDPromoName.TabIndex = 2;
			this.lblCDPromoName.Text = "Nombre";
            // 
            // lblCDPromoId
            // 
			this.lblCDPromoId.AutoSize = true;
			this.lblCDPromoId.Location = new System.Drawing.Point(16, 60);
			this.lblCDPromoId.Name = "lblCDPromoId";
			this.lblCDPromoId.Size = new System.Drawing.Size(71, 13);
			this.lblCDPromoId.TabIndex = 1;
			this.lblCDPromoId.Text = "ID Promoción";
            // 
            // lblCDPromoType
            // 
			this.lblCDPromoType.AutoSize = true;
			this.lblCDPromoType.Location = new System.Drawing.Point(8, 28);
			this.lblCDPromoType.Name = "lblCDPromoType";
			this.lblCDPromoType.Size = new System.Drawing.Size(96, 13);
			this.lblCDPromoType.TabIndex = 0;
			this.lblCDPromoType.Text = "Tipo de Promoción";
            // 
            // promotionCreatorCategoryDet
            // 
			this.promotionCreatorCategoryDet.groupBoxText = "Categorías";
			this.promotionCreatorCategoryDet.Location = new System.Drawing.Point(8, 242);
			this.promotionCreatorCategoryDet.Name = "promotionCreatorCategoryDet";
			this.promotionCreatorCategoryDet.Size = new System.Drawing.Size(792, 147);
			this.promotionCreatorCategoryDet.TabIndex = 8;
            // 
            // promotionCreatorProductDet
            // 
			this.promotionCreatorProductDet.groupBoxText = "Productos";
			this.promotionCreatorProductDet.Location = new System.Drawing.Point(8, 90);
			this.promotionCreatorProductDet.Name = "promotionCreatorProductDet";
			this.promotionCreatorProductDet.Size = new System.Drawing.Size(792, 147);
			this.promotionCreatorProductDet.TabIndex = 7;
            // 
            // tbpPromotionDet
            // 
			this.tbpPromotionDet.Controls.Add(this.gbxConfigPromoDet);
			this.tbpPromotionDet.Controls.Add(this.gbxGenPromoInfoDet);
			this.tbpPromotionDet.Location = new System.Drawing.Point(4, 22);
			this.tbpPromotionDet.Name = "tbpPromotionDet";
			this.tbpPromotionDet.Size = new System.Drawing.Size(972, 541);
			this.tbpPromotionDet.TabIndex = 0;
			this.tbpPromotionDet.Text = "Datos";
			this.tbpPromotionDet.Visible = false;
            // 
            // gbxConfigPromoDet
            // 
			this.gbxConfigPromoDet.Controls.Add(this.chkBoxDiscounInTicketDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblQtyPerAccDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblFolioToDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtFolioToDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtQtyPerDayDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblQtyPerDayDet);
			this.gbxConfigPromoDet.Controls.Add(this.gbxPromoValidationsDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtQtyPerAccDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblQtyTotalPromoDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtQtyTotalPromoDet);
			this.gbxConfigPromoDet.Controls.Add(this.gbxAccDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtFolioFromDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblFolioFromDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblDiscAmtDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtDiscAmtDet);
			this.gbxConfigPromoDet.Controls.Add(this.lblPercDiscDet);
			this.gbxConfigPromoDet.Controls.Add(this.mskTxtPercDiscDet);
			this.gbxConfigPromoDet.Controls.Add(this.chkBoxDiscOnlyConfigDet);
			this.gbxConfigPromoDet.Location = new System.Drawing.Point(408, 8);
			this.gbxConfigPromoDet.Name = "gbxConfigPromoDet";
			this.gbxConfigPromoDet.Size = new System.Drawing.Size(352, 448);
			this.gbxConfigPromoDet.TabIndex = 88;
			this.gbxConfigPromoDet.TabStop = false;
			this.gbxConfigPromoDet.Text = "Configuración";
            // 
            // chkBoxDiscounInTicketDet
            // 
			this.chkBoxDiscounInTicketDet.Enabled = false;
			this.chkBoxDiscounInTicketDet.Location = new System.Drawing.Point(26, 393);
			this.chkBoxDiscounInTicketDet.Name = "chkBoxDiscounInTicketDet";
			this.chkBoxDiscounInTicketDet.Size = new System.Drawing.Size(312, 24);
			this.chkBoxDiscounInTicketDet.TabIndex = 106;
			this.chkBoxDiscounInTicketDet.Text = "Aplica Descuento como Bono en Ticket.";
            // 
            // lblQtyPerAccDet
            // 
			this.lblQtyPerAccDet.AutoSize = true;
			this.lblQtyPerAccDet.Location = new System.Drawing.Point(24, 28);
			this.lblQtyPerAccDet.Name = "lblQtyPerAccDet";
			this.lblQtyPerAccDet.Size = new System.Drawing.Size(104, 13);
			this.lblQtyPerAccDet.TabIndex = 66;
			this.lblQtyPerAccDet.Text = "Cantidad por Cuenta";
            // 
            // lblFolioToDet
            // 
			this.lblFolioToDet.AutoSize = true;
			this.lblFolioToDet.Location = new System.Drawing.Point(229, 424);
			this.lblFolioToDet.Name = "lblFolioToDet";
			this.lblFolioToDet.Size = new System.Drawing.Size(18, 13);
			this.lblFolioToDet.TabIndex = 104;
			this.lblFolioToDet.Text = "al:";
            // 
            // mskTxtFolioToDet
            // 
			this.mskTxtFolioToDet.AllowBlank = true;
			this.mskTxtFolioToDet.AllowQuotes = false;
			this.mskTxtFolioToDet.ExpErrorMessage = "";
			this.mskTxtFolioToDet.Expression = "";
			this.mskTxtFolioToDet.ForceValidation = false;
			this.mskTxtFolioToDet.Location = new System.Drawing.Point(256, 420);
			this.mskTxtFolioToDet.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtFolioToDet.Max = 1.7976931348623157E+308;
			this.mskTxtFolioToDet.MaxLength = 9;
			this.mskTxtFolioToDet.Min = 0D;
			this.mskTxtFolioToDet.Name = "mskTxtFolioToDet";
			this.mskTxtFolioToDet.RangeValidator = false;
			this.mskTxtFolioToDet.Size = new System.Drawing.Size(64, 20);
			this.mskTxtFolioToDet.TabIndex = 103;
            // 
            // mskTxtQtyPerDayDet
            // 
			this.mskTxtQtyPerDayDet.AllowBlank = true;
			this.mskTxtQtyPerDayDet.AllowQuotes = false;
			this.mskTxtQtyPerDayDet.ExpErrorMessage = "";
			this.mskTxtQtyPerDayDet.Expression = "";
			this.mskTxtQtyPerDayDet.ForceValidation = false;
			this.mskTxtQtyPerDayDet.Location = new System.Drawing.Point(160, 52);
			this.mskTxtQtyPerDayDet.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtQtyPerDayDet.Max = 1.7976931348623157E+308;
			this.mskTxtQtyPerDayDet.Min = 0D;
			this.mskTxtQtyPerDayDet.Name = "mskTxtQtyPerDayDet";
			this.mskTxtQtyPerDayDet.RangeValidator = false;
			this.mskTxtQtyPerDayDet.Size = new System.Drawing.Size(140, 20);
			this.mskTxtQtyPerDayDet.TabIndex = 91;
            // 
            // lblQtyPerDayDet
            // 
			this.lblQtyPerDayDet.Location = new System.Drawing.Point(24, 48);
			this.lblQtyPerDayDet.Name = "lblQtyPerDayDet";
			this.lblQtyPerDayDet.Size = new System.Drawing.Size(112, 32);
			this.lblQtyPerDayDet.TabIndex = 71;
			this.lblQtyPerDayDet.Text = "Cantidad de Promociones por Día";
            // 
            // gbxPromoValidationsDet
            // 
			this.gbxPromoValidationsDet.Controls.Add(this.mskTxtUserMsgDet);
			this.gbxPromoValidationsDet.Controls.Add(this.lblUserMsgDet);
			this.gbxPromoValidationsDet.Controls.Add(this.chkBoxAutoDet);
			this.gbxPromoValidationsDet.Controls.Add(this.chkBoxMultPromoDet);
			this.gbxPromoValidationsDet.Location = new System.Drawing.Point(16, 116);
			this.gbxPromoValidationsDet.Name = "gbxPromoValidationsDet";
			this.gbxPromoValidationsDet.Size = new System.Drawing.Size(320, 120);
			this.gbxPromoValidationsDet.TabIndex = 93;
			this.gbxPromoValidationsDet.TabStop = false;
			this.gbxPromoValidationsDet.Text = "Validación de Promoción";
            // 
            // mskTxtUserMsgDet
            // 
			this.mskTxtUserMsgDet.AllowBlank = true;
			this.mskTxtUserMsgDet.AllowQuotes = false;
			this.mskTxtUserMsgDet.ExpErrorMessage = "";
			this.mskTxtUserMsgDet.Expression = "";
			this.mskTxtUserMsgDet.ForceValidation = false;
			this.mskTxtUserMsgDet.Location = new System.Drawing.Point(136, 50);
			this.mskTxtUserMsgDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtUserMsgDet.Max = 255;
			this.mskTxtUserMsgDet.MaxLength = 255;
			this.mskTxtUserMsgDet.Min = 0D;
			this.mskTxtUserMsgDet.Multiline = true;
			this.mskTxtUserMsgDet.Name = "mskTxtUserMsgDet";
			this.mskTxtUserMsgDet.RangeValidator = false;
			this.mskTxtUserMsgDet.Size = new System.Drawing.Size(168, 56);
			this.mskTxtUserMsgDet.TabIndex = 96;
            // 
            // lblUserMsgDet
            // 
			this.lblUserMsgDet.Location = new System.Drawing.Point(24, 58);
			this.lblUserMsgDet.Name = "lblUserMsgDet";
			this.lblUserMsgDet.Size = new System.Drawing.Size(104, 40);
			this.lblUserMsgDet.TabIndex = 76;
			this.lblUserMsgDet.Text = "Mensaje de retroalimentación al Usuario";
            // 
            // chkBoxAutoDet
            // 
			this.chkBoxAutoDet.Enabled = false;
			this.chkBoxAutoDet.Location = new System.Drawing.Point(232, 24);
			this.chkBoxAutoDet.Name = "chkBoxAutoDet";
			this.chkBoxAutoDet.Size = new System.Drawing.Size(80, 16);
			this.chkBoxAutoDet.TabIndex = 95;
			this.chkBoxAutoDet.Text = "Automática";
            // 
            // chkBoxMultPromoDet
            // 
			this.chkBoxMultPromoDet.Enabled = false;
			this.chkBoxMultPromoDet.Location = new System.Drawing.Point(24, 24);
			this.chkBoxMultPromoDet.Name = "chkBoxMultPromoDet";
			this.chkBoxMultPromoDet.Size = new System.Drawing.Size(208, 20);
			this.chkBoxMultPromoDet.TabIndex = 94;
			this.chkBoxMultPromoDet.Text = "Permite Aplicar con otra Promoción";
            // 
            // mskTxtQtyPerAccDet
            // 
			this.mskTxtQtyPerAccDet.AllowBlank = true;
			this.mskTxtQtyPerAccDet.AllowQuotes = false;
			this.mskTxtQtyPerAccDet.ExpErrorMessage = "";
			this.mskTxtQtyPerAccDet.Expression = "";
			this.mskTxtQtyPerAccDet.ForceValidation = false;
			this.mskTxtQtyPerAccDet.Location = new System.Drawing.Point(160, 24);
			this.mskTxtQtyPerAccDet.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtQtyPerAccDet.Max = 1.7976931348623157E+308;
			this.mskTxtQtyPerAccDet.Min = 0D;
			this.mskTxtQtyPerAccDet.Name = "mskTxtQtyPerAccDet";
			this.mskTxtQtyPerAccDet.RangeValidator = false;
			this.mskTxtQtyPerAccDet.Size = new System.Drawing.Size(140, 20);
			this.mskTxtQtyPerAccDet.TabIndex = 90;
            // 
            // lblQtyTotalPromoDet
            // 
			this.lblQtyTotalPromoDet.Location = new System.Drawing.Point(24, 80);
			this.lblQtyTotalPromoDet.Name = "lblQtyTotalPromoDet";
			this.lblQtyTotalPromoDet.Size = new System.Drawing.Size(136, 32);
			this.lblQtyTotalPromoDet.TabIndex = 64;
			this.lblQtyTotalPromoDet.Text = "Cantidad de Promociones Totales";
            // 
            // mskTxtQtyTotalPromoDet
            // 
			this.mskTxtQtyTotalPromoDet.AllowBlank = true;
			this.mskTxtQtyTotalPromoDet.AllowQuotes = false;
			this.mskTxtQtyTotalPromoDet.ExpErrorMessage = "";
			this.mskTxtQtyTotalPromoDet.Expression = "";
			this.mskTxtQtyTotalPromoDet.ForceValidation = false;
			this.mskTxtQtyTotalPromoDet.Location = new System.Drawing.Point(160, 80);
			this.mskTxtQtyTotalPromoDet.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtQtyTotalPromoDet.Max = 1.7976931348623157E+308;
			this.mskTxtQtyTotalPromoDet.Min = 0D;
			this.mskTxtQtyTotalPromoDet.Name = "mskTxtQtyTotalPromoDet";
			this.mskTxtQtyTotalPromoDet.RangeValidator = false;
			this.mskTxtQtyTotalPromoDet.Size = new System.Drawing.Size(140, 20);
			this.mskTxtQtyTotalPromoDet.TabIndex = 92;
            // 
            // gbxAccDet
            // 
			this.gbxAccDet.Controls.Add(this.lblOperatorDet);
			this.gbxAccDet.Controls.Add(this.cmbOperatorDet);
			this.gbxAccDet.Controls.Add(this.lblAmountDet);
			this.gbxAccDet.Controls.Add(this.mskTxtAmountDet);
			this.gbxAccDet.Location = new System.Drawing.Point(16, 244);
			this.gbxAccDet.Name = "gbxAccDet";
			this.gbxAccDet.Size = new System.Drawing.Size(320, 56);
			this.gbxAccDet.TabIndex = 97;
			this.gbxAccDet.TabStop = false;
			this.gbxAccDet.Text = "Cuenta";
            // 
            // lblOperatorDet
            // 
			this.lblOperatorDet.AutoSize = true;
			this.lblOperatorDet.Location = new System.Drawing.Point(8, 26);
			this.lblOperatorDet.Name = "lblOperatorDet";
			this.lblOperatorDet.Size = new System.Drawing.Size(51, 13);
			this.lblOperatorDet.TabIndex = 45;
			this.lblOperatorDet.Text = "Operador";
            // 
            // cmbOperatorDet
            // 
			this.cmbOperatorDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbOperatorDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbOperatorDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbOperatorDet.Enabled = false;
			this.cmbOperatorDet.ItemHeight = 13;
			this.cmbOperatorDet.Items.AddRange(new object[] {
            "Seleccione",
            ">",
            "Cada"});
			this.cmbOperatorDet.Location = new System.Drawing.Point(64, 24);
			this.cmbOperatorDet.Name = "cmbOperatorDet";
			this.cmbOperatorDet.Size = new System.Drawing.Size(80, 21);
			this.cmbOperatorDet.TabIndex = 98;
            // 
            // lblAmountDet
            // 
			this.lblAmountDet.AutoSize = true;
			this.lblAmountDet.Location = new System.Drawing.Point(152, 26);
			this.lblAmountDet.Name = "lblAmountDet";
			this.lblAmountDet.Size = new System.Drawing.Size(79, 13);
			this.lblAmountDet.TabIndex = 72;
			this.lblAmountDet.Text = "Importe Cuenta";
            // 
            // mskTxtAmountDet
            // 
			this.mskTxtAmountDet.AllowBlank = true;
			this.mskTxtAmountDet.AllowQuotes = false;
			this.mskTxtAmountDet.ExpErrorMessage = "";
			this.mskTxtAmountDet.Expression = "";
			this.mskTxtAmountDet.ForceValidation = false;
			this.mskTxtAmountDet.Location = new System.Drawing.Point(240, 24);
			this.mskTxtAmountDet.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
			this.mskTxtAmountDet.Max = 1.7976931348623157E+308;
			this.mskTxtAmountDet.Min = 0D;
			this.mskTxtAmountDet.Name = "mskTxtAmountDet";
			this.mskTxtAmountDet.RangeValidator = false;
			this.mskTxtAmountDet.Size = new System.Drawing.Size(64, 20);
			this.mskTxtAmountDet.TabIndex = 99;
            // 
            // mskTxtFolioFromDet
            // 
			this.mskTxtFolioFromDet.AllowBlank = true;
			this.mskTxtFolioFromDet.AllowQuotes = false;
			this.mskTxtFolioFromDet.ExpErrorMessage = "";
			this.mskTxtFolioFromDet.Expression = "";
			this.mskTxtFolioFromDet.ForceValidation = false;
			this.mskTxtFolioFromDet.Location = new System.Drawing.Point(152, 420);
			this.mskTxtFolioFromDet.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtFolioFromDet.Max = 1.7976931348623157E+308;
			this.mskTxtFolioFromDet.MaxLength = 9;
			this.mskTxtFolioFromDet.Min = 0D;
			this.mskTxtFolioFromDet.Name = "mskTxtFolioFromDet";
			this.mskTxtFolioFromDet.RangeValidator = false;
			this.mskTxtFolioFromDet.Size = new System.Drawing.Size(64, 20);
			this.mskTxtFolioFromDet.TabIndex = 102;
            // 
            // lblFolioFromDet
            // 
			this.lblFolioFromDet.AutoSize = true;
			this.lblFolioFromDet.Location = new System.Drawing.Point(24, 424);
			this.lblFolioFromDet.Name = "lblFolioFromDet";
			this.lblFolioFromDet.Size = new System.Drawing.Size(102, 13);
			this.lblFolioFromDet.TabIndex = 68;
			this.lblFolioFromDet.Text = "Folios                 del:";
            // 
            // lblDiscAmtDet
            // 
			this.lblDiscAmtDet.AutoSize = true;
			this.lblDiscAmtDet.Location = new System.Drawing.Point(24, 316);
			this.lblDiscAmtDet.Name = "lblDiscAmtDet";
			this.lblDiscAmtDet.Size = new System.Drawing.Size(101, 13);
			this.lblDiscAmtDet.TabIndex = 37;
			this.lblDiscAmtDet.Text = "Monto Descuento $";
            // 
            // mskTxtDiscAmtDet
            // 
			this.mskTxtDiscAmtDet.AllowBlank = true;
			this.mskTxtDiscAmtDet.AllowQuotes = false;
			this.mskTxtDiscAmtDet.ExpErrorMessage = "";
			this.mskTxtDiscAmtDet.Expression = "";
			this.mskTxtDiscAmtDet.ForceValidation = false;
			this.mskTxtDiscAmtDet.Location = new System.Drawing.Point(152, 312);
			this.mskTxtDiscAmtDet.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
			this.mskTxtDiscAmtDet.Max = 1.7976931348623157E+308;
			this.mskTxtDiscAmtDet.Min = 0D;
			this.mskTxtDiscAmtDet.Name = "mskTxtDiscAmtDet";
			this.mskTxtDiscAmtDet.RangeValidator = false;
			this.mskTxtDiscAmtDet.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDiscAmtDet.TabIndex = 100;
            // 
            // lblPercDiscDet
            // 
			this.lblPercDiscDet.AutoSize = true;
			this.lblPercDiscDet.Location = new System.Drawing.Point(24, 346);
			this.lblPercDiscDet.Name = "lblPercDiscDet";
			this.lblPercDiscDet.Size = new System.Drawing.Size(85, 13);
			this.lblPercDiscDet.TabIndex = 43;
			this.lblPercDiscDet.Text = "Descuento en %";
            // 
            // mskTxtPercDiscDet
            // 
			this.mskTxtPercDiscDet.AllowBlank = true;
			this.mskTxtPercDiscDet.AllowQuotes = false;
			this.mskTxtPercDiscDet.ExpErrorMessage = "";
			this.mskTxtPercDiscDet.Expression = "";
			this.mskTxtPercDiscDet.ForceValidation = false;
			this.mskTxtPercDiscDet.Location = new System.Drawing.Point(152, 342);
			this.mskTxtPercDiscDet.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTxtPercDiscDet.Max = 100D;
			this.mskTxtPercDiscDet.MaxLength = 3;
			this.mskTxtPercDiscDet.Min = 0D;
			this.mskTxtPercDiscDet.Name = "mskTxtPercDiscDet";
			this.mskTxtPercDiscDet.RangeValidator = false;
			this.mskTxtPercDiscDet.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPercDiscDet.TabIndex = 101;
            // 
            // chkBoxDiscOnlyConfigDet
            // 
			this.chkBoxDiscOnlyConfigDet.AutoSize = true;
			this.chkBoxDiscOnlyConfigDet.Enabled = false;
			this.chkBoxDiscOnlyConfigDet.Location = new System.Drawing.Point(26, 368);
			this.chkBoxDiscOnlyConfigDet.Name = "chkBoxDiscOnlyConfigDet";
			this.chkBoxDiscOnlyConfigDet.Size = new System.Drawing.Size(311, 17);
			this.chkBoxDiscOnlyConfigDet.TabIndex = 107;
			this.chkBoxDiscOnlyConfigDet.Text = "Aplica Descuento solo en los Productos de la Configuración.";
            // 
            // gbxGenPromoInfoDet
            // 
			this.gbxGenPromoInfoDet.Controls.Add(this.mskTxtPromoShortDescDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblPromoShortDescDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblPromoTypeDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.cmbPromoTypeDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblPromoIdDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.mskTxtPromoIdDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblPromoNameDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.mskTxtPromoNameDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.mskTxtPromoLongDescDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblPromoLongDescDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblInitialDateDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.dtPickInitialDateDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblEndDateDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.dtPickEndDateDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblInitialHourDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.dtPickInitialHourDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.lblEndHourDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.dtPickEndHourDet);
			this.gbxGenPromoInfoDet.Controls.Add(this.gbxPromoDaysDet);
			this.gbxGenPromoInfoDet.Location = new System.Drawing.Point(16, 7);
			this.gbxGenPromoInfoDet.Name = "gbxGenPromoInfoDet";
			this.gbxGenPromoInfoDet.Size = new System.Drawing.Size(368, 449);
			this.gbxGenPromoInfoDet.TabIndex = 78;
			this.gbxGenPromoInfoDet.TabStop = false;
			this.gbxGenPromoInfoDet.Text = "Datos Generales de la Promoción";
            // 
            // mskTxtPromoShortDescDet
            // 
			this.mskTxtPromoShortDescDet.AllowBlank = true;
			this.mskTxtPromoShortDescDet.AllowQuotes = false;
			this.mskTxtPromoShortDescDet.ExpErrorMessage = "";
			this.mskTxtPromoShortDescDet.Expression = "";
			this.mskTxtPromoShortDescDet.ForceValidation = false;
			this.mskTxtPromoShortDescDet.Location = new System.Drawing.Point(136, 120);
			this.mskTxtPromoShortDescDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPromoShortDescDet.Max = 32;
			this.mskTxtPromoShortDescDet.MaxLength = 32;
			this.mskTxtPromoShortDescDet.Min = 0D;
			this.mskTxtPromoShortDescDet.Name = "mskTxtPromoShortDescDet";
			this.mskTxtPromoShortDescDet.RangeValidator = false;
			this.mskTxtPromoShortDescDet.Size = new System.Drawing.Size(160, 20);
			this.mskTxtPromoShortDescDet.TabIndex = 73;
            // 
            // lblPromoShortDescDet
            // 
			this.lblPromoShortDescDet.AutoSize = true;
			this.lblPromoShortDescDet.Location = new System.Drawing.Point(24, 124);
			this.lblPromoShortDescDet.Name = "lblPromoShortDescDet";
			this.lblPromoShortDescDet.Size = new System.Drawing.Size(91, 13);
			this.lblPromoShortDescDet.TabIndex = 78;
			this.lblPromoShortDescDet.Text = "Descripción Corta";
            // 
            // lblPromoTypeDet
            // 
			this.lblPromoTypeDet.AutoSize = true;
			this.lblPromoTypeDet.Location = new System.Drawing.Point(24, 28);
			this.lblPromoTypeDet.Name = "lblPromoTypeDet";
			this.lblPromoTypeDet.Size = new System.Drawing.Size(81, 13);
			this.lblPromoTypeDet.TabIndex = 74;
			this.lblPromoTypeDet.Text = "Tipo Promoción";
            // 
            // cmbPromoTypeDet
            // 
			this.cmbPromoTypeDet.AllowDrop = true;
			this.cmbPromoTypeDet.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPromoTypeDet.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPromoTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPromoTypeDet.Enabled = false;
			this.cmbPromoTypeDet.ItemHeight = 13;
			this.cmbPromoTypeDet.Location = new System.Drawing.Point(136, 24);
			this.cmbPromoTypeDet.Name = "cmbPromoTypeDet";
			this.cmbPromoTypeDet.Size = new System.Drawing.Size(160, 21);
			this.cmbPromoTypeDet.TabIndex = 70;
            // 
            // lblPromoIdDet
            // 
			this.lblPromoIdDet.AutoSize = true;
			this.lblPromoIdDet.Location = new System.Drawing.Point(24, 59);
			this.lblPromoIdDet.Name = "lblPromoIdDet";
			this.lblPromoIdDet.Size = new System.Drawing.Size(84, 13);
			this.lblPromoIdDet.TabIndex = 47;
			this.lblPromoIdDet.Text = "Id de Promoción";
            // 
            // mskTxtPromoIdDet
            // 
			this.mskTxtPromoIdDet.AllowBlank = true;
			this.mskTxtPromoIdDet.AllowQuotes = false;
			this.mskTxtPromoIdDet.ExpErrorMessage = "";
			this.mskTxtPromoIdDet.Expression = "";
			this.mskTxtPromoIdDet.ForceValidation = false;
			this.mskTxtPromoIdDet.Location = new System.Drawing.Point(136, 56);
			this.mskTxtPromoIdDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPromoIdDet.Max = 32;
			this.mskTxtPromoIdDet.MaxLength = 32;
			this.mskTxtPromoIdDet.Min = 0D;
			this.mskTxtPromoIdDet.Name = "mskTxtPromoIdDet";
			this.mskTxtPromoIdDet.RangeValidator = false;
			this.mskTxtPromoIdDet.Size = new System.Drawing.Size(160, 20);
			this.mskTxtPromoIdDet.TabIndex = 71;
            // 
            // lblPromoNameDet
            // 
			this.lblPromoNameDet.AutoSize = true;
			this.lblPromoNameDet.Location = new System.Drawing.Point(24, 92);
			this.lblPromoNameDet.Name = "lblPromoNameDet";
			this.lblPromoNameDet.Size = new System.Drawing.Size(44, 13);
			this.lblPromoNameDet.TabIndex = 49;
			this.lblPromoNameDet.Text = "Nombre";
            // 
            // mskTxtPromoNameDet
            // 
			this.mskTxtPromoNameDet.AllowBlank = true;
			this.mskTxtPromoNameDet.AllowQuotes = false;
			this.mskTxtPromoNameDet.ExpErrorMessage = "";
			this.mskTxtPromoNameDet.Expression = "";
			this.mskTxtPromoNameDet.ForceValidation = false;
			this.mskTxtPromoNameDet.Location = new System.Drawing.Point(136, 88);
			this.mskTxtPromoNameDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPromoNameDet.Max = 32;
			this.mskTxtPromoNameDet.MaxLength = 32;
			this.mskTxtPromoNameDet.Min = 0D;
			this.mskTxtPromoNameDet.Name = "mskTxtPromoNameDet";
			this.mskTxtPromoNameDet.RangeValidator = false;
			this.mskTxtPromoNameDet.Size = new System.Drawing.Size(160, 20);
			this.mskTxtPromoNameDet.TabIndex = 72;
            // 
            // mskTxtPromoLongDescDet
            // 
			this.mskTxtPromoLongDescDet.AllowBlank = true;
			this.mskTxtPromoLongDescDet.AllowQuotes = false;
			this.mskTxtPromoLongDescDet.ExpErrorMessage = "";
			this.mskTxtPromoLongDescDet.Expression = "";
			this.mskTxtPromoLongDescDet.ForceValidation = false;
			this.mskTxtPromoLongDescDet.Location = new System.Drawing.Point(136, 152);
			this.mskTxtPromoLongDescDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPromoLongDescDet.Max = 1024;
			this.mskTxtPromoLongDescDet.MaxLength = 1024;
			this.mskTxtPromoLongDescDet.Min = 0D;
			this.mskTxtPromoLongDescDet.Multiline = true;
			this.mskTxtPromoLongDescDet.Name = "mskTxtPromoLongDescDet";
			this.mskTxtPromoLongDescDet.RangeValidator = false;
			this.mskTxtPromoLongDescDet.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtPromoLongDescDet.Size = new System.Drawing.Size(208, 72);
			this.mskTxtPromoLongDescDet.TabIndex = 74;
            // 
            // lblPromoLongDescDet
            // 
			this.lblPromoLongDescDet.AutoSize = true;
			this.lblPromoLongDescDet.Location = new System.Drawing.Point(24, 156);
			this.lblPromoLongDescDet.Name = "lblPromoLongDescDet";
			this.lblPromoLongDescDet.Size = new System.Drawing.Size(93, 13);
			this.lblPromoLongDescDet.TabIndex = 50;
			this.lblPromoLongDescDet.Text = "Descripción Larga";
            // 
            // lblInitialDateDet
            // 
			this.lblInitialDateDet.AutoSize = true;
			this.lblInitialDateDet.Location = new System.Drawing.Point(24, 236);
			this.lblInitialDateDet.Name = "lblInitialDateDet";
			this.lblInitialDateDet.Size = new System.Drawing.Size(65, 13);
			this.lblInitialDateDet.TabIndex = 53;
			this.lblInitialDateDet.Text = "Fecha Inicio";
            // 
            // dtPickInitialDateDet
            // 
			this.dtPickInitialDateDet.CustomFormat = "   dd/MMM/yyyy";
			this.dtPickInitialDateDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickInitialDateDet.Location = new System.Drawing.Point(136, 232);
			this.dtPickInitialDateDet.Name = "dtPickInitialDateDet";
			this.dtPickInitialDateDet.Size = new System.Drawing.Size(140, 20);
			this.dtPickInitialDateDet.TabIndex = 75;
			this.dtPickInitialDateDet.Value = new System.DateTime(2005, 10, 24, 11, 33, 6, 154);
            // 
            // lblEndDateDet
            // 
			this.lblEndDateDet.AutoSize = true;
			this.lblEndDateDet.Location = new System.Drawing.Point(24, 268);
			this.lblEndDateDet.Name = "lblEndDateDet";
			this.lblEndDateDet.Size = new System.Drawing.Size(54, 13);
			this.lblEndDateDet.TabIndex = 55;
			this.lblEndDateDet.Text = "Fecha Fin";
            // 
            // dtPickEndDateDet
            // 
			this.dtPickEndDateDet.CustomFormat = "   dd/MMM/yyyy";
			this.dtPickEndDateDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickEndDateDet.Location = new System.Drawing.Point(136, 264);
			this.dtPickEndDateDet.Name = "dtPickEndDateDet";
			this.dtPickEndDateDet.Size = new System.Drawing.Size(140, 20);
			this.dtPickEndDateDet.TabIndex = 76;
			this.dtPickEndDateDet.Value = new System.DateTime(2005, 10, 24, 11, 33, 6, 201);
            // 
            // lblInitialHourDet
            // 
			this.lblInitialHourDet.AutoSize = true;
			this.lblInitialHourDet.Location = new System.Drawing.Point(24, 300);
			this.lblInitialHourDet.Name = "lblInitialHourDet";
			this.lblInitialHourDet.Size = new System.Drawing.Size(58, 13);
			this.lblInitialHourDet.TabIndex = 57;
			this.lblInitialHourDet.Text = "Hora Inicio";
            // 
            // dtPickInitialHourDet
            // 
			this.dtPickInitialHourDet.CustomFormat = "   hh:mm  tt";
			this.dtPickInitialHourDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickInitialHourDet.Location = new System.Drawing.Point(136, 296);
			this.dtPickInitialHourDet.Name = "dtPickInitialHourDet";
			this.dtPickInitialHourDet.ShowUpDown = true;
			this.dtPickInitialHourDet.Size = new System.Drawing.Size(140, 20);
			this.dtPickInitialHourDet.TabIndex = 77;
			this.dtPickInitialHourDet.Value = new System.DateTime(2005, 10, 24, 11, 33, 0, 0);
            // 
            // lblEndHourDet
            // 
			this.lblEndHourDet.AutoSize = true;
			this.lblEndHourDet.Location = new System.Drawing.Point(24, 332);
			this.lblEndHourDet.Name = "lblEndHourDet";
			this.lblEndHourDet.Size = new System.Drawing.Size(47, 13);
			this.lblEndHourDet.TabIndex = 59;
			this.lblEndHourDet.Text = "Hora Fin";
            // 
            // dtPickEndHourDet
            // 
			this.dtPickEndHourDet.CustomFormat = "   hh:mm  tt";
			this.dtPickEndHourDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickEndHourDet.Location = new System.Drawing.Point(136, 328);
			this.dtPickEndHourDet.Name = "dtPickEndHourDet";
			this.dtPickEndHourDet.ShowUpDown = true;
			this.dtPickEndHourDet.Size = new System.Drawing.Size(140, 20);
			this.dtPickEndHourDet.TabIndex = 78;
			this.dtPickEndHourDet.Value = new System.DateTime(2005, 10, 24, 11, 33, 6, 295);
            // 
            // gbxPromoDaysDet
            // 
			this.gbxPromoDaysDet.Controls.Add(this.chkBoxMondayDet);
			this.gbxPromoDaysDet.Controls.Add(this.chkBoxTuesdayDet);
			this.gbxPromoDaysDet.Controls.Add(this.chkBoxWednesdayDet);
			this.gbxPromoDaysDet.Controls.Add(this.chkBoxThursdayDet);
			this.gbxPromoDaysDet.Controls.Add(this.chkBoxFridayDet);
		}
		#endregion
    }
}
