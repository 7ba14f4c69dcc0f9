using System;

namespace Pritelor.Suite.Erp.Forms
{
    partial class PolicyIntegrationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolicyIntegrationForm));
            this.gbxGralData = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtPickerDate = new System.Windows.Forms.DateTimePicker();
            this.lblDescription = new System.Windows.Forms.Label();
            this.mskTxtDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.gbxLines = new System.Windows.Forms.GroupBox();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cmbAccount = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDebit = new System.Windows.Forms.Label();
            this.mskTxtDebit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCredit = new System.Windows.Forms.Label();
            this.mskTxtCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnAddLine = new System.Windows.Forms.Button();
            this.dgdLines = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.lblDebits = new System.Windows.Forms.Label();
            this.mskTxtDebits = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCredits = new System.Windows.Forms.Label();
            this.mskTxtCredits = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbxGralData.SuspendLayout();
            this.gbxLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdLines)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxGralData
            // 
            this.gbxGralData.Controls.Add(this.lblType);
            this.gbxGralData.Controls.Add(this.cmbType);
            this.gbxGralData.Controls.Add(this.lblDate);
            this.gbxGralData.Controls.Add(this.dtPickerDate);
            this.gbxGralData.Controls.Add(this.lblDescription);
            this.gbxGralData.Controls.Add(this.mskTxtDescription);
            this.gbxGralData.Location = new System.Drawing.Point(12, 6);
            this.gbxGralData.Name = "gbxGralData";
            this.gbxGralData.Size = new System.Drawing.Size(768, 90);
            this.gbxGralData.TabIndex = 0;
            this.gbxGralData.TabStop = false;
            this.gbxGralData.Text = "Datos Generales";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(20, 27);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "Tipo:";
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(100, 24);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(200, 21);
            this.cmbType.TabIndex = 1;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(520, 27);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 13);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "Fecha:";
            // 
            // dtPickerDate
            // 
            this.dtPickerDate.CustomFormat = "  dd / MMM / yyyy";
            this.dtPickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtPickerDate.Location = new System.Drawing.Point(580, 24);
            this.dtPickerDate.Name = "dtPickerDate";
            this.dtPickerDate.Size = new System.Drawing.Size(170, 20);
            this.dtPickerDate.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(20, 58);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(56, 13);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Concepto:";
            // 
            // mskTxtDescription
            // 
            this.mskTxtDescription.Location = new System.Drawing.Point(100, 55);
            this.mskTxtDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDescription.MaxLength = 128;
            this.mskTxtDescription.Name = "mskTxtDescription";
            this.mskTxtDescription.Size = new System.Drawing.Size(650, 20);
            this.mskTxtDescription.TabIndex = 5;
            // 
            // gbxLines
            // 
            this.gbxLines.Controls.Add(this.lblAccount);
            this.gbxLines.Controls.Add(this.cmbAccount);
            this.gbxLines.Controls.Add(this.lblDebit);
            this.gbxLines.Controls.Add(this.mskTxtDebit);
            this.gbxLines.Controls.Add(this.lblCredit);
            this.gbxLines.Controls.Add(this.mskTxtCredit);
            this.gbxLines.Controls.Add(this.btnAddLine);
            this.gbxLines.Controls.Add(this.dgdLines);
            this.gbxLines.Controls.Add(this.lblDebits);
            this.gbxLines.Controls.Add(this.mskTxtDebits);
            this.gbxLines.Controls.Add(this.lblCredits);
            this.gbxLines.Controls.Add(this.mskTxtCredits);
            this.gbxLines.Location = new System.Drawing.Point(12, 102);
            this.gbxLines.Name = "gbxLines";
            this.gbxLines.Size = new System.Drawing.Size(768, 272);
            this.gbxLines.TabIndex = 1;
            this.gbxLines.TabStop = false;
            this.gbxLines.Text = "Movimientos";
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(20, 27);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(44, 13);
            this.lblAccount.TabIndex = 0;
            this.lblAccount.Text = "Cuenta:";
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(100, 24);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(650, 21);
            this.cmbAccount.TabIndex = 1;
            // 
            // lblDebit
            // 
            this.lblDebit.AutoSize = true;
            this.lblDebit.Location = new System.Drawing.Point(20, 56);
            this.lblDebit.Name = "lblDebit";
            this.lblDebit.Size = new System.Drawing.Size(38, 13);
            this.lblDebit.TabIndex = 2;
            this.lblDebit.Text = "Cargo:";
            // 
            // mskTxtDebit
            // 
            this.mskTxtDebit.Location = new System.Drawing.Point(100, 53);
            this.mskTxtDebit.Masked = Pritelor.Next.Windows.Forms.Mask.Price;
            this.mskTxtDebit.Name = "mskTxtDebit";
            this.mskTxtDebit.Size = new System.Drawing.Size(120, 20);
            this.mskTxtDebit.TabIndex = 3;
            this.mskTxtDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCredit
            // 
            this.lblCredit.AutoSize = true;
            this.lblCredit.Location = new System.Drawing.Point(240, 56);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(38, 13);
            this.lblCredit.TabIndex = 4;
            this.lblCredit.Text = "Abono:";
            // 
            // mskTxtCredit
            // 
            this.mskTxtCredit.Location = new System.Drawing.Point(290, 53);
            this.mskTxtCredit.Masked = Pritelor.Next.Windows.Forms.Mask.Price;
            this.mskTxtCredit.Name = "mskTxtCredit";
            this.mskTxtCredit.Size = new System.Drawing.Size(120, 20);
            this.mskTxtCredit.TabIndex = 5;
            this.mskTxtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnAddLine
            // 
            this.btnAddLine.Location = new System.Drawing.Point(675, 51);
            this.btnAddLine.Name = "btnAddLine";
            this.btnAddLine.Size = new System.Drawing.Size(75, 23);
            this.btnAddLine.TabIndex = 6;
            this.btnAddLine.Text = "Agregar";
            this.btnAddLine.UseVisualStyleBackColor = true;
            this.btnAddLine.Click += new System.EventHandler(this.btnAddLine_Click);
            // 
            // dgdLines
            // 
            this.dgdLines.AllowNewRow = false;
            this.dgdLines.BackgroundColor = System.Drawing.Color.White;
            this.dgdLines.CaptionVisible = false;
            this.dgdLines.DataMember = "";
            this.dgdLines.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdLines.Location = new System.Drawing.Point(12, 84);
            this.dgdLines.Name = "dgdLines";
            this.dgdLines.ReadOnly = true;
            this.dgdLines.Size = new System.Drawing.Size(745, 145);
            this.dgdLines.TabIndex = 7;
            // 
            // lblDebits
            // 
            this.lblDebits.AutoSize = true;
            this.lblDebits.Location = new System.Drawing.Point(430, 242);
            this.lblDebits.Name = "lblDebits";
            this.lblDebits.Size = new System.Drawing.Size(43, 13);
            this.lblDebits.TabIndex = 8;
            this.lblDebits.Text = "Cargos:";
            // 
            // mskTxtDebits
            // 
            this.mskTxtDebits.Location = new System.Drawing.Point(480, 239);
            this.mskTxtDebits.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDebits.Name = "mskTxtDebits";
            this.mskTxtDebits.ReadOnly = true;
            this.mskTxtDebits.Size = new System.Drawing.Size(100, 20);
            this.mskTxtDebits.TabIndex = 9;
            this.mskTxtDebits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblCredits
            // 
            this.lblCredits.AutoSize = true;
            this.lblCredits.Location = new System.Drawing.Point(600, 242);
            this.lblCredits.Name = "lblCredits";
            this.lblCredits.Size = new System.Drawing.Size(43, 13);
            this.lblCredits.TabIndex = 10;
            this.lblCredits.Text = "Abonos:";
            // 
            // mskTxtCredits
            // 
            this.mskTxtCredits.Location = new System.Drawing.Point(650, 239);
            this.mskTxtCredits.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCredits.Name = "mskTxtCredits";
            this.mskTxtCredits.ReadOnly = true;
            this.mskTxtCredits.Size = new System.Drawing.Size(100, 20);
            this.mskTxtCredits.TabIndex = 11;
            this.mskTxtCredits.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(624, 382);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Guardar";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(705, 382);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Cerrar";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PolicyIntegrationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(792, 413);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gbxLines);
            this.Controls.Add(this.gbxGralData);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PolicyIntegrationForm";
            this.Share = true;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Póliza Contable";
            this.gbxGralData.ResumeLayout(false);
            this.gbxGralData.PerformLayout();
            this.gbxLines.ResumeLayout(false);
            this.gbxLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdLines)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxGralData;
        private System.Windows.Forms.Label lblType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.DateTimePicker dtPickerDate;
        private System.Windows.Forms.Label lblDescription;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDescription;
        private System.Windows.Forms.GroupBox gbxLines;
        private System.Windows.Forms.Label lblAccount;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label lblDebit;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDebit;
        private System.Windows.Forms.Label lblCredit;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCredit;
        private System.Windows.Forms.Button btnAddLine;
        private Pritelor.Next.Windows.Forms.DataGrid dgdLines;
        private System.Windows.Forms.Label lblDebits;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDebits;
        private System.Windows.Forms.Label lblCredits;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCredits;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
