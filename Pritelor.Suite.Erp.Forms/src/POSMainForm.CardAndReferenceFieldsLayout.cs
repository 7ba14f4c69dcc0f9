/*
 * Lays out the card-payment and reference input fields with their labels, then sets up the
 * borderless form window, brings its top-level controls to the front, and resumes layout and ends
 * initialization on its panels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net.Mail;
using Mail = System.Net.Mail.MailMessage;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using HtmlConverter = wnvhtmlconvert.Converter;
using ESoftware.Utilerias;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// POS General Template.
	/// </summary>
	public partial class POSMainForm : POSTemplateForm
	{
		#region Fields
		#endregion

		#region Methods

		#region Protected 
		#region InitializeComponent Part 7
		/// <summary>
		/// The card fields and the name, department and extension fields use the same coordinates,
		/// so they overlap on screen.
		/// </summary>
		private void InitializeComponentPart7()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POSMainForm));
			// mskTxtCardNum
			this.mskTxtCardNum.TabIndex = 88;
			// cmbCardType
			this.cmbCardType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCardType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCardType.Location = new System.Drawing.Point(304, 168);
			this.cmbCardType.Name = "cmbCardType";
			this.cmbCardType.Size = new System.Drawing.Size(104, 21);
			this.cmbCardType.TabIndex = 89;
			// cmbCardBank
			this.cmbCardBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCardBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCardBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCardBank.Location = new System.Drawing.Point(304, 200);
			this.cmbCardBank.Name = "cmbCardBank";
			this.cmbCardBank.Size = new System.Drawing.Size(200, 21);
			this.cmbCardBank.TabIndex = 90;
			// mskExpirationDate
			this.mskExpirationDate.AllowBlank = false;
			this.mskExpirationDate.AllowQuotes = false;
			this.mskExpirationDate.ExpErrorMessage = "";
			this.mskExpirationDate.Expression = "";
			this.mskExpirationDate.ForceValidation = true;
			this.mskExpirationDate.Location = new System.Drawing.Point(304, 296);
			this.mskExpirationDate.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskExpirationDate.Max = 1.7976931348623157E+308;
			this.mskExpirationDate.Min = 0;
			this.mskExpirationDate.Name = "mskExpirationDate";
			this.mskExpirationDate.RangeValidator = false;
			this.mskExpirationDate.Size = new System.Drawing.Size(96, 20);
			this.mskExpirationDate.TabIndex = 91;
			// lblCardType
			this.lblCardType.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblCardType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCardType.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblCardType.Location = new System.Drawing.Point(136, 168);
			this.lblCardType.Name = "lblCardType";
			this.lblCardType.Size = new System.Drawing.Size(100, 23);
			this.lblCardType.TabIndex = 92;
			this.lblCardType.Text = "Tipo de Tarjeta";
			this.lblCardType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblBank
			this.lblBank.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblBank.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblBank.Location = new System.Drawing.Point(136, 200);
			this.lblBank.Name = "lblBank";
			this.lblBank.Size = new System.Drawing.Size(100, 23);
			this.lblBank.TabIndex = 93;
			this.lblBank.Text = "Banco";
			this.lblBank.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblCCNum
			this.lblCCNum.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblCCNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCCNum.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblCCNum.Location = new System.Drawing.Point(136, 232);
			this.lblCCNum.Name = "lblCCNum";
			this.lblCCNum.Size = new System.Drawing.Size(100, 23);
			this.lblCCNum.TabIndex = 94;
			this.lblCCNum.Text = "Número de T.C.";
			this.lblCCNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblCardCode
			this.lblCardCode.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblCardCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCardCode.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblCardCode.Location = new System.Drawing.Point(136, 264);
			this.lblCardCode.Name = "lblCardCode";
			this.lblCardCode.Size = new System.Drawing.Size(100, 23);
			this.lblCardCode.TabIndex = 95;
			this.lblCardCode.Text = "Código";
			this.lblCardCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblExpDate
			this.lblExpDate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExpDate.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblExpDate.Location = new System.Drawing.Point(136, 296);
			this.lblExpDate.Name = "lblExpDate";
			this.lblExpDate.Size = new System.Drawing.Size(100, 23);
			this.lblExpDate.TabIndex = 96;
			this.lblExpDate.Text = "Fecha Expiración (MMAA)";
			this.lblExpDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// pictureBox4
			this.pictureBox4.BackColor = System.Drawing.Color.White;
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.Location = new System.Drawing.Point(128, 166);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(464, 30);
			this.pictureBox4.TabIndex = 97;
			this.pictureBox4.TabStop = false;
			// lblTip
			this.lblTip.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTip.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblTip.Location = new System.Drawing.Point(136, 328);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new System.Drawing.Size(100, 23);
			this.lblTip.TabIndex = 98;
			this.lblTip.Text = "Propina";
			this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// mskTxtTip
			this.mskTxtTip.AllowBlank = true;
			this.mskTxtTip.AllowQuotes = false;
			this.mskTxtTip.ExpErrorMessage = "";
			this.mskTxtTip.Expression = "";
			this.mskTxtTip.ForceValidation = false;
			this.mskTxtTip.Location = new System.Drawing.Point(304, 328);
			this.mskTxtTip.Masked = Pritelor.Next.Windows.Forms.Mask.FinancialDouble;
			this.mskTxtTip.Max = 1.7976931348623157E+308;
			this.mskTxtTip.Min = 0;
			this.mskTxtTip.Name = "mskTxtTip";
			this.mskTxtTip.RangeValidator = false;
			this.mskTxtTip.Size = new System.Drawing.Size(100, 20);
			this.mskTxtTip.TabIndex = 99;
			// cmbPayTypeTerms
			this.cmbPayTypeTerms.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPayTypeTerms.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPayTypeTerms.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbPayTypeTerms.Location = new System.Drawing.Point(304, 264);
			this.cmbPayTypeTerms.Name = "cmbPayTypeTerms";
			this.cmbPayTypeTerms.Size = new System.Drawing.Size(136, 21);
			this.cmbPayTypeTerms.TabIndex = 100;
			// lblPayTypeTerms
			this.lblPayTypeTerms.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblPayTypeTerms.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPayTypeTerms.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblPayTypeTerms.Location = new System.Drawing.Point(136, 264);
			this.lblPayTypeTerms.Name = "lblPayTypeTerms";
			this.lblPayTypeTerms.Size = new System.Drawing.Size(100, 23);
			this.lblPayTypeTerms.TabIndex = 101;
			this.lblPayTypeTerms.Text = "Términos de Pago";
			this.lblPayTypeTerms.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblExt
			this.lblExt.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblExt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblExt.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblExt.Location = new System.Drawing.Point(136, 232);
			this.lblExt.Name = "lblExt";
			this.lblExt.Size = new System.Drawing.Size(100, 23);
			this.lblExt.TabIndex = 102;
			this.lblExt.Text = "Ext.:";
			this.lblExt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblDepto
			this.lblDepto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblDepto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDepto.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblDepto.Location = new System.Drawing.Point(136, 200);
			this.lblDepto.Name = "lblDepto";
			this.lblDepto.Size = new System.Drawing.Size(100, 23);
			this.lblDepto.TabIndex = 103;
			this.lblDepto.Text = "Departamento:";
			this.lblDepto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// lblRefName
			this.lblRefName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(234)), ((System.Byte)(241)));
			this.lblRefName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRefName.ForeColor = System.Drawing.SystemColors.HotTrack;
			this.lblRefName.Location = new System.Drawing.Point(136, 168);
			this.lblRefName.Name = "lblRefName";
			this.lblRefName.Size = new System.Drawing.Size(100, 23);
			this.lblRefName.TabIndex = 104;
			this.lblRefName.Text = "Nombre:";
			this.lblRefName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// mskTxtExt
			this.mskTxtExt.AllowBlank = false;
			this.mskTxtExt.AllowQuotes = false;
			this.mskTxtExt.ExpErrorMessage = "";
			this.mskTxtExt.Expression = "";
			this.mskTxtExt.ForceValidation = true;
			this.mskTxtExt.Location = new System.Drawing.Point(304, 232);
			this.mskTxtExt.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtExt.Max = 1.7976931348623157E+308;
			this.mskTxtExt.Min = 0;
			this.mskTxtExt.Name = "mskTxtExt";
			this.mskTxtExt.RangeValidator = false;
			this.mskTxtExt.Size = new System.Drawing.Size(136, 20);
			this.mskTxtExt.TabIndex = 105;
			// mskTxtDepto
			this.mskTxtDepto.AllowBlank = false;
			this.mskTxtDepto.AllowQuotes = false;
			this.mskTxtDepto.ExpErrorMessage = "";
			this.mskTxtDepto.Expression = "";
			this.mskTxtDepto.ForceValidation = true;
			this.mskTxtDepto.Location = new System.Drawing.Point(304, 200);
			this.mskTxtDepto.Masked = Pritelor.Next.Windows.Forms.Mask.General;
			this.mskTxtDepto.Max = 1.7976931348623157E+308;
			this.mskTxtDepto.Min = 0;
			this.mskTxtDepto.Name = "mskTxtDepto";
			this.mskTxtDepto.RangeValidator = false;
			this.mskTxtDepto.Size = new System.Drawing.Size(200, 20);
			this.mskTxtDepto.TabIndex = 106;
			// mskTxtRefName
			this.mskTxtRefName.AllowBlank = false;
			this.mskTxtRefName.AllowQuotes = false;
			this.mskTxtRefName.ExpErrorMessage = "";
			this.mskTxtRefName.Expression = "";
			this.mskTxtRefName.ForceValidation = true;
			this.mskTxtRefName.Location = new System.Drawing.Point(304, 168);
			this.mskTxtRefName.Masked = Pritelor.Next.Windows.Forms.Mask.General;
			this.mskTxtRefName.Max = 1.7976931348623157E+308;
			this.mskTxtRefName.MaxLength = 100;
			this.mskTxtRefName.Min = 0;
			this.mskTxtRefName.Name = "mskTxtRefName";
			this.mskTxtRefName.RangeValidator = false;
			this.mskTxtRefName.Size = new System.Drawing.Size(200, 20);
			this.mskTxtRefName.TabIndex = 107;
			// lblCustomer
			this.lblCustomer.BackColor = System.Drawing.Color.White;
			this.lblCustomer.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCustomer.Location = new System.Drawing.Point(7, 633);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(336, TOKEN_ADJUST_PRIVILEGES);
			this.lblCustomer.TabIndex = 20;
			this.lblCustomer.Text = "Cliente:";
			this.lblCustomer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// lblRemotePrint
			this.lblRemotePrint.AutoSize = true;
			this.lblRemotePrint.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(31)), ((System.Byte)(85)), ((System.Byte)(135)));
			this.lblRemotePrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRemotePrint.ForeColor = System.Drawing.Color.White;
			this.lblRemotePrint.Location = new System.Drawing.Point(739, 9);
			this.lblRemotePrint.Name = "lblRemotePrint";
			this.lblRemotePrint.Size = new System.Drawing.Size(0, 13);
			this.lblRemotePrint.TabIndex = 55;
			this.lblRemotePrint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// POSMainForm
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(1024, 768);
			this.ControlBox = false;
			this.Controls.Add(this.lblRemotePrint);
			this.Controls.Add(this.lblExchange);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.dispFill1);
			this.Controls.Add(this.dispTopbarNetGreen);
			this.Controls.Add(this.butCloseUp);
			this.Controls.Add(this.butMinUp);
			this.Controls.Add(this.dispTopbarText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "POSMainForm";
			this.POSMode = POSMode.Browse;
			this.Share = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Horiz-ONE POS";
			this.Closed += new System.EventHandler(this.POSMainForm_Closed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSMainForm_KeyDown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.POSMainForm_KeyUp);
			this.Controls.SetChildIndex(this.dispTopbarText, 0);
			this.Controls.SetChildIndex(this.butMinUp, 0);
			this.Controls.SetChildIndex(this.butCloseUp, 0);
			this.Controls.SetChildIndex(this.dispTopbarNetGreen, 0);
			this.Controls.SetChildIndex(this.dispFill1, 0);
			this.Controls.SetChildIndex(this.lblUser, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.lblTime, 0);
			this.Controls.SetChildIndex(this.lblExchange, 0);

			this.Controls.SetChildIndex(panelReader, 0);
			this.Controls.SetChildIndex(panelBrowse, 0);
			this.Controls.SetChildIndex(panelBasket, 0);
			this.Controls.SetChildIndex(lblRemotePrint, 0);
		
			this.panelBrowse.ResumeLayout(false);
			this.panelReader.ResumeLayout(false); 
			this.panelReader.PerformLayout();
			this.panelBasket.ResumeLayout(false); 
			this.panelBasket.PerformLayout();
			this.panelPayment.ResumeLayout(false); 
			this.panelPayment.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dispTopbarText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispTopbarNetGreen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispTicketPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispTicketLogo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispTicketTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispFill1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispBackScanNormal)).EndInit();
			this.panelBasketAction.ResumeLayout(false); 
			this.panelBasketAction.PerformLayout();
			this.panelDiscountLine.ResumeLayout(false); 
			this.panelDiscountLine.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.panelBrowseProd.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dispBackPagenum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispProdPanel)).EndInit();
			this.panelSpecial.ResumeLayout(false);
			this.panelSpecial2.ResumeLayout(false);
			this.panelOption15.ResumeLayout(false);
			this.panelOption16.ResumeLayout(false); 
			this.panelOption12.ResumeLayout(false);
			this.panelOption11.ResumeLayout(false);
			this.panelOption10.ResumeLayout(false);
			this.panelOption9.ResumeLayout(false);
			this.panelOption8.ResumeLayout(false);
			this.panelOption7.ResumeLayout(false);
			this.panelSpecial1.ResumeLayout(false);
			this.panelOption14.ResumeLayout(false);
			this.panelOption13.ResumeLayout(false);
			this.panelOption6.ResumeLayout(false);
			this.panelOption5.ResumeLayout(false);
			this.panelOption4.ResumeLayout(false);
			this.panelOption3.ResumeLayout(false);
			this.panelOption2.ResumeLayout(false);
			this.panelOption1.ResumeLayout(false);

			this.panelHold.ResumeLayout(false); 
			this.panelHold.PerformLayout();

			this.panelSearch.ResumeLayout(false); 
			this.panelSearch.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispPanelPayHist)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldExtraInfo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldReference)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fieldAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dispPanelPayType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
		#endregion
	}
}
