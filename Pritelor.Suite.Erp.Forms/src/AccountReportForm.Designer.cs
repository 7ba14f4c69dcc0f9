namespace Pritelor.Suite.Erp.Forms
{
    partial class AccountReportForm
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountReportForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbAccount = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbApplied = new Pritelor.Next.Windows.Forms.ComboBox();
            this.chkNom = new System.Windows.Forms.CheckBox();
            this.chkSubSuc = new System.Windows.Forms.CheckBox();
            this.chkTransSuc = new System.Windows.Forms.CheckBox();
            this.chkSubsidio = new System.Windows.Forms.CheckBox();
            this.comboBox4 = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbPaymentType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPrductCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox1 = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dteInitDate = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tool = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Busqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panel1);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 108);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 385);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 108);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 353);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 329);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(712, 8);
            this.buttonApply.Text = "Aplicar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(616, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbAccount);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmbApplied);
            this.panel1.Controls.Add(this.chkNom);
            this.panel1.Controls.Add(this.chkSubSuc);
            this.panel1.Controls.Add(this.chkTransSuc);
            this.panel1.Controls.Add(this.chkSubsidio);
            this.panel1.Controls.Add(this.comboBox4);
            this.panel1.Controls.Add(this.cmbPaymentType);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtPrductCode);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dteToDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.dteInitDate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 108);
            this.panel1.TabIndex = 198;
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccount.Items.AddRange(new object[] {
            "Seleccione",
            "Subsidio",
            "Creditec"});
            this.cmbAccount.Location = new System.Drawing.Point(361, 53);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(146, 21);
            this.cmbAccount.TabIndex = 205;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(266, 56);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 13);
            this.label8.TabIndex = 204;
            this.label8.Text = "Cuenta Cargo:";
            // 
            // cmbApplied
            // 
            this.cmbApplied.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbApplied.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbApplied.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplied.Location = new System.Drawing.Point(693, 48);
            this.cmbApplied.Name = "cmbApplied";
            this.cmbApplied.Size = new System.Drawing.Size(88, 21);
            this.cmbApplied.TabIndex = 196;
            this.cmbApplied.Visible = false;
            // 
            // chkNom
            // 
            this.chkNom.Location = new System.Drawing.Point(520, 77);
            this.chkNom.Name = "chkNom";
            this.chkNom.Size = new System.Drawing.Size(136, 19);
            this.chkNom.TabIndex = 203;
            this.chkNom.Text = "Incluir Referencia";
            this.tool.SetToolTip(this.chkNom, "Si se incluye, la cantidad se agrupa por nómina en los reportes por cuenta o por " +
        "sucursal");
            // 
            // chkSubSuc
            // 
            this.chkSubSuc.Location = new System.Drawing.Point(520, 53);
            this.chkSubSuc.Name = "chkSubSuc";
            this.chkSubSuc.Size = new System.Drawing.Size(176, 19);
            this.chkSubSuc.TabIndex = 202;
            this.chkSubSuc.Text = "PrePago Por Sucursal";
            this.tool.SetToolTip(this.chkSubSuc, "Genera un reporte en el rango de fechas especificado, del total de subsidios por" +
        " sucursal");
            this.chkSubSuc.CheckedChanged += new System.EventHandler(this.chkSubSuc_CheckedChanged);
            // 
            // chkTransSuc
            // 
            this.chkTransSuc.Location = new System.Drawing.Point(520, 28);
            this.chkTransSuc.Name = "chkTransSuc";
            this.chkTransSuc.Size = new System.Drawing.Size(176, 19);
            this.chkTransSuc.TabIndex = 201;
            this.chkTransSuc.Text = "Transacciones Por Sucursal";
            this.tool.SetToolTip(this.chkTransSuc, "Genera un reporte entre el rango de fechas de Transacciones por Sucursal");
            this.chkTransSuc.CheckedChanged += new System.EventHandler(this.chkTransSuc_CheckedChanged);
            // 
            // chkSubsidio
            // 
            this.chkSubsidio.Location = new System.Drawing.Point(334, 78);
            this.chkSubsidio.Name = "chkSubsidio";
            this.chkSubsidio.Size = new System.Drawing.Size(178, 19);
            this.chkSubsidio.TabIndex = 200;
            this.chkSubsidio.Text = "Por Cuenta";
            this.tool.SetToolTip(this.chkSubsidio, "Genera un reporte en el rango de fechas especificado, del total de subsidios por" +
        " cuenta, si se pone un código de producto, obtiene el total de subsidios del pro" +
        "ducto especificado");
            this.chkSubsidio.Visible = false;
            this.chkSubsidio.CheckedChanged += new System.EventHandler(this.chkSubsidio_CheckedChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Items.AddRange(new object[] {
            "Residencias",
            "Meal Plan",
            "FBA y Eq. Repres",
            "Varias"});
            this.comboBox4.Location = new System.Drawing.Point(624, 112);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(145, 21);
            this.comboBox4.TabIndex = 199;
            this.comboBox4.Visible = false;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPaymentType.Items.AddRange(new object[] {
            "Seleccione",
            "Subsidio",
            "Creditec"});
            this.cmbPaymentType.Location = new System.Drawing.Point(110, 76);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(146, 21);
            this.cmbPaymentType.TabIndex = 198;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(693, 29);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 194;
            this.label15.Text = "Poliza de Cobro:";
            this.label15.Visible = false;
            // 
            // txtPrductCode
            // 
            this.txtPrductCode.Location = new System.Drawing.Point(111, 51);
            this.txtPrductCode.Name = "txtPrductCode";
            this.txtPrductCode.Size = new System.Drawing.Size(140, 20);
            this.txtPrductCode.TabIndex = 187;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 13);
            this.label11.TabIndex = 186;
            this.label11.Text = "Codigo Producto.";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] {
            "Todos",
            "Carreta",
            "Jubileo",
            "Artículos Promocionales",
            "Anfora",
            "Comedor II",
            "Centrales",
            "Espiral",
            "Cumbres",
            "PEGS",
            "Santa",
            "PGLG",
            "Borrego",
            "Choza"});
            this.comboBox1.Location = new System.Drawing.Point(632, 101);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(144, 21);
            this.comboBox1.TabIndex = 180;
            this.comboBox1.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 13);
            this.label7.TabIndex = 179;
            this.label7.Text = "a";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(536, 112);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 177;
            this.label6.Text = "Sucursal:";
            this.label6.Visible = false;
            // 
            // dteToDate
            // 
            this.dteToDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteToDate.Location = new System.Drawing.Point(364, 26);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(143, 20);
            this.dteToDate.TabIndex = 176;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 175;
            this.label5.Text = "Fecha:";
            // 
            // dteInitDate
            // 
            this.dteInitDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteInitDate.Location = new System.Drawing.Point(111, 26);
            this.dteInitDate.Name = "dteInitDate";
            this.dteInitDate.Size = new System.Drawing.Size(144, 20);
            this.dteInitDate.TabIndex = 174;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(520, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 13);
            this.label4.TabIndex = 172;
            this.label4.Text = "Super Cuenta:";
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 170;
            this.label3.Text = "Tipo de Pago:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(624, 128);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(143, 20);
            this.textBox1.TabIndex = 169;
            this.textBox1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(520, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 168;
            this.label2.Text = "Cuenta de Cargo:";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 166;
            this.label1.Text = "Detalle de Cuentas";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(20, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(748, 4);
            this.groupBox3.TabIndex = 167;
            this.groupBox3.TabStop = false;
            // 
            // AccountReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightFilter = 140;
            this.Name = "AccountReportForm";
            this.ShowButtonAdd = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte Maestro de Cargos a Cuenta";
            this.Load += new System.EventHandler(this.AccountReportForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductSearchForm_KeyDown);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private Pritelor.Next.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPaymentType;
        private Pritelor.Next.Windows.Forms.ComboBox comboBox4;
        private Pritelor.Next.Windows.Forms.ComboBox cmbApplied;
        private System.Windows.Forms.CheckBox chkSubsidio;
        private System.Windows.Forms.DateTimePicker dteToDate;
        private System.Windows.Forms.DateTimePicker dteInitDate;
        private System.Windows.Forms.TextBox txtPrductCode;
        private System.Windows.Forms.ToolTip tool;
        private System.Windows.Forms.CheckBox chkTransSuc;
        private System.Windows.Forms.CheckBox chkSubSuc;
        private System.Windows.Forms.CheckBox chkNom;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label8;

    }
}
