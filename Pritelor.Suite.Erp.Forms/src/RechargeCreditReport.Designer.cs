namespace Pritelor.Suite.Erp.Forms
{
    partial class RechargeCreditReport
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechargeCreditReport));
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.lblFecMax = new System.Windows.Forms.Label();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.dteInitDate = new System.Windows.Forms.DateTimePicker();
            this.lblFecMin = new System.Windows.Forms.Label();
            this.lblBFDepartment = new System.Windows.Forms.Label();
            this.cmbStores = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskAccountID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCustAccount = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.panelFilterTop.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            this.tabControlContent.SuspendLayout();
            this.gpbFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(792, 76);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.gpbFilter);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 76);
            // 
            // buttonClear
            // 
            this.buttonClear.Visible = false;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 423);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(55, 13);
            this.labelResult.Text = "Resultado";
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 391);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Visible = false;
            // 
            // panelResultContentCenter
            // 
            this.panelResultContentCenter.Size = new System.Drawing.Size(792, 367);
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.lblFecMax);
            this.gpbFilter.Controls.Add(this.dteToDate);
            this.gpbFilter.Controls.Add(this.dteInitDate);
            this.gpbFilter.Controls.Add(this.lblFecMin);
            this.gpbFilter.Controls.Add(this.lblBFDepartment);
            this.gpbFilter.Controls.Add(this.cmbStores);
            this.gpbFilter.Controls.Add(this.mskTxtName);
            this.gpbFilter.Controls.Add(this.lblName);
            this.gpbFilter.Controls.Add(this.mskTxtCode);
            this.gpbFilter.Controls.Add(this.mskAccountID);
            this.gpbFilter.Controls.Add(this.lblCustAccount);
            this.gpbFilter.Controls.Add(this.lblCode);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(776, 76);
            this.gpbFilter.TabIndex = 0;
            this.gpbFilter.TabStop = false;
            this.gpbFilter.Text = "Filtros";
            // 
            // lblFecMax
            // 
            this.lblFecMax.AutoSize = true;
            this.lblFecMax.Location = new System.Drawing.Point(531, 49);
            this.lblFecMax.Name = "lblFecMax";
            this.lblFecMax.Size = new System.Drawing.Size(76, 13);
            this.lblFecMax.TabIndex = 207;
            this.lblFecMax.Text = "Fecha Máxima";
            // 
            // dteToDate
            // 
            this.dteToDate.Checked = false;
            this.dteToDate.CustomFormat = "dd/MMM/yyyy";
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteToDate.Location = new System.Drawing.Point(632, 47);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.ShowCheckBox = true;
            this.dteToDate.Size = new System.Drawing.Size(140, 20);
            this.dteToDate.TabIndex = 203;
            // 
            // dteInitDate
            // 
            this.dteInitDate.Checked = false;
            this.dteInitDate.CustomFormat = "dd/MMM/yyyy";
            this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteInitDate.Location = new System.Drawing.Point(632, 22);
            this.dteInitDate.Name = "dteInitDate";
            this.dteInitDate.ShowCheckBox = true;
            this.dteInitDate.Size = new System.Drawing.Size(140, 20);
            this.dteInitDate.TabIndex = 202;
            this.dteInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
            // 
            // lblFecMin
            // 
            this.lblFecMin.AutoSize = true;
            this.lblFecMin.Location = new System.Drawing.Point(531, 26);
            this.lblFecMin.Name = "lblFecMin";
            this.lblFecMin.Size = new System.Drawing.Size(78, 13);
            this.lblFecMin.TabIndex = 204;
            this.lblFecMin.Tag = "Llave";
            this.lblFecMin.Text = "Fecha Mínima:";
            // 
            // lblBFDepartment
            // 
            this.lblBFDepartment.AutoSize = true;
            this.lblBFDepartment.Location = new System.Drawing.Point(267, 50);
            this.lblBFDepartment.Name = "lblBFDepartment";
            this.lblBFDepartment.Size = new System.Drawing.Size(51, 13);
            this.lblBFDepartment.TabIndex = 201;
            this.lblBFDepartment.Tag = "Llave";
            this.lblBFDepartment.Text = "Sucursal:";
            // 
            // cmbStores
            // 
            this.cmbStores.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStores.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStores.Location = new System.Drawing.Point(367, 47);
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Size = new System.Drawing.Size(140, 21);
            this.cmbStores.TabIndex = 200;
            // 
            // mskTxtName
            // 
            this.mskTxtName.AllowBlank = true;
            this.mskTxtName.AllowQuotes = false;
            this.mskTxtName.ExpErrorMessage = "";
            this.mskTxtName.Expression = "";
            this.mskTxtName.ForceValidation = false;
            this.mskTxtName.Location = new System.Drawing.Point(106, 22);
            this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtName.Max = 1.7976931348623157E+308;
            this.mskTxtName.Min = 0;
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.RangeValidator = false;
            this.mskTxtName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtName.TabIndex = 194;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 25);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 199;
            this.lblName.Tag = "Llave";
            this.lblName.Text = "Nombre:";
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.AllowBlank = true;
            this.mskTxtCode.AllowQuotes = false;
            this.mskTxtCode.ExpErrorMessage = "";
            this.mskTxtCode.Expression = "";
            this.mskTxtCode.ForceValidation = false;
            this.mskTxtCode.Location = new System.Drawing.Point(106, 47);
            this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.Text;
            this.mskTxtCode.Max = 1.7976931348623157E+308;
            this.mskTxtCode.Min = 0;
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.RangeValidator = false;
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 193;
            // 
            // mskAccountID
            // 
            this.mskAccountID.AllowBlank = true;
            this.mskAccountID.AllowQuotes = false;
            this.mskAccountID.ExpErrorMessage = "";
            this.mskAccountID.Expression = "";
            this.mskAccountID.ForceValidation = false;
            this.mskAccountID.Location = new System.Drawing.Point(367, 22);
            this.mskAccountID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskAccountID.Max = 1.7976931348623157E+308;
            this.mskAccountID.Min = 0;
            this.mskAccountID.Name = "mskAccountID";
            this.mskAccountID.RangeValidator = false;
            this.mskAccountID.Size = new System.Drawing.Size(140, 20);
            this.mskAccountID.TabIndex = 192;
            // 
            // lblCustAccount
            // 
            this.lblCustAccount.AutoSize = true;
            this.lblCustAccount.Location = new System.Drawing.Point(267, 25);
            this.lblCustAccount.Name = "lblCustAccount";
            this.lblCustAccount.Size = new System.Drawing.Size(44, 13);
            this.lblCustAccount.TabIndex = 197;
            this.lblCustAccount.Tag = "Llave";
            this.lblCustAccount.Text = "Cuenta:";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(6, 50);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(43, 13);
            this.lblCode.TabIndex = 196;
            this.lblCode.Tag = "Datos Generales";
            this.lblCode.Text = "Codigo:";
            // 
            // RechargeCreditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 108;
            this.Name = "RechargeCreditReport";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte de Recarga de Creditos";
            this.panelFilterTop.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            this.tabControlContent.ResumeLayout(false);
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label lblBFDepartment;

        private Pritelor.Next.Windows.Forms.ComboBox cmbStores;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
        private System.Windows.Forms.Label lblName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskAccountID;
        private System.Windows.Forms.Label lblCustAccount;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblFecMax;
        private System.Windows.Forms.DateTimePicker dteToDate;
        private System.Windows.Forms.DateTimePicker dteInitDate;
        private System.Windows.Forms.Label lblFecMin;


    }
}
