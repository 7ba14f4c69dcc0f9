#pragma warning disable 1591

namespace Pritelor.Suite.Erp.Forms.Compras {
    partial class POrderAuthForm {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region Designer generated code
        
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POrderAuthForm));
            this.panelAPGeneral = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgdAPPorders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblPurchaseOrderDetail = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelAPTop = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.mskTxtDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblTax = new System.Windows.Forms.Label();
            this.lblAmount = new System.Windows.Forms.Label();
            this.mskTxtTax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtSubTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPProject = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProject = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.chkAPValidate = new System.Windows.Forms.CheckBox();
            this.lblPromisedDate = new System.Windows.Forms.Label();
            this.mskTxtAPCurrency = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPPromDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.mskTxtAPOrderedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblOrderDate = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.mskTxtAPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPDestination = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPType = new System.Windows.Forms.Label();
            this.lblDPStatus = new System.Windows.Forms.Label();
            this.mskTxtAPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPDestination = new System.Windows.Forms.Label();
            this.lblDPCode = new System.Windows.Forms.Label();
            this.lblBFGeneralData = new System.Windows.Forms.Label();
            this.separatorBF = new System.Windows.Forms.GroupBox();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.mskTxtDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mainPanel.SuspendLayout();
            this.panelAPGeneral.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAPPorders)).BeginInit();
            this.panel6.SuspendLayout();
            this.panelAPTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.panelAPGeneral);
            this.mainPanel.Size = new System.Drawing.Size(598, 469);
            // 
            // panelAPGeneral
            // 
            this.panelAPGeneral.Controls.Add(this.panel5);
            this.panelAPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAPGeneral.Location = new System.Drawing.Point(8, 8);
            this.panelAPGeneral.Name = "panelAPGeneral";
            this.panelAPGeneral.Size = new System.Drawing.Size(582, 453);
            this.panelAPGeneral.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.panelAPTop);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(582, 453);
            this.panel5.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel7);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 291);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(582, 162);
            this.panel4.TabIndex = 114;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.dgdAPPorders);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 24);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(582, 138);
            this.panel7.TabIndex = 1;
            // 
            // dgdAPPorders
            // 
            this.dgdAPPorders.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dgdAPPorders.AllowExport = true;
            this.dgdAPPorders.AllowImport = false;
            this.dgdAPPorders.AllowNewRow = true;
            this.dgdAPPorders.AllowPrint = false;
            this.dgdAPPorders.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAPPorders.CaptionVisible = false;
            this.dgdAPPorders.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.None;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ConnectedRecordSet;
            dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
            this.dgdAPPorders.DataHelper = dataHelper1;
            this.dgdAPPorders.DataMember = "";
            this.dgdAPPorders.DefaultName = null;
            this.dgdAPPorders.DeleteCommand = null;
            this.dgdAPPorders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdAPPorders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAPPorders.InsertCommand = null;
            this.dgdAPPorders.KeyColumnIndex = 0;
            this.dgdAPPorders.Location = new System.Drawing.Point(0, 0);
            this.dgdAPPorders.Name = "dgdAPPorders";
            this.dgdAPPorders.PrintTemplate = null;
            this.dgdAPPorders.SingleSelect = false;
            this.dgdAPPorders.Size = new System.Drawing.Size(582, 138);
            this.dgdAPPorders.SqlCommand = null;
            this.dgdAPPorders.TabIndex = 0;
            this.dgdAPPorders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13,
            this.dataGridTableStyle12,
            this.dataGridTableStyle11,
            this.dataGridTableStyle10,
            this.dataGridTableStyle9,
            this.dataGridTableStyle8,
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdAPPorders.UpdateCommand = null;
            this.dgdAPPorders.UseCheckBoxColumn = false;
            this.dgdAPPorders.VoidEdit = false;
            this.dgdAPPorders.CurrentCellChanged += new System.EventHandler(this.dgdAPPorders_CurrentCellChanged);
            this.dgdAPPorders.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgdAPPorders_KeyUp);
            this.dgdAPPorders.Leave += new System.EventHandler(this.dgdAPPorders_Leave);
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdAPPorders;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblPurchaseOrderDetail);
            this.panel6.Controls.Add(this.groupBox1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(582, 24);
            this.panel6.TabIndex = 0;
            // 
            // lblPurchaseOrderDetail
            // 
            this.lblPurchaseOrderDetail.AutoSize = true;
            this.lblPurchaseOrderDetail.Location = new System.Drawing.Point(2, 4);
            this.lblPurchaseOrderDetail.Name = "lblPurchaseOrderDetail";
            this.lblPurchaseOrderDetail.Size = new System.Drawing.Size(141, 13);
            this.lblPurchaseOrderDetail.TabIndex = 114;
            this.lblPurchaseOrderDetail.Tag = "";
            this.lblPurchaseOrderDetail.Text = "Detalle de Orden de Compra";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Location = new System.Drawing.Point(60, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 4);
            this.groupBox1.TabIndex = 115;
            this.groupBox1.TabStop = false;
            // 
            // panelAPTop
            // 
            this.panelAPTop.Controls.Add(this.lblDiscount);
            this.panelAPTop.Controls.Add(this.mskTxtDiscount);
            this.panelAPTop.Controls.Add(this.label1);
            this.panelAPTop.Controls.Add(this.mskTxtDescription);
            this.panelAPTop.Controls.Add(this.mskTxtTotal);
            this.panelAPTop.Controls.Add(this.lblTotal);
            this.panelAPTop.Controls.Add(this.lblTax);
            this.panelAPTop.Controls.Add(this.lblAmount);
            this.panelAPTop.Controls.Add(this.mskTxtTax);
            this.panelAPTop.Controls.Add(this.mskTxtSubTotal);
            this.panelAPTop.Controls.Add(this.mskTxtAPProject);
            this.panelAPTop.Controls.Add(this.lblProject);
            this.panelAPTop.Controls.Add(this.button1);
            this.panelAPTop.Controls.Add(this.chkAPValidate);
            this.panelAPTop.Controls.Add(this.lblPromisedDate);
            this.panelAPTop.Controls.Add(this.mskTxtAPCurrency);
            this.panelAPTop.Controls.Add(this.mskTxtAPPromDate);
            this.panelAPTop.Controls.Add(this.lblCurrency);
            this.panelAPTop.Controls.Add(this.mskTxtAPOrderedDate);
            this.panelAPTop.Controls.Add(this.lblOrderDate);
            this.panelAPTop.Controls.Add(this.lblSupplier);
            this.panelAPTop.Controls.Add(this.mskTxtAPType);
            this.panelAPTop.Controls.Add(this.mskTxtAPStatus);
            this.panelAPTop.Controls.Add(this.mskTxtAPSupplier);
            this.panelAPTop.Controls.Add(this.mskTxtAPDestination);
            this.panelAPTop.Controls.Add(this.lblDPType);
            this.panelAPTop.Controls.Add(this.lblDPStatus);
            this.panelAPTop.Controls.Add(this.mskTxtAPCode);
            this.panelAPTop.Controls.Add(this.lblDPDestination);
            this.panelAPTop.Controls.Add(this.lblDPCode);
            this.panelAPTop.Controls.Add(this.lblBFGeneralData);
            this.panelAPTop.Controls.Add(this.separatorBF);
            this.panelAPTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAPTop.Location = new System.Drawing.Point(0, 0);
            this.panelAPTop.Name = "panelAPTop";
            this.panelAPTop.Size = new System.Drawing.Size(582, 291);
            this.panelAPTop.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 199);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 161;
            this.label1.Tag = "Llave";
            this.label1.Text = "Comentarios:";
            // 
            // mskTxtDescription
            // 
            this.mskTxtDescription.AllowBlank = true;
            this.mskTxtDescription.AllowQuotes = false;
            this.mskTxtDescription.ExpErrorMessage = "";
            this.mskTxtDescription.Expression = "";
            this.mskTxtDescription.ForceValidation = false;
            this.mskTxtDescription.Location = new System.Drawing.Point(112, 197);
            this.mskTxtDescription.Masked = Pritelor.Next.Windows.Forms.Mask.Upper;
            this.mskTxtDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDescription.Min = 0;
            this.mskTxtDescription.Multiline = true;
            this.mskTxtDescription.Name = "mskTxtDescription";
            this.mskTxtDescription.RangeValidator = false;
            this.mskTxtDescription.ReadOnly = true;
            this.mskTxtDescription.Size = new System.Drawing.Size(392, 90);
            this.mskTxtDescription.TabIndex = 160;
            // 
            // mskTxtTotal
            // 
            this.mskTxtTotal.AllowBlank = true;
            this.mskTxtTotal.AllowQuotes = false;
            this.mskTxtTotal.ExpErrorMessage = "";
            this.mskTxtTotal.Expression = "";
            this.mskTxtTotal.ForceValidation = false;
            this.mskTxtTotal.Location = new System.Drawing.Point(364, 149);
            this.mskTxtTotal.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtTotal.Max = 1.7976931348623157E+308;
            this.mskTxtTotal.Min = 0;
            this.mskTxtTotal.Name = "mskTxtTotal";
            this.mskTxtTotal.RangeValidator = false;
            this.mskTxtTotal.ReadOnly = true;
            this.mskTxtTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtTotal.TabIndex = 159;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(264, 151);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(34, 13);
            this.lblTotal.TabIndex = 158;
            this.lblTotal.Tag = "";
            this.lblTotal.Text = "Total:";
            // 
            // lblTax
            // 
            this.lblTax.AutoSize = true;
            this.lblTax.Location = new System.Drawing.Point(264, 127);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(58, 13);
            this.lblTax.TabIndex = 156;
            this.lblTax.Tag = "";
            this.lblTax.Text = "Impuestos:";
            // 
            // lblAmount
            // 
            this.lblAmount.AutoSize = true;
            this.lblAmount.Location = new System.Drawing.Point(264, 79);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(49, 13);
            this.lblAmount.TabIndex = 155;
            this.lblAmount.Tag = "";
            this.lblAmount.Text = "Subtotal:";
            // 
            // mskTxtTax
            // 
            this.mskTxtTax.AllowBlank = true;
            this.mskTxtTax.AllowQuotes = false;
            this.mskTxtTax.ExpErrorMessage = "";
            this.mskTxtTax.Expression = "";
            this.mskTxtTax.ForceValidation = false;
            this.mskTxtTax.Location = new System.Drawing.Point(364, 125);
            this.mskTxtTax.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtTax.Max = 1.7976931348623157E+308;
            this.mskTxtTax.Min = 0;
            this.mskTxtTax.Name = "mskTxtTax";
            this.mskTxtTax.RangeValidator = false;
            this.mskTxtTax.ReadOnly = true;
            this.mskTxtTax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtTax.TabIndex = 153;
            // 
            // mskTxtSubTotal
            // 
            this.mskTxtSubTotal.AllowBlank = true;
            this.mskTxtSubTotal.AllowQuotes = false;
            this.mskTxtSubTotal.ExpErrorMessage = "";
            this.mskTxtSubTotal.Expression = "";
            this.mskTxtSubTotal.ForceValidation = false;
            this.mskTxtSubTotal.Location = new System.Drawing.Point(364, 77);
            this.mskTxtSubTotal.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtSubTotal.Max = 1.7976931348623157E+308;
            this.mskTxtSubTotal.Min = 0;
            this.mskTxtSubTotal.Name = "mskTxtSubTotal";
            this.mskTxtSubTotal.RangeValidator = false;
            this.mskTxtSubTotal.ReadOnly = true;
            this.mskTxtSubTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSubTotal.TabIndex = 152;
            // 
            // mskTxtAPProject
            // 
            this.mskTxtAPProject.AllowBlank = true;
            this.mskTxtAPProject.AllowQuotes = false;
            this.mskTxtAPProject.ExpErrorMessage = "";
            this.mskTxtAPProject.Expression = "";
            this.mskTxtAPProject.ForceValidation = false;
            this.mskTxtAPProject.Location = new System.Drawing.Point(112, 149);
            this.mskTxtAPProject.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPProject.Max = 1.7976931348623157E+308;
            this.mskTxtAPProject.Min = 0;
            this.mskTxtAPProject.Name = "mskTxtAPProject";
            this.mskTxtAPProject.RangeValidator = false;
            this.mskTxtAPProject.ReadOnly = true;
            this.mskTxtAPProject.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPProject.TabIndex = 151;
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.Location = new System.Drawing.Point(12, 151);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(52, 13);
            this.lblProject.TabIndex = 150;
            this.lblProject.Tag = "Datos Generales";
            this.lblProject.Text = "Proyecto:";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(378, 172);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 21);
            this.button1.TabIndex = 149;
            this.button1.Text = "Verificar Presupuesto";
            // 
            // chkAPValidate
            // 
            this.chkAPValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAPValidate.Checked = true;
            this.chkAPValidate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAPValidate.Enabled = false;
            this.chkAPValidate.Location = new System.Drawing.Point(364, 171);
            this.chkAPValidate.Name = "chkAPValidate";
            this.chkAPValidate.Size = new System.Drawing.Size(18, 18);
            this.chkAPValidate.TabIndex = 148;
            // 
            // lblPromisedDate
            // 
            this.lblPromisedDate.AutoSize = true;
            this.lblPromisedDate.Location = new System.Drawing.Point(264, 55);
            this.lblPromisedDate.Name = "lblPromisedDate";
            this.lblPromisedDate.Size = new System.Drawing.Size(90, 13);
            this.lblPromisedDate.TabIndex = 147;
            this.lblPromisedDate.Tag = "";
            this.lblPromisedDate.Text = "Fecha Prometida:";
            // 
            // mskTxtAPCurrency
            // 
            this.mskTxtAPCurrency.AllowBlank = true;
            this.mskTxtAPCurrency.AllowQuotes = false;
            this.mskTxtAPCurrency.ExpErrorMessage = "";
            this.mskTxtAPCurrency.Expression = "";
            this.mskTxtAPCurrency.ForceValidation = false;
            this.mskTxtAPCurrency.Location = new System.Drawing.Point(112, 125);
            this.mskTxtAPCurrency.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPCurrency.Max = 1.7976931348623157E+308;
            this.mskTxtAPCurrency.Min = 0;
            this.mskTxtAPCurrency.Name = "mskTxtAPCurrency";
            this.mskTxtAPCurrency.RangeValidator = false;
            this.mskTxtAPCurrency.ReadOnly = true;
            this.mskTxtAPCurrency.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPCurrency.TabIndex = 143;
            // 
            // mskTxtAPPromDate
            // 
            this.mskTxtAPPromDate.AllowBlank = true;
            this.mskTxtAPPromDate.AllowQuotes = false;
            this.mskTxtAPPromDate.ExpErrorMessage = "";
            this.mskTxtAPPromDate.Expression = "";
            this.mskTxtAPPromDate.ForceValidation = false;
            this.mskTxtAPPromDate.Location = new System.Drawing.Point(364, 53);
            this.mskTxtAPPromDate.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPPromDate.Max = 1.7976931348623157E+308;
            this.mskTxtAPPromDate.Min = 0;
            this.mskTxtAPPromDate.Name = "mskTxtAPPromDate";
            this.mskTxtAPPromDate.RangeValidator = false;
            this.mskTxtAPPromDate.ReadOnly = true;
            this.mskTxtAPPromDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPPromDate.TabIndex = 142;
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(12, 127);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblCurrency.TabIndex = 146;
            this.lblCurrency.Tag = "Llave";
            this.lblCurrency.Text = "Moneda:";
            // 
            // mskTxtAPOrderedDate
            // 
            this.mskTxtAPOrderedDate.AllowBlank = true;
            this.mskTxtAPOrderedDate.AllowQuotes = false;
            this.mskTxtAPOrderedDate.ExpErrorMessage = "";
            this.mskTxtAPOrderedDate.Expression = "";
            this.mskTxtAPOrderedDate.ForceValidation = false;
            this.mskTxtAPOrderedDate.Location = new System.Drawing.Point(112, 173);
            this.mskTxtAPOrderedDate.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPOrderedDate.Max = 1.7976931348623157E+308;
            this.mskTxtAPOrderedDate.Min = 0;
            this.mskTxtAPOrderedDate.Name = "mskTxtAPOrderedDate";
            this.mskTxtAPOrderedDate.RangeValidator = false;
            this.mskTxtAPOrderedDate.ReadOnly = true;
            this.mskTxtAPOrderedDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPOrderedDate.TabIndex = 138;
            // 
            // lblOrderDate
            // 
            this.lblOrderDate.AutoSize = true;
            this.lblOrderDate.Location = new System.Drawing.Point(12, 175);
            this.lblOrderDate.Name = "lblOrderDate";
            this.lblOrderDate.Size = new System.Drawing.Size(87, 13);
            this.lblOrderDate.TabIndex = 139;
            this.lblOrderDate.Tag = "Llave";
            this.lblOrderDate.Text = "Fecha de Orden:";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(264, 31);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(59, 13);
            this.lblSupplier.TabIndex = 137;
            this.lblSupplier.Tag = "Datos Generales";
            this.lblSupplier.Text = "Proveedor:";
            // 
            // mskTxtAPType
            // 
            this.mskTxtAPType.AllowBlank = true;
            this.mskTxtAPType.AllowQuotes = false;
            this.mskTxtAPType.ExpErrorMessage = "";
            this.mskTxtAPType.Expression = "";
            this.mskTxtAPType.ForceValidation = false;
            this.mskTxtAPType.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAPType.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPType.Max = 1.7976931348623157E+308;
            this.mskTxtAPType.Min = 0;
            this.mskTxtAPType.Name = "mskTxtAPType";
            this.mskTxtAPType.RangeValidator = false;
            this.mskTxtAPType.ReadOnly = true;
            this.mskTxtAPType.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPType.TabIndex = 131;
            // 
            // mskTxtAPStatus
            // 
            this.mskTxtAPStatus.AllowBlank = true;
            this.mskTxtAPStatus.AllowQuotes = false;
            this.mskTxtAPStatus.ExpErrorMessage = "";
            this.mskTxtAPStatus.Expression = "";
            this.mskTxtAPStatus.ForceValidation = false;
            this.mskTxtAPStatus.Location = new System.Drawing.Point(112, 77);
            this.mskTxtAPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPStatus.Max = 1.7976931348623157E+308;
            this.mskTxtAPStatus.Min = 0;
            this.mskTxtAPStatus.Name = "mskTxtAPStatus";
            this.mskTxtAPStatus.RangeValidator = false;
            this.mskTxtAPStatus.ReadOnly = true;
            this.mskTxtAPStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPStatus.TabIndex = 130;
            // 
            // mskTxtAPSupplier
            // 
            this.mskTxtAPSupplier.AllowBlank = true;
            this.mskTxtAPSupplier.AllowQuotes = false;
            this.mskTxtAPSupplier.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mskTxtAPSupplier.ExpErrorMessage = "";
            this.mskTxtAPSupplier.Expression = "";
            this.mskTxtAPSupplier.ForceValidation = false;
            this.mskTxtAPSupplier.Location = new System.Drawing.Point(364, 29);
            this.mskTxtAPSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPSupplier.Max = 1.7976931348623157E+308;
            this.mskTxtAPSupplier.Min = 0;
            this.mskTxtAPSupplier.Name = "mskTxtAPSupplier";
            this.mskTxtAPSupplier.RangeValidator = false;
            this.mskTxtAPSupplier.ReadOnly = true;
            this.mskTxtAPSupplier.Size = new System.Drawing.Size(202, 20);
            this.mskTxtAPSupplier.TabIndex = 129;
            // 
            // mskTxtAPDestination
            // 
            this.mskTxtAPDestination.AllowBlank = true;
            this.mskTxtAPDestination.AllowQuotes = false;
            this.mskTxtAPDestination.ExpErrorMessage = "";
            this.mskTxtAPDestination.Expression = "";
            this.mskTxtAPDestination.ForceValidation = false;
            this.mskTxtAPDestination.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAPDestination.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPDestination.Max = 1.7976931348623157E+308;
            this.mskTxtAPDestination.Min = 0;
            this.mskTxtAPDestination.Name = "mskTxtAPDestination";
            this.mskTxtAPDestination.RangeValidator = false;
            this.mskTxtAPDestination.ReadOnly = true;
            this.mskTxtAPDestination.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPDestination.TabIndex = 128;
            // 
            // lblDPType
            // 
            this.lblDPType.AutoSize = true;
            this.lblDPType.Location = new System.Drawing.Point(12, 103);
            this.lblDPType.Name = "lblDPType";
            this.lblDPType.Size = new System.Drawing.Size(31, 13);
            this.lblDPType.TabIndex = 136;
            this.lblDPType.Tag = "Llave";
            this.lblDPType.Text = "Tipo:";
            // 
            // lblDPStatus
            // 
            this.lblDPStatus.AutoSize = true;
            this.lblDPStatus.Location = new System.Drawing.Point(12, 79);
            this.lblDPStatus.Name = "lblDPStatus";
            this.lblDPStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDPStatus.TabIndex = 135;
            this.lblDPStatus.Tag = "Llave";
            this.lblDPStatus.Text = "Estatus:";
            // 
            // mskTxtAPCode
            // 
            this.mskTxtAPCode.AllowBlank = true;
            this.mskTxtAPCode.AllowQuotes = false;
            this.mskTxtAPCode.ExpErrorMessage = "";
            this.mskTxtAPCode.Expression = "";
            this.mskTxtAPCode.ForceValidation = false;
            this.mskTxtAPCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAPCode.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAPCode.Max = 1.7976931348623157E+308;
            this.mskTxtAPCode.Min = 0;
            this.mskTxtAPCode.Name = "mskTxtAPCode";
            this.mskTxtAPCode.RangeValidator = false;
            this.mskTxtAPCode.ReadOnly = true;
            this.mskTxtAPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPCode.TabIndex = 127;
            // 
            // lblDPDestination
            // 
            this.lblDPDestination.AutoSize = true;
            this.lblDPDestination.Location = new System.Drawing.Point(12, 55);
            this.lblDPDestination.Name = "lblDPDestination";
            this.lblDPDestination.Size = new System.Drawing.Size(90, 13);
            this.lblDPDestination.TabIndex = 133;
            this.lblDPDestination.Tag = "Datos Generales";
            this.lblDPDestination.Text = "Almacén Destino:";
            // 
            // lblDPCode
            // 
            this.lblDPCode.AutoSize = true;
            this.lblDPCode.Location = new System.Drawing.Point(12, 31);
            this.lblDPCode.Name = "lblDPCode";
            this.lblDPCode.Size = new System.Drawing.Size(43, 13);
            this.lblDPCode.TabIndex = 132;
            this.lblDPCode.Tag = "Datos Generales";
            this.lblDPCode.Text = "Código:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(198, 13);
            this.lblBFGeneralData.TabIndex = 124;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales de Ordenes de Compra";
            // 
            // separatorBF
            // 
            this.separatorBF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorBF.Location = new System.Drawing.Point(72, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(506, 4);
            this.separatorBF.TabIndex = 125;
            this.separatorBF.TabStop = false;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(264, 103);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(67, 13);
            this.lblDiscount.TabIndex = 163;
            this.lblDiscount.Tag = "";
            this.lblDiscount.Text = "Descuentos:";
            // 
            // mskTxtDiscount
            // 
            this.mskTxtDiscount.AllowBlank = true;
            this.mskTxtDiscount.AllowQuotes = false;
            this.mskTxtDiscount.ExpErrorMessage = "";
            this.mskTxtDiscount.Expression = "";
            this.mskTxtDiscount.ForceValidation = false;
            this.mskTxtDiscount.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtDiscount.Max = 1.7976931348623157E+308;
            this.mskTxtDiscount.Min = 0;
            this.mskTxtDiscount.Name = "mskTxtDiscount";
            this.mskTxtDiscount.RangeValidator = false;
            this.mskTxtDiscount.ReadOnly = true;
            this.mskTxtDiscount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDiscount.TabIndex = 162;
            // 
            // POrderAuthForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Name = "POrderAuthForm";
            this.ShowWorkFlowPanel = true;
            this.Text = "Autorización de Ordenes de Compra";
            this.AfterAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnAfterAcceptWorkFlow(this.POrderAuthForm_AfterAcceptWorkFlow);
            this.BeforeRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforerejectWorkFlow(this.POrderAuthForm_BeforeRejectWorkFlow);
            this.BeforeAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.POrderAuthForm_BeforeAcceptWorkFlow);
            this.mainPanel.ResumeLayout(false);
            this.panelAPGeneral.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdAPPorders)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panelAPTop.ResumeLayout(false);
            this.panelAPTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDPType;
        private System.Windows.Forms.Label lblDPStatus;
        private System.Windows.Forms.Label lblDPDestination;
        private System.Windows.Forms.Label lblDPCode;
        private System.Windows.Forms.Label lblBFGeneralData;
        private System.Windows.Forms.Label lblPurchaseOrderDetail;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblTax;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblProject;
        private System.Windows.Forms.Label lblPromisedDate;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblOrderDate;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label label1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPOrderedDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPSupplier;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPDestination;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPCurrency;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPPromDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPProject;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTax;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSubTotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDescription;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox separatorBF;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelAPGeneral;
        private System.Windows.Forms.Panel panelAPTop;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private Pritelor.Next.Windows.Forms.DataGrid dgdAPPorders;
        private System.Windows.Forms.CheckBox chkAPValidate;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
    }
}

#pragma warning restore 1591
