/*
 * Builds a window for authorizing requested outcomes in bulk. A top group holds enterprise and
 * beneficiary pickers, an available-balance box, a request date and a search button; a grid lists
 * the outcomes, with a clear button; accepted and rejected amount boxes sit with cancel and save
 * buttons along the bottom edge.
 */
using System.ComponentModel;
using System.Drawing;
namespace Pritelor.Suite.Erp.Forms
{
	using Pritelor.Next.Windows.Forms;
	using System.Windows.Forms;
	using System.Collections.Generic;

	/// <summary>
	/// Forma de Autorización Masiva de Egresos. <newpara></newpara>
	/// </summary>
	public class MassiveOutcomeAuthorizationStdForm : Pritelor.Suite.Forms.SuiteForm
	{
		#region Attributes

        private System.Windows.Forms.GroupBox gbxGralData;
        private System.Windows.Forms.GroupBox gbxOutcomes;
        private System.Windows.Forms.Button btnSearchOutcomes;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAvailableBalance;
        private System.Windows.Forms.DateTimePicker dtPickerOutcomeDate;
        private System.Windows.Forms.Label lblOutcomeDate;
        private System.Windows.Forms.Label lblAvailableBalance;
        private Pritelor.Next.Windows.Forms.ComboBox cmbBeneficiary;
        private System.Windows.Forms.Label lblBeneficiary;
        private Pritelor.Next.Windows.Forms.ComboBox cmbEnterprise;
        private System.Windows.Forms.Label lblEnterprise;
        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// Created with the components container, so Dispose releases it through components; it
        /// gets two table styles and a DataHelper whose query is empty.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdOutcomes;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.Label lblAceptedAmt;
        private System.Windows.Forms.Label lblRejectedAmt;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAceptedAmt;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRejectedAmt;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveChanges;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private IContainer components = null;

		#endregion	
		#region Constructors

		/// <summary>
		/// Constructor por omisión del formulario
		/// </summary>
		public MassiveOutcomeAuthorizationStdForm()
		{
			// Every control field stays null until this runs, so it must come before any use of
			// them.
			InitializeComponent();
		}

		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The disposing check skips managed cleanup on the finalizer path.
			if( disposing && components != null ) 
			{
				components.Dispose();
			}
			// Runs on both paths so the base form frees its own resources.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MassiveOutcomeAuthorizationStdForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            this.gbxGralData = new System.Windows.Forms.GroupBox();
            this.btnSearchOutcomes = new System.Windows.Forms.Button();
            this.mskTxtAvailableBalance = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtPickerOutcomeDate = new System.Windows.Forms.DateTimePicker();
            this.lblOutcomeDate = new System.Windows.Forms.Label();
            this.lblAvailableBalance = new System.Windows.Forms.Label();
            this.cmbBeneficiary = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBeneficiary = new System.Windows.Forms.Label();
            this.cmbEnterprise = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblEnterprise = new System.Windows.Forms.Label();
            this.gbxOutcomes = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.dgdOutcomes = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.lblAceptedAmt = new System.Windows.Forms.Label();
            this.lblRejectedAmt = new System.Windows.Forms.Label();
            this.mskTxtAceptedAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtRejectedAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveChanges = new System.Windows.Forms.Button();
            this.gbxGralData.SuspendLayout();
            this.gbxOutcomes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxGralData
            // 
            this.gbxGralData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxGralData.Controls.Add(this.btnSearchOutcomes);
            this.gbxGralData.Controls.Add(this.mskTxtAvailableBalance);
            this.gbxGralData.Controls.Add(this.dtPickerOutcomeDate);
            this.gbxGralData.Controls.Add(this.lblOutcomeDate);
            this.gbxGralData.Controls.Add(this.lblAvailableBalance);
            this.gbxGralData.Controls.Add(this.cmbBeneficiary);
            this.gbxGralData.Controls.Add(this.lblBeneficiary);
            this.gbxGralData.Controls.Add(this.cmbEnterprise);
            this.gbxGralData.Controls.Add(this.lblEnterprise);
            this.gbxGralData.Location = new System.Drawing.Point(12, 6);
            this.gbxGralData.Name = "gbxGralData";
            this.gbxGralData.Size = new System.Drawing.Size(768, 84);
            this.gbxGralData.TabIndex = 0;
            this.gbxGralData.TabStop = false;
            this.gbxGralData.Text = "Datos Generales";
            // 
            // btnSearchOutcomes
            // 
            this.btnSearchOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchOutcomes.Location = new System.Drawing.Point(678, 47);
            this.btnSearchOutcomes.Name = "btnSearchOutcomes";
            this.btnSearchOutcomes.Size = new System.Drawing.Size(75, 23);
            this.btnSearchOutcomes.TabIndex = 8;
            this.btnSearchOutcomes.Text = "Buscar";
            this.btnSearchOutcomes.UseVisualStyleBackColor = true;
            // 
            // mskTxtAvailableBalance
            // 
            this.mskTxtAvailableBalance.AllowBlank = true;
            this.mskTxtAvailableBalance.AllowQuotes = false;
            this.mskTxtAvailableBalance.ExpErrorMessage = "";
            this.mskTxtAvailableBalance.Expression = "";
            this.mskTxtAvailableBalance.ForceValidation = false;
            this.mskTxtAvailableBalance.Location = new System.Drawing.Point(442, 22);
            this.mskTxtAvailableBalance.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAvailableBalance.Max = 1.7976931348623157E+308;
            this.mskTxtAvailableBalance.Min = 0;
            this.mskTxtAvailableBalance.Name = "mskTxtAvailableBalance";
            this.mskTxtAvailableBalance.RangeValidator = false;
            this.mskTxtAvailableBalance.Size = new System.Drawing.Size(155, 20);
            this.mskTxtAvailableBalance.TabIndex = 7;
            // 
            // dtPickerOutcomeDate
            // 
            this.dtPickerOutcomeDate.CustomFormat = "  dd / MMM / yyyy";
            this.dtPickerOutcomeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerOutcomeDate.Location = new System.Drawing.Point(442, 48);
            this.dtPickerOutcomeDate.Name = "dtPickerOutcomeDate";
            this.dtPickerOutcomeDate.Size = new System.Drawing.Size(155, 20);
            this.dtPickerOutcomeDate.TabIndex = 6;
            // 
            // lblOutcomeDate
            // 
            this.lblOutcomeDate.AutoSize = true;
            this.lblOutcomeDate.Location = new System.Drawing.Point(338, 52);
            this.lblOutcomeDate.Name = "lblOutcomeDate";
            this.lblOutcomeDate.Size = new System.Drawing.Size(98, 13);
            this.lblOutcomeDate.TabIndex = 5;
            this.lblOutcomeDate.Text = "Fecha de Solicitud:";
            // 
            // lblAvailableBalance
            // 
            this.lblAvailableBalance.AutoSize = true;
            this.lblAvailableBalance.Location = new System.Drawing.Point(338, 25);
            this.lblAvailableBalance.Name = "lblAvailableBalance";
            this.lblAvailableBalance.Size = new System.Drawing.Size(89, 13);
            this.lblAvailableBalance.TabIndex = 4;
            this.lblAvailableBalance.Text = "Saldo Disponible:";
            // 
            // cmbBeneficiary
            // 
            this.cmbBeneficiary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBeneficiary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBeneficiary.FormattingEnabled = true;
            this.cmbBeneficiary.Location = new System.Drawing.Point(91, 49);
            this.cmbBeneficiary.Name = "cmbBeneficiary";
            this.cmbBeneficiary.Size = new System.Drawing.Size(184, 21);
            this.cmbBeneficiary.TabIndex = 3;
            // 
            // lblBeneficiary
            // 
            this.lblBeneficiary.AutoSize = true;
            this.lblBeneficiary.Location = new System.Drawing.Point(16, 52);
            this.lblBeneficiary.Name = "lblBeneficiary";
            this.lblBeneficiary.Size = new System.Drawing.Size(65, 13);
            this.lblBeneficiary.TabIndex = 2;
            this.lblBeneficiary.Text = "Beneficiario:";
            // 
            // cmbEnterprise
            // 
            this.cmbEnterprise.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbEnterprise.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbEnterprise.FormattingEnabled = true;
            this.cmbEnterprise.Location = new System.Drawing.Point(91, 22);
            this.cmbEnterprise.Name = "cmbEnterprise";
            this.cmbEnterprise.Size = new System.Drawing.Size(184, 21);
            this.cmbEnterprise.TabIndex = 1;
            // 
            // lblEnterprise
            // 
            this.lblEnterprise.AutoSize = true;
            this.lblEnterprise.Location = new System.Drawing.Point(16, 25);
            this.lblEnterprise.Name = "lblEnterprise";
            this.lblEnterprise.Size = new System.Drawing.Size(51, 13);
            this.lblEnterprise.TabIndex = 0;
            this.lblEnterprise.Text = "Empresa:";
            // 
            // gbxOutcomes
            // 
            this.gbxOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOutcomes.Controls.Add(this.btnClear);
            this.gbxOutcomes.Controls.Add(this.dgdOutcomes);
            this.gbxOutcomes.Location = new System.Drawing.Point(12, 96);
            this.gbxOutcomes.Name = "gbxOutcomes";
            this.gbxOutcomes.Size = new System.Drawing.Size(768, 396);
            this.gbxOutcomes.TabIndex = 1;
            this.gbxOutcomes.TabStop = false;
            this.gbxOutcomes.Text = "Egresos Solicitados";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Location = new System.Drawing.Point(19, 367);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Limpiar";
            this.btnClear.UseVisualStyleBackColor = true;
            // 
            // dgdOutcomes
            // 
            this.dgdOutcomes.AllowExport = true;
            this.dgdOutcomes.AllowImport = false;
            this.dgdOutcomes.AllowNewRow = true;
            this.dgdOutcomes.AllowPrint = false;
            this.dgdOutcomes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdOutcomes.BackgroundColor = System.Drawing.Color.White;
            this.dgdOutcomes.CaptionVisible = false;
            this.dgdOutcomes.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Client;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Batch;
            dataHelper1.Status = Pritelor.Api.Database.Status.Enabled;
            this.dgdOutcomes.DataHelper = dataHelper1;
            this.dgdOutcomes.DataMember = "";
            this.dgdOutcomes.DefaultName = null;
            this.dgdOutcomes.DeleteCommand = null;
            this.dgdOutcomes.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdOutcomes.InsertCommand = null;
            this.dgdOutcomes.KeyColumnIndex = 0;
            this.dgdOutcomes.Location = new System.Drawing.Point(19, 19);
            this.dgdOutcomes.Name = "dgdOutcomes";
            this.dgdOutcomes.PrintTemplate = null;
            this.dgdOutcomes.SingleSelect = false;
            this.dgdOutcomes.Size = new System.Drawing.Size(734, 342);
            this.dgdOutcomes.SqlCommand = null;
            this.dgdOutcomes.TabIndex = 0;
            this.dgdOutcomes.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdOutcomes.UpdateCommand = null;
            this.dgdOutcomes.UseCheckBoxColumn = false;
            this.dgdOutcomes.VoidEdit = false;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdOutcomes;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblAceptedAmt
            // 
            this.lblAceptedAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAceptedAmt.AutoSize = true;
            this.lblAceptedAmt.Location = new System.Drawing.Point(28, 506);
            this.lblAceptedAmt.Name = "lblAceptedAmt";
            this.lblAceptedAmt.Size = new System.Drawing.Size(89, 13);
            this.lblAceptedAmt.TabIndex = 2;
            this.lblAceptedAmt.Text = "Monto Aceptado:";
            // 
            // lblRejectedAmt
            // 
            this.lblRejectedAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRejectedAmt.AutoSize = true;
            this.lblRejectedAmt.Location = new System.Drawing.Point(283, 506);
            this.lblRejectedAmt.Name = "lblRejectedAmt";
            this.lblRejectedAmt.Size = new System.Drawing.Size(98, 13);
            this.lblRejectedAmt.TabIndex = 3;
            this.lblRejectedAmt.Text = "Monto Rechazado:";
            // 
            // mskTxtAceptedAmt
            // 
            this.mskTxtAceptedAmt.AllowBlank = true;
            this.mskTxtAceptedAmt.AllowQuotes = false;
            this.mskTxtAceptedAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskTxtAceptedAmt.ExpErrorMessage = "";
            this.mskTxtAceptedAmt.Expression = "";
            this.mskTxtAceptedAmt.ForceValidation = false;
            this.mskTxtAceptedAmt.Location = new System.Drawing.Point(120, 503);
            this.mskTxtAceptedAmt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAceptedAmt.Max = 1.7976931348623157E+308;
            this.mskTxtAceptedAmt.Min = 0;
            this.mskTxtAceptedAmt.Name = "mskTxtAceptedAmt";
            this.mskTxtAceptedAmt.RangeValidator = false;
            this.mskTxtAceptedAmt.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAceptedAmt.TabIndex = 4;
            // 
            // mskTxtRejectedAmt
            // 
            this.mskTxtRejectedAmt.AllowBlank = true;
            this.mskTxtRejectedAmt.AllowQuotes = false;
            this.mskTxtRejectedAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.mskTxtRejectedAmt.ExpErrorMessage = "";
            this.mskTxtRejectedAmt.Expression = "";
            this.mskTxtRejectedAmt.ForceValidation = false;
            this.mskTxtRejectedAmt.Location = new System.Drawing.Point(385, 503);
            this.mskTxtRejectedAmt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtRejectedAmt.Max = 1.7976931348623157E+308;
            this.mskTxtRejectedAmt.Min = 0;
            this.mskTxtRejectedAmt.Name = "mskTxtRejectedAmt";
            this.mskTxtRejectedAmt.RangeValidator = false;
            this.mskTxtRejectedAmt.Size = new System.Drawing.Size(140, 20);
            this.mskTxtRejectedAmt.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(562, 501);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveChanges.Location = new System.Drawing.Point(643, 501);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(122, 23);
            this.btnSaveChanges.TabIndex = 7;
            this.btnSaveChanges.Text = "Guardar Cambios";
            this.btnSaveChanges.UseVisualStyleBackColor = true;           
            // 
            // MassiveOutcomeAuthorizationStdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 531);
            this.Controls.Add(this.btnSaveChanges);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.mskTxtRejectedAmt);
            this.Controls.Add(this.mskTxtAceptedAmt);
            this.Controls.Add(this.lblRejectedAmt);
            this.Controls.Add(this.lblAceptedAmt);
            this.Controls.Add(this.gbxOutcomes);
            this.Controls.Add(this.gbxGralData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MassiveOutcomeAuthorizationStdForm";
            this.Share = true;
            this.Text = "Autorización Masiva de Egresos";
            this.gbxGralData.ResumeLayout(false);
            this.gbxGralData.PerformLayout();
            this.gbxOutcomes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdOutcomes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        }
    }
