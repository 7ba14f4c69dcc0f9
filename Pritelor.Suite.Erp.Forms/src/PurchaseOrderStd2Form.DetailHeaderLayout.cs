/*
 * Lays out part of the purchase order form: read-only detail header fields, action buttons wired
 * to click handlers, and optional date-range filter pickers.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Forms;



using Pritelor.Next;
using Pritelor.Next.Windows.Forms;


#endregion

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>Pedidos a proveedor</summary>
	public partial class PurchaseOrderStd2Form : TemplateForm
	{

		/// <summary>
		/// Each filter date picker shows a checkbox and starts unchecked.
		/// </summary>
		private void InitializeComponentPart4()
		{
			panelDetailHeader.Controls.Add(this.label7);
			panelDetailHeader.Controls.Add(this.mskTxtDetemail);
			panelDetailHeader.Controls.Add(this.label8);
			panelDetailHeader.Controls.Add(this.mskTxtDetIncoterms);
			panelDetailHeader.Controls.Add(this.label2);
			panelDetailHeader.Controls.Add(this.mskTxtDetPaymentConditions);
			panelDetailHeader.Controls.Add(this.label5);
			panelDetailHeader.Controls.Add(this.lblDetDiscounts);
			panelDetailHeader.Controls.Add(this.mskTxtDGenDiscPct);
			panelDetailHeader.Controls.Add(this.lblSuppliers);
			panelDetailHeader.Controls.Add(this.mskTxtDPDeliveredDate);
			panelDetailHeader.Controls.Add(this.mskTxtDPInvoicedDate);
			panelDetailHeader.Controls.Add(this.mskTxtDPPromisedDate);
			panelDetailHeader.Controls.Add(this.mskTxtDPOrderedDate);
			panelDetailHeader.Controls.Add(this.mskTxtDPSeason);
			panelDetailHeader.Controls.Add(this.mskTxtDPProject);
			panelDetailHeader.Controls.Add(this.mskTxtDPType);
			panelDetailHeader.Controls.Add(this.mskTxtDPStatus);
			panelDetailHeader.Controls.Add(this.mskTxtDPCurrency);
			panelDetailHeader.Controls.Add(this.mskTxtDPSupplier);
			panelDetailHeader.Controls.Add(this.mskTxtDPDestination);
			panelDetailHeader.Controls.Add(this.lblDPAnnotation);
			panelDetailHeader.Controls.Add(this.mskTxtDPAnnotation);
			panelDetailHeader.Controls.Add(this.mskTxtDPShipCost);
			panelDetailHeader.Controls.Add(this.lblDPShipCost);
			panelDetailHeader.Controls.Add(this.lblDPCurrency);
			panelDetailHeader.Controls.Add(this.mskTxtDPGrandTotal);
			panelDetailHeader.Controls.Add(this.lblDPGrandTotal);
			panelDetailHeader.Controls.Add(this.mskTxtDPSubTotal);
			panelDetailHeader.Controls.Add(this.lblDPSubTotal);
			panelDetailHeader.Controls.Add(this.mskTxtDPTaxes);
			panelDetailHeader.Controls.Add(this.lblDPTaxes);
			panelDetailHeader.Controls.Add(this.mskTxtDPRepresentative);
			panelDetailHeader.Controls.Add(this.mskTxtDPTotalLines);
			panelDetailHeader.Controls.Add(this.lblDPTotalLines);
			panelDetailHeader.Controls.Add(this.lblDPRepresentative);
			panelDetailHeader.Controls.Add(this.chkDPSendEmail);
			panelDetailHeader.Controls.Add(this.lblDPDeliverDate);
			panelDetailHeader.Controls.Add(this.lblDPInvoicedDate);
			panelDetailHeader.Controls.Add(this.chkDPIsDelivered);
			panelDetailHeader.Controls.Add(this.lblDPOrderedDate);
			panelDetailHeader.Controls.Add(this.lblDPPromisedDate);
			panelDetailHeader.Controls.Add(this.lblDPType);
			panelDetailHeader.Controls.Add(this.lblDPProject);
			panelDetailHeader.Controls.Add(this.lblDPSeason);
			panelDetailHeader.Controls.Add(this.lblDPStatus);
			panelDetailHeader.Controls.Add(this.mskTxtDPCode);
			panelDetailHeader.Controls.Add(this.mskTxtDPOrderID);
			panelDetailHeader.Controls.Add(this.lblDPOrderID);
			panelDetailHeader.Controls.Add(this.lblDPDestination);
			panelDetailHeader.Controls.Add(this.lblDPCode);
			panelDetailHeader.Controls.Add(this.lblDPGeneralData);
			panelDetailHeader.Controls.Add(this.separatorDP);
			panelDetailHeader.Dock = System.Windows.Forms.DockStyle.Top;
			panelDetailHeader.Location = new System.Drawing.Point(8, 0);
			panelDetailHeader.Name = "panelDetailHeader";
			panelDetailHeader.Size = new System.Drawing.Size(774, 304);
			panelDetailHeader.TabIndex = 115;
			// 
			// mskTxtDetSendTo
			// 
			this.mskTxtDetSendTo.AllowBlank = true;
			this.mskTxtDetSendTo.AllowQuotes = false;
			this.mskTxtDetSendTo.ExpErrorMessage = "";
			this.mskTxtDetSendTo.Expression = "";
			this.mskTxtDetSendTo.ForceValidation = false;
			this.mskTxtDetSendTo.Location = new System.Drawing.Point(112, 197);
			this.mskTxtDetSendTo.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDetSendTo.Max = 1.7976931348623157E+308;
			this.mskTxtDetSendTo.Min = 0;
			this.mskTxtDetSendTo.Name = "mskTxtDetSendTo";
			this.mskTxtDetSendTo.RangeValidator = false;
			this.mskTxtDetSendTo.ReadOnly = true;
			this.mskTxtDetSendTo.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetSendTo.TabIndex = 7;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(12, 199);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(49, 13);
			this.label9.TabIndex = 139;
			this.label9.Tag = "Datos Generales";
			this.label9.Text = "Enviar a:";
			// 
			// mskTxtDetFax
			// 
			this.mskTxtDetFax.AllowBlank = true;
			this.mskTxtDetFax.AllowQuotes = false;
			this.mskTxtDetFax.ExpErrorMessage = "";
			this.mskTxtDetFax.Expression = "";
			this.mskTxtDetFax.ForceValidation = false;
			this.mskTxtDetFax.Location = new System.Drawing.Point(112, 173);
			this.mskTxtDetFax.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDetFax.Max = 1.7976931348623157E+308;
			this.mskTxtDetFax.Min = 0;
			this.mskTxtDetFax.Name = "mskTxtDetFax";
			this.mskTxtDetFax.RangeValidator = false;
			this.mskTxtDetFax.ReadOnly = true;
			this.mskTxtDetFax.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetFax.TabIndex = 6;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 175);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(27, 13);
			this.label7.TabIndex = 137;
			this.label7.Tag = "Datos Generales";
			this.label7.Text = "Fax:";
			// 
			// mskTxtDetemail
			// 
			this.mskTxtDetemail.AllowBlank = true;
			this.mskTxtDetemail.AllowQuotes = false;
			this.mskTxtDetemail.ExpErrorMessage = "";
			this.mskTxtDetemail.Expression = "";
			this.mskTxtDetemail.ForceValidation = false;
			this.mskTxtDetemail.Location = new System.Drawing.Point(112, 149);
			this.mskTxtDetemail.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDetemail.Max = 1.7976931348623157E+308;
			this.mskTxtDetemail.Min = 0;
			this.mskTxtDetemail.Name = "mskTxtDetemail";
			this.mskTxtDetemail.RangeValidator = false;
			this.mskTxtDetemail.ReadOnly = true;
			this.mskTxtDetemail.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetemail.TabIndex = 5;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 151);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(97, 13);
			this.label8.TabIndex = 136;
			this.label8.Tag = "Datos Generales";
			this.label8.Text = "Correo Electrónico:";
			// 
			// mskTxtDetIncoterms
			// 
			this.mskTxtDetIncoterms.AllowBlank = true;
			this.mskTxtDetIncoterms.AllowQuotes = false;
			this.mskTxtDetIncoterms.ExpErrorMessage = "";
			this.mskTxtDetIncoterms.Expression = "";
			this.mskTxtDetIncoterms.ForceValidation = false;
			this.mskTxtDetIncoterms.Location = new System.Drawing.Point(112, 221);
			this.mskTxtDetIncoterms.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDetIncoterms.Max = 1.7976931348623157E+308;
			this.mskTxtDetIncoterms.Min = 0;
			this.mskTxtDetIncoterms.Name = "mskTxtDetIncoterms";
			this.mskTxtDetIncoterms.RangeValidator = false;
			this.mskTxtDetIncoterms.ReadOnly = true;
			this.mskTxtDetIncoterms.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetIncoterms.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 223);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 13);
			this.label2.TabIndex = 133;
			this.label2.Tag = "Datos Generales";
			this.label2.Text = "Incoterms:";
			// 
			// mskTxtDetPaymentConditions
			// 
			this.mskTxtDetPaymentConditions.AllowBlank = true;
			this.mskTxtDetPaymentConditions.AllowQuotes = false;
			this.mskTxtDetPaymentConditions.ExpErrorMessage = "";
			this.mskTxtDetPaymentConditions.Expression = "";
			this.mskTxtDetPaymentConditions.ForceValidation = false;
			this.mskTxtDetPaymentConditions.Location = new System.Drawing.Point(364, 197);
			this.mskTxtDetPaymentConditions.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDetPaymentConditions.Max = 1.7976931348623157E+308;
			this.mskTxtDetPaymentConditions.Min = 0;
			this.mskTxtDetPaymentConditions.Name = "mskTxtDetPaymentConditions";
			this.mskTxtDetPaymentConditions.RangeValidator = false;
			this.mskTxtDetPaymentConditions.ReadOnly = true;
			this.mskTxtDetPaymentConditions.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetPaymentConditions.TabIndex = 17;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(264, 199);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 132;
			this.label5.Tag = "Datos Generales";
			this.label5.Text = "Condiciones Pago:";
			// 
			// lblDetDiscounts
			// 
			this.lblDetDiscounts.AutoSize = true;
			this.lblDetDiscounts.Location = new System.Drawing.Point(516, 199);
			this.lblDetDiscounts.Name = "lblDetDiscounts";
			this.lblDetDiscounts.Size = new System.Drawing.Size(67, 13);
			this.lblDetDiscounts.TabIndex = 129;
			this.lblDetDiscounts.Tag = "Datos Generales";
			this.lblDetDiscounts.Text = "Descuentos:";
			// 
			// mskTxtDGenDiscPct
			// 
			this.mskTxtDGenDiscPct.AllowBlank = true;
			this.mskTxtDGenDiscPct.AllowQuotes = false;
			this.mskTxtDGenDiscPct.ExpErrorMessage = "";
			this.mskTxtDGenDiscPct.Expression = "";
			this.mskTxtDGenDiscPct.ForceValidation = false;
			this.mskTxtDGenDiscPct.Location = new System.Drawing.Point(616, 197);
			this.mskTxtDGenDiscPct.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDGenDiscPct.Max = 1.7976931348623157E+308;
			this.mskTxtDGenDiscPct.Min = 0;
			this.mskTxtDGenDiscPct.Name = "mskTxtDGenDiscPct";
			this.mskTxtDGenDiscPct.RangeValidator = false;
			this.mskTxtDGenDiscPct.ReadOnly = true;
			this.mskTxtDGenDiscPct.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDGenDiscPct.TabIndex = 25;
			// 
			// lblSuppliers
			// 
			this.lblSuppliers.AutoSize = true;
			this.lblSuppliers.Location = new System.Drawing.Point(12, 103);
			this.lblSuppliers.Name = "lblSuppliers";
			this.lblSuppliers.Size = new System.Drawing.Size(59, 13);
			this.lblSuppliers.TabIndex = 127;
			this.lblSuppliers.Tag = "Datos Generales";
			this.lblSuppliers.Text = "Proveedor:";
			// 
			// mskTxtDPDeliveredDate
			// 
			this.mskTxtDPDeliveredDate.AllowBlank = true;
			this.mskTxtDPDeliveredDate.AllowQuotes = false;
			this.mskTxtDPDeliveredDate.ExpErrorMessage = "";
			this.mskTxtDPDeliveredDate.Expression = "";
			this.mskTxtDPDeliveredDate.ForceValidation = false;
			this.mskTxtDPDeliveredDate.Location = new System.Drawing.Point(616, 77);
			this.mskTxtDPDeliveredDate.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPDeliveredDate.Max = 1.7976931348623157E+308;
			this.mskTxtDPDeliveredDate.Min = 0;
			this.mskTxtDPDeliveredDate.Name = "mskTxtDPDeliveredDate";
			this.mskTxtDPDeliveredDate.RangeValidator = false;
			this.mskTxtDPDeliveredDate.ReadOnly = true;
			this.mskTxtDPDeliveredDate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPDeliveredDate.TabIndex = 20;
			// 
			// mskTxtDPInvoicedDate
			// 
			this.mskTxtDPInvoicedDate.AllowBlank = true;
			this.mskTxtDPInvoicedDate.AllowQuotes = false;
			this.mskTxtDPInvoicedDate.ExpErrorMessage = "";
			this.mskTxtDPInvoicedDate.Expression = "";
			this.mskTxtDPInvoicedDate.ForceValidation = false;
			this.mskTxtDPInvoicedDate.Location = new System.Drawing.Point(364, 173);
			this.mskTxtDPInvoicedDate.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPInvoicedDate.Max = 1.7976931348623157E+308;
			this.mskTxtDPInvoicedDate.Min = 0;
			this.mskTxtDPInvoicedDate.Name = "mskTxtDPInvoicedDate";
			this.mskTxtDPInvoicedDate.RangeValidator = false;
			this.mskTxtDPInvoicedDate.ReadOnly = true;
			this.mskTxtDPInvoicedDate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPInvoicedDate.TabIndex = 16;
			// 
			// mskTxtDPPromisedDate
			// 
			this.mskTxtDPPromisedDate.AllowBlank = true;
			this.mskTxtDPPromisedDate.AllowQuotes = false;
			this.mskTxtDPPromisedDate.ExpErrorMessage = "";
			this.mskTxtDPPromisedDate.Expression = "";
			this.mskTxtDPPromisedDate.ForceValidation = false;
			this.mskTxtDPPromisedDate.Location = new System.Drawing.Point(364, 149);
			this.mskTxtDPPromisedDate.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPPromisedDate.Max = 1.7976931348623157E+308;
			this.mskTxtDPPromisedDate.Min = 0;
			this.mskTxtDPPromisedDate.Name = "mskTxtDPPromisedDate";
			this.mskTxtDPPromisedDate.RangeValidator = false;
			this.mskTxtDPPromisedDate.ReadOnly = true;
			this.mskTxtDPPromisedDate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPPromisedDate.TabIndex = 15;
			// 
			// mskTxtDPOrderedDate
			// 
			this.mskTxtDPOrderedDate.AllowBlank = true;
			this.mskTxtDPOrderedDate.AllowQuotes = false;
			this.mskTxtDPOrderedDate.ExpErrorMessage = "";
			this.mskTxtDPOrderedDate.Expression = "";
			this.mskTxtDPOrderedDate.ForceValidation = false;
			this.mskTxtDPOrderedDate.Location = new System.Drawing.Point(364, 125);
			this.mskTxtDPOrderedDate.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPOrderedDate.Max = 1.7976931348623157E+308;
			this.mskTxtDPOrderedDate.Min = 0;
			this.mskTxtDPOrderedDate.Name = "mskTxtDPOrderedDate";
			this.mskTxtDPOrderedDate.RangeValidator = false;
			this.mskTxtDPOrderedDate.ReadOnly = true;
			this.mskTxtDPOrderedDate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPOrderedDate.TabIndex = 14;
			// 
			// mskTxtDPSeason
			// 
			this.mskTxtDPSeason.AllowBlank = true;
			this.mskTxtDPSeason.AllowQuotes = false;
			this.mskTxtDPSeason.ExpErrorMessage = "";
			this.mskTxtDPSeason.Expression = "";
			this.mskTxtDPSeason.ForceValidation = false;
			this.mskTxtDPSeason.Location = new System.Drawing.Point(364, 101);
			this.mskTxtDPSeason.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPSeason.Max = 1.7976931348623157E+308;
			this.mskTxtDPSeason.Min = 0;
			this.mskTxtDPSeason.Name = "mskTxtDPSeason";
			this.mskTxtDPSeason.RangeValidator = false;
			this.mskTxtDPSeason.ReadOnly = true;
			this.mskTxtDPSeason.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPSeason.TabIndex = 13;
			// 
			// mskTxtDPProject
			// 
			this.mskTxtDPProject.AllowBlank = true;
			this.mskTxtDPProject.AllowQuotes = false;
			this.mskTxtDPProject.ExpErrorMessage = "";
			this.mskTxtDPProject.Expression = "";
			this.mskTxtDPProject.ForceValidation = false;
			this.mskTxtDPProject.Location = new System.Drawing.Point(364, 77);
			this.mskTxtDPProject.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPProject.Max = 1.7976931348623157E+308;
			this.mskTxtDPProject.Min = 0;
			this.mskTxtDPProject.Name = "mskTxtDPProject";
			this.mskTxtDPProject.RangeValidator = false;
			this.mskTxtDPProject.ReadOnly = true;
			this.mskTxtDPProject.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPProject.TabIndex = 12;
			// 
			// mskTxtDPType
			// 
			this.mskTxtDPType.AllowBlank = true;
			this.mskTxtDPType.AllowQuotes = false;
			this.mskTxtDPType.ExpErrorMessage = "";
			this.mskTxtDPType.Expression = "";
			this.mskTxtDPType.ForceValidation = false;
			this.mskTxtDPType.Location = new System.Drawing.Point(364, 53);
			this.mskTxtDPType.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPType.Max = 1.7976931348623157E+308;
			this.mskTxtDPType.Min = 0;
			this.mskTxtDPType.Name = "mskTxtDPType";
			this.mskTxtDPType.RangeValidator = false;
			this.mskTxtDPType.ReadOnly = true;
			this.mskTxtDPType.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPType.TabIndex = 11;
			// 
			// mskTxtDPStatus
			// 
			this.mskTxtDPStatus.AllowBlank = true;
			this.mskTxtDPStatus.AllowQuotes = false;
			this.mskTxtDPStatus.ExpErrorMessage = "";
			this.mskTxtDPStatus.Expression = "";
			this.mskTxtDPStatus.ForceValidation = false;
			this.mskTxtDPStatus.Location = new System.Drawing.Point(364, 29);
			this.mskTxtDPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPStatus.Max = 1.7976931348623157E+308;
			this.mskTxtDPStatus.Min = 0;
			this.mskTxtDPStatus.Name = "mskTxtDPStatus";
			this.mskTxtDPStatus.RangeValidator = false;
			this.mskTxtDPStatus.ReadOnly = true;
			this.mskTxtDPStatus.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPStatus.TabIndex = 10;
			// 
			// mskTxtDPCurrency
			// 
			this.mskTxtDPCurrency.AllowBlank = true;
			this.mskTxtDPCurrency.AllowQuotes = false;
			this.mskTxtDPCurrency.ExpErrorMessage = "";
			this.mskTxtDPCurrency.Expression = "";
			this.mskTxtDPCurrency.ForceValidation = false;
			this.mskTxtDPCurrency.Location = new System.Drawing.Point(616, 125);
			this.mskTxtDPCurrency.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPCurrency.Max = 1.7976931348623157E+308;
			this.mskTxtDPCurrency.Min = 0;
			this.mskTxtDPCurrency.Name = "mskTxtDPCurrency";
			this.mskTxtDPCurrency.RangeValidator = false;
			this.mskTxtDPCurrency.ReadOnly = true;
			this.mskTxtDPCurrency.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPCurrency.TabIndex = 22;
			// 
			// mskTxtDPSupplier
			// 
			this.mskTxtDPSupplier.AllowBlank = true;
			this.mskTxtDPSupplier.AllowQuotes = false;
			this.mskTxtDPSupplier.ExpErrorMessage = "";
			this.mskTxtDPSupplier.Expression = "";
			this.mskTxtDPSupplier.ForceValidation = false;
			this.mskTxtDPSupplier.Location = new System.Drawing.Point(112, 101);
			this.mskTxtDPSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPSupplier.Max = 1.7976931348623157E+308;
			this.mskTxtDPSupplier.Min = 0;
			this.mskTxtDPSupplier.Name = "mskTxtDPSupplier";
			this.mskTxtDPSupplier.RangeValidator = false;
			this.mskTxtDPSupplier.ReadOnly = true;
			this.mskTxtDPSupplier.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPSupplier.TabIndex = 3;
			// 
			// mskTxtDPDestination
			// 
			this.mskTxtDPDestination.AllowBlank = true;
			this.mskTxtDPDestination.AllowQuotes = false;
			this.mskTxtDPDestination.ExpErrorMessage = "";
			this.mskTxtDPDestination.Expression = "";
			this.mskTxtDPDestination.ForceValidation = false;
			this.mskTxtDPDestination.Location = new System.Drawing.Point(112, 77);
			this.mskTxtDPDestination.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPDestination.Max = 1.7976931348623157E+308;
			this.mskTxtDPDestination.Min = 0;
			this.mskTxtDPDestination.Name = "mskTxtDPDestination";
			this.mskTxtDPDestination.RangeValidator = false;
			this.mskTxtDPDestination.ReadOnly = true;
			this.mskTxtDPDestination.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPDestination.TabIndex = 2;
			// 
			// lblDPAnnotation
			// 
			this.lblDPAnnotation.AutoSize = true;
			this.lblDPAnnotation.Location = new System.Drawing.Point(12, 247);
			this.lblDPAnnotation.Name = "lblDPAnnotation";
			this.lblDPAnnotation.Size = new System.Drawing.Size(68, 13);
			this.lblDPAnnotation.TabIndex = 126;
			this.lblDPAnnotation.Tag = "Datos Generales";
			this.lblDPAnnotation.Text = "Comentarios:";
			// 
			// mskTxtDPAnnotation
			// 
			this.mskTxtDPAnnotation.AllowBlank = true;
			this.mskTxtDPAnnotation.AllowQuotes = false;
			this.mskTxtDPAnnotation.ExpErrorMessage = "";
			this.mskTxtDPAnnotation.Expression = "";
			this.mskTxtDPAnnotation.ForceValidation = false;
			this.mskTxtDPAnnotation.Location = new System.Drawing.Point(112, 245);
			this.mskTxtDPAnnotation.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPAnnotation.Max = 1.7976931348623157E+308;
			this.mskTxtDPAnnotation.Min = 0;
			this.mskTxtDPAnnotation.Multiline = true;
			this.mskTxtDPAnnotation.Name = "mskTxtDPAnnotation";
			this.mskTxtDPAnnotation.RangeValidator = false;
			this.mskTxtDPAnnotation.ReadOnly = true;
			this.mskTxtDPAnnotation.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtDPAnnotation.Size = new System.Drawing.Size(392, 53);
			this.mskTxtDPAnnotation.TabIndex = 9;
			// 
			// mskTxtDPShipCost
			// 
			this.mskTxtDPShipCost.AllowBlank = true;
			this.mskTxtDPShipCost.AllowQuotes = false;
			this.mskTxtDPShipCost.ExpErrorMessage = "";
			this.mskTxtDPShipCost.Expression = "";
			this.mskTxtDPShipCost.ForceValidation = false;
			this.mskTxtDPShipCost.Location = new System.Drawing.Point(616, 101);
			this.mskTxtDPShipCost.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPShipCost.Max = 1.7976931348623157E+308;
			this.mskTxtDPShipCost.Min = 0;
			this.mskTxtDPShipCost.Name = "mskTxtDPShipCost";
			this.mskTxtDPShipCost.RangeValidator = false;
			this.mskTxtDPShipCost.ReadOnly = true;
			this.mskTxtDPShipCost.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPShipCost.TabIndex = 21;
			// 
			// lblDPShipCost
			// 
			this.lblDPShipCost.AutoSize = true;
			this.lblDPShipCost.Location = new System.Drawing.Point(516, 103);
			this.lblDPShipCost.Name = "lblDPShipCost";
			this.lblDPShipCost.Size = new System.Drawing.Size(84, 13);
			this.lblDPShipCost.TabIndex = 124;
			this.lblDPShipCost.Tag = "Datos Generales";
			this.lblDPShipCost.Text = "Costo de Envío:";
			// 
			// lblDPCurrency
			// 
			this.lblDPCurrency.AutoSize = true;
			this.lblDPCurrency.Location = new System.Drawing.Point(516, 127);
			this.lblDPCurrency.Name = "lblDPCurrency";
			this.lblDPCurrency.Size = new System.Drawing.Size(49, 13);
			this.lblDPCurrency.TabIndex = 120;
			this.lblDPCurrency.Tag = "Datos Generales";
			this.lblDPCurrency.Text = "Moneda:";
			// 
			// mskTxtDPGrandTotal
			// 
			this.mskTxtDPGrandTotal.AllowBlank = true;
			this.mskTxtDPGrandTotal.AllowQuotes = false;
			this.mskTxtDPGrandTotal.ExpErrorMessage = "";
			this.mskTxtDPGrandTotal.Expression = "";
			this.mskTxtDPGrandTotal.ForceValidation = false;
			this.mskTxtDPGrandTotal.Location = new System.Drawing.Point(616, 245);
			this.mskTxtDPGrandTotal.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPGrandTotal.Max = 1.7976931348623157E+308;
			this.mskTxtDPGrandTotal.Min = 0;
			this.mskTxtDPGrandTotal.Name = "mskTxtDPGrandTotal";
			this.mskTxtDPGrandTotal.RangeValidator = false;
			this.mskTxtDPGrandTotal.ReadOnly = true;
			this.mskTxtDPGrandTotal.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPGrandTotal.TabIndex = 27;
			// 
			// lblDPGrandTotal
			// 
			this.lblDPGrandTotal.AutoSize = true;
			this.lblDPGrandTotal.Location = new System.Drawing.Point(516, 247);
			this.lblDPGrandTotal.Name = "lblDPGrandTotal";
			this.lblDPGrandTotal.Size = new System.Drawing.Size(34, 13);
			this.lblDPGrandTotal.TabIndex = 116;
			this.lblDPGrandTotal.Tag = "Datos Generales";
			this.lblDPGrandTotal.Text = "Total:";
			// 
			// mskTxtDPSubTotal
			// 
			this.mskTxtDPSubTotal.AllowBlank = true;
			this.mskTxtDPSubTotal.AllowQuotes = false;
			this.mskTxtDPSubTotal.ExpErrorMessage = "";
			this.mskTxtDPSubTotal.Expression = "";
			this.mskTxtDPSubTotal.ForceValidation = false;
			this.mskTxtDPSubTotal.Location = new System.Drawing.Point(616, 173);
			this.mskTxtDPSubTotal.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPSubTotal.Max = 1.7976931348623157E+308;
			this.mskTxtDPSubTotal.Min = 0;
			this.mskTxtDPSubTotal.Name = "mskTxtDPSubTotal";
			this.mskTxtDPSubTotal.RangeValidator = false;
			this.mskTxtDPSubTotal.ReadOnly = true;
			this.mskTxtDPSubTotal.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPSubTotal.TabIndex = 24;
			// 
			// lblDPSubTotal
			// 
			this.lblDPSubTotal.AutoSize = true;
			this.lblDPSubTotal.Location = new System.Drawing.Point(516, 175);
			this.lblDPSubTotal.Name = "lblDPSubTotal";
			this.lblDPSubTotal.Size = new System.Drawing.Size(52, 13);
			this.lblDPSubTotal.TabIndex = 114;
			this.lblDPSubTotal.Tag = "Datos Generales";
			this.lblDPSubTotal.Text = "Sub total:";
			// 
			// mskTxtDPTaxes
			// 
			this.mskTxtDPTaxes.AllowBlank = true;
			this.mskTxtDPTaxes.AllowQuotes = false;
			this.mskTxtDPTaxes.ExpErrorMessage = "";
			this.mskTxtDPTaxes.Expression = "";
			this.mskTxtDPTaxes.ForceValidation = false;
			this.mskTxtDPTaxes.Location = new System.Drawing.Point(616, 221);
			this.mskTxtDPTaxes.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPTaxes.Max = 1.7976931348623157E+308;
			this.mskTxtDPTaxes.Min = 0;
			this.mskTxtDPTaxes.Name = "mskTxtDPTaxes";
			this.mskTxtDPTaxes.RangeValidator = false;
			this.mskTxtDPTaxes.ReadOnly = true;
			this.mskTxtDPTaxes.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPTaxes.TabIndex = 26;
			// 
			// lblDPTaxes
			// 
			this.lblDPTaxes.AutoSize = true;
			this.lblDPTaxes.Location = new System.Drawing.Point(516, 223);
			this.lblDPTaxes.Name = "lblDPTaxes";
			this.lblDPTaxes.Size = new System.Drawing.Size(58, 13);
			this.lblDPTaxes.TabIndex = 112;
			this.lblDPTaxes.Tag = "Datos Generales";
			this.lblDPTaxes.Text = "Impuestos:";
			// 
			// mskTxtDPRepresentative
			// 
			this.mskTxtDPRepresentative.AllowBlank = true;
			this.mskTxtDPRepresentative.AllowQuotes = false;
			this.mskTxtDPRepresentative.ExpErrorMessage = "";
			this.mskTxtDPRepresentative.Expression = "";
			this.mskTxtDPRepresentative.ForceValidation = false;
			this.mskTxtDPRepresentative.Location = new System.Drawing.Point(112, 125);
			this.mskTxtDPRepresentative.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPRepresentative.Max = 1.7976931348623157E+308;
			this.mskTxtDPRepresentative.Min = 0;
			this.mskTxtDPRepresentative.Name = "mskTxtDPRepresentative";
			this.mskTxtDPRepresentative.RangeValidator = false;
			this.mskTxtDPRepresentative.ReadOnly = true;
			this.mskTxtDPRepresentative.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPRepresentative.TabIndex = 4;
			// 
			// mskTxtDPTotalLines
			// 
			this.mskTxtDPTotalLines.AllowBlank = true;
			this.mskTxtDPTotalLines.AllowQuotes = false;
			this.mskTxtDPTotalLines.ExpErrorMessage = "";
			this.mskTxtDPTotalLines.Expression = "";
			this.mskTxtDPTotalLines.ForceValidation = false;
			this.mskTxtDPTotalLines.Location = new System.Drawing.Point(616, 149);
			this.mskTxtDPTotalLines.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPTotalLines.Max = 1.7976931348623157E+308;
			this.mskTxtDPTotalLines.Min = 0;
			this.mskTxtDPTotalLines.Name = "mskTxtDPTotalLines";
			this.mskTxtDPTotalLines.RangeValidator = false;
			this.mskTxtDPTotalLines.ReadOnly = true;
			this.mskTxtDPTotalLines.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPTotalLines.TabIndex = 23;
			// 
			// lblDPTotalLines
			// 
			this.lblDPTotalLines.AutoSize = true;
			this.lblDPTotalLines.Location = new System.Drawing.Point(516, 151);
			this.lblDPTotalLines.Name = "lblDPTotalLines";
			this.lblDPTotalLines.Size = new System.Drawing.Size(81, 13);
			this.lblDPTotalLines.TabIndex = 91;
			this.lblDPTotalLines.Tag = "Datos Generales";
			this.lblDPTotalLines.Text = "Líneas Totales:";
			// 
			// lblDPRepresentative
			// 
			this.lblDPRepresentative.AutoSize = true;
			this.lblDPRepresentative.Location = new System.Drawing.Point(12, 127);
			this.lblDPRepresentative.Name = "lblDPRepresentative";
			this.lblDPRepresentative.Size = new System.Drawing.Size(80, 13);
			this.lblDPRepresentative.TabIndex = 88;
			this.lblDPRepresentative.Tag = "Datos Generales";
			this.lblDPRepresentative.Text = "Representante:";
			// 
			// chkDPSendEmail
			// 
			this.chkDPSendEmail.AutoCheck = false;
			this.chkDPSendEmail.Location = new System.Drawing.Point(516, 29);
			this.chkDPSendEmail.Name = "chkDPSendEmail";
			this.chkDPSendEmail.Size = new System.Drawing.Size(140, 20);
			this.chkDPSendEmail.TabIndex = 18;
			this.chkDPSendEmail.Text = "Notificación por correo";
			// 
			// lblDPDeliverDate
			// 
			this.lblDPDeliverDate.AutoSize = true;
			this.lblDPDeliverDate.Location = new System.Drawing.Point(516, 79);
			this.lblDPDeliverDate.Name = "lblDPDeliverDate";
			this.lblDPDeliverDate.Size = new System.Drawing.Size(92, 13);
			this.lblDPDeliverDate.TabIndex = 84;
			this.lblDPDeliverDate.Tag = "Llave";
			this.lblDPDeliverDate.Text = "Fecha Entregado:";
			// 
			// lblDPInvoicedDate
			// 
			this.lblDPInvoicedDate.AutoSize = true;
			this.lblDPInvoicedDate.Location = new System.Drawing.Point(264, 175);
			this.lblDPInvoicedDate.Name = "lblDPInvoicedDate";
			this.lblDPInvoicedDate.Size = new System.Drawing.Size(91, 13);
			this.lblDPInvoicedDate.TabIndex = 83;
			this.lblDPInvoicedDate.Tag = "Llave";
			this.lblDPInvoicedDate.Text = "Fecha Facturado:";
			// 
			// chkDPIsDelivered
			// 
			this.chkDPIsDelivered.AutoCheck = false;
			this.chkDPIsDelivered.Location = new System.Drawing.Point(516, 53);
			this.chkDPIsDelivered.Name = "chkDPIsDelivered";
			this.chkDPIsDelivered.Size = new System.Drawing.Size(104, 20);
			this.chkDPIsDelivered.TabIndex = 19;
			this.chkDPIsDelivered.Text = "Esta entregada";
			// 
			// lblDPOrderedDate
			// 
			this.lblDPOrderedDate.AutoSize = true;
			this.lblDPOrderedDate.Location = new System.Drawing.Point(264, 127);
			this.lblDPOrderedDate.Name = "lblDPOrderedDate";
			this.lblDPOrderedDate.Size = new System.Drawing.Size(92, 13);
			this.lblDPOrderedDate.TabIndex = 78;
			this.lblDPOrderedDate.Tag = "Llave";
			this.lblDPOrderedDate.Text = "Fecha Requerida:";
			// 
			// lblDPPromisedDate
			// 
			this.lblDPPromisedDate.AutoSize = true;
			this.lblDPPromisedDate.Location = new System.Drawing.Point(264, 151);
			this.lblDPPromisedDate.Name = "lblDPPromisedDate";
			this.lblDPPromisedDate.Size = new System.Drawing.Size(90, 13);
			this.lblDPPromisedDate.TabIndex = 77;
			this.lblDPPromisedDate.Tag = "Llave";
			this.lblDPPromisedDate.Text = "Fecha Prometida:";
			// 
			// lblDPType
			// 
			this.lblDPType.AutoSize = true;
			this.lblDPType.Location = new System.Drawing.Point(264, 55);
			this.lblDPType.Name = "lblDPType";
			this.lblDPType.Size = new System.Drawing.Size(31, 13);
			this.lblDPType.TabIndex = 69;
			this.lblDPType.Tag = "Llave";
			this.lblDPType.Text = "Tipo:";
			// 
			// lblDPProject
			// 
			this.lblDPProject.AutoSize = true;
			this.lblDPProject.Location = new System.Drawing.Point(264, 79);
			this.lblDPProject.Name = "lblDPProject";
			this.lblDPProject.Size = new System.Drawing.Size(52, 13);
			this.lblDPProject.TabIndex = 68;
			this.lblDPProject.Tag = "Llave";
			this.lblDPProject.Text = "Proyecto:";
			// 
			// lblDPSeason
			// 
			this.lblDPSeason.AutoSize = true;
			this.lblDPSeason.Location = new System.Drawing.Point(264, 103);
			this.lblDPSeason.Name = "lblDPSeason";
			this.lblDPSeason.Size = new System.Drawing.Size(64, 13);
			this.lblDPSeason.TabIndex = 67;
			this.lblDPSeason.Tag = "Llave";
			this.lblDPSeason.Text = "Temporada:";
			// 
			// lblDPStatus
			// 
			this.lblDPStatus.AutoSize = true;
			this.lblDPStatus.Location = new System.Drawing.Point(264, 31);
			this.lblDPStatus.Name = "lblDPStatus";
			this.lblDPStatus.Size = new System.Drawing.Size(45, 13);
			this.lblDPStatus.TabIndex = 66;
			this.lblDPStatus.Tag = "Llave";
			this.lblDPStatus.Text = "Estatus:";
			// 
			// mskTxtDPCode
			// 
			this.mskTxtDPCode.AllowBlank = true;
			this.mskTxtDPCode.AllowQuotes = false;
			this.mskTxtDPCode.ExpErrorMessage = "";
			this.mskTxtDPCode.Expression = "";
			this.mskTxtDPCode.ForceValidation = false;
			this.mskTxtDPCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtDPCode.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPCode.Max = 1.7976931348623157E+308;
			this.mskTxtDPCode.Min = 0;
			this.mskTxtDPCode.Name = "mskTxtDPCode";
			this.mskTxtDPCode.RangeValidator = false;
			this.mskTxtDPCode.ReadOnly = true;
			this.mskTxtDPCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPCode.TabIndex = 1;
			// 
			// mskTxtDPOrderID
			// 
			this.mskTxtDPOrderID.AllowBlank = true;
			this.mskTxtDPOrderID.AllowQuotes = false;
			this.mskTxtDPOrderID.ExpErrorMessage = "";
			this.mskTxtDPOrderID.Expression = "";
			this.mskTxtDPOrderID.ForceValidation = false;
			this.mskTxtDPOrderID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtDPOrderID.Masked = Pritelor.Next.Windows.Forms.Mask.@default;
			this.mskTxtDPOrderID.Max = 1.7976931348623157E+308;
			this.mskTxtDPOrderID.Min = 0;
			this.mskTxtDPOrderID.Name = "mskTxtDPOrderID";
			this.mskTxtDPOrderID.RangeValidator = false;
			this.mskTxtDPOrderID.ReadOnly = true;
			this.mskTxtDPOrderID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDPOrderID.TabIndex = 0;
			// 
			// lblDPOrderID
			// 
			this.lblDPOrderID.AutoSize = true;
			this.lblDPOrderID.Location = new System.Drawing.Point(12, 31);
			this.lblDPOrderID.Name = "lblDPOrderID";
			this.lblDPOrderID.Size = new System.Drawing.Size(21, 13);
			this.lblDPOrderID.TabIndex = 61;
			this.lblDPOrderID.Tag = "Llave";
			this.lblDPOrderID.Text = "ID:";
			// 
			// lblDPDestination
			// 
			this.lblDPDestination.AutoSize = true;
			this.lblDPDestination.Location = new System.Drawing.Point(12, 79);
			this.lblDPDestination.Name = "lblDPDestination";
			this.lblDPDestination.Size = new System.Drawing.Size(90, 13);
			this.lblDPDestination.TabIndex = 60;
			this.lblDPDestination.Tag = "Datos Generales";
			this.lblDPDestination.Text = "Almacén Destino:";
			// 
			// lblDPCode
			// 
			this.lblDPCode.AutoSize = true;
			this.lblDPCode.Location = new System.Drawing.Point(12, 55);
			this.lblDPCode.Name = "lblDPCode";
			this.lblDPCode.Size = new System.Drawing.Size(43, 13);
			this.lblDPCode.TabIndex = 59;
			this.lblDPCode.Tag = "Datos Generales";
			this.lblDPCode.Text = "Código:";
			// 
			// lblDPGeneralData
			// 
			this.lblDPGeneralData.AutoSize = true;
			this.lblDPGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblDPGeneralData.Name = "lblDPGeneralData";
			this.lblDPGeneralData.Size = new System.Drawing.Size(86, 13);
			this.lblDPGeneralData.TabIndex = 57;
			this.lblDPGeneralData.Tag = "Datos Generales";
			this.lblDPGeneralData.Text = "Datos Generales";
			// 
			// separatorDP
			// 
			this.separatorDP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.separatorDP.Location = new System.Drawing.Point(12, 12);
			this.separatorDP.Name = "separatorDP";
			this.separatorDP.Size = new System.Drawing.Size(756, 4);
			this.separatorDP.TabIndex = 58;
			this.separatorDP.TabStop = false;
			// 
			// panelDetailButtons
			// 
			this.panelDetailButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDetailButtons.Controls.Add(this.btnConfirmed);
			this.panelDetailButtons.Controls.Add(this.btnMail);
			this.panelDetailButtons.Controls.Add(this.buttonDPPrint);
			this.panelDetailButtons.Controls.Add(this.buttonDPAcept);
			this.panelDetailButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelDetailButtons.Location = new System.Drawing.Point(8, 478);
			this.panelDetailButtons.Name = "panelDetailButtons";
			this.panelDetailButtons.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
			this.panelDetailButtons.Size = new System.Drawing.Size(774, 34);
			this.panelDetailButtons.TabIndex = 112;
			// 
			// btnConfirmed
			// 
			this.btnConfirmed.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnConfirmed.Location = new System.Drawing.Point(260, 10);
			this.btnConfirmed.Name = "btnConfirmed";
			this.btnConfirmed.Size = new System.Drawing.Size(142, 24);
			this.btnConfirmed.TabIndex = 3;
			this.btnConfirmed.Text = "Marcar como Confirmada";
			this.btnConfirmed.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnMail
			// 
			this.btnMail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnMail.Location = new System.Drawing.Point(414, 10);
			this.btnMail.Name = "btnMail";
			this.btnMail.Size = new System.Drawing.Size(170, 24);
			this.btnMail.TabIndex = 2;
			this.btnMail.Text = "Notificar por Correo Electrónico";
			this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
			// 
			// buttonDPPrint
			// 
			this.buttonDPPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonDPPrint.Location = new System.Drawing.Point(598, 10);
			this.buttonDPPrint.Name = "buttonDPPrint";
			this.buttonDPPrint.Size = new System.Drawing.Size(75, 24);
			this.buttonDPPrint.TabIndex = 1;
			this.buttonDPPrint.Text = "Imprimir";
			this.buttonDPPrint.Click += new System.EventHandler(this.buttonDPPrint_Click);
			// 
			// buttonDPAcept
			// 
			this.buttonDPAcept.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonDPAcept.Location = new System.Drawing.Point(686, 10);
			this.buttonDPAcept.Name = "buttonDPAcept";
			this.buttonDPAcept.Size = new System.Drawing.Size(80, 24);
			this.buttonDPAcept.TabIndex = 0;
			this.buttonDPAcept.Text = "Aceptar";
			this.buttonDPAcept.Click += new System.EventHandler(this.buttonDPAccept_Click);
			// 
			// dataGridTableStyle57
			// 
			this.dataGridTableStyle57.DataGrid = null;
			this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle54
			// 
			this.dataGridTableStyle54.DataGrid = null;
			this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle51
			// 
			this.dataGridTableStyle51.DataGrid = null;
			this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle48
			// 
			this.dataGridTableStyle48.DataGrid = null;
			this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle45
			// 
			this.dataGridTableStyle45.DataGrid = null;
			this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle42
			// 
			this.dataGridTableStyle42.DataGrid = null;
			this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle39
			// 
			this.dataGridTableStyle39.DataGrid = null;
			this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle36
			// 
			this.dataGridTableStyle36.DataGrid = null;
			this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle33
			// 
			this.dataGridTableStyle33.DataGrid = null;
			this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle30
			// 
			this.dataGridTableStyle30.DataGrid = null;
			this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle27
			// 
			this.dataGridTableStyle27.DataGrid = null;
			this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = null;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = null;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = null;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = null;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = null;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = null;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = null;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// tabPageDateFilters
			// 
			this.tabPageDateFilters.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPageDateFilters.Controls.Add(this.panelDateFilters);
			this.tabPageDateFilters.Location = new System.Drawing.Point(4, 22);
			this.tabPageDateFilters.Name = "tabPageDateFilters";
			this.tabPageDateFilters.Size = new System.Drawing.Size(760, 110);
			this.tabPageDateFilters.TabIndex = 1;
			this.tabPageDateFilters.Text = "Filtros de Fechas";
			// 
			// panelDateFilters
			// 
			this.panelDateFilters.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelDateFilters.Controls.Add(this.lblDFrequestedFrom);
			this.panelDateFilters.Controls.Add(this.lblDFInvoicedFrom);
			this.panelDateFilters.Controls.Add(this.lblDFpromisedFrom);
			this.panelDateFilters.Controls.Add(this.dtpDFpromisedTo);
			this.panelDateFilters.Controls.Add(this.lblDFpromisedTo);
			this.panelDateFilters.Controls.Add(this.dtpDFpromisedFrom);
			this.panelDateFilters.Controls.Add(this.dtpDFInvoicedTo);
			this.panelDateFilters.Controls.Add(this.lblDFInvoicedTo);
			this.panelDateFilters.Controls.Add(this.dtpDFInvoicedFrom);
			this.panelDateFilters.Controls.Add(this.dtpDFLastModTo);
			this.panelDateFilters.Controls.Add(this.lblDFLastModFrom);
			this.panelDateFilters.Controls.Add(this.lblDFLastModTo);
			this.panelDateFilters.Controls.Add(this.dtpDFLastModFrom);
			this.panelDateFilters.Controls.Add(this.dtpDFCreatedTo);
			this.panelDateFilters.Controls.Add(this.lblDFCreatedFrom);
			this.panelDateFilters.Controls.Add(this.lblDFCreatedTo);
			this.panelDateFilters.Controls.Add(this.dtpDFCreatedFrom);
			this.panelDateFilters.Controls.Add(this.dtpDFdeliveredTo);
			this.panelDateFilters.Controls.Add(this.lblDFdeliveredFrom);
			this.panelDateFilters.Controls.Add(this.lblDFdeliveredTo);
			this.panelDateFilters.Controls.Add(this.dtpDFdeliveredFrom);
			this.panelDateFilters.Controls.Add(this.lblDateFilters);
			this.panelDateFilters.Controls.Add(this.separatorDF);
			this.panelDateFilters.Controls.Add(this.dtpDFrequestedTo);
			this.panelDateFilters.Controls.Add(this.lblDFrequestedTo);
			this.panelDateFilters.Controls.Add(this.dtpDFrequestedFrom);
			this.panelDateFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDateFilters.Location = new System.Drawing.Point(0, 0);
			this.panelDateFilters.Name = "panelDateFilters";
			this.panelDateFilters.Size = new System.Drawing.Size(760, 110);
			this.panelDateFilters.TabIndex = 4;
			// 
			// lblDFrequestedFrom
			// 
			this.lblDFrequestedFrom.AutoSize = true;
			this.lblDFrequestedFrom.Location = new System.Drawing.Point(12, 31);
			this.lblDFrequestedFrom.Name = "lblDFrequestedFrom";
			this.lblDFrequestedFrom.Size = new System.Drawing.Size(58, 13);
			this.lblDFrequestedFrom.TabIndex = 82;
			this.lblDFrequestedFrom.Tag = "Llave";
			this.lblDFrequestedFrom.Text = "Pedida de:";
			// 
			// lblDFInvoicedFrom
			// 
			this.lblDFInvoicedFrom.AutoSize = true;
			this.lblDFInvoicedFrom.Location = new System.Drawing.Point(264, 79);
			this.lblDFInvoicedFrom.Name = "lblDFInvoicedFrom";
			this.lblDFInvoicedFrom.Size = new System.Drawing.Size(73, 13);
			this.lblDFInvoicedFrom.TabIndex = 100;
			this.lblDFInvoicedFrom.Tag = "Llave";
			this.lblDFInvoicedFrom.Text = "Facturada de:";
			// 
			// lblDFpromisedFrom
			// 
			this.lblDFpromisedFrom.AutoSize = true;
			this.lblDFpromisedFrom.Location = new System.Drawing.Point(12, 79);
			this.lblDFpromisedFrom.Name = "lblDFpromisedFrom";
			this.lblDFpromisedFrom.Size = new System.Drawing.Size(72, 13);
			this.lblDFpromisedFrom.TabIndex = 104;
			this.lblDFpromisedFrom.Tag = "Llave";
			this.lblDFpromisedFrom.Text = "Prometida de:";
			// 
			// dtpDFpromisedTo
			// 
			this.dtpDFpromisedTo.Checked = false;
			this.dtpDFpromisedTo.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFpromisedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFpromisedTo.Location = new System.Drawing.Point(112, 101);
			this.dtpDFpromisedTo.Name = "dtpDFpromisedTo";
			this.dtpDFpromisedTo.ShowCheckBox = true;
			this.dtpDFpromisedTo.Size = new System.Drawing.Size(140, 20);
			this.dtpDFpromisedTo.TabIndex = 3;
			// 
			// lblDFpromisedTo
			// 
			this.lblDFpromisedTo.AutoSize = true;
			this.lblDFpromisedTo.Location = new System.Drawing.Point(12, 103);
			this.lblDFpromisedTo.Name = "lblDFpromisedTo";
			this.lblDFpromisedTo.Size = new System.Drawing.Size(66, 13);
			this.lblDFpromisedTo.TabIndex = 103;
			this.lblDFpromisedTo.Tag = "Llave";
			this.lblDFpromisedTo.Text = "Prometida a:";
			// 
			// dtpDFpromisedFrom
			// 
			this.dtpDFpromisedFrom.Checked = false;
			this.dtpDFpromisedFrom.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFpromisedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFpromisedFrom.Location = new System.Drawing.Point(112, 77);
			this.dtpDFpromisedFrom.Name = "dtpDFpromisedFrom";
			this.dtpDFpromisedFrom.ShowCheckBox = true;
			this.dtpDFpromisedFrom.Size = new System.Drawing.Size(140, 20);
			this.dtpDFpromisedFrom.TabIndex = 2;
			// 
			// dtpDFInvoicedTo
			// 
			this.dtpDFInvoicedTo.Checked = false;
			this.dtpDFInvoicedTo.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFInvoicedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFInvoicedTo.Location = new System.Drawing.Point(364, 101);
			this.dtpDFInvoicedTo.Name = "dtpDFInvoicedTo";
			this.dtpDFInvoicedTo.ShowCheckBox = true;
			this.dtpDFInvoicedTo.Size = new System.Drawing.Size(140, 20);
			this.dtpDFInvoicedTo.TabIndex = 7;
			// 
			// lblDFInvoicedTo
			// 
			this.lblDFInvoicedTo.AutoSize = true;
			this.lblDFInvoicedTo.Location = new System.Drawing.Point(264, 103);
			this.lblDFInvoicedTo.Name = "lblDFInvoicedTo";
			this.lblDFInvoicedTo.Size = new System.Drawing.Size(67, 13);
			this.lblDFInvoicedTo.TabIndex = 99;
			this.lblDFInvoicedTo.Tag = "Llave";
			this.lblDFInvoicedTo.Text = "Facturada a:";
			// 
			// dtpDFInvoicedFrom
			// 
			this.dtpDFInvoicedFrom.Checked = false;
			this.dtpDFInvoicedFrom.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFInvoicedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFInvoicedFrom.Location = new System.Drawing.Point(364, 77);
			this.dtpDFInvoicedFrom.Name = "dtpDFInvoicedFrom";
			this.dtpDFInvoicedFrom.ShowCheckBox = true;
			this.dtpDFInvoicedFrom.Size = new System.Drawing.Size(140, 20);
			this.dtpDFInvoicedFrom.TabIndex = 6;
			// 
			// dtpDFLastModTo
			// 
			this.dtpDFLastModTo.Checked = false;
			this.dtpDFLastModTo.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFLastModTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFLastModTo.Location = new System.Drawing.Point(616, 101);
			this.dtpDFLastModTo.Name = "dtpDFLastModTo";
			this.dtpDFLastModTo.ShowCheckBox = true;
			this.dtpDFLastModTo.Size = new System.Drawing.Size(140, 20);
			this.dtpDFLastModTo.TabIndex = 11;
			// 
			// lblDFLastModFrom
			// 
			this.lblDFLastModFrom.AutoSize = true;
			this.lblDFLastModFrom.Location = new System.Drawing.Point(516, 79);
			this.lblDFLastModFrom.Name = "lblDFLastModFrom";
			this.lblDFLastModFrom.Size = new System.Drawing.Size(73, 13);
			this.lblDFLastModFrom.TabIndex = 96;
			this.lblDFLastModFrom.Tag = "Llave";
			this.lblDFLastModFrom.Text = "Ult. Modif. de:";
			// 
			// lblDFLastModTo
			// 
			this.lblDFLastModTo.AutoSize = true;
			this.lblDFLastModTo.Location = new System.Drawing.Point(516, 103);
			this.lblDFLastModTo.Name = "lblDFLastModTo";
			this.lblDFLastModTo.Size = new System.Drawing.Size(67, 13);
			this.lblDFLastModTo.TabIndex = 95;
			this.lblDFLastModTo.Tag = "Llave";
			this.lblDFLastModTo.Text = "Ult. Modif. a:";
			// 
			// dtpDFLastModFrom
			// 
			this.dtpDFLastModFrom.Checked = false;
			this.dtpDFLastModFrom.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFLastModFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFLastModFrom.Location = new System.Drawing.Point(616, 77);
			this.dtpDFLastModFrom.Name = "dtpDFLastModFrom";
			this.dtpDFLastModFrom.ShowCheckBox = true;
			this.dtpDFLastModFrom.Size = new System.Drawing.Size(140, 20);
			this.dtpDFLastModFrom.TabIndex = 10;
			// 
			// dtpDFCreatedTo
			// 
			this.dtpDFCreatedTo.Checked = false;
			this.dtpDFCreatedTo.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFCreatedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFCreatedTo.Location = new System.Drawing.Point(616, 53);
			this.dtpDFCreatedTo.Name = "dtpDFCreatedTo";
			this.dtpDFCreatedTo.ShowCheckBox = true;
			this.dtpDFCreatedTo.Size = new System.Drawing.Size(140, 20);
			this.dtpDFCreatedTo.TabIndex = 9;
			// 
			// lblDFCreatedFrom
			// 
			this.lblDFCreatedFrom.AutoSize = true;
			this.lblDFCreatedFrom.Location = new System.Drawing.Point(516, 31);
			this.lblDFCreatedFrom.Name = "lblDFCreatedFrom";
			this.lblDFCreatedFrom.Size = new System.Drawing.Size(59, 13);
			this.lblDFCreatedFrom.TabIndex = 92;
			this.lblDFCreatedFrom.Tag = "Llave";
			this.lblDFCreatedFrom.Text = "Creada de:";
			// 
			// lblDFCreatedTo
			// 
			this.lblDFCreatedTo.AutoSize = true;
			this.lblDFCreatedTo.Location = new System.Drawing.Point(516, 55);
			this.lblDFCreatedTo.Name = "lblDFCreatedTo";
			this.lblDFCreatedTo.Size = new System.Drawing.Size(53, 13);
			this.lblDFCreatedTo.TabIndex = 91;
			this.lblDFCreatedTo.Tag = "Llave";
			this.lblDFCreatedTo.Text = "Creada a:";
			// 
			// dtpDFCreatedFrom
			// 
			this.dtpDFCreatedFrom.Checked = false;
			this.dtpDFCreatedFrom.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFCreatedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFCreatedFrom.Location = new System.Drawing.Point(616, 29);
			this.dtpDFCreatedFrom.Name = "dtpDFCreatedFrom";
			this.dtpDFCreatedFrom.ShowCheckBox = true;
			this.dtpDFCreatedFrom.Size = new System.Drawing.Size(140, 20);
			this.dtpDFCreatedFrom.TabIndex = 8;
			// 
			// dtpDFdeliveredTo
			// 
			this.dtpDFdeliveredTo.Checked = false;
			this.dtpDFdeliveredTo.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFdeliveredTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFdeliveredTo.Location = new System.Drawing.Point(364, 53);
			this.dtpDFdeliveredTo.Name = "dtpDFdeliveredTo";
			this.dtpDFdeliveredTo.ShowCheckBox = true;
			this.dtpDFdeliveredTo.Size = new System.Drawing.Size(140, 20);
			this.dtpDFdeliveredTo.TabIndex = 5;
			// 
			// lblDFdeliveredFrom
			// 
			this.lblDFdeliveredFrom.AutoSize = true;
			this.lblDFdeliveredFrom.Location = new System.Drawing.Point(264, 31);
			this.lblDFdeliveredFrom.Name = "lblDFdeliveredFrom";
			this.lblDFdeliveredFrom.Size = new System.Drawing.Size(74, 13);
			this.lblDFdeliveredFrom.TabIndex = 88;
			this.lblDFdeliveredFrom.Tag = "Llave";
			this.lblDFdeliveredFrom.Text = "Entregada de:";
			// 
			// lblDFdeliveredTo
			// 
			this.lblDFdeliveredTo.AutoSize = true;
			this.lblDFdeliveredTo.Location = new System.Drawing.Point(264, 55);
			this.lblDFdeliveredTo.Name = "lblDFdeliveredTo";
			this.lblDFdeliveredTo.Size = new System.Drawing.Size(68, 13);
			this.lblDFdeliveredTo.TabIndex = 87;
			this.lblDFdeliveredTo.Tag = "Llave";
			this.lblDFdeliveredTo.Text = "Entregada a:";
			// 
			// dtpDFdeliveredFrom
			// 
			this.dtpDFdeliveredFrom.Checked = false;
			this.dtpDFdeliveredFrom.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFdeliveredFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFdeliveredFrom.Location = new System.Drawing.Point(364, 29);
			this.dtpDFdeliveredFrom.Name = "dtpDFdeliveredFrom";
			this.dtpDFdeliveredFrom.ShowCheckBox = true;
			this.dtpDFdeliveredFrom.Size = new System.Drawing.Size(140, 20);
			this.dtpDFdeliveredFrom.TabIndex = 4;
			// 
			// lblDateFilters
			// 
			this.lblDateFilters.AutoSize = true;
			this.lblDateFilters.Location = new System.Drawing.Point(7, 7);
			this.lblDateFilters.Name = "lblDateFilters";
			this.lblDateFilters.Size = new System.Drawing.Size(87, 13);
			this.lblDateFilters.TabIndex = 84;
			this.lblDateFilters.Tag = "";
			this.lblDateFilters.Text = "Filtros por fechas";
			// 
			// separatorDF
			// 
			this.separatorDF.Location = new System.Drawing.Point(12, 12);
			this.separatorDF.Name = "separatorDF";
			this.separatorDF.Size = new System.Drawing.Size(748, 4);
			this.separatorDF.TabIndex = 85;
			this.separatorDF.TabStop = false;
			// 
			// dtpDFrequestedTo
			// 
			this.dtpDFrequestedTo.Checked = false;
			this.dtpDFrequestedTo.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFrequestedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFrequestedTo.Location = new System.Drawing.Point(112, 53);
			this.dtpDFrequestedTo.Name = "dtpDFrequestedTo";
			this.dtpDFrequestedTo.ShowCheckBox = true;
			this.dtpDFrequestedTo.Size = new System.Drawing.Size(140, 20);
			this.dtpDFrequestedTo.TabIndex = 1;
			// 
			// lblDFrequestedTo
			// 
			this.lblDFrequestedTo.AutoSize = true;
			this.lblDFrequestedTo.Location = new System.Drawing.Point(12, 55);
			this.lblDFrequestedTo.Name = "lblDFrequestedTo";
			this.lblDFrequestedTo.Size = new System.Drawing.Size(52, 13);
			this.lblDFrequestedTo.TabIndex = 81;
			this.lblDFrequestedTo.Tag = "Llave";
			this.lblDFrequestedTo.Text = "Pedida a:";
			// 
			// dtpDFrequestedFrom
			// 
			this.dtpDFrequestedFrom.Checked = false;
			this.dtpDFrequestedFrom.CustomFormat = "dd/MMM/yyyy";
			this.dtpDFrequestedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDFrequestedFrom.Location = new System.Drawing.Point(112, 29);
			this.dtpDFrequestedFrom.Name = "dtpDFrequestedFrom";
			this.dtpDFrequestedFrom.ShowCheckBox = true;
			this.dtpDFrequestedFrom.Size = new System.Drawing.Size(140, 20);
			this.dtpDFrequestedFrom.TabIndex = 0;
			// 
			// panelGeneralFilters
			// 
			this.panelGeneralFilters.Controls.Add(this.lblBtnBFSupplier);
		}

	}
}
