using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public partial class OutcomeAuthorizationStdForm
	{
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutcomeAuthorizationStdForm));
			this.gbxGralInfo = new System.Windows.Forms.GroupBox();
            this.mskTxtBeneficiary = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBeneficiary = new System.Windows.Forms.Label();
			this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtApplicant = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblApplicant = new System.Windows.Forms.Label();
			this.mskTxtOutcomeAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOutcomeAmt = new System.Windows.Forms.Label();
			this.mskTxtAffectedDocs = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblComments = new System.Windows.Forms.Label();
			this.lblAffectedDocs = new System.Windows.Forms.Label();
			this.cmbConcept = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblConcept = new System.Windows.Forms.Label();
			this.gbxGralData = new System.Windows.Forms.GroupBox();
			this.mskTxtReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblReference = new System.Windows.Forms.Label();
			this.lblProject = new System.Windows.Forms.Label();
			this.cmbProject = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtCheckNum = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblOutcomeDate = new System.Windows.Forms.Label();
			this.dtPickerOutcomeDate = new System.Windows.Forms.DateTimePicker();
			this.lblStatus = new System.Windows.Forms.Label();
			this.cmbPaymentTypes = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblPaymentType = new System.Windows.Forms.Label();
			this.lblCheckNum = new System.Windows.Forms.Label();
			this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblEnterprise = new System.Windows.Forms.Label();
			this.lblAvailableBalance = new System.Windows.Forms.Label();
			this.cmbBanksAcc = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBanksAcc = new System.Windows.Forms.Label();
			this.mainPanel.SuspendLayout();
			this.gbxGralInfo.SuspendLayout();
			this.gbxGralData.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.gbxGralInfo);
			this.mainPanel.Controls.Add(this.gbxGralData);
			this.mainPanel.Size = new System.Drawing.Size(600, 464);
			// 
			// gbxGralInfo
			// 
			this.gbxGralInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxGralInfo.Controls.Add(this.mskTxtBeneficiary);
			this.gbxGralInfo.Controls.Add(this.lblBeneficiary);
			this.gbxGralInfo.Controls.Add(this.cmbCurrency);
			this.gbxGralInfo.Controls.Add(this.mskTxtApplicant);
			this.gbxGralInfo.Controls.Add(this.lblApplicant);
			this.gbxGralInfo.Controls.Add(this.mskTxtOutcomeAmt);
			this.gbxGralInfo.Controls.Add(this.lblOutcomeAmt);
			this.gbxGralInfo.Controls.Add(this.mskTxtAffectedDocs);
			this.gbxGralInfo.Controls.Add(this.mskTxtComments);
			this.gbxGralInfo.Controls.Add(this.lblComments);
			this.gbxGralInfo.Controls.Add(this.lblAffectedDocs);
			this.gbxGralInfo.Controls.Add(this.cmbConcept);
			this.gbxGralInfo.Controls.Add(this.lblConcept);
			this.gbxGralInfo.Location = new System.Drawing.Point(12, 187);
			this.gbxGralInfo.Name = "gbxGralInfo";
			this.gbxGralInfo.Size = new System.Drawing.Size(577, 275);
			this.gbxGralInfo.TabIndex = 17;
			this.gbxGralInfo.TabStop = false;
			this.gbxGralInfo.Text = "Egreso";
			// 
			// mskTxtBeneficiary
			// 
			this.mskTxtBeneficiary.AllowBlank = true;
			this.mskTxtBeneficiary.AllowQuotes = false;
			this.mskTxtBeneficiary.Enabled = false;
			this.mskTxtBeneficiary.ExpErrorMessage = "";
			this.mskTxtBeneficiary.Expression = "";
			this.mskTxtBeneficiary.ForceValidation = false;
			this.mskTxtBeneficiary.Location = new System.Drawing.Point(113, 101);
			this.mskTxtBeneficiary.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBeneficiary.Max = 1.7976931348623157E+308;
			this.mskTxtBeneficiary.Min = 0;
			this.mskTxtBeneficiary.Name = "mskTxtBeneficiary";
			this.mskTxtBeneficiary.RangeValidator = false;
			this.mskTxtBeneficiary.Size = new System.Drawing.Size(355, 20);
			this.mskTxtBeneficiary.TabIndex = 17;
			// 
			// lblBeneficiary
			// 
			this.lblBeneficiary.AutoSize = true;
			this.lblBeneficiary.Location = new System.Drawing.Point(16, 104);
			this.lblBeneficiary.Name = "lblBeneficiary";
			this.lblBeneficiary.Size = new System.Drawing.Size(62, 13);
			this.lblBeneficiary.TabIndex = 16;
			this.lblBeneficiary.Text = "A Favor de:";
			// 
			// cmbCurrency
			// 
			this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbCurrency.Enabled = false;
			this.cmbCurrency.FormattingEnabled = true;
			this.cmbCurrency.Location = new System.Drawing.Point(368, 26);
			this.cmbCurrency.Name = "cmbCurrency";
			this.cmbCurrency.Size = new System.Drawing.Size(100, 21);
			this.cmbCurrency.TabIndex = 15;
			// 
			// mskTxtApplicant
			// 
			this.mskTxtApplicant.AllowBlank = true;
			this.mskTxtApplicant.AllowQuotes = false;
			this.mskTxtApplicant.Enabled = false;
			this.mskTxtApplicant.ExpErrorMessage = "";
			this.mskTxtApplicant.Expression = "";
			this.mskTxtApplicant.ForceValidation = false;
			this.mskTxtApplicant.Location = new System.Drawing.Point(113, 54);
			this.mskTxtApplicant.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtApplicant.Max = 1.7976931348623157E+308;
			this.mskTxtApplicant.Min = 0;
			this.mskTxtApplicant.Name = "mskTxtApplicant";
			this.mskTxtApplicant.RangeValidator = false;
			this.mskTxtApplicant.Size = new System.Drawing.Size(232, 20);
			this.mskTxtApplicant.TabIndex = 14;
			// 
			// lblApplicant
			// 
			this.lblApplicant.AutoSize = true;
			this.lblApplicant.Location = new System.Drawing.Point(16, 57);
			this.lblApplicant.Name = "lblApplicant";
			this.lblApplicant.Size = new System.Drawing.Size(44, 13);
			this.lblApplicant.TabIndex = 13;
			this.lblApplicant.Text = "Solicita:";
			// 
			// mskTxtOutcomeAmt
			// 
			this.mskTxtOutcomeAmt.AllowBlank = true;
			this.mskTxtOutcomeAmt.AllowQuotes = false;
			this.mskTxtOutcomeAmt.Enabled = false;
			this.mskTxtOutcomeAmt.ExpErrorMessage = "";
			this.mskTxtOutcomeAmt.Expression = "";
			this.mskTxtOutcomeAmt.ForceValidation = false;
			this.mskTxtOutcomeAmt.Location = new System.Drawing.Point(113, 27);
			this.mskTxtOutcomeAmt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtOutcomeAmt.Max = 1.7976931348623157E+308;
			this.mskTxtOutcomeAmt.Min = 0;
			this.mskTxtOutcomeAmt.Name = "mskTxtOutcomeAmt";
			this.mskTxtOutcomeAmt.RangeValidator = false;
			this.mskTxtOutcomeAmt.Size = new System.Drawing.Size(232, 20);
			this.mskTxtOutcomeAmt.TabIndex = 12;
			// 
			// lblOutcomeAmt
			// 
			this.lblOutcomeAmt.AutoSize = true;
			this.lblOutcomeAmt.Location = new System.Drawing.Point(16, 30);
			this.lblOutcomeAmt.Name = "lblOutcomeAmt";
			this.lblOutcomeAmt.Size = new System.Drawing.Size(81, 13);
			this.lblOutcomeAmt.TabIndex = 11;
			this.lblOutcomeAmt.Text = "La cantidad de:";
			// 
			// mskTxtAffectedDocs
			// 
			this.mskTxtAffectedDocs.AllowBlank = true;
			this.mskTxtAffectedDocs.AllowQuotes = false;
			this.mskTxtAffectedDocs.Enabled = false;
			this.mskTxtAffectedDocs.ExpErrorMessage = "";
			this.mskTxtAffectedDocs.Expression = "";
			this.mskTxtAffectedDocs.ForceValidation = false;
			this.mskTxtAffectedDocs.Location = new System.Drawing.Point(113, 157);
			this.mskTxtAffectedDocs.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAffectedDocs.Max = 1.7976931348623157E+308;
			this.mskTxtAffectedDocs.Min = 0;
			this.mskTxtAffectedDocs.Multiline = true;
			this.mskTxtAffectedDocs.Name = "mskTxtAffectedDocs";
			this.mskTxtAffectedDocs.RangeValidator = false;
			this.mskTxtAffectedDocs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtAffectedDocs.Size = new System.Drawing.Size(355, 52);
			this.mskTxtAffectedDocs.TabIndex = 10;
			// 
			// mskTxtComments
			// 
			this.mskTxtComments.AllowBlank = true;
			this.mskTxtComments.AllowQuotes = false;
			this.mskTxtComments.Enabled = false;
			this.mskTxtComments.ExpErrorMessage = "";
			this.mskTxtComments.Expression = "";
			this.mskTxtComments.ForceValidation = false;
			this.mskTxtComments.Location = new System.Drawing.Point(113, 215);
			this.mskTxtComments.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtComments.Max = 1.7976931348623157E+308;
			this.mskTxtComments.Min = 0;
			this.mskTxtComments.Multiline = true;
			this.mskTxtComments.Name = "mskTxtComments";
			this.mskTxtComments.RangeValidator = false;
			this.mskTxtComments.Size = new System.Drawing.Size(355, 47);
			this.mskTxtComments.TabIndex = 9;
			// 
			// lblComments
			// 
			this.lblComments.AutoSize = true;
			this.lblComments.Location = new System.Drawing.Point(16, 218);
			this.lblComments.Name = "lblComments";
			this.lblComments.Size = new System.Drawing.Size(68, 13);
			this.lblComments.TabIndex = 8;
			this.lblComments.Text = "Comentarios:";
			// 
			// lblAffectedDocs
			// 
			this.lblAffectedDocs.Location = new System.Drawing.Point(16, 160);
			this.lblAffectedDocs.Name = "lblAffectedDocs";
			this.lblAffectedDocs.Size = new System.Drawing.Size(91, 30);
			this.lblAffectedDocs.TabIndex = 4;
			this.lblAffectedDocs.Text = "Documentos Afectados:";
			// 
			// cmbConcept
			// 
			this.cmbConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbConcept.Enabled = false;
			this.cmbConcept.FormattingEnabled = true;
			this.cmbConcept.Location = new System.Drawing.Point(113, 130);
			this.cmbConcept.Name = "cmbConcept";
			this.cmbConcept.Size = new System.Drawing.Size(355, 21);
			this.cmbConcept.TabIndex = 3;
			// 
			// lblConcept
			// 
			this.lblConcept.AutoSize = true;
			this.lblConcept.Location = new System.Drawing.Point(16, 133);
			this.lblConcept.Name = "lblConcept";
			this.lblConcept.Size = new System.Drawing.Size(56, 13);
			this.lblConcept.TabIndex = 2;
			this.lblConcept.Text = "Concepto:";
			// 
			// gbxGralData
			// 
			this.gbxGralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.gbxGralData.Controls.Add(this.mskTxtReference);
			this.gbxGralData.Controls.Add(this.lblReference);
			this.gbxGralData.Controls.Add(this.lblProject);
			this.gbxGralData.Controls.Add(this.cmbProject);
			this.gbxGralData.Controls.Add(this.mskTxtCheckNum);
			this.gbxGralData.Controls.Add(this.mskTxtAvailableBalance);
			this.gbxGralData.Controls.Add(this.lblOutcomeDate);
			this.gbxGralData.Controls.Add(this.dtPickerOutcomeDate);
			this.gbxGralData.Controls.Add(this.lblStatus);
			this.gbxGralData.Controls.Add(this.cmbPaymentTypes);
			this.gbxGralData.Controls.Add(this.cmbStatus);
			this.gbxGralData.Controls.Add(this.lblPaymentType);
			this.gbxGralData.Controls.Add(this.lblCheckNum);
			this.gbxGralData.Controls.Add(this.cmbEnterprise);
			this.gbxGralData.Controls.Add(this.lblEnterprise);
			this.gbxGralData.Controls.Add(this.lblAvailableBalance);
			this.gbxGralData.Controls.Add(this.cmbBanksAcc);
			this.gbxGralData.Controls.Add(this.lblBanksAcc);
			this.gbxGralData.Location = new System.Drawing.Point(8, 11);
			this.gbxGralData.Name = "gbxGralData";
			this.gbxGralData.Size = new System.Drawing.Size(581, 170);
			this.gbxGralData.TabIndex = 16;
			this.gbxGralData.TabStop = false;
			this.gbxGralData.Text = "Datos Generales";
			// 
			// mskTxtReference
			// 
			this.mskTxtReference.AllowBlank = true;
			this.mskTxtReference.AllowQuotes = false;
			this.mskTxtReference.Enabled = false;
			this.mskTxtReference.ExpErrorMessage = "";
			this.mskTxtReference.Expression = "";
			this.mskTxtReference.ForceValidation = false;
			this.mskTxtReference.Location = new System.Drawing.Point(416, 76);
			this.mskTxtReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtReference.Max = 1.7976931348623157E+308;
			this.mskTxtReference.Min = 0;
			this.mskTxtReference.Name = "mskTxtReference";
			this.mskTxtReference.RangeValidator = false;
			this.mskTxtReference.Size = new System.Drawing.Size(155, 20);
			this.mskTxtReference.TabIndex = 19;
			// 
			// lblReference
			// 
			this.lblReference.AutoSize = true;
			this.lblReference.Location = new System.Drawing.Point(321, 79);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(62, 13);
			this.lblReference.TabIndex = 18;
			this.lblReference.Text = "Referencia:";
			// 
			// lblProject
			// 
			this.lblProject.AutoSize = true;
			this.lblProject.Location = new System.Drawing.Point(321, 27);
			this.lblProject.Name = "lblProject";
			this.lblProject.Size = new System.Drawing.Size(52, 13);
			this.lblProject.TabIndex = 17;
			this.lblProject.Text = "Proyecto:";
			// 
			// cmbProject
			// 
			this.cmbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProject.Enabled = false;
			this.cmbProject.FormattingEnabled = true;
			this.cmbProject.Location = new System.Drawing.Point(416, 23);
			this.cmbProject.Name = "cmbProject";
			this.cmbProject.Size = new System.Drawing.Size(155, 21);
			this.cmbProject.TabIndex = 16;
			// 
			// mskTxtCheckNum
			// 
			this.mskTxtCheckNum.AllowBlank = true;
			this.mskTxtCheckNum.AllowQuotes = false;
			this.mskTxtCheckNum.Enabled = false;
			this.mskTxtCheckNum.ExpErrorMessage = "";
			this.mskTxtCheckNum.Expression = "";
			this.mskTxtCheckNum.ForceValidation = false;
			this.mskTxtCheckNum.Location = new System.Drawing.Point(416, 51);
			this.mskTxtCheckNum.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCheckNum.Max = 1.7976931348623157E+308;
			this.mskTxtCheckNum.Min = 0;
			this.mskTxtCheckNum.Name = "mskTxtCheckNum";
			this.mskTxtCheckNum.RangeValidator = false;
			this.mskTxtCheckNum.Size = new System.Drawing.Size(155, 20);
			this.mskTxtCheckNum.TabIndex = 15;
			// 
			// mskTxtAvailableBalance
			// 
			this.mskTxtAvailableBalance.AllowBlank = true;
			this.mskTxtAvailableBalance.AllowQuotes = false;
			this.mskTxtAvailableBalance.Enabled = false;
			this.mskTxtAvailableBalance.ExpErrorMessage = "";
			this.mskTxtAvailableBalance.Expression = "";
			this.mskTxtAvailableBalance.ForceValidation = false;
			this.mskTxtAvailableBalance.Location = new System.Drawing.Point(117, 140);
			this.mskTxtAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtAvailableBalance.Max = 1.7976931348623157E+308;
			this.mskTxtAvailableBalance.Min = 0;
			this.mskTxtAvailableBalance.Name = "mskTxtAvailableBalance";
			this.mskTxtAvailableBalance.RangeValidator = false;
			this.mskTxtAvailableBalance.Size = new System.Drawing.Size(155, 20);
			this.mskTxtAvailableBalance.TabIndex = 14;
			// 
			// lblOutcomeDate
			// 
			this.lblOutcomeDate.AutoSize = true;
			this.lblOutcomeDate.Location = new System.Drawing.Point(20, 27);
			this.lblOutcomeDate.Name = "lblOutcomeDate";
			this.lblOutcomeDate.Size = new System.Drawing.Size(40, 13);
			this.lblOutcomeDate.TabIndex = 0;
			this.lblOutcomeDate.Text = "Fecha:";
			// 
			// dtPickerOutcomeDate
			// 
			this.dtPickerOutcomeDate.CustomFormat = "  dd / MMM / yyyy";
			this.dtPickerOutcomeDate.Enabled = false;
			this.dtPickerOutcomeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerOutcomeDate.Location = new System.Drawing.Point(117, 23);
			this.dtPickerOutcomeDate.Name = "dtPickerOutcomeDate";
			this.dtPickerOutcomeDate.Size = new System.Drawing.Size(155, 20);
			this.dtPickerOutcomeDate.TabIndex = 1;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(321, 109);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(45, 13);
			this.lblStatus.TabIndex = 13;
			this.lblStatus.Text = "Estatus:";
			// 
			// cmbPaymentTypes
			// 
			this.cmbPaymentTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbPaymentTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbPaymentTypes.Enabled = false;
			this.cmbPaymentTypes.FormattingEnabled = true;
			this.cmbPaymentTypes.Location = new System.Drawing.Point(117, 103);
			this.cmbPaymentTypes.Name = "cmbPaymentTypes";
			this.cmbPaymentTypes.Size = new System.Drawing.Size(155, 21);
			this.cmbPaymentTypes.TabIndex = 2;
			// 
			// cmbStatus
			// 
			this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbStatus.Enabled = false;
			this.cmbStatus.FormattingEnabled = true;
			this.cmbStatus.Location = new System.Drawing.Point(416, 103);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(155, 21);
			this.cmbStatus.TabIndex = 12;
			// 
			// lblPaymentType
			// 
			this.lblPaymentType.AutoSize = true;
			this.lblPaymentType.Location = new System.Drawing.Point(20, 109);
			this.lblPaymentType.Name = "lblPaymentType";
			this.lblPaymentType.Size = new System.Drawing.Size(82, 13);
			this.lblPaymentType.TabIndex = 3;
			this.lblPaymentType.Text = "Forma de Pago:";
			// 
			// lblCheckNum
			// 
			this.lblCheckNum.AutoSize = true;
			this.lblCheckNum.Location = new System.Drawing.Point(321, 54);
			this.lblCheckNum.Name = "lblCheckNum";
			this.lblCheckNum.Size = new System.Drawing.Size(67, 13);
			this.lblCheckNum.TabIndex = 11;
			this.lblCheckNum.Text = "Cheque No.:";
			// 
			// cmbEnterprise
			// 
			this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbEnterprise.Enabled = false;
			this.cmbEnterprise.FormattingEnabled = true;
			this.cmbEnterprise.Location = new System.Drawing.Point(117, 49);
			this.cmbEnterprise.Name = "cmbEnterprise";
			this.cmbEnterprise.Size = new System.Drawing.Size(155, 21);
			this.cmbEnterprise.TabIndex = 4;
			this.cmbEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbEnterprise_SelectedIndexChanged);
			// 
			// lblEnterprise
			// 
			this.lblEnterprise.AutoSize = true;
			this.lblEnterprise.Location = new System.Drawing.Point(20, 54);
			this.lblEnterprise.Name = "lblEnterprise";
			this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
			this.lblEnterprise.TabIndex = 5;
			this.lblEnterprise.Text = "Empresa:";
			// 
			// lblAvailableBalance
			// 
			this.lblAvailableBalance.AutoSize = true;
			this.lblAvailableBalance.Location = new System.Drawing.Point(20, 143);
			this.lblAvailableBalance.Name = "lblAvailableBalance";
			this.lblAvailableBalance.Size = new System.Drawing.Size(89, 13);
			this.lblAvailableBalance.TabIndex = 9;
			this.lblAvailableBalance.Text = "Saldo Disponible:";
			// 
			// cmbBanksAcc
			// 
			this.cmbBanksAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbBanksAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbBanksAcc.Enabled = false;
			this.cmbBanksAcc.FormattingEnabled = true;
			this.cmbBanksAcc.Location = new System.Drawing.Point(117, 76);
			this.cmbBanksAcc.Name = "cmbBanksAcc";
			this.cmbBanksAcc.Size = new System.Drawing.Size(155, 21);
			this.cmbBanksAcc.TabIndex = 6;
			// 
			// lblBanksAcc
			// 
			this.lblBanksAcc.AutoSize = true;
			this.lblBanksAcc.Location = new System.Drawing.Point(20, 82);
			this.lblBanksAcc.Name = "lblBanksAcc";
			this.lblBanksAcc.Size = new System.Drawing.Size(89, 13);
			this.lblBanksAcc.TabIndex = 7;
			this.lblBanksAcc.Text = "Cuenta Bancaria:";
			// 
			// OutcomeAuthorizationStdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Name = "OutcomeAuthorizationStdForm";
			this.Share = true;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Autorización de Egreso";
			this.BeforeRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforerejectWorkFlow(this.OutcomeAuthorizationStdForm_BeforeRejectWorkFlow);
			this.BeforeAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.OutcomeAuthorizationStdForm_BeforeAcceptWorkFlow);
			this.mainPanel.ResumeLayout(false);
			this.gbxGralInfo.ResumeLayout(false);
			this.gbxGralInfo.PerformLayout();
			this.gbxGralData.ResumeLayout(false);
			this.gbxGralData.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
