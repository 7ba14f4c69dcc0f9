using System;

namespace Pritelor.Suite.Erp.Forms
{
    partial class OutcomeStdForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            this.components = new System.ComponentModel.Container();
		 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutcomeStdForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            this.gbxOutcomesGralData = new System.Windows.Forms.GroupBox();
            this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.mskTxtReference = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.mskTxtCheckNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCheckNumber = new System.Windows.Forms.Label();
            this.mskTxtAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAvailableBalance = new System.Windows.Forms.Label();
            this.cmbBankAcc = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBankAcc = new System.Windows.Forms.Label();
            this.cmbPaymentType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.dtPickerDate = new System.Windows.Forms.DateTimePicker();
            this.lblDate = new System.Windows.Forms.Label();
            this.cmbProject = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEnterprise = new System.Windows.Forms.Label();
            this.gbxOutcomes = new System.Windows.Forms.GroupBox();
            this.dgdAffectedDocs = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.mskTxtBeneficiary = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtComments = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblComments = new System.Windows.Forms.Label();
            this.lblBtnAfectedDocs = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbConcept = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblConcept = new System.Windows.Forms.Label();
            this.lblBtnBeneficiary = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtOutcomeAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblOutcomeAmt = new System.Windows.Forms.Label();
            this.lblBtnAccountantPolicy = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnGetAuthorization = new System.Windows.Forms.Button();
            this.btnRegistry = new System.Windows.Forms.Button();
            this.btnCancelOutcome = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbxOutcomesGralData.SuspendLayout();
            this.gbxOutcomes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAffectedDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxOutcomesGralData
            // 
            this.gbxOutcomesGralData.Controls.Add(this.cmbStatus);
            this.gbxOutcomesGralData.Controls.Add(this.lblStatus);
            this.gbxOutcomesGralData.Controls.Add(this.mskTxtReference);
            this.gbxOutcomesGralData.Controls.Add(this.lblReference);
            this.gbxOutcomesGralData.Controls.Add(this.mskTxtCheckNumber);
            this.gbxOutcomesGralData.Controls.Add(this.lblCheckNumber);
            this.gbxOutcomesGralData.Controls.Add(this.mskTxtAvailableBalance);
            this.gbxOutcomesGralData.Controls.Add(this.lblAvailableBalance);
            this.gbxOutcomesGralData.Controls.Add(this.cmbBankAcc);
            this.gbxOutcomesGralData.Controls.Add(this.lblBankAcc);
            this.gbxOutcomesGralData.Controls.Add(this.cmbPaymentType);
            this.gbxOutcomesGralData.Controls.Add(this.lblPaymentType);
            this.gbxOutcomesGralData.Controls.Add(this.dtPickerDate);
            this.gbxOutcomesGralData.Controls.Add(this.lblDate);
            this.gbxOutcomesGralData.Controls.Add(this.cmbProject);
            this.gbxOutcomesGralData.Controls.Add(this.lblProject);
            this.gbxOutcomesGralData.Controls.Add(this.cmbEnterprise);
            this.gbxOutcomesGralData.Controls.Add(this.lblEnterprise);
            this.gbxOutcomesGralData.Location = new System.Drawing.Point(12, 6);
            this.gbxOutcomesGralData.Name = "gbxOutcomesGralData";
            this.gbxOutcomesGralData.Size = new System.Drawing.Size(768, 131);
            this.gbxOutcomesGralData.TabIndex = 0;
            this.gbxOutcomesGralData.TabStop = false;
            this.gbxOutcomesGralData.Text = "Datos Generales";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.Enabled = false;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Location = new System.Drawing.Point(607, 86);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbStatus.TabIndex = 17;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(537, 89);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(45, 13);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.Text = "Estatus:";
            // 
            // mskTxtReference
            // 
            this.mskTxtReference.AllowBlank = true;
            this.mskTxtReference.AllowQuotes = false;
            this.mskTxtReference.ExpErrorMessage = "";
            this.mskTxtReference.Expression = "";
            this.mskTxtReference.ForceValidation = false;
            this.mskTxtReference.Location = new System.Drawing.Point(608, 58);
            this.mskTxtReference.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtReference.Max = 1.7976931348623157E+308D;
            this.mskTxtReference.MaxLength = 32;
            this.mskTxtReference.Min = 0D;
            this.mskTxtReference.Name = "mskTxtReference";
            this.mskTxtReference.RangeValidator = false;
            this.mskTxtReference.Size = new System.Drawing.Size(139, 20);
            this.mskTxtReference.TabIndex = 15;
            // 
            // lblReference
            // 
            this.lblReference.AutoSize = true;
            this.lblReference.Location = new System.Drawing.Point(537, 61);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(62, 13);
            this.lblReference.TabIndex = 14;
            this.lblReference.Text = "Referencia:";
            // 
            // mskTxtCheckNumber
            // 
            this.mskTxtCheckNumber.AllowBlank = true;
            this.mskTxtCheckNumber.AllowQuotes = false;
            this.mskTxtCheckNumber.ExpErrorMessage = "";
            this.mskTxtCheckNumber.Expression = "";
            this.mskTxtCheckNumber.ForceValidation = false;
            this.mskTxtCheckNumber.Location = new System.Drawing.Point(608, 31);
            this.mskTxtCheckNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCheckNumber.Max = 1.7976931348623157E+308D;
            this.mskTxtCheckNumber.MaxLength = 32;
            this.mskTxtCheckNumber.Min = 0D;
            this.mskTxtCheckNumber.Name = "mskTxtCheckNumber";
            this.mskTxtCheckNumber.RangeValidator = false;
            this.mskTxtCheckNumber.Size = new System.Drawing.Size(139, 20);
            this.mskTxtCheckNumber.TabIndex = 13;
            // 
            // lblCheckNumber
            // 
            this.lblCheckNumber.AutoSize = true;
            this.lblCheckNumber.Location = new System.Drawing.Point(537, 34);
            this.lblCheckNumber.Name = "lblCheckNumber";
            this.lblCheckNumber.Size = new System.Drawing.Size(67, 13);
            this.lblCheckNumber.TabIndex = 12;
            this.lblCheckNumber.Text = "Cheque No.:";
            // 
            // mskTxtAvailableBalance
            // 
            this.mskTxtAvailableBalance.AllowBlank = true;
            this.mskTxtAvailableBalance.AllowQuotes = false;
            this.mskTxtAvailableBalance.ExpErrorMessage = "";
            this.mskTxtAvailableBalance.Expression = "";
            this.mskTxtAvailableBalance.ForceValidation = false;
            this.mskTxtAvailableBalance.Location = new System.Drawing.Point(375, 86);
            this.mskTxtAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAvailableBalance.Max = 1.7976931348623157E+308D;
            this.mskTxtAvailableBalance.Min = 0D;
            this.mskTxtAvailableBalance.Name = "mskTxtAvailableBalance";
            this.mskTxtAvailableBalance.RangeValidator = false;
            this.mskTxtAvailableBalance.ReadOnly = true;
            this.mskTxtAvailableBalance.Size = new System.Drawing.Size(139, 20);
            this.mskTxtAvailableBalance.TabIndex = 11;
            // 
            // lblAvailableBalance
            // 
            this.lblAvailableBalance.AutoSize = true;
            this.lblAvailableBalance.Location = new System.Drawing.Point(282, 89);
            this.lblAvailableBalance.Name = "lblAvailableBalance";
            this.lblAvailableBalance.Size = new System.Drawing.Size(89, 13);
            this.lblAvailableBalance.TabIndex = 10;
            this.lblAvailableBalance.Text = "Saldo Disponible:";
            // 
            // cmbBankAcc
            // 
            this.cmbBankAcc.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBankAcc.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBankAcc.FormattingEnabled = true;
            this.cmbBankAcc.Location = new System.Drawing.Point(113, 58);
            this.cmbBankAcc.Name = "cmbBankAcc";
            this.cmbBankAcc.Size = new System.Drawing.Size(140, 21);
            this.cmbBankAcc.TabIndex = 9;
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.AutoSize = true;
            this.lblBankAcc.Location = new System.Drawing.Point(20, 61);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(89, 13);
            this.lblBankAcc.TabIndex = 8;
            this.lblBankAcc.Text = "Cuenta Bancaria:";
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Location = new System.Drawing.Point(374, 58);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(140, 21);
            this.cmbPaymentType.TabIndex = 7;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(282, 61);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(82, 13);
            this.lblPaymentType.TabIndex = 6;
            this.lblPaymentType.Text = "Forma de Pago:";
            // 
            // dtPickerDate
            // 
            this.dtPickerDate.CustomFormat = "  dd / MMM / yyyy";
            this.dtPickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerDate.Location = new System.Drawing.Point(113, 85);
            this.dtPickerDate.Name = "dtPickerDate";
            this.dtPickerDate.Size = new System.Drawing.Size(140, 20);
            this.dtPickerDate.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(20, 89);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Text = "Fecha:";
            // 
            // cmbProject
            // 
            this.cmbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProject.FormattingEnabled = true;
            this.cmbProject.Location = new System.Drawing.Point(374, 31);
            this.cmbProject.Name = "cmbProject";
            this.cmbProject.Size = new System.Drawing.Size(140, 21);
            this.cmbProject.TabIndex = 3;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(282, 34);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(52, 13);
            this.lblProject.TabIndex = 2;
            this.lblProject.Text = "Proyecto:";
            // 
            // cmbEnterprise
            // 
            this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEnterprise.FormattingEnabled = true;
            this.cmbEnterprise.Location = new System.Drawing.Point(113, 31);
            this.cmbEnterprise.Name = "cmbEnterprise";
            this.cmbEnterprise.Size = new System.Drawing.Size(140, 21);
            this.cmbEnterprise.TabIndex = 1;
            this.cmbEnterprise.SelectedIndexChanged += new System.EventHandler(this.cmbEnterprise_SelectedIndexChanged);
            // 
            // lblEnterprise
            // 
            this.lblEnterprise.AutoSize = true;
            this.lblEnterprise.Location = new System.Drawing.Point(20, 34);
            this.lblEnterprise.Name = "lblEnterprise";
            this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
            this.lblEnterprise.TabIndex = 0;
            this.lblEnterprise.Text = "Empresa:";
            // 
            // gbxOutcomes
            // 
            this.gbxOutcomes.Controls.Add(this.dgdAffectedDocs);
            this.gbxOutcomes.Controls.Add(this.mskTxtBeneficiary);
            this.gbxOutcomes.Controls.Add(this.mskTxtComments);
            this.gbxOutcomes.Controls.Add(this.lblComments);
            this.gbxOutcomes.Controls.Add(this.lblBtnAfectedDocs);
            this.gbxOutcomes.Controls.Add(this.cmbConcept);
            this.gbxOutcomes.Controls.Add(this.lblConcept);
            this.gbxOutcomes.Controls.Add(this.lblBtnBeneficiary);
            this.gbxOutcomes.Controls.Add(this.cmbCurrency);
            this.gbxOutcomes.Controls.Add(this.mskTxtOutcomeAmt);
            this.gbxOutcomes.Controls.Add(this.lblOutcomeAmt);
            this.gbxOutcomes.Location = new System.Drawing.Point(12, 143);
            this.gbxOutcomes.Name = "gbxOutcomes";
            this.gbxOutcomes.Size = new System.Drawing.Size(768, 233);
            this.gbxOutcomes.TabIndex = 1;
            this.gbxOutcomes.TabStop = false;
            // 
            // dgdAffectedDocs
            // 
            this.dgdAffectedDocs.AllowExport = true;
            this.dgdAffectedDocs.AllowImport = false;
            this.dgdAffectedDocs.AllowNewRow = true;
            this.dgdAffectedDocs.AllowPrint = false;
            this.dgdAffectedDocs.BackgroundColor = System.Drawing.Color.White;
            this.dgdAffectedDocs.CaptionVisible = false;
            this.dgdAffectedDocs.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.PostgreSql;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdAffectedDocs.DataHelper = dataHelper1;
            this.dgdAffectedDocs.DataMember = "";
            this.dgdAffectedDocs.DefaultName = null;
            this.dgdAffectedDocs.DeleteCommand = null;
            this.dgdAffectedDocs.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAffectedDocs.InsertCommand = null;
            this.dgdAffectedDocs.KeyColumnIndex = 0;
            this.dgdAffectedDocs.Location = new System.Drawing.Point(118, 96);
            this.dgdAffectedDocs.Name = "dgdAffectedDocs";
            this.dgdAffectedDocs.PrintTemplate = null;
            this.dgdAffectedDocs.RowHeadersVisible = false;
            this.dgdAffectedDocs.RowHeaderWidth = 5;
            this.dgdAffectedDocs.SingleSelect = false;
            this.dgdAffectedDocs.Size = new System.Drawing.Size(629, 89);
            this.dgdAffectedDocs.SqlCommand = null;
            this.dgdAffectedDocs.TabIndex = 28;
            this.dgdAffectedDocs.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdAffectedDocs.UpdateCommand = null;
            this.dgdAffectedDocs.UseCheckBoxColumn = false;
            this.dgdAffectedDocs.VoidEdit = false;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdAffectedDocs;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdAffectedDocs;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdAffectedDocs;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdAffectedDocs;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdAffectedDocs;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdAffectedDocs;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // mskTxtBeneficiary
            // 
            this.mskTxtBeneficiary.AllowBlank = true;
            this.mskTxtBeneficiary.AllowQuotes = false;
            this.mskTxtBeneficiary.ExpErrorMessage = "";
            this.mskTxtBeneficiary.Expression = "";
            this.mskTxtBeneficiary.ForceValidation = false;
            this.mskTxtBeneficiary.Location = new System.Drawing.Point(118, 56);
            this.mskTxtBeneficiary.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBeneficiary.Max = 1.7976931348623157E+308D;
            this.mskTxtBeneficiary.Min = 0D;
            this.mskTxtBeneficiary.Name = "mskTxtBeneficiary";
            this.mskTxtBeneficiary.RangeValidator = false;
            this.mskTxtBeneficiary.ReadOnly = true;
            this.mskTxtBeneficiary.Size = new System.Drawing.Size(253, 20);
            this.mskTxtBeneficiary.TabIndex = 27;
            // 
            // mskTxtComments
            // 
            this.mskTxtComments.AllowBlank = true;
            this.mskTxtComments.AllowQuotes = false;
            this.mskTxtComments.ExpErrorMessage = "";
            this.mskTxtComments.Expression = "";
            this.mskTxtComments.ForceValidation = false;
            this.mskTxtComments.Location = new System.Drawing.Point(118, 200);
            this.mskTxtComments.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtComments.Max = 1.7976931348623157E+308D;
            this.mskTxtComments.Min = 0D;
            this.mskTxtComments.Name = "mskTxtComments";
            this.mskTxtComments.RangeValidator = false;
            this.mskTxtComments.Size = new System.Drawing.Size(629, 20);
            this.mskTxtComments.TabIndex = 26;
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(20, 203);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(68, 13);
            this.lblComments.TabIndex = 25;
            this.lblComments.Text = "Comentarios:";
            // 
            // lblBtnAfectedDocs
            // 
            this.lblBtnAfectedDocs.Cancel = false;
            this.lblBtnAfectedDocs.Control = null;
            this.lblBtnAfectedDocs.DialogAssemblyClass = "OutcomeDocumentsStdForm";
            this.lblBtnAfectedDocs.DialogAssemblyFile = "Pritelor.Suite.Business.Treasury.Forms.dll";
            this.lblBtnAfectedDocs.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAfectedDocs.Location = new System.Drawing.Point(23, 96);
            this.lblBtnAfectedDocs.Name = "lblBtnAfectedDocs";
            this.lblBtnAfectedDocs.ParentForm = this;
            this.lblBtnAfectedDocs.Size = new System.Drawing.Size(79, 35);
            this.lblBtnAfectedDocs.TabIndex = 23;
            this.lblBtnAfectedDocs.Text = "Documentos Afectados";
            this.lblBtnAfectedDocs.UseVisualStyleBackColor = true;
            this.lblBtnAfectedDocs.OpenToReturn += new System.EventHandler(this.lblBtnAfectedDocs_OpenToReturn);
            this.lblBtnAfectedDocs.Click += new System.EventHandler(this.lblBtnAfectedDocs_Click);
            // 
            // cmbConcept
            // 
            this.cmbConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbConcept.FormattingEnabled = true;
            this.cmbConcept.Location = new System.Drawing.Point(523, 56);
            this.cmbConcept.Name = "cmbConcept";
            this.cmbConcept.Size = new System.Drawing.Size(224, 21);
            this.cmbConcept.TabIndex = 22;
            // 
            // lblConcept
            // 
            this.lblConcept.AutoSize = true;
            this.lblConcept.Location = new System.Drawing.Point(425, 59);
            this.lblConcept.Name = "lblConcept";
            this.lblConcept.Size = new System.Drawing.Size(56, 13);
            this.lblConcept.TabIndex = 21;
            this.lblConcept.Text = "Concepto:";
            // 
            // lblBtnBeneficiary
            // 
            this.lblBtnBeneficiary.Cancel = false;
            this.lblBtnBeneficiary.Control = null;
            this.lblBtnBeneficiary.DialogAssemblyClass = "SearchBPartnerStdForm";
            this.lblBtnBeneficiary.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnBeneficiary.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnBeneficiary.Location = new System.Drawing.Point(23, 54);
            this.lblBtnBeneficiary.Name = "lblBtnBeneficiary";
            this.lblBtnBeneficiary.ParentForm = this;
            this.lblBtnBeneficiary.Size = new System.Drawing.Size(75, 23);
            this.lblBtnBeneficiary.TabIndex = 19;
            this.lblBtnBeneficiary.Text = "A Favor de";
            this.lblBtnBeneficiary.UseVisualStyleBackColor = true;
            this.lblBtnBeneficiary.OpenToReturn += new System.EventHandler(this.lblBtnBeneficiary_OpenToReturn);
            this.lblBtnBeneficiary.Click += new System.EventHandler(this.lblBtnBeneficiary_Click);
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.Location = new System.Drawing.Point(297, 25);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(74, 21);
            this.cmbCurrency.TabIndex = 18;
            // 
            // mskTxtOutcomeAmt
            // 
            this.mskTxtOutcomeAmt.AllowBlank = true;
            this.mskTxtOutcomeAmt.AllowQuotes = false;
            this.mskTxtOutcomeAmt.ExpErrorMessage = "";
            this.mskTxtOutcomeAmt.Expression = "";
            this.mskTxtOutcomeAmt.ForceValidation = false;
            this.mskTxtOutcomeAmt.Location = new System.Drawing.Point(118, 25);
            this.mskTxtOutcomeAmt.Masked = Pritelor.Next.Windows.Forms.Mask.Price;
            this.mskTxtOutcomeAmt.Max = 1.7976931348623157E+308D;
            this.mskTxtOutcomeAmt.Min = 0D;
            this.mskTxtOutcomeAmt.Name = "mskTxtOutcomeAmt";
            this.mskTxtOutcomeAmt.RangeValidator = false;
            this.mskTxtOutcomeAmt.Size = new System.Drawing.Size(173, 20);
            this.mskTxtOutcomeAmt.TabIndex = 17;
            this.mskTxtOutcomeAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblOutcomeAmt
            // 
            this.lblOutcomeAmt.AutoSize = true;
            this.lblOutcomeAmt.Location = new System.Drawing.Point(20, 28);
            this.lblOutcomeAmt.Name = "lblOutcomeAmt";
            this.lblOutcomeAmt.Size = new System.Drawing.Size(82, 13);
            this.lblOutcomeAmt.TabIndex = 16;
            this.lblOutcomeAmt.Text = "La Cantidad de:";
            // 
            // lblBtnAccountantPolicy
            // 
            this.lblBtnAccountantPolicy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBtnAccountantPolicy.Cancel = false;
            this.lblBtnAccountantPolicy.Control = null;
            this.lblBtnAccountantPolicy.DialogAssemblyClass = "PolicyIntegrationForm";
            this.lblBtnAccountantPolicy.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnAccountantPolicy.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnAccountantPolicy.Location = new System.Drawing.Point(12, 382);
            this.lblBtnAccountantPolicy.Name = "lblBtnAccountantPolicy";
            this.lblBtnAccountantPolicy.ParentForm = this;
            this.lblBtnAccountantPolicy.Size = new System.Drawing.Size(110, 23);
            this.lblBtnAccountantPolicy.TabIndex = 7;
            this.lblBtnAccountantPolicy.Text = "Póliza Contable";
            this.lblBtnAccountantPolicy.UseVisualStyleBackColor = true;
            this.lblBtnAccountantPolicy.OpenToReturn += new System.EventHandler(this.lblBtnAccountantPolicy_OpenToReturn);
            // 
            // btnGetAuthorization
            // 
            this.btnGetAuthorization.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetAuthorization.Location = new System.Drawing.Point(301, 382);
            this.btnGetAuthorization.Name = "btnGetAuthorization";
            this.btnGetAuthorization.Size = new System.Drawing.Size(120, 23);
            this.btnGetAuthorization.TabIndex = 2;
            this.btnGetAuthorization.Text = "Solicitar Autorización";
            this.btnGetAuthorization.UseVisualStyleBackColor = true;
            this.btnGetAuthorization.Click += new System.EventHandler(this.btnGetAuthorization_Click);
            // 
            // btnRegistry
            // 
            this.btnRegistry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegistry.Location = new System.Drawing.Point(427, 382);
            this.btnRegistry.Name = "btnRegistry";
            this.btnRegistry.Size = new System.Drawing.Size(75, 23);
            this.btnRegistry.TabIndex = 3;
            this.btnRegistry.Text = "Registrar";
            this.btnRegistry.UseVisualStyleBackColor = true;
            this.btnRegistry.Click += new System.EventHandler(this.btnRegistry_Click);
            // 
            // btnCancelOutcome
            // 
            this.btnCancelOutcome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelOutcome.Location = new System.Drawing.Point(508, 382);
            this.btnCancelOutcome.Name = "btnCancelOutcome";
            this.btnCancelOutcome.Size = new System.Drawing.Size(110, 23);
            this.btnCancelOutcome.TabIndex = 4;
            this.btnCancelOutcome.Text = "Cancelar Egreso";
            this.btnCancelOutcome.UseVisualStyleBackColor = true;
            this.btnCancelOutcome.Click += new System.EventHandler(this.btnCancelOutcome_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Location = new System.Drawing.Point(624, 382);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(705, 382);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "Cerrar";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // OutcomeStdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 413);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnCancelOutcome);
            this.Controls.Add(this.btnRegistry);
            this.Controls.Add(this.btnGetAuthorization);
            this.Controls.Add(this.lblBtnAccountantPolicy);
            this.Controls.Add(this.gbxOutcomes);
            this.Controls.Add(this.gbxOutcomesGralData);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutcomeStdForm";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Egresos";
            this.gbxOutcomesGralData.ResumeLayout(false);
            this.gbxOutcomesGralData.PerformLayout();
            this.gbxOutcomes.ResumeLayout(false);
            this.gbxOutcomes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAffectedDocs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxOutcomesGralData;
        private System.Windows.Forms.Label lblEnterprise;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCheckNumber;
        private System.Windows.Forms.Label lblCheckNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAvailableBalance;
        private System.Windows.Forms.Label lblAvailableBalance;
        private Pritelor.Next.Windows.Forms.ComboBox cmbBankAcc;
        private System.Windows.Forms.Label lblBankAcc;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.DateTimePicker dtPickerDate;
        private System.Windows.Forms.Label lblDate;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProject;
        private System.Windows.Forms.Label lblProject;
        private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReference;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.GroupBox gbxOutcomes;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnBeneficiary;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOutcomeAmt;
        private System.Windows.Forms.Label lblOutcomeAmt;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtComments;
        private System.Windows.Forms.Label lblComments;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAfectedDocs;
        private Pritelor.Next.Windows.Forms.ComboBox cmbConcept;
        private System.Windows.Forms.Label lblConcept;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnAccountantPolicy;
        private System.Windows.Forms.Button btnGetAuthorization;
        private System.Windows.Forms.Button btnRegistry;
        private System.Windows.Forms.Button btnCancelOutcome;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBeneficiary;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAffectedDocs;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
    }
}
