using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    public partial class POLineDisplay : System.Windows.Forms.UserControl
    {
		#region Events

		public delegate void CancelButton(object sender, System.EventArgs e);

		[Browsable(true)]
		public event CancelButton OnCancelButton;

		public delegate void AcceptButton(object sender, System.EventArgs e);

		[Browsable(true)]
		public event CancelButton OnAcceptButton;

		public delegate void ProductCodeLeave(object sender, System.EventArgs e);

		[Browsable(true)]
		public event ProductCodeLeave OnProductCodeLeave;

		public delegate void ProductIDLeave(object sender, System.EventArgs e);

		[Browsable(true)]
		public event ProductIDLeave OnProductIDLeave;
		public delegate void ProductButton(object sender, System.EventArgs e);
		
		[Browsable(true)]
		public event ProductButton OnProductButton;

        public delegate void ProductIDKeyUp(int productID);

        [Browsable(true)]
        public event ProductIDKeyUp OnProductIDKeyUp;

        public delegate void ProductCodeKeyUp(string productCode);

        [Browsable(true)]
        public event ProductCodeKeyUp OnProductCodeKeyUp;
        
        #endregion

        # region Attributes

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox chkNPPriceList;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPPrice;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNLPTaxesID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnNPProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPProductID;
        private System.Windows.Forms.Button buttonNLPCancel;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPDiscountPcnt;
        private System.Windows.Forms.Label lblNPDiscountPcnt;
        private System.Windows.Forms.Label lblNPUnitaryPrice;
        private System.Windows.Forms.Label lblNPLineStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPLineStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPComment;
        private System.Windows.Forms.Label lblNPComment;
        private System.Windows.Forms.Button buttonNLPAcept;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPRequestedQty;
        private System.Windows.Forms.Label lblNPRequestedQty;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPProductCode;
        private System.Windows.Forms.Label lblNPLineList;
        private System.Windows.Forms.GroupBox separatorNPLineList;

        private System.ComponentModel.Container components = null;

        #endregion 

        #region Methods

        public POLineDisplay()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POLineDisplay));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbUnits = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkNPPriceList = new System.Windows.Forms.CheckBox();
            this.mskTxtNPPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbNLPTaxesID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBtnNPProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtNPProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.buttonNLPCancel = new System.Windows.Forms.Button();
            this.mskTxtNPDiscountPcnt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPDiscountPcnt = new System.Windows.Forms.Label();
            this.lblNPUnitaryPrice = new System.Windows.Forms.Label();
            this.lblNPLineStatus = new System.Windows.Forms.Label();
            this.cmbNPLineStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtNPComment = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPComment = new System.Windows.Forms.Label();
            this.buttonNLPAcept = new System.Windows.Forms.Button();
            this.mskTxtNPRequestedQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPRequestedQty = new System.Windows.Forms.Label();
            this.mskTxtNPProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPLineList = new System.Windows.Forms.Label();
            this.separatorNPLineList = new System.Windows.Forms.GroupBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.cmbUnits);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.chkNPPriceList);
            this.panel1.Controls.Add(this.mskTxtNPPrice);
            this.panel1.Controls.Add(this.cmbNLPTaxesID);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblBtnNPProductID);
            this.panel1.Controls.Add(this.mskTxtNPProductID);
            this.panel1.Controls.Add(this.buttonNLPCancel);
            this.panel1.Controls.Add(this.mskTxtNPDiscountPcnt);
            this.panel1.Controls.Add(this.lblNPDiscountPcnt);
            this.panel1.Controls.Add(this.lblNPUnitaryPrice);
            this.panel1.Controls.Add(this.lblNPLineStatus);
            this.panel1.Controls.Add(this.cmbNPLineStatus);
            this.panel1.Controls.Add(this.mskTxtNPComment);
            this.panel1.Controls.Add(this.lblNPComment);
            this.panel1.Controls.Add(this.buttonNLPAcept);
            this.panel1.Controls.Add(this.mskTxtNPRequestedQty);
            this.panel1.Controls.Add(this.lblNPRequestedQty);
            this.panel1.Controls.Add(this.mskTxtNPProductCode);
            this.panel1.Controls.Add(this.lblNPLineList);
            this.panel1.Controls.Add(this.separatorNPLineList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(772, 136);
            this.panel1.TabIndex = 0;
            // 
            // cmbUnits
            // 
            this.cmbUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnits.Location = new System.Drawing.Point(616, 53);
            this.cmbUnits.Name = "cmbUnits";
            this.cmbUnits.Size = new System.Drawing.Size(140, 21);
            this.cmbUnits.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(516, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 218;
            this.label1.Tag = "Datos Generales";
            this.label1.Text = "Unidades:";
            // 
            // chkNPPriceList
            // 
            this.chkNPPriceList.Location = new System.Drawing.Point(516, 77);
            this.chkNPPriceList.Name = "chkNPPriceList";
            this.chkNPPriceList.Size = new System.Drawing.Size(170, 23);
            this.chkNPPriceList.TabIndex = 10;
            this.chkNPPriceList.Text = "Actualizar la lista de precios.";
            // 
            // mskTxtNPPrice
            // 
            this.mskTxtNPPrice.AllowBlank = true;
            this.mskTxtNPPrice.AllowQuotes = false;
            this.mskTxtNPPrice.ExpErrorMessage = "";
            this.mskTxtNPPrice.Expression = "";
            this.mskTxtNPPrice.ForceValidation = false;
            this.mskTxtNPPrice.Location = new System.Drawing.Point(364, 29);
            this.mskTxtNPPrice.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskTxtNPPrice.Max = 1.7976931348623157E+308D;
            this.mskTxtNPPrice.Min = 0D;
            this.mskTxtNPPrice.Name = "mskTxtNPPrice";
            this.mskTxtNPPrice.RangeValidator = false;
            this.mskTxtNPPrice.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPPrice.TabIndex = 4;
            // 
            // cmbNLPTaxesID
            // 
            this.cmbNLPTaxesID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNLPTaxesID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNLPTaxesID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNLPTaxesID.Location = new System.Drawing.Point(364, 77);
            this.cmbNLPTaxesID.Name = "cmbNLPTaxesID";
            this.cmbNLPTaxesID.Size = new System.Drawing.Size(140, 21);
            this.cmbNLPTaxesID.TabIndex = 6;
            this.cmbNLPTaxesID.SelectedIndexChanged += new System.EventHandler(this.cmbNLPTaxesID_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(264, 79);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 216;
            this.label6.Tag = "Datos Generales";
            this.label6.Text = "Tipo de impuesto:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 215;
            this.label3.Tag = "Llave";
            this.label3.Text = "Código Producto:";
            // 
            // lblBtnNPProductID
            // 
            this.lblBtnNPProductID.Cancel = false;
            this.lblBtnNPProductID.Control = this.mskTxtNPProductID;
            this.lblBtnNPProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnNPProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnNPProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnNPProductID.Location = new System.Drawing.Point(12, 53);
            this.lblBtnNPProductID.Name = "lblBtnNPProductID";
            this.lblBtnNPProductID.ParentForm = null;
            this.lblBtnNPProductID.Size = new System.Drawing.Size(74, 20);
            this.lblBtnNPProductID.TabIndex = 1;
            this.lblBtnNPProductID.Tag = "Datos Generales";
            this.lblBtnNPProductID.Text = "Id Producto";
            this.lblBtnNPProductID.Click += new System.EventHandler(this.lblBtnNPProductID_Click);
            // 
            // mskTxtNPProductID
            // 
            this.mskTxtNPProductID.AllowBlank = true;
            this.mskTxtNPProductID.AllowQuotes = false;
            this.mskTxtNPProductID.ExpErrorMessage = "";
            this.mskTxtNPProductID.Expression = "";
            this.mskTxtNPProductID.ForceValidation = false;
            this.mskTxtNPProductID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNPProductID.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtNPProductID.Max = 1.7976931348623157E+308D;
            this.mskTxtNPProductID.Min = 0D;
            this.mskTxtNPProductID.Name = "mskTxtNPProductID";
            this.mskTxtNPProductID.RangeValidator = false;
            this.mskTxtNPProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPProductID.TabIndex = 2;
            this.mskTxtNPProductID.TextChanged += new System.EventHandler(this.mskTxtNPProductID_TextChanged);
            this.mskTxtNPProductID.Leave += new System.EventHandler(this.mskTxtNPProductID_Leave);
            this.mskTxtNPProductID.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskTxtNPProductID_KeyUp);
            // 
            // buttonNLPCancel
            // 
            this.buttonNLPCancel.Location = new System.Drawing.Point(600, 106);
            this.buttonNLPCancel.Name = "buttonNLPCancel";
            this.buttonNLPCancel.Size = new System.Drawing.Size(80, 24);
            this.buttonNLPCancel.TabIndex = 12;
            this.buttonNLPCancel.Text = "Cancelar";
            this.buttonNLPCancel.Click += new System.EventHandler(this.buttonNLPCancel_Click);
            // 
            // mskTxtNPDiscountPcnt
            // 
            this.mskTxtNPDiscountPcnt.AllowBlank = true;
            this.mskTxtNPDiscountPcnt.AllowQuotes = false;
            this.mskTxtNPDiscountPcnt.ExpErrorMessage = "";
            this.mskTxtNPDiscountPcnt.Expression = "";
            this.mskTxtNPDiscountPcnt.ForceValidation = false;
            this.mskTxtNPDiscountPcnt.Location = new System.Drawing.Point(364, 53);
            this.mskTxtNPDiscountPcnt.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtNPDiscountPcnt.Max = 1.7976931348623157E+308D;
            this.mskTxtNPDiscountPcnt.Min = 0D;
            this.mskTxtNPDiscountPcnt.Name = "mskTxtNPDiscountPcnt";
            this.mskTxtNPDiscountPcnt.RangeValidator = false;
            this.mskTxtNPDiscountPcnt.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPDiscountPcnt.TabIndex = 5;
            // 
            // lblNPDiscountPcnt
            // 
            this.lblNPDiscountPcnt.AutoSize = true;
            this.lblNPDiscountPcnt.Location = new System.Drawing.Point(264, 55);
            this.lblNPDiscountPcnt.Name = "lblNPDiscountPcnt";
            this.lblNPDiscountPcnt.Size = new System.Drawing.Size(86, 13);
            this.lblNPDiscountPcnt.TabIndex = 213;
            this.lblNPDiscountPcnt.Tag = "Datos Generales";
            this.lblNPDiscountPcnt.Text = "% de descuento:";
            // 
            // lblNPUnitaryPrice
            // 
            this.lblNPUnitaryPrice.AutoSize = true;
            this.lblNPUnitaryPrice.Location = new System.Drawing.Point(264, 31);
            this.lblNPUnitaryPrice.Name = "lblNPUnitaryPrice";
            this.lblNPUnitaryPrice.Size = new System.Drawing.Size(77, 13);
            this.lblNPUnitaryPrice.TabIndex = 212;
            this.lblNPUnitaryPrice.Tag = "Datos Generales";
            this.lblNPUnitaryPrice.Text = "Precio unitario:";
            // 
            // lblNPLineStatus
            // 
            this.lblNPLineStatus.AutoSize = true;
            this.lblNPLineStatus.Location = new System.Drawing.Point(12, 79);
            this.lblNPLineStatus.Name = "lblNPLineStatus";
            this.lblNPLineStatus.Size = new System.Drawing.Size(45, 13);
            this.lblNPLineStatus.TabIndex = 210;
            this.lblNPLineStatus.Tag = "Llave";
            this.lblNPLineStatus.Text = "Estatus:";
            // 
            // cmbNPLineStatus
            // 
            this.cmbNPLineStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPLineStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPLineStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPLineStatus.Location = new System.Drawing.Point(112, 77);
            this.cmbNPLineStatus.Name = "cmbNPLineStatus";
            this.cmbNPLineStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbNPLineStatus.TabIndex = 3;
            // 
            // mskTxtNPComment
            // 
            this.mskTxtNPComment.AllowBlank = true;
            this.mskTxtNPComment.AllowQuotes = false;
            this.mskTxtNPComment.ExpErrorMessage = "";
            this.mskTxtNPComment.Expression = "";
            this.mskTxtNPComment.ForceValidation = false;
            this.mskTxtNPComment.Location = new System.Drawing.Point(112, 101);
            this.mskTxtNPComment.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtNPComment.Max = 1.7976931348623157E+308D;
            this.mskTxtNPComment.Min = 0D;
            this.mskTxtNPComment.Multiline = true;
            this.mskTxtNPComment.Name = "mskTxtNPComment";
            this.mskTxtNPComment.RangeValidator = false;
            this.mskTxtNPComment.Size = new System.Drawing.Size(392, 20);
            this.mskTxtNPComment.TabIndex = 9;
            // 
            // lblNPComment
            // 
            this.lblNPComment.AutoSize = true;
            this.lblNPComment.Location = new System.Drawing.Point(12, 103);
            this.lblNPComment.Name = "lblNPComment";
            this.lblNPComment.Size = new System.Drawing.Size(68, 13);
            this.lblNPComment.TabIndex = 209;
            this.lblNPComment.Tag = "Datos Generales";
            this.lblNPComment.Text = "Comentarios:";
            // 
            // buttonNLPAcept
            // 
            this.buttonNLPAcept.Location = new System.Drawing.Point(688, 106);
            this.buttonNLPAcept.Name = "buttonNLPAcept";
            this.buttonNLPAcept.Size = new System.Drawing.Size(80, 24);
            this.buttonNLPAcept.TabIndex = 11;
            this.buttonNLPAcept.Text = "Guardar";
            this.buttonNLPAcept.Click += new System.EventHandler(this.buttonNLPAcept_Click);
            // 
            // mskTxtNPRequestedQty
            // 
            this.mskTxtNPRequestedQty.AllowBlank = true;
            this.mskTxtNPRequestedQty.AllowQuotes = false;
            this.mskTxtNPRequestedQty.ExpErrorMessage = "";
            this.mskTxtNPRequestedQty.Expression = "";
            this.mskTxtNPRequestedQty.ForceValidation = false;
            this.mskTxtNPRequestedQty.Location = new System.Drawing.Point(616, 29);
            this.mskTxtNPRequestedQty.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtNPRequestedQty.Max = 1.7976931348623157E+308D;
            this.mskTxtNPRequestedQty.Min = 0D;
            this.mskTxtNPRequestedQty.Name = "mskTxtNPRequestedQty";
            this.mskTxtNPRequestedQty.RangeValidator = false;
            this.mskTxtNPRequestedQty.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPRequestedQty.TabIndex = 7;
            // 
            // lblNPRequestedQty
            // 
            this.lblNPRequestedQty.AutoSize = true;
            this.lblNPRequestedQty.Location = new System.Drawing.Point(516, 31);
            this.lblNPRequestedQty.Name = "lblNPRequestedQty";
            this.lblNPRequestedQty.Size = new System.Drawing.Size(87, 13);
            this.lblNPRequestedQty.TabIndex = 206;
            this.lblNPRequestedQty.Tag = "Datos Generales";
            this.lblNPRequestedQty.Text = "Cantidad pedida:";
            // 
            // mskTxtNPProductCode
            // 
            this.mskTxtNPProductCode.AllowBlank = true;
            this.mskTxtNPProductCode.AllowQuotes = false;
            this.mskTxtNPProductCode.ExpErrorMessage = "";
            this.mskTxtNPProductCode.Expression = "";
            this.mskTxtNPProductCode.ForceValidation = false;
            this.mskTxtNPProductCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtNPProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.String;
            this.mskTxtNPProductCode.Max = 1.7976931348623157E+308D;
            this.mskTxtNPProductCode.Min = 0D;
            this.mskTxtNPProductCode.Name = "mskTxtNPProductCode";
            this.mskTxtNPProductCode.RangeValidator = false;
            this.mskTxtNPProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPProductCode.TabIndex = 0;
            this.mskTxtNPProductCode.Leave += new System.EventHandler(this.mskTxtNPProductCode_Leave);
            this.mskTxtNPProductCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mskTxtNPProductCode_KeyUp);
            // 
            // lblNPLineList
            // 
            this.lblNPLineList.AutoSize = true;
            this.lblNPLineList.Location = new System.Drawing.Point(7, 7);
            this.lblNPLineList.Name = "lblNPLineList";
            this.lblNPLineList.Size = new System.Drawing.Size(65, 13);
            this.lblNPLineList.TabIndex = 203;
            this.lblNPLineList.Tag = "Datos Generales";
            this.lblNPLineList.Text = "Editar Línea";
            // 
            // separatorNPLineList
            // 
            this.separatorNPLineList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorNPLineList.Location = new System.Drawing.Point(12, 12);
            this.separatorNPLineList.Name = "separatorNPLineList";
            this.separatorNPLineList.Size = new System.Drawing.Size(754, 4);
            this.separatorNPLineList.TabIndex = 204;
            this.separatorNPLineList.TabStop = false;
            // 
            // POLineDisplay
            // 
            this.Controls.Add(this.panel1);
            this.Name = "POLineDisplay";
            this.Size = new System.Drawing.Size(772, 136);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
        #endregion 
    }
}
