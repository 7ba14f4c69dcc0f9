/*
 * Lays out the header fields, read-only totals, line grid, grid buttons and line-edit panel, and
 * wires their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Forms;
namespace Pritelor.Suite.Erp.Forms
{
	public partial class PurchaseOrderStd2Form : TemplateForm
	{
		/// <summary>
		/// The local DataHelper is given an empty query and null connection, then assigned to
		/// dgdNP.
		/// </summary>
		private void InitializeComponentPart2()
		{
			DataHelper dataHelper = new DataHelper();
			this.mskTxtNPPaymentConditions.Name = "mskTxtNPPaymentConditions";
			this.mskTxtNPPaymentConditions.RangeValidator = false;
			this.mskTxtNPPaymentConditions.Size = new Size(140, 20);
			this.mskTxtNPPaymentConditions.TabIndex = 15;
			this.mskTxtNPPaymentConditions.TextChanged += new EventHandler(this.mskTxtNPPaymentConditions_TextChanged);
			this.lblPaymentConditions.AutoSize = true;
			this.lblPaymentConditions.Location = new Point(264, 103);
			this.lblPaymentConditions.Name = "lblPaymentConditions";
			this.lblPaymentConditions.Size = new Size(96, 13);
			this.lblPaymentConditions.TabIndex = 249;
			this.lblPaymentConditions.Tag = "Datos Generales";
			this.lblPaymentConditions.Text = "Condiciones Pago:";
			this.mskTxtNPEmail.AllowBlank = true;
			this.mskTxtNPEmail.AllowQuotes = false;
			this.mskTxtNPEmail.ExpErrorMessage = "";
			this.mskTxtNPEmail.Expression = "";
			this.mskTxtNPEmail.ForceValidation = false;
			this.mskTxtNPEmail.Location = new Point(112, 221);
			this.mskTxtNPEmail.Masked = Mask.None;
			this.mskTxtNPEmail.Max = 1.7976931348623157E+308;
			this.mskTxtNPEmail.Min = 0.0;
			this.mskTxtNPEmail.Name = "mskTxtNPEmail";
			this.mskTxtNPEmail.RangeValidator = false;
			this.mskTxtNPEmail.ReadOnly = true;
			this.mskTxtNPEmail.Size = new Size(140, 20);
			this.mskTxtNPEmail.TabIndex = 9;
			this.mskTxtNPEmail.TextChanged += new EventHandler(this.mskTxtNPEmail_TextChanged);
			this.lblNPEmail.AutoSize = true;
			this.lblNPEmail.Location = new Point(12, 223);
			this.lblNPEmail.Name = "lblNPEmail";
			this.lblNPEmail.Size = new Size(97, 13);
			this.lblNPEmail.TabIndex = 247;
			this.lblNPEmail.Tag = "Datos Generales";
			this.lblNPEmail.Text = "Correo Electrónico:";
			this.lblGeneralDiscount.AutoSize = true;
			this.lblGeneralDiscount.Location = new Point(516, 127);
			this.lblGeneralDiscount.Name = "lblGeneralDiscount";
			this.lblGeneralDiscount.Size = new Size(89, 13);
			this.lblGeneralDiscount.TabIndex = 218;
			this.lblGeneralDiscount.Tag = "Llave";
			this.lblGeneralDiscount.Text = "% Desc. General:";
			this.btnCapturePO.Location = new Point(264, 29);
			this.btnCapturePO.Name = "btnCapturePO";
			this.btnCapturePO.Size = new Size(28, 20);
			this.btnCapturePO.TabIndex = 1;
			this.btnCapturePO.Text = "Ir";
			this.btnCapturePO.Click += new EventHandler(this.btnCapturePO_Click);
			this.mskTxtGeneralDiscount.AllowBlank = true;
			this.mskTxtGeneralDiscount.AllowQuotes = false;
			this.mskTxtGeneralDiscount.ExpErrorMessage = "";
			this.mskTxtGeneralDiscount.Expression = "";
			this.mskTxtGeneralDiscount.ForceValidation = false;
			this.mskTxtGeneralDiscount.Location = new Point(616, 125);
			this.mskTxtGeneralDiscount.Masked = Mask.Percentage;
			this.mskTxtGeneralDiscount.Max = 1.7976931348623157E+308;
			this.mskTxtGeneralDiscount.Min = 0.0;
			this.mskTxtGeneralDiscount.Name = "mskTxtGeneralDiscount";
			this.mskTxtGeneralDiscount.RangeValidator = false;
			this.mskTxtGeneralDiscount.Size = new Size(140, 20);
			this.mskTxtGeneralDiscount.TabIndex = 22;
			this.mskTxtGeneralDiscount.Leave += new EventHandler(this.mskTxtGeneralDiscount_Leave);
			this.mskTxtGenDiscAmt.AllowBlank = true;
			this.mskTxtGenDiscAmt.AllowQuotes = false;
			this.mskTxtGenDiscAmt.ExpErrorMessage = "";
			this.mskTxtGenDiscAmt.Expression = "";
			this.mskTxtGenDiscAmt.ForceValidation = false;
			this.mskTxtGenDiscAmt.Location = new Point(616, 149);
			this.mskTxtGenDiscAmt.Masked = Mask.None;
			this.mskTxtGenDiscAmt.Max = 1.7976931348623157E+308;
			this.mskTxtGenDiscAmt.Min = 0.0;
			this.mskTxtGenDiscAmt.Name = "mskTxtGenDiscAmt";
			this.mskTxtGenDiscAmt.RangeValidator = false;
			this.mskTxtGenDiscAmt.ReadOnly = true;
			this.mskTxtGenDiscAmt.Size = new Size(140, 20);
			this.mskTxtGenDiscAmt.TabIndex = 23;
			this.lblGeneralDiscountAmount.Location = new Point(516, 151);
			this.lblGeneralDiscountAmount.Name = "lblGeneralDiscountAmount";
			this.lblGeneralDiscountAmount.Size = new Size(80, 16);
			this.lblGeneralDiscountAmount.TabIndex = 213;
			this.lblGeneralDiscountAmount.Text = "Descuento:";
			this.lblNPRepresentative.AutoSize = true;
			this.lblNPRepresentative.Location = new Point(12, 199);
			this.lblNPRepresentative.Name = "lblNPRepresentative";
			this.lblNPRepresentative.Size = new Size(80, 13);
			this.lblNPRepresentative.TabIndex = 204;
			this.lblNPRepresentative.Tag = "Datos Generales";
			this.lblNPRepresentative.Text = "Representante:";
			this.lblNPTotalLines.AutoSize = true;
			this.lblNPTotalLines.Location = new Point(264, 55);
			this.lblNPTotalLines.Name = "lblNPTotalLines";
			this.lblNPTotalLines.Size = new Size(81, 13);
			this.lblNPTotalLines.TabIndex = 205;
			this.lblNPTotalLines.Tag = "Datos Generales";
			this.lblNPTotalLines.Text = "Líneas Totales:";
			this.mskTxtNPTotalLines.AllowBlank = true;
			this.mskTxtNPTotalLines.AllowQuotes = false;
			this.mskTxtNPTotalLines.ExpErrorMessage = "";
			this.mskTxtNPTotalLines.Expression = "";
			this.mskTxtNPTotalLines.ForceValidation = false;
			this.mskTxtNPTotalLines.Location = new Point(364, 53);
			this.mskTxtNPTotalLines.Masked = Mask.None;
			this.mskTxtNPTotalLines.Max = 1.7976931348623157E+308;
			this.mskTxtNPTotalLines.Min = 0.0;
			this.mskTxtNPTotalLines.Name = "mskTxtNPTotalLines";
			this.mskTxtNPTotalLines.RangeValidator = false;
			this.mskTxtNPTotalLines.ReadOnly = true;
			this.mskTxtNPTotalLines.Size = new Size(140, 20);
			this.mskTxtNPTotalLines.TabIndex = 13;
			this.mskTxtNPTotalLines.TabStop = false;
			this.mskTxtNPRepresentative.AllowBlank = true;
			this.mskTxtNPRepresentative.AllowQuotes = false;
			this.mskTxtNPRepresentative.ExpErrorMessage = "";
			this.mskTxtNPRepresentative.Expression = "";
			this.mskTxtNPRepresentative.ForceValidation = false;
			this.mskTxtNPRepresentative.Location = new Point(112, 197);
			this.mskTxtNPRepresentative.Masked = Mask.None;
			this.mskTxtNPRepresentative.Max = 1.7976931348623157E+308;
			this.mskTxtNPRepresentative.Min = 0.0;
			this.mskTxtNPRepresentative.Name = "mskTxtNPRepresentative";
			this.mskTxtNPRepresentative.RangeValidator = false;
			this.mskTxtNPRepresentative.Size = new Size(140, 20);
			this.mskTxtNPRepresentative.TabIndex = 8;
			this.mskTxtNPRepresentative.TextChanged += new EventHandler(this.mskTxtNPRepresentative_TextChanged);
			this.lblNPTaxes.AutoSize = true;
			this.lblNPTaxes.Location = new Point(516, 175);
			this.lblNPTaxes.Name = "lblNPTaxes";
			this.lblNPTaxes.Size = new Size(58, 13);
			this.lblNPTaxes.TabIndex = 206;
			this.lblNPTaxes.Tag = "Datos Generales";
			this.lblNPTaxes.Text = "Impuestos:";
			this.mskTxtNPTaxes.AllowBlank = true;
			this.mskTxtNPTaxes.AllowQuotes = false;
			this.mskTxtNPTaxes.ExpErrorMessage = "";
			this.mskTxtNPTaxes.Expression = "";
			this.mskTxtNPTaxes.ForceValidation = false;
			this.mskTxtNPTaxes.Location = new Point(616, 173);
			this.mskTxtNPTaxes.Masked = Mask.None;
			this.mskTxtNPTaxes.Max = 1.7976931348623157E+308;
			this.mskTxtNPTaxes.Min = 0.0;
			this.mskTxtNPTaxes.Name = "mskTxtNPTaxes";
			this.mskTxtNPTaxes.RangeValidator = false;
			this.mskTxtNPTaxes.ReadOnly = true;
			this.mskTxtNPTaxes.Size = new Size(140, 20);
			this.mskTxtNPTaxes.TabIndex = 24;
			this.mskTxtNPTaxes.TabStop = false;
			this.lblNPSubTotal.AutoSize = true;
			this.lblNPSubTotal.Location = new Point(516, 103);
			this.lblNPSubTotal.Name = "lblNPSubTotal";
			this.lblNPSubTotal.Size = new Size(49, 13);
			this.lblNPSubTotal.TabIndex = 207;
			this.lblNPSubTotal.Tag = "Datos Generales";
			this.lblNPSubTotal.Text = "Subtotal:";
			this.mskTxtNPSubTotal.AllowBlank = true;
			this.mskTxtNPSubTotal.AllowQuotes = false;
			this.mskTxtNPSubTotal.ExpErrorMessage = "";
			this.mskTxtNPSubTotal.Expression = "";
			this.mskTxtNPSubTotal.ForceValidation = false;
			this.mskTxtNPSubTotal.Location = new Point(616, 101);
			this.mskTxtNPSubTotal.Masked = Mask.None;
			this.mskTxtNPSubTotal.Max = 1.7976931348623157E+308;
			this.mskTxtNPSubTotal.Min = 0.0;
			this.mskTxtNPSubTotal.Name = "mskTxtNPSubTotal";
			this.mskTxtNPSubTotal.RangeValidator = false;
			this.mskTxtNPSubTotal.ReadOnly = true;
			this.mskTxtNPSubTotal.Size = new Size(140, 20);
			this.mskTxtNPSubTotal.TabIndex = 21;
			this.mskTxtNPSubTotal.TabStop = false;
			this.lblNPGrandTotal.AutoSize = true;
			this.lblNPGrandTotal.Location = new Point(516, 199);
			this.lblNPGrandTotal.Name = "lblNPGrandTotal";
			this.lblNPGrandTotal.Size = new Size(34, 13);
			this.lblNPGrandTotal.TabIndex = 208;
			this.lblNPGrandTotal.Tag = "Datos Generales";
			this.lblNPGrandTotal.Text = "Total:";
			this.mskTxtNPGrandTotal.AllowBlank = true;
			this.mskTxtNPGrandTotal.AllowQuotes = false;
			this.mskTxtNPGrandTotal.ExpErrorMessage = "";
			this.mskTxtNPGrandTotal.Expression = "";
			this.mskTxtNPGrandTotal.ForceValidation = false;
			this.mskTxtNPGrandTotal.Location = new Point(616, 197);
			this.mskTxtNPGrandTotal.Masked = Mask.None;
			this.mskTxtNPGrandTotal.Max = 1.7976931348623157E+308;
			this.mskTxtNPGrandTotal.Min = 0.0;
			this.mskTxtNPGrandTotal.Name = "mskTxtNPGrandTotal";
			this.mskTxtNPGrandTotal.RangeValidator = false;
			this.mskTxtNPGrandTotal.ReadOnly = true;
			this.mskTxtNPGrandTotal.Size = new Size(140, 20);
			this.mskTxtNPGrandTotal.TabIndex = 25;
			this.mskTxtNPGrandTotal.TabStop = false;
			this.cmbNPCurrency.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPCurrency.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPCurrency.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPCurrency.Location = new Point(112, 101);
			this.cmbNPCurrency.Name = "cmbNPCurrency";
			this.cmbNPCurrency.Size = new Size(140, 21);
			this.cmbNPCurrency.TabIndex = 4;
			this.cmbNPCurrency.SelectedIndexChanged += new EventHandler(this.cmbNPCurrency_SelectedIndexChanged);
			this.lblNPCurrency.AutoSize = true;
			this.lblNPCurrency.Location = new Point(12, 103);
			this.lblNPCurrency.Name = "lblNPCurrency";
			this.lblNPCurrency.Size = new Size(49, 13);
			this.lblNPCurrency.TabIndex = 209;
			this.lblNPCurrency.Tag = "Datos Generales";
			this.lblNPCurrency.Text = "Moneda:";
			this.mskTxtNPAnnotation.AllowBlank = true;
			this.mskTxtNPAnnotation.AllowQuotes = false;
			this.mskTxtNPAnnotation.ExpErrorMessage = "";
			this.mskTxtNPAnnotation.Expression = "";
			this.mskTxtNPAnnotation.ForceValidation = false;
			this.mskTxtNPAnnotation.Location = new Point(364, 221);
			this.mskTxtNPAnnotation.Masked = Mask.None;
			this.mskTxtNPAnnotation.Max = 1.7976931348623157E+308;
			this.mskTxtNPAnnotation.Min = 0.0;
			this.mskTxtNPAnnotation.Multiline = true;
			this.mskTxtNPAnnotation.Name = "mskTxtNPAnnotation";
			this.mskTxtNPAnnotation.RangeValidator = false;
			this.mskTxtNPAnnotation.ScrollBars = ScrollBars.Vertical;
			this.mskTxtNPAnnotation.Size = new Size(392, 92);
			this.mskTxtNPAnnotation.TabIndex = 26;
			this.mskTxtNPAnnotation.Leave += new EventHandler(this.mskTxtNPAnnotation_Leave);
			this.cmbNPSupplier.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPSupplier.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPSupplier.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPSupplier.DropDownWidth = 240;
			this.cmbNPSupplier.Location = new Point(112, 173);
			this.cmbNPSupplier.Name = "cmbNPSupplier";
			this.cmbNPSupplier.Size = new Size(140, 21);
			this.cmbNPSupplier.TabIndex = 7;
			this.cmbNPSupplier.SelectedIndexChanged += new EventHandler(this.cmbNPSupplier_SelectedIndexChanged);
			this.lblBtnNPSupplier.BackColor = Color.WhiteSmoke;
			this.lblBtnNPSupplier.Cancel = false;
			this.lblBtnNPSupplier.Control = this.cmbNPSupplier;
			this.lblBtnNPSupplier.DialogAssemblyClass = "SupplierSearchForm";
			this.lblBtnNPSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnNPSupplier.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnNPSupplier.Location = new Point(12, 173);
			this.lblBtnNPSupplier.Name = "lblBtnNPSupplier";
			this.lblBtnNPSupplier.ParentForm = this;
			this.lblBtnNPSupplier.Size = new Size(68, 20);
			this.lblBtnNPSupplier.TabIndex = 8;
			this.lblBtnNPSupplier.Tag = "Datos Generales";
			this.lblBtnNPSupplier.Text = "Proveedor";
			this.lblBtnNPSupplier.TextAlign = ContentAlignment.MiddleLeft;
			this.lblBtnNPSupplier.UseVisualStyleBackColor = false;
			this.lblNPAnnotation.AutoSize = true;
			this.lblNPAnnotation.Location = new Point(264, 223);
			this.lblNPAnnotation.Name = "lblNPAnnotation";
			this.lblNPAnnotation.Size = new Size(68, 13);
			this.lblNPAnnotation.TabIndex = 210;
			this.lblNPAnnotation.Tag = "Datos Generales";
			this.lblNPAnnotation.Text = "Comentarios:";
			this.cmbNPFillType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPFillType.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPFillType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPFillType.Items.AddRange(new object[]
			{
				"Normal",
				"O. C. Anterior"
			});
			this.cmbNPFillType.Location = new Point(112, 29);
			this.cmbNPFillType.Name = "cmbNPFillType";
			this.cmbNPFillType.Size = new Size(140, 21);
			this.cmbNPFillType.TabIndex = 0;
			this.cmbNPFillType.SelectedIndexChanged += new EventHandler(this.cmbNPFillType_SelectedIndexChanged);
			this.mskTxtNPStatus.AllowBlank = true;
			this.mskTxtNPStatus.AllowQuotes = false;
			this.mskTxtNPStatus.ExpErrorMessage = "";
			this.mskTxtNPStatus.Expression = "";
			this.mskTxtNPStatus.ForceValidation = false;
			this.mskTxtNPStatus.Location = new Point(364, 77);
			this.mskTxtNPStatus.Masked = Mask.None;
			this.mskTxtNPStatus.Max = 1.7976931348623157E+308;
			this.mskTxtNPStatus.Min = 0.0;
			this.mskTxtNPStatus.Name = "mskTxtNPStatus";
			this.mskTxtNPStatus.RangeValidator = false;
			this.mskTxtNPStatus.ReadOnly = true;
			this.mskTxtNPStatus.Size = new Size(140, 20);
			this.mskTxtNPStatus.TabIndex = 14;
			this.mskTxtNPStatus.TabStop = false;
			this.dtpNPPromisedDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpNPPromisedDate.Format = DateTimePickerFormat.Custom;
			this.dtpNPPromisedDate.Location = new Point(616, 77);
			this.dtpNPPromisedDate.Name = "dtpNPPromisedDate";
			this.dtpNPPromisedDate.Size = new Size(140, 20);
			this.dtpNPPromisedDate.TabIndex = 20;
			this.dtpNPPromisedDate.ValueChanged += new EventHandler(this.dtpNPPromisedDate_ValueChanged);
			this.lblNPOrderedDate.AutoSize = true;
			this.lblNPOrderedDate.Location = new Point(516, 55);
			this.lblNPOrderedDate.Name = "lblNPOrderedDate";
			this.lblNPOrderedDate.Size = new Size(92, 13);
			this.lblNPOrderedDate.TabIndex = 203;
			this.lblNPOrderedDate.Tag = "Llave";
			this.lblNPOrderedDate.Text = "Fecha Requerida:";
			this.lblNPPromisedDate.AutoSize = true;
			this.lblNPPromisedDate.Location = new Point(516, 79);
			this.lblNPPromisedDate.Name = "lblNPPromisedDate";
			this.lblNPPromisedDate.Size = new Size(90, 13);
			this.lblNPPromisedDate.TabIndex = 202;
			this.lblNPPromisedDate.Tag = "Llave";
			this.lblNPPromisedDate.Text = "Fecha Prometida:";
			this.lblNPType.AutoSize = true;
			this.lblNPType.Location = new Point(12, 79);
			this.lblNPType.Name = "lblNPType";
			this.lblNPType.Size = new Size(31, 13);
			this.lblNPType.TabIndex = 201;
			this.lblNPType.Tag = "Llave";
			this.lblNPType.Text = "Tipo:";
			this.lblNPProject.AutoSize = true;
			this.lblNPProject.Location = new Point(264, 151);
			this.lblNPProject.Name = "lblNPProject";
			this.lblNPProject.Size = new Size(52, 13);
			this.lblNPProject.TabIndex = 200;
			this.lblNPProject.Tag = "Llave";
			this.lblNPProject.Text = "Proyecto:";
			this.lblNPSeason.AutoSize = true;
			this.lblNPSeason.Location = new Point(264, 175);
			this.lblNPSeason.Name = "lblNPSeason";
			this.lblNPSeason.Size = new Size(64, 13);
			this.lblNPSeason.TabIndex = 199;
			this.lblNPSeason.Tag = "Llave";
			this.lblNPSeason.Text = "Temporada:";
			this.lblNPStatus.AutoSize = true;
			this.lblNPStatus.Location = new Point(264, 79);
			this.lblNPStatus.Name = "lblNPStatus";
			this.lblNPStatus.Size = new Size(45, 13);
			this.lblNPStatus.TabIndex = 198;
			this.lblNPStatus.Tag = "Llave";
			this.lblNPStatus.Text = "Estatus:";
			this.mskTxtNPCode.AllowBlank = true;
			this.mskTxtNPCode.AllowQuotes = false;
			this.mskTxtNPCode.ExpErrorMessage = "";
			this.mskTxtNPCode.Expression = "";
			this.mskTxtNPCode.ForceValidation = false;
			this.mskTxtNPCode.Location = new Point(112, 53);
			this.mskTxtNPCode.Masked = Mask.None;
			this.mskTxtNPCode.Max = 1.7976931348623157E+308;
			this.mskTxtNPCode.Min = 0.0;
			this.mskTxtNPCode.Name = "mskTxtNPCode";
			this.mskTxtNPCode.RangeValidator = false;
			this.mskTxtNPCode.ReadOnly = true;
			this.mskTxtNPCode.Size = new Size(140, 20);
			this.mskTxtNPCode.TabIndex = 2;
			this.mskTxtNPCode.TabStop = false;
			this.lblNPDestination.AutoSize = true;
			this.lblNPDestination.Location = new Point(12, 127);
			this.lblNPDestination.Name = "lblNPDestination";
			this.lblNPDestination.Size = new Size(90, 13);
			this.lblNPDestination.TabIndex = 197;
			this.lblNPDestination.Tag = "Datos Generales";
			this.lblNPDestination.Text = "Almacén Destino:";
			this.lblNPCode.AutoSize = true;
			this.lblNPCode.Location = new Point(12, 55);
			this.lblNPCode.Name = "lblNPCode";
			this.lblNPCode.Size = new Size(43, 13);
			this.lblNPCode.TabIndex = 196;
			this.lblNPCode.Tag = "Datos Generales";
			this.lblNPCode.Text = "Código:";
			this.lblNPGeneralData.AutoSize = true;
			this.lblNPGeneralData.Location = new Point(7, 7);
			this.lblNPGeneralData.Name = "lblNPGeneralData";
			this.lblNPGeneralData.Size = new Size(86, 13);
			this.lblNPGeneralData.TabIndex = 194;
			this.lblNPGeneralData.Tag = "Datos Generales";
			this.lblNPGeneralData.Text = "Datos Generales";
			this.cmbNPType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPType.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPType.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPType.Location = new Point(112, 77);
			this.cmbNPType.Name = "cmbNPType";
			this.cmbNPType.Size = new Size(140, 21);
			this.cmbNPType.TabIndex = 3;
			this.cmbNPType.SelectedIndexChanged += new EventHandler(this.cmbNPType_SelectedIndexChanged);
			this.dtpNPOrderedDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpNPOrderedDate.Format = DateTimePickerFormat.Custom;
			this.dtpNPOrderedDate.Location = new Point(616, 53);
			this.dtpNPOrderedDate.Name = "dtpNPOrderedDate";
			this.dtpNPOrderedDate.Size = new Size(140, 20);
			this.dtpNPOrderedDate.TabIndex = 19;
			this.dtpNPOrderedDate.ValueChanged += new EventHandler(this.dtpNPOrderedDate_ValueChanged);
			this.cmbNPSeason.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPSeason.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPSeason.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPSeason.Enabled = false;
			this.cmbNPSeason.Location = new Point(364, 173);
			this.cmbNPSeason.Name = "cmbNPSeason";
			this.cmbNPSeason.Size = new Size(140, 21);
			this.cmbNPSeason.TabIndex = 18;
			this.cmbNPProject.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPProject.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPProject.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPProject.Location = new Point(364, 149);
			this.cmbNPProject.Name = "cmbNPProject";
			this.cmbNPProject.Size = new Size(140, 21);
			this.cmbNPProject.TabIndex = 17;
			this.cmbNPProject.SelectedIndexChanged += new EventHandler(this.cmbNPProject_SelectedIndexChanged);
			this.cmbNPDestination.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbNPDestination.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNPDestination.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbNPDestination.DropDownWidth = 240;
			this.cmbNPDestination.Location = new Point(112, 125);
			this.cmbNPDestination.Name = "cmbNPDestination";
			this.cmbNPDestination.Size = new Size(140, 21);
			this.cmbNPDestination.TabIndex = 5;
			this.cmbNPDestination.SelectedIndexChanged += new EventHandler(this.cmbNPDestination_SelectedIndexChanged);
			this.separatorNP.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this.separatorNP.Location = new Point(12, 12);
			this.separatorNP.Name = "separatorNP";
			this.separatorNP.Size = new Size(756, 4);
			this.separatorNP.TabIndex = 195;
			this.separatorNP.TabStop = false;
			this.lblFillType.AutoSize = true;
			this.lblFillType.Location = new Point(12, 31);
			this.lblFillType.Name = "lblFillType";
			this.lblFillType.Size = new Size(101, 13);
			this.lblFillType.TabIndex = 211;
			this.lblFillType.Text = "Metodo de Captura:";
			this.tabPageNewLineList.BackColor = Color.WhiteSmoke;
			this.tabPageNewLineList.Controls.Add(this.panelNPPOLines);
			this.tabPageNewLineList.Location = new Point(4, 22);
			this.tabPageNewLineList.Name = "tabPageNewLineList";
			this.tabPageNewLineList.Size = new Size(778, 462);
			this.tabPageNewLineList.TabIndex = 1;
			this.tabPageNewLineList.Text = "Listado de Productos";
			this.panelNPPOLines.BackColor = Color.WhiteSmoke;
			this.panelNPPOLines.Controls.Add(this.panelPOLines);
			this.panelNPPOLines.Controls.Add(this.panelNPSeparator);
			this.panelNPPOLines.Dock = DockStyle.Fill;
			this.panelNPPOLines.Location = new Point(0, 0);
			this.panelNPPOLines.Name = "panelNPPOLines";
			this.panelNPPOLines.Size = new Size(778, 462);
			this.panelNPPOLines.TabIndex = 64;
			this.panelPOLines.Controls.Add(this.panelGridDisplay);
			this.panelPOLines.Controls.Add(this.panelNPLineEdit);
			this.panelPOLines.Dock = DockStyle.Fill;
			this.panelPOLines.Location = new Point(0, 18);
			this.panelPOLines.Name = "panelPOLines";
			this.panelPOLines.Size = new Size(778, 444);
			this.panelPOLines.TabIndex = 164;
			this.panelGridDisplay.BackColor = Color.WhiteSmoke;
			this.panelGridDisplay.Controls.Add(this.panel6);
			this.panelGridDisplay.Controls.Add(this.panelGButtons);
			this.panelGridDisplay.Dock = DockStyle.Fill;
			this.panelGridDisplay.Location = new Point(0, 0);
			this.panelGridDisplay.Name = "panelGridDisplay";
			this.panelGridDisplay.Padding = new Padding(3);
			this.panelGridDisplay.Size = new Size(778, 308);
			this.panelGridDisplay.TabIndex = 165;
			this.panel6.BackColor = Color.WhiteSmoke;
			this.panel6.Controls.Add(this.dgdNP);
			this.panel6.Dock = DockStyle.Fill;
			this.panel6.Location = new Point(3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(772, 272);
			this.panel6.TabIndex = 165;
			this.dgdNP.AllowExport = true;
			this.dgdNP.AllowImport = false;
			this.dgdNP.AllowNewRow = true;
			this.dgdNP.AllowPrint = false;
			this.dgdNP.BackgroundColor = Color.LightGray;
			this.dgdNP.CaptionVisible = false;
			this.dgdNP.ColumnHashTable = null;
			dataHelper.BxsqlDocument = null;
			dataHelper.BxsqlFile = null;
			dataHelper.ConnectionType = ConnectionType.Any;
			dataHelper.ConnectionUrl = null;
			dataHelper.Description = null;
			dataHelper.QueryCommand = "";
			dataHelper.ResultSetMode = ResultSetMode.Fill;
			dataHelper.Status = Status.Active;
			this.dgdNP.DataHelper = dataHelper;
			this.dgdNP.DataMember = "";
			this.dgdNP.DefaultName = null;
			this.dgdNP.DeleteCommand = null;
			this.dgdNP.Dock = DockStyle.Fill;
			this.dgdNP.HeaderForeColor = SystemColors.ControlText;
			this.dgdNP.InsertCommand = null;
			this.dgdNP.KeyColumnIndex = 0;
			this.dgdNP.Location = new Point(0, 0);
			this.dgdNP.Name = "dgdNP";
			this.dgdNP.PrintTemplate = null;
			this.dgdNP.SingleSelect = false;
			this.dgdNP.Size = new Size(772, 272);
			this.dgdNP.SqlCommand = null;
			this.dgdNP.TabIndex = 163;
			this.dgdNP.TableStyles.AddRange(new DataGridTableStyle[]
			{
				this.dataGridTableStyle321,
				this.dataGridTableStyle319,
				this.dataGridTableStyle317,
				this.dataGridTableStyle315,
				this.dataGridTableStyle312,
				this.dataGridTableStyle309,
				this.dataGridTableStyle306,
				this.dataGridTableStyle303,
				this.dataGridTableStyle300,
				this.dataGridTableStyle297,
				this.dataGridTableStyle292,
				this.dataGridTableStyle289,
				this.dataGridTableStyle286,
				this.dataGridTableStyle282,
				this.dataGridTableStyle274,
				this.dataGridTableStyle271,
				this.dataGridTableStyle268,
				this.dataGridTableStyle265,
				this.dataGridTableStyle262,
				this.dataGridTableStyle259,
				this.dataGridTableStyle256,
				this.dataGridTableStyle254,
				this.dataGridTableStyle251,
				this.dataGridTableStyle248,
				this.dataGridTableStyle245,
				this.dataGridTableStyle242,
				this.dataGridTableStyle239,
				this.dataGridTableStyle78,
				this.dataGridTableStyle72,
				this.dataGridTableStyle66,
				this.dataGridTableStyle59,
				this.dataGridTableStyle56,
				this.dataGridTableStyle50,
				this.dataGridTableStyle44,
				this.dataGridTableStyle38,
				this.dataGridTableStyle32,
				this.dataGridTableStyle236,
				this.dataGridTableStyle233,
				this.dataGridTableStyle230,
				this.dataGridTableStyle227,
				this.dataGridTableStyle224,
				this.dataGridTableStyle221,
				this.dataGridTableStyle218,
				this.dataGridTableStyle215,
				this.dataGridTableStyle212,
				this.dataGridTableStyle207,
				this.dataGridTableStyle204,
				this.dataGridTableStyle202,
				this.dataGridTableStyle199,
				this.dataGridTableStyle196,
				this.dataGridTableStyle193,
				this.dataGridTableStyle190,
				this.dataGridTableStyle187,
				this.dataGridTableStyle184,
				this.dataGridTableStyle181,
				this.dataGridTableStyle178,
				this.dataGridTableStyle175,
				this.dataGridTableStyle172,
				this.dataGridTableStyle167,
				this.dataGridTableStyle164,
				this.dataGridTableStyle158,
				this.dataGridTableStyle155,
				this.dataGridTableStyle149,
				this.dataGridTableStyle146,
				this.dataGridTableStyle140,
				this.dataGridTableStyle135,
				this.dataGridTableStyle132,
				this.dataGridTableStyle126,
				this.dataGridTableStyle121,
				this.dataGridTableStyle118,
				this.dataGridTableStyle112,
				this.dataGridTableStyle109,
				this.dataGridTableStyle103,
				this.dataGridTableStyle100,
				this.dataGridTableStyle84,
				this.dataGridTableStyle163,
				this.dataGridTableStyle154,
				this.dataGridTableStyle145,
				this.dataGridTableStyle138,
				this.dataGridTableStyle131,
				this.dataGridTableStyle124,
				this.dataGridTableStyle117,
				this.dataGridTableStyle108,
				this.dataGridTableStyle99,
				this.dataGridTableStyle90,
				this.dataGridTableStyle81,
				this.dataGridTableStyle60
			});
			this.dgdNP.UpdateCommand = null;
			this.dgdNP.UseCheckBoxColumn = false;
			this.dgdNP.VoidEdit = false;
			this.dgdNP.DoubleClick += new EventHandler(this.dgdNP_DoubleClick);
			this.dgdNP.CurrentCellChanged += new EventHandler(this.dgdNP_CurrentCellChanged);
			this.dgdNP.MouseUp += new MouseEventHandler(this.dgdNP_MouseUp);
			this.dgdNP.MouseDown += new MouseEventHandler(this.dgdNP_MouseDown);
			this.dgdNP.KeyUp += new KeyEventHandler(this.dgdNP_KeyUp);
			this.dgdNP.Leave += new EventHandler(this.dgdNP_Leave);
			this.dataGridTableStyle321.DataGrid = this.dgdNP;
			this.dataGridTableStyle321.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle319.DataGrid = this.dgdNP;
			this.dataGridTableStyle319.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle317.DataGrid = this.dgdNP;
			this.dataGridTableStyle317.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle315.DataGrid = this.dgdNP;
			this.dataGridTableStyle315.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle312.DataGrid = this.dgdNP;
			this.dataGridTableStyle312.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle309.DataGrid = this.dgdNP;
			this.dataGridTableStyle309.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle306.DataGrid = this.dgdNP;
			this.dataGridTableStyle306.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle303.DataGrid = this.dgdNP;
			this.dataGridTableStyle303.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle300.DataGrid = this.dgdNP;
			this.dataGridTableStyle300.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle297.DataGrid = this.dgdNP;
			this.dataGridTableStyle297.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle292.DataGrid = this.dgdNP;
			this.dataGridTableStyle292.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle289.DataGrid = this.dgdNP;
			this.dataGridTableStyle289.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle286.DataGrid = this.dgdNP;
			this.dataGridTableStyle286.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle282.DataGrid = this.dgdNP;
			this.dataGridTableStyle282.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle274.DataGrid = this.dgdNP;
			this.dataGridTableStyle274.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle271.DataGrid = this.dgdNP;
			this.dataGridTableStyle271.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle268.DataGrid = this.dgdNP;
			this.dataGridTableStyle268.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle265.DataGrid = this.dgdNP;
			this.dataGridTableStyle265.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle262.DataGrid = this.dgdNP;
			this.dataGridTableStyle262.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle259.DataGrid = this.dgdNP;
			this.dataGridTableStyle259.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle256.DataGrid = this.dgdNP;
			this.dataGridTableStyle256.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle254.DataGrid = this.dgdNP;
			this.dataGridTableStyle254.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle251.DataGrid = this.dgdNP;
			this.dataGridTableStyle251.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle248.DataGrid = this.dgdNP;
			this.dataGridTableStyle248.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle245.DataGrid = this.dgdNP;
			this.dataGridTableStyle245.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle242.DataGrid = this.dgdNP;
			this.dataGridTableStyle242.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle239.DataGrid = this.dgdNP;
			this.dataGridTableStyle239.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle78.DataGrid = this.dgdNP;
			this.dataGridTableStyle78.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle72.DataGrid = this.dgdNP;
			this.dataGridTableStyle72.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle66.DataGrid = this.dgdNP;
			this.dataGridTableStyle66.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle59.DataGrid = this.dgdNP;
			this.dataGridTableStyle59.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle56.DataGrid = this.dgdNP;
			this.dataGridTableStyle56.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle50.DataGrid = this.dgdNP;
			this.dataGridTableStyle50.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle44.DataGrid = this.dgdNP;
			this.dataGridTableStyle44.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle38.DataGrid = this.dgdNP;
			this.dataGridTableStyle38.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle32.DataGrid = this.dgdNP;
			this.dataGridTableStyle32.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle236.DataGrid = this.dgdNP;
			this.dataGridTableStyle236.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle233.DataGrid = this.dgdNP;
			this.dataGridTableStyle233.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle230.DataGrid = this.dgdNP;
			this.dataGridTableStyle230.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle227.DataGrid = this.dgdNP;
			this.dataGridTableStyle227.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle224.DataGrid = this.dgdNP;
			this.dataGridTableStyle224.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle221.DataGrid = this.dgdNP;
			this.dataGridTableStyle221.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle218.DataGrid = this.dgdNP;
			this.dataGridTableStyle218.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle215.DataGrid = this.dgdNP;
			this.dataGridTableStyle215.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle212.DataGrid = this.dgdNP;
			this.dataGridTableStyle212.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle207.DataGrid = this.dgdNP;
			this.dataGridTableStyle207.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle204.DataGrid = this.dgdNP;
			this.dataGridTableStyle204.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle202.DataGrid = this.dgdNP;
			this.dataGridTableStyle202.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle199.DataGrid = this.dgdNP;
			this.dataGridTableStyle199.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle196.DataGrid = this.dgdNP;
			this.dataGridTableStyle196.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle193.DataGrid = this.dgdNP;
			this.dataGridTableStyle193.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle190.DataGrid = this.dgdNP;
			this.dataGridTableStyle190.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle187.DataGrid = this.dgdNP;
			this.dataGridTableStyle187.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle184.DataGrid = this.dgdNP;
			this.dataGridTableStyle184.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle181.DataGrid = this.dgdNP;
			this.dataGridTableStyle181.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle178.DataGrid = this.dgdNP;
			this.dataGridTableStyle178.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle175.DataGrid = this.dgdNP;
			this.dataGridTableStyle175.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle172.DataGrid = this.dgdNP;
			this.dataGridTableStyle172.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle167.DataGrid = this.dgdNP;
			this.dataGridTableStyle167.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle164.DataGrid = this.dgdNP;
			this.dataGridTableStyle164.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle158.DataGrid = this.dgdNP;
			this.dataGridTableStyle158.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle155.DataGrid = this.dgdNP;
			this.dataGridTableStyle155.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle149.DataGrid = this.dgdNP;
			this.dataGridTableStyle149.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle146.DataGrid = this.dgdNP;
			this.dataGridTableStyle146.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle140.DataGrid = this.dgdNP;
			this.dataGridTableStyle140.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle135.DataGrid = this.dgdNP;
			this.dataGridTableStyle135.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle132.DataGrid = this.dgdNP;
			this.dataGridTableStyle132.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle126.DataGrid = this.dgdNP;
			this.dataGridTableStyle126.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle121.DataGrid = this.dgdNP;
			this.dataGridTableStyle121.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle118.DataGrid = this.dgdNP;
			this.dataGridTableStyle118.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle112.DataGrid = this.dgdNP;
			this.dataGridTableStyle112.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle109.DataGrid = this.dgdNP;
			this.dataGridTableStyle109.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle103.DataGrid = this.dgdNP;
			this.dataGridTableStyle103.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle100.DataGrid = this.dgdNP;
			this.dataGridTableStyle100.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle84.DataGrid = this.dgdNP;
			this.dataGridTableStyle84.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle163.DataGrid = this.dgdNP;
			this.dataGridTableStyle163.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle154.DataGrid = this.dgdNP;
			this.dataGridTableStyle154.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle145.DataGrid = this.dgdNP;
			this.dataGridTableStyle145.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle138.DataGrid = this.dgdNP;
			this.dataGridTableStyle138.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle131.DataGrid = this.dgdNP;
			this.dataGridTableStyle131.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle124.DataGrid = this.dgdNP;
			this.dataGridTableStyle124.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle117.DataGrid = this.dgdNP;
			this.dataGridTableStyle117.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle108.DataGrid = this.dgdNP;
			this.dataGridTableStyle108.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle99.DataGrid = this.dgdNP;
			this.dataGridTableStyle99.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle90.DataGrid = this.dgdNP;
			this.dataGridTableStyle90.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle81.DataGrid = this.dgdNP;
			this.dataGridTableStyle81.HeaderForeColor = SystemColors.ControlText;
			this.dataGridTableStyle60.DataGrid = this.dgdNP;
			this.dataGridTableStyle60.HeaderForeColor = SystemColors.ControlText;
			this.panelGButtons.BackColor = Color.WhiteSmoke;
			this.panelGButtons.Controls.Add(this.buttonDeleteNonSelected);
			this.panelGButtons.Controls.Add(this.buttonSelectRows);
			this.panelGButtons.Controls.Add(this.buttonEPDelete);
			this.panelGButtons.Controls.Add(this.buttonNPEdit);
			this.panelGButtons.Controls.Add(this.buttonNPAdd);
			this.panelGButtons.Dock = DockStyle.Bottom;
			this.panelGButtons.Location = new Point(3, 275);
			this.panelGButtons.Name = "panelGButtons";
			this.panelGButtons.Size = new Size(772, 30);
			this.panelGButtons.TabIndex = 164;
			this.buttonDeleteNonSelected.Location = new Point(154, 3);
			this.buttonDeleteNonSelected.Name = "buttonDeleteNonSelected";
			this.buttonDeleteNonSelected.Size = new Size(75, 24);
			this.buttonDeleteNonSelected.TabIndex = 3;
			this.buttonDeleteNonSelected.Text = "Limpiar";
			this.buttonDeleteNonSelected.Click += new EventHandler(this.buttonDeleteNonSelected_Click);
			this.buttonSelectRows.Location = new Point(0, 3);
			this.buttonSelectRows.Name = "buttonSelectRows";
			this.buttonSelectRows.Size = new Size(146, 24);
			this.buttonSelectRows.TabIndex = 4;
			this.buttonSelectRows.Text = "Marcar/Desmarcar Todos";
			this.buttonSelectRows.Click += new EventHandler(this.buttonSelectRows_Click);
			this.buttonEPDelete.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonEPDelete.Location = new Point(530, 3);
			this.buttonEPDelete.Name = "buttonEPDelete";
			this.buttonEPDelete.Size = new Size(75, 24);
			this.buttonEPDelete.TabIndex = 2;
			this.buttonEPDelete.Text = "Borrar";
			this.buttonEPDelete.Click += new EventHandler(this.buttonEPDelete_Click);
			this.buttonNPEdit.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonNPEdit.Location = new Point(612, 3);
			this.buttonNPEdit.Name = "buttonNPEdit";
			this.buttonNPEdit.Size = new Size(75, 24);
			this.buttonNPEdit.TabIndex = 3;
			this.buttonNPEdit.Text = "Editar";
			this.buttonNPEdit.Click += new EventHandler(this.buttonNPEdit_Click);
			this.buttonNPAdd.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			this.buttonNPAdd.Location = new Point(694, 3);
			this.buttonNPAdd.Name = "buttonNPAdd";
			this.buttonNPAdd.Size = new Size(75, 24);
			this.buttonNPAdd.TabIndex = 0;
			this.buttonNPAdd.Text = "Agregar";
			this.buttonNPAdd.Click += new EventHandler(this.buttonNPAdd_Click);
			this.panelNPLineEdit.BackColor = Color.WhiteSmoke;
			this.panelNPLineEdit.Controls.Add(this.cmbUnits);
			this.panelNPLineEdit.Controls.Add(this.label3);
			this.panelNPLineEdit.Controls.Add(this.chkNPPriceList);
			this.panelNPLineEdit.Controls.Add(this.mskTxtNPPrice);
			this.panelNPLineEdit.Controls.Add(this.cmbNLPTaxesID);
			this.panelNPLineEdit.Controls.Add(this.label6);
			this.panelNPLineEdit.Controls.Add(this.label4);
			this.panelNPLineEdit.Controls.Add(this.lblBtnNPProductID);
			this.panelNPLineEdit.Controls.Add(this.mskTxtNPProductID);
			this.panelNPLineEdit.Controls.Add(this.buttonNLPCancel);
			this.panelNPLineEdit.Controls.Add(this.mskTxtNPDiscountPcnt);
			this.panelNPLineEdit.Controls.Add(this.lblNPDiscountPcnt);
			this.panelNPLineEdit.Controls.Add(this.lblNPUnitaryPrice);
			this.panelNPLineEdit.Controls.Add(this.lblNPLineStatus);
			this.panelNPLineEdit.Controls.Add(this.cmbNPLineStatus);
			this.panelNPLineEdit.Controls.Add(this.mskTxtNPComment);
			this.panelNPLineEdit.Controls.Add(this.lblNPComment);
			this.panelNPLineEdit.Controls.Add(this.buttonNLPAcept);
			this.panelNPLineEdit.Controls.Add(this.mskTxtNPRequestedQty);
			this.panelNPLineEdit.Controls.Add(this.lblNPRequestedQty);
			this.panelNPLineEdit.Controls.Add(this.mskTxtNPProductCode);
			this.panelNPLineEdit.Controls.Add(this.lblNPLineList);
			this.panelNPLineEdit.Controls.Add(this.separatorNPLineList);
			this.panelNPLineEdit.Dock = DockStyle.Bottom;
			this.panelNPLineEdit.Location = new Point(0, 308);
			this.panelNPLineEdit.Name = "panelNPLineEdit";
			this.panelNPLineEdit.Size = new Size(778, 136);
			this.panelNPLineEdit.TabIndex = 164;
			this.cmbUnits.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			this.cmbUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbUnits.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbUnits.Enabled = false;
			this.cmbUnits.Location = new Point(616, 53);
			this.cmbUnits.Name = "cmbUnits";
			this.cmbUnits.Size = new Size(140, 21);
			this.cmbUnits.TabIndex = 8;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(516, 55);
			this.label3.Name = "label3";
			this.label3.Size = new Size(44, 13);
			this.label3.TabIndex = 241;
			this.label3.Tag = "Datos Generales";
			this.label3.Text = "Unidad:";
			this.chkNPPriceList.Location = new Point(516, 79);
			this.chkNPPriceList.Name = "chkNPPriceList";
			this.chkNPPriceList.Size = new Size(170, 16);
			this.chkNPPriceList.TabIndex = 9;
			this.chkNPPriceList.Text = "Actualizar Lista de Precios";
			this.mskTxtNPPrice.AllowBlank = true;
			this.mskTxtNPPrice.AllowQuotes = false;
			this.mskTxtNPPrice.ExpErrorMessage = "";
			this.mskTxtNPPrice.Expression = "";
			this.mskTxtNPPrice.ForceValidation = false;
			this.mskTxtNPPrice.Location = new Point(364, 29);
			this.mskTxtNPPrice.Masked = Mask.Decimal;
			this.mskTxtNPPrice.Max = 1.7976931348623157E+308;
			this.mskTxtNPPrice.Min = 0.0;
			this.mskTxtNPPrice.Name = "mskTxtNPPrice";
			this.mskTxtNPPrice.RangeValidator = false;
			this.mskTxtNPPrice.Size = new Size(142, 20);
		}
	}
}
