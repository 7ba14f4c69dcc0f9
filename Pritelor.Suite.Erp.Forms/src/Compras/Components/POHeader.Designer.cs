using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Pritelor.Api.Database;
using System.Drawing;

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    public class POHeader : System.Windows.Forms.UserControl
    {
        public delegate void SupplierChanged(object sender, EventArgs e);
        public delegate void FillFromTemplate(object sender, EventArgs e);
        public delegate void DiscountLeave(object sender, EventArgs e);
        public delegate void TypeChanged(object sender, EventArgs e);

        private Label label5;
        private Label lblNPAnnotation;
        private Label lblNPCurrency;
        private Label lblNPGrandTotal;
        private Label lblNPSubTotal;
        private Label lblNPTaxes;
        private Label lblNPTotalLines;
        private Label lblNPRepresentative;
        private Label lblNPOrderedDate;
        private Label lblNPPromisedDate;
        private Label lblNPType;
        private Label lblNPProject;
        private Label lblNPSeason;
        private Label lblNPStatus;
        private Label lblNPDestination;
        private Label lblNPCode;
        private Label lblNPGeneralData;
        private Label label1;

        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtGenDiscAmt;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPOSource;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPAnnotation;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPGrandTotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPSubTotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPTaxes;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPRepresentative;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPTotalLines;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtNPCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtGeneralDiscount;

        private Pritelor.Next.Windows.Forms.ComboBox cmbNPFillType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPSupplier;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPCurrency;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPSeason;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPProject;
        private Pritelor.Next.Windows.Forms.ComboBox cmbNPDestination;

        private DateTimePicker dtpNPPromisedDate;
        private DateTimePicker dtpNPOrderedDate;
        private CheckBox chkGeneralDiscount;

        private Pritelor.Next.Windows.Forms.LabelButton lblBtnNPSupplier;
        private GroupBox separatorNP;

        private Panel panelPOHeader;
        private Button btnCapturePO;

        #region [  DELEGATES  ]

        [System.ComponentModel.Browsable(true)]
        public event SupplierChanged OnSupplierChanged
        {
            add { supplierChanged += value; }
            remove { supplierChanged -= value; }
        }

        [System.ComponentModel.Browsable(true)]
        public event FillFromTemplate onFillFromTemplate
        {
            add { fillFromTemplate += value; }
            remove { fillFromTemplate -= value; }
        }

        [System.ComponentModel.Browsable(true)]
        public event DiscountLeave OnDiscountLeave
        {
            add { discountLeave += value; }
            remove { discountLeave -= value; }
        }

        [System.ComponentModel.Browsable(true)]
        public event TypeChanged OnTypeChanged
        {
            add { typeChanged += value; }
            remove { typeChanged -= value; }
        }

        #endregion

        private SupplierChanged supplierChanged;
        private FillFromTemplate fillFromTemplate;
        private DiscountLeave discountLeave;
        private TypeChanged typeChanged;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public POHeader()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows.Forms Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POHeader));
            this.mskTxtNPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtPOSource = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbNPFillType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNPAnnotation = new System.Windows.Forms.Label();
            this.lblBtnNPSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbNPSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtNPAnnotation = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPCurrency = new System.Windows.Forms.Label();
            this.cmbNPCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskTxtNPGrandTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPGrandTotal = new System.Windows.Forms.Label();
            this.mskTxtNPSubTotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPSubTotal = new System.Windows.Forms.Label();
            this.mskTxtNPTaxes = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPTaxes = new System.Windows.Forms.Label();
            this.mskTxtNPRepresentative = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtNPTotalLines = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPTotalLines = new System.Windows.Forms.Label();
            this.lblNPRepresentative = new System.Windows.Forms.Label();
            this.dtpNPPromisedDate = new System.Windows.Forms.DateTimePicker();
            this.lblNPOrderedDate = new System.Windows.Forms.Label();
            this.lblNPPromisedDate = new System.Windows.Forms.Label();
            this.lblNPType = new System.Windows.Forms.Label();
            this.lblNPProject = new System.Windows.Forms.Label();
            this.lblNPSeason = new System.Windows.Forms.Label();
            this.lblNPStatus = new System.Windows.Forms.Label();
            this.mskTxtNPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNPDestination = new System.Windows.Forms.Label();
            this.lblNPCode = new System.Windows.Forms.Label();
            this.lblNPGeneralData = new System.Windows.Forms.Label();
            this.cmbNPType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpNPOrderedDate = new System.Windows.Forms.DateTimePicker();
            this.cmbNPSeason = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNPProject = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbNPDestination = new Pritelor.Next.Windows.Forms.ComboBox();
            this.separatorNP = new System.Windows.Forms.GroupBox();
            this.panelPOHeader = new System.Windows.Forms.Panel();
            this.btnCapturePO = new System.Windows.Forms.Button();
            this.mskTxtGeneralDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.chkGeneralDiscount = new System.Windows.Forms.CheckBox();
            this.mskTxtGenDiscAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelPOHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // mskTxtNPStatus
            // 
            this.mskTxtNPStatus.AllowBlank = true;
            this.mskTxtNPStatus.AllowQuotes = false;
            this.mskTxtNPStatus.ExpErrorMessage = "";
            this.mskTxtNPStatus.Expression = "";
            this.mskTxtNPStatus.ForceValidation = false;
            this.mskTxtNPStatus.Location = new System.Drawing.Point(364, 77);
            this.mskTxtNPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPStatus.Max = 1.7976931348623157E+308;
            this.mskTxtNPStatus.Min = 0;
            this.mskTxtNPStatus.Name = "mskTxtNPStatus";
            this.mskTxtNPStatus.RangeValidator = false;
            this.mskTxtNPStatus.ReadOnly = true;
            this.mskTxtNPStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPStatus.TabIndex = 8;
            this.mskTxtNPStatus.TabStop = false;
            // 
            // mskTxtPOSource
            // 
            this.mskTxtPOSource.AllowBlank = true;
            this.mskTxtPOSource.AllowQuotes = false;
            this.mskTxtPOSource.ExpErrorMessage = "";
            this.mskTxtPOSource.Expression = "";
            this.mskTxtPOSource.ForceValidation = false;
            this.mskTxtPOSource.Location = new System.Drawing.Point(338, 29);
            this.mskTxtPOSource.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPOSource.Max = 1.7976931348623157E+308;
            this.mskTxtPOSource.Min = 0;
            this.mskTxtPOSource.Name = "mskTxtPOSource";
            this.mskTxtPOSource.RangeValidator = false;
            this.mskTxtPOSource.Size = new System.Drawing.Size(36, 20);
            this.mskTxtPOSource.TabIndex = 170;
            this.mskTxtPOSource.TabStop = false;
            // 
            // cmbNPFillType
            // 
            this.cmbNPFillType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPFillType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPFillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPFillType.Items.AddRange(new object[] {
            "Normal",
            "O. C. Anterior"});
            this.cmbNPFillType.Location = new System.Drawing.Point(112, 29);
            this.cmbNPFillType.Name = "cmbNPFillType";
            this.cmbNPFillType.Size = new System.Drawing.Size(140, 21);
            this.cmbNPFillType.TabIndex = 0;
            this.cmbNPFillType.SelectedIndexChanged += new System.EventHandler(this.cmbNPFillType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 16);
            this.label5.TabIndex = 169;
            this.label5.Text = "Metodo de Captura:";
            // 
            // lblNPAnnotation
            // 
            this.lblNPAnnotation.AutoSize = true;
            this.lblNPAnnotation.Location = new System.Drawing.Point(12, 175);
            this.lblNPAnnotation.Name = "lblNPAnnotation";
            this.lblNPAnnotation.Size = new System.Drawing.Size(68, 13);
            this.lblNPAnnotation.TabIndex = 168;
            this.lblNPAnnotation.Tag = "Datos Generales";
            this.lblNPAnnotation.Text = "Comentarios:";
            // 
            // lblBtnNPSupplier
            // 
            this.lblBtnNPSupplier.Cancel = false;
            this.lblBtnNPSupplier.Control = this.cmbNPSupplier;
            this.lblBtnNPSupplier.DialogAssemblyClass = "SupplierSearchForm";
            this.lblBtnNPSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnNPSupplier.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnNPSupplier.Location = new System.Drawing.Point(12, 103);
            this.lblBtnNPSupplier.Name = "lblBtnNPSupplier";
            this.lblBtnNPSupplier.ParentForm = null;
            this.lblBtnNPSupplier.Size = new System.Drawing.Size(68, 20);
            this.lblBtnNPSupplier.TabIndex = 4;
            this.lblBtnNPSupplier.Tag = "Datos Generales";
            this.lblBtnNPSupplier.Text = "Proveedor";
            // 
            // cmbNPSupplier
            // 
            this.cmbNPSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPSupplier.DropDownWidth = 240;
            this.cmbNPSupplier.Location = new System.Drawing.Point(112, 101);
            this.cmbNPSupplier.Name = "cmbNPSupplier";
            this.cmbNPSupplier.Size = new System.Drawing.Size(140, 21);
            this.cmbNPSupplier.TabIndex = 5;
            this.cmbNPSupplier.SelectedIndexChanged += new System.EventHandler(this.cmbNPSupplier_SelectedIndexChanged);
            // 
            // mskTxtNPAnnotation
            // 
            this.mskTxtNPAnnotation.AllowBlank = true;
            this.mskTxtNPAnnotation.AllowQuotes = false;
            this.mskTxtNPAnnotation.ExpErrorMessage = "";
            this.mskTxtNPAnnotation.Expression = "";
            this.mskTxtNPAnnotation.ForceValidation = false;
            this.mskTxtNPAnnotation.Location = new System.Drawing.Point(112, 173);
            this.mskTxtNPAnnotation.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPAnnotation.Max = 1.7976931348623157E+308;
            this.mskTxtNPAnnotation.Min = 0;
            this.mskTxtNPAnnotation.Multiline = true;
            this.mskTxtNPAnnotation.Name = "mskTxtNPAnnotation";
            this.mskTxtNPAnnotation.RangeValidator = false;
            this.mskTxtNPAnnotation.Size = new System.Drawing.Size(394, 44);
            this.mskTxtNPAnnotation.TabIndex = 20;
            this.mskTxtNPAnnotation.TextChanged += new System.EventHandler(this.mskTxtNPAnnotation_TextChanged);
            // 
            // lblNPCurrency
            // 
            this.lblNPCurrency.AutoSize = true;
            this.lblNPCurrency.Location = new System.Drawing.Point(516, 127);
            this.lblNPCurrency.Name = "lblNPCurrency";
            this.lblNPCurrency.Size = new System.Drawing.Size(49, 13);
            this.lblNPCurrency.TabIndex = 167;
            this.lblNPCurrency.Tag = "Datos Generales";
            this.lblNPCurrency.Text = "Moneda:";
            // 
            // cmbNPCurrency
            // 
            this.cmbNPCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPCurrency.Location = new System.Drawing.Point(616, 125);
            this.cmbNPCurrency.Name = "cmbNPCurrency";
            this.cmbNPCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbNPCurrency.TabIndex = 15;
            // 
            // mskTxtNPGrandTotal
            // 
            this.mskTxtNPGrandTotal.AllowBlank = true;
            this.mskTxtNPGrandTotal.AllowQuotes = false;
            this.mskTxtNPGrandTotal.ExpErrorMessage = "";
            this.mskTxtNPGrandTotal.Expression = "";
            this.mskTxtNPGrandTotal.ForceValidation = false;
            this.mskTxtNPGrandTotal.Location = new System.Drawing.Point(616, 221);
            this.mskTxtNPGrandTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPGrandTotal.Max = 1.7976931348623157E+308;
            this.mskTxtNPGrandTotal.Min = 0;
            this.mskTxtNPGrandTotal.Name = "mskTxtNPGrandTotal";
            this.mskTxtNPGrandTotal.RangeValidator = false;
            this.mskTxtNPGrandTotal.ReadOnly = true;
            this.mskTxtNPGrandTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPGrandTotal.TabIndex = 19;
            this.mskTxtNPGrandTotal.TabStop = false;
            // 
            // lblNPGrandTotal
            // 
            this.lblNPGrandTotal.AutoSize = true;
            this.lblNPGrandTotal.Location = new System.Drawing.Point(516, 223);
            this.lblNPGrandTotal.Name = "lblNPGrandTotal";
            this.lblNPGrandTotal.Size = new System.Drawing.Size(56, 13);
            this.lblNPGrandTotal.TabIndex = 166;
            this.lblNPGrandTotal.Tag = "Datos Generales";
            this.lblNPGrandTotal.Text = "Gran total:";
            // 
            // mskTxtNPSubTotal
            // 
            this.mskTxtNPSubTotal.AllowBlank = true;
            this.mskTxtNPSubTotal.AllowQuotes = false;
            this.mskTxtNPSubTotal.ExpErrorMessage = "";
            this.mskTxtNPSubTotal.Expression = "";
            this.mskTxtNPSubTotal.ForceValidation = false;
            this.mskTxtNPSubTotal.Location = new System.Drawing.Point(616, 149);
            this.mskTxtNPSubTotal.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPSubTotal.Max = 1.7976931348623157E+308;
            this.mskTxtNPSubTotal.Min = 0;
            this.mskTxtNPSubTotal.Name = "mskTxtNPSubTotal";
            this.mskTxtNPSubTotal.RangeValidator = false;
            this.mskTxtNPSubTotal.ReadOnly = true;
            this.mskTxtNPSubTotal.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPSubTotal.TabIndex = 16;
            this.mskTxtNPSubTotal.TabStop = false;
            // 
            // lblNPSubTotal
            // 
            this.lblNPSubTotal.AutoSize = true;
            this.lblNPSubTotal.Location = new System.Drawing.Point(520, 151);
            this.lblNPSubTotal.Name = "lblNPSubTotal";
            this.lblNPSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblNPSubTotal.TabIndex = 165;
            this.lblNPSubTotal.Tag = "Datos Generales";
            this.lblNPSubTotal.Text = "Subtotal:";
            // 
            // mskTxtNPTaxes
            // 
            this.mskTxtNPTaxes.AllowBlank = true;
            this.mskTxtNPTaxes.AllowQuotes = false;
            this.mskTxtNPTaxes.ExpErrorMessage = "";
            this.mskTxtNPTaxes.Expression = "";
            this.mskTxtNPTaxes.ForceValidation = false;
            this.mskTxtNPTaxes.Location = new System.Drawing.Point(616, 197);
            this.mskTxtNPTaxes.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPTaxes.Max = 1.7976931348623157E+308;
            this.mskTxtNPTaxes.Min = 0;
            this.mskTxtNPTaxes.Name = "mskTxtNPTaxes";
            this.mskTxtNPTaxes.RangeValidator = false;
            this.mskTxtNPTaxes.ReadOnly = true;
            this.mskTxtNPTaxes.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPTaxes.TabIndex = 18;
            this.mskTxtNPTaxes.TabStop = false;
            // 
            // lblNPTaxes
            // 
            this.lblNPTaxes.AutoSize = true;
            this.lblNPTaxes.Location = new System.Drawing.Point(516, 199);
            this.lblNPTaxes.Name = "lblNPTaxes";
            this.lblNPTaxes.Size = new System.Drawing.Size(58, 13);
            this.lblNPTaxes.TabIndex = 164;
            this.lblNPTaxes.Tag = "Datos Generales";
            this.lblNPTaxes.Text = "Impuestos:";
            // 
            // mskTxtNPRepresentative
            // 
            this.mskTxtNPRepresentative.AllowBlank = true;
            this.mskTxtNPRepresentative.AllowQuotes = false;
            this.mskTxtNPRepresentative.ExpErrorMessage = "";
            this.mskTxtNPRepresentative.Expression = "";
            this.mskTxtNPRepresentative.ForceValidation = false;
            this.mskTxtNPRepresentative.Location = new System.Drawing.Point(112, 125);
            this.mskTxtNPRepresentative.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPRepresentative.Max = 1.7976931348623157E+308;
            this.mskTxtNPRepresentative.Min = 0;
            this.mskTxtNPRepresentative.Name = "mskTxtNPRepresentative";
            this.mskTxtNPRepresentative.RangeValidator = false;
            this.mskTxtNPRepresentative.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPRepresentative.TabIndex = 6;
            this.mskTxtNPRepresentative.TextChanged += new System.EventHandler(this.mskTxtNPRepresentative_TextChanged);
            // 
            // mskTxtNPTotalLines
            // 
            this.mskTxtNPTotalLines.AllowBlank = true;
            this.mskTxtNPTotalLines.AllowQuotes = false;
            this.mskTxtNPTotalLines.ExpErrorMessage = "";
            this.mskTxtNPTotalLines.Expression = "";
            this.mskTxtNPTotalLines.ForceValidation = false;
            this.mskTxtNPTotalLines.Location = new System.Drawing.Point(364, 53);
            this.mskTxtNPTotalLines.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPTotalLines.Max = 1.7976931348623157E+308;
            this.mskTxtNPTotalLines.Min = 0;
            this.mskTxtNPTotalLines.Name = "mskTxtNPTotalLines";
            this.mskTxtNPTotalLines.RangeValidator = false;
            this.mskTxtNPTotalLines.ReadOnly = true;
            this.mskTxtNPTotalLines.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPTotalLines.TabIndex = 7;
            this.mskTxtNPTotalLines.TabStop = false;
            // 
            // lblNPTotalLines
            // 
            this.lblNPTotalLines.AutoSize = true;
            this.lblNPTotalLines.Location = new System.Drawing.Point(264, 55);
            this.lblNPTotalLines.Name = "lblNPTotalLines";
            this.lblNPTotalLines.Size = new System.Drawing.Size(81, 13);
            this.lblNPTotalLines.TabIndex = 163;
            this.lblNPTotalLines.Tag = "Datos Generales";
            this.lblNPTotalLines.Text = "Líneas Totales:";
            // 
            // lblNPRepresentative
            // 
            this.lblNPRepresentative.AutoSize = true;
            this.lblNPRepresentative.Location = new System.Drawing.Point(12, 127);
            this.lblNPRepresentative.Name = "lblNPRepresentative";
            this.lblNPRepresentative.Size = new System.Drawing.Size(80, 13);
            this.lblNPRepresentative.TabIndex = 162;
            this.lblNPRepresentative.Tag = "Datos Generales";
            this.lblNPRepresentative.Text = "Representante:";
            // 
            // dtpNPPromisedDate
            // 
            this.dtpNPPromisedDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpNPPromisedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNPPromisedDate.Location = new System.Drawing.Point(616, 101);
            this.dtpNPPromisedDate.Name = "dtpNPPromisedDate";
            this.dtpNPPromisedDate.Size = new System.Drawing.Size(140, 20);
            this.dtpNPPromisedDate.TabIndex = 14;
            // 
            // lblNPOrderedDate
            // 
            this.lblNPOrderedDate.AutoSize = true;
            this.lblNPOrderedDate.Location = new System.Drawing.Point(516, 79);
            this.lblNPOrderedDate.Name = "lblNPOrderedDate";
            this.lblNPOrderedDate.Size = new System.Drawing.Size(76, 13);
            this.lblNPOrderedDate.TabIndex = 161;
            this.lblNPOrderedDate.Tag = "Llave";
            this.lblNPOrderedDate.Text = "Fecha Pedido:";
            // 
            // lblNPPromisedDate
            // 
            this.lblNPPromisedDate.AutoSize = true;
            this.lblNPPromisedDate.Location = new System.Drawing.Point(516, 103);
            this.lblNPPromisedDate.Name = "lblNPPromisedDate";
            this.lblNPPromisedDate.Size = new System.Drawing.Size(90, 13);
            this.lblNPPromisedDate.TabIndex = 160;
            this.lblNPPromisedDate.Tag = "Llave";
            this.lblNPPromisedDate.Text = "Fecha Prometida:";
            // 
            // lblNPType
            // 
            this.lblNPType.AutoSize = true;
            this.lblNPType.Location = new System.Drawing.Point(264, 103);
            this.lblNPType.Name = "lblNPType";
            this.lblNPType.Size = new System.Drawing.Size(31, 13);
            this.lblNPType.TabIndex = 159;
            this.lblNPType.Tag = "Llave";
            this.lblNPType.Text = "Tipo:";
            // 
            // lblNPProject
            // 
            this.lblNPProject.AutoSize = true;
            this.lblNPProject.Location = new System.Drawing.Point(264, 127);
            this.lblNPProject.Name = "lblNPProject";
            this.lblNPProject.Size = new System.Drawing.Size(52, 13);
            this.lblNPProject.TabIndex = 158;
            this.lblNPProject.Tag = "Llave";
            this.lblNPProject.Text = "Proyecto:";
            // 
            // lblNPSeason
            // 
            this.lblNPSeason.AutoSize = true;
            this.lblNPSeason.Location = new System.Drawing.Point(516, 55);
            this.lblNPSeason.Name = "lblNPSeason";
            this.lblNPSeason.Size = new System.Drawing.Size(64, 13);
            this.lblNPSeason.TabIndex = 157;
            this.lblNPSeason.Tag = "Llave";
            this.lblNPSeason.Text = "Temporada:";
            // 
            // lblNPStatus
            // 
            this.lblNPStatus.AutoSize = true;
            this.lblNPStatus.Location = new System.Drawing.Point(264, 79);
            this.lblNPStatus.Name = "lblNPStatus";
            this.lblNPStatus.Size = new System.Drawing.Size(45, 13);
            this.lblNPStatus.TabIndex = 156;
            this.lblNPStatus.Tag = "Llave";
            this.lblNPStatus.Text = "Estatus:";
            // 
            // mskTxtNPCode
            // 
            this.mskTxtNPCode.AllowBlank = true;
            this.mskTxtNPCode.AllowQuotes = false;
            this.mskTxtNPCode.ExpErrorMessage = "";
            this.mskTxtNPCode.Expression = "";
            this.mskTxtNPCode.ForceValidation = false;
            this.mskTxtNPCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtNPCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtNPCode.Max = 1.7976931348623157E+308;
            this.mskTxtNPCode.Min = 0;
            this.mskTxtNPCode.Name = "mskTxtNPCode";
            this.mskTxtNPCode.RangeValidator = false;
            this.mskTxtNPCode.ReadOnly = true;
            this.mskTxtNPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtNPCode.TabIndex = 2;
            this.mskTxtNPCode.TabStop = false;
            // 
            // lblNPDestination
            // 
            this.lblNPDestination.AutoSize = true;
            this.lblNPDestination.Location = new System.Drawing.Point(12, 79);
            this.lblNPDestination.Name = "lblNPDestination";
            this.lblNPDestination.Size = new System.Drawing.Size(90, 13);
            this.lblNPDestination.TabIndex = 154;
            this.lblNPDestination.Tag = "Datos Generales";
            this.lblNPDestination.Text = "Almacén Destino:";
            // 
            // lblNPCode
            // 
            this.lblNPCode.AutoSize = true;
            this.lblNPCode.Location = new System.Drawing.Point(12, 55);
            this.lblNPCode.Name = "lblNPCode";
            this.lblNPCode.Size = new System.Drawing.Size(43, 13);
            this.lblNPCode.TabIndex = 153;
            this.lblNPCode.Tag = "Datos Generales";
            this.lblNPCode.Text = "Código:";
            // 
            // lblNPGeneralData
            // 
            this.lblNPGeneralData.AutoSize = true;
            this.lblNPGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblNPGeneralData.Name = "lblNPGeneralData";
            this.lblNPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblNPGeneralData.TabIndex = 151;
            this.lblNPGeneralData.Tag = "Datos Generales";
            this.lblNPGeneralData.Text = "Datos Generales";
            // 
            // cmbNPType
            // 
            this.cmbNPType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPType.Location = new System.Drawing.Point(364, 101);
            this.cmbNPType.Name = "cmbNPType";
            this.cmbNPType.Size = new System.Drawing.Size(140, 21);
            this.cmbNPType.TabIndex = 9;
            this.cmbNPType.SelectedIndexChanged += new System.EventHandler(this.cmbNPType_SelectedIndexChanged);
            // 
            // dtpNPOrderedDate
            // 
            this.dtpNPOrderedDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpNPOrderedDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpNPOrderedDate.Location = new System.Drawing.Point(616, 77);
            this.dtpNPOrderedDate.Name = "dtpNPOrderedDate";
            this.dtpNPOrderedDate.Size = new System.Drawing.Size(140, 20);
            this.dtpNPOrderedDate.TabIndex = 13;
            // 
            // cmbNPSeason
            // 
            this.cmbNPSeason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPSeason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPSeason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPSeason.Enabled = false;
            this.cmbNPSeason.Location = new System.Drawing.Point(616, 53);
            this.cmbNPSeason.Name = "cmbNPSeason";
            this.cmbNPSeason.Size = new System.Drawing.Size(140, 21);
            this.cmbNPSeason.TabIndex = 12;
            // 
            // cmbNPProject
            // 
            this.cmbNPProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPProject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPProject.Location = new System.Drawing.Point(364, 125);
            this.cmbNPProject.Name = "cmbNPProject";
            this.cmbNPProject.Size = new System.Drawing.Size(140, 21);
            this.cmbNPProject.TabIndex = 10;
            // 
            // cmbNPDestination
            // 
            this.cmbNPDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbNPDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbNPDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNPDestination.DropDownWidth = 240;
            this.cmbNPDestination.Location = new System.Drawing.Point(112, 77);
            this.cmbNPDestination.Name = "cmbNPDestination";
            this.cmbNPDestination.Size = new System.Drawing.Size(140, 21);
            this.cmbNPDestination.TabIndex = 3;
            this.cmbNPDestination.SelectedIndexChanged += new System.EventHandler(this.cmbNPDestination_SelectedIndexChanged);
            // 
            // separatorNP
            // 
            this.separatorNP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorNP.Location = new System.Drawing.Point(12, 12);
            this.separatorNP.Name = "separatorNP";
            this.separatorNP.Size = new System.Drawing.Size(754, 4);
            this.separatorNP.TabIndex = 152;
            this.separatorNP.TabStop = false;
            // 
            // panelPOHeader
            // 
            this.panelPOHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelPOHeader.Controls.Add(this.btnCapturePO);
            this.panelPOHeader.Controls.Add(this.mskTxtGeneralDiscount);
            this.panelPOHeader.Controls.Add(this.chkGeneralDiscount);
            this.panelPOHeader.Controls.Add(this.mskTxtGenDiscAmt);
            this.panelPOHeader.Controls.Add(this.label1);
            this.panelPOHeader.Controls.Add(this.lblNPRepresentative);
            this.panelPOHeader.Controls.Add(this.lblNPTotalLines);
            this.panelPOHeader.Controls.Add(this.mskTxtNPTotalLines);
            this.panelPOHeader.Controls.Add(this.mskTxtNPRepresentative);
            this.panelPOHeader.Controls.Add(this.lblNPTaxes);
            this.panelPOHeader.Controls.Add(this.mskTxtNPTaxes);
            this.panelPOHeader.Controls.Add(this.lblNPSubTotal);
            this.panelPOHeader.Controls.Add(this.mskTxtNPSubTotal);
            this.panelPOHeader.Controls.Add(this.lblNPGrandTotal);
            this.panelPOHeader.Controls.Add(this.mskTxtNPGrandTotal);
            this.panelPOHeader.Controls.Add(this.cmbNPCurrency);
            this.panelPOHeader.Controls.Add(this.lblNPCurrency);
            this.panelPOHeader.Controls.Add(this.mskTxtNPAnnotation);
            this.panelPOHeader.Controls.Add(this.cmbNPSupplier);
            this.panelPOHeader.Controls.Add(this.lblBtnNPSupplier);
            this.panelPOHeader.Controls.Add(this.lblNPAnnotation);
            this.panelPOHeader.Controls.Add(this.cmbNPFillType);
            this.panelPOHeader.Controls.Add(this.mskTxtPOSource);
            this.panelPOHeader.Controls.Add(this.mskTxtNPStatus);
            this.panelPOHeader.Controls.Add(this.dtpNPPromisedDate);
            this.panelPOHeader.Controls.Add(this.lblNPOrderedDate);
            this.panelPOHeader.Controls.Add(this.lblNPPromisedDate);
            this.panelPOHeader.Controls.Add(this.lblNPType);
            this.panelPOHeader.Controls.Add(this.lblNPProject);
            this.panelPOHeader.Controls.Add(this.lblNPSeason);
            this.panelPOHeader.Controls.Add(this.lblNPStatus);
            this.panelPOHeader.Controls.Add(this.mskTxtNPCode);
            this.panelPOHeader.Controls.Add(this.lblNPDestination);
            this.panelPOHeader.Controls.Add(this.lblNPCode);
            this.panelPOHeader.Controls.Add(this.lblNPGeneralData);
            this.panelPOHeader.Controls.Add(this.cmbNPType);
            this.panelPOHeader.Controls.Add(this.dtpNPOrderedDate);
            this.panelPOHeader.Controls.Add(this.cmbNPSeason);
            this.panelPOHeader.Controls.Add(this.cmbNPProject);
            this.panelPOHeader.Controls.Add(this.cmbNPDestination);
            this.panelPOHeader.Controls.Add(this.separatorNP);
            this.panelPOHeader.Controls.Add(this.label5);
            this.panelPOHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPOHeader.Location = new System.Drawing.Point(0, 0);
            this.panelPOHeader.Name = "panelPOHeader";
            this.panelPOHeader.Size = new System.Drawing.Size(776, 262);
            this.panelPOHeader.TabIndex = 171;
            this.panelPOHeader.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPOHeader_Paint);
            // 
            // btnCapturePO
            // 
            this.btnCapturePO.Enabled = false;
            this.btnCapturePO.Location = new System.Drawing.Point(264, 29);
            this.btnCapturePO.Name = "btnCapturePO";
            this.btnCapturePO.Size = new System.Drawing.Size(28, 21);
            this.btnCapturePO.TabIndex = 1;
            this.btnCapturePO.Text = "Ir";
            this.btnCapturePO.Click += new System.EventHandler(this.btnCapturePO_Click);
            // 
            // mskTxtGeneralDiscount
            // 
            this.mskTxtGeneralDiscount.AllowBlank = true;
            this.mskTxtGeneralDiscount.AllowQuotes = false;
            this.mskTxtGeneralDiscount.ExpErrorMessage = "";
            this.mskTxtGeneralDiscount.Expression = "";
            this.mskTxtGeneralDiscount.ForceValidation = false;
            this.mskTxtGeneralDiscount.Location = new System.Drawing.Point(364, 149);
            this.mskTxtGeneralDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.Percent;
            this.mskTxtGeneralDiscount.Max = 1.7976931348623157E+308;
            this.mskTxtGeneralDiscount.Min = 0;
            this.mskTxtGeneralDiscount.Name = "mskTxtGeneralDiscount";
            this.mskTxtGeneralDiscount.RangeValidator = false;
            this.mskTxtGeneralDiscount.ReadOnly = true;
            this.mskTxtGeneralDiscount.Size = new System.Drawing.Size(140, 20);
            this.mskTxtGeneralDiscount.TabIndex = 11;
            this.mskTxtGeneralDiscount.Leave += new System.EventHandler(this.mskTxtGeneralDiscount_Leave);
            // 
            // chkGeneralDiscount
            // 
            this.chkGeneralDiscount.Location = new System.Drawing.Point(264, 149);
            this.chkGeneralDiscount.Name = "chkGeneralDiscount";
            this.chkGeneralDiscount.Size = new System.Drawing.Size(112, 18);
            this.chkGeneralDiscount.TabIndex = 173;
            this.chkGeneralDiscount.Text = "% Desc.General:";
            this.chkGeneralDiscount.CheckedChanged += new System.EventHandler(this.chkGeneralDiscount_CheckedChanged);
            // 
            // mskTxtGenDiscAmt
            // 
            this.mskTxtGenDiscAmt.AllowBlank = true;
            this.mskTxtGenDiscAmt.AllowQuotes = false;
            this.mskTxtGenDiscAmt.ExpErrorMessage = "";
            this.mskTxtGenDiscAmt.Expression = "";
            this.mskTxtGenDiscAmt.ForceValidation = false;
            this.mskTxtGenDiscAmt.Location = new System.Drawing.Point(616, 173);
            this.mskTxtGenDiscAmt.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtGenDiscAmt.Max = 1.7976931348623157E+308;
            this.mskTxtGenDiscAmt.Min = 0;
            this.mskTxtGenDiscAmt.Name = "mskTxtGenDiscAmt";
            this.mskTxtGenDiscAmt.RangeValidator = false;
            this.mskTxtGenDiscAmt.ReadOnly = true;
            this.mskTxtGenDiscAmt.Size = new System.Drawing.Size(140, 20);
            this.mskTxtGenDiscAmt.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(516, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 171;
            this.label1.Text = "Desc. General:";
            // 
            // POHeader
            // 
            this.Controls.Add(this.panelPOHeader);
            this.Name = "POHeader";
            this.Size = new System.Drawing.Size(776, 262);
            this.panelPOHeader.ResumeLayout(false);
            this.panelPOHeader.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region [  Object References  ]

        private Pritelor.Api.Database.DataHelper dataControlHelper = new Pritelor.Api.Database.DataHelper();
        public Pritelor.Api.Database.DataHelper DataHelper
        {
            get { return dataControlHelper; }
            set { dataControlHelper = value; }
        }

        private void InitializeDataHelper()
        {
            dataControlHelper = new Pritelor.Api.Database.DataHelper();
        }

        private void InitializeSqlHelper()
        {
            sqlHelper = new Pritelor.Api.Database.SqlHelper();
            sqlHelper.DataHelper = dataControlHelper;
        }
        #endregion

        #region [  Delegate Methods  ]

        private void cmbNPType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                typeChanged(sender, e);
            }
            catch (Exception ex)
            {
                ex.ToString();
            } 

        }

        private void cmbNPSupplier_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                supplierChanged(sender, e);
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        public string destinationWrhs;
        private void cmbNPDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataRow data = cmbNPDestination.GetSelectedDataRow();
                destinationWrhs = data["code"].ToString();

            }
            catch (Exception)
            {
            }
        }

        
        private bool usesProjects = false;

        private void chkGeneralDiscount_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkGeneralDiscount.Checked)
                {
                    mskTxtGeneralDiscount.ReadOnly = false;
                }
                else
                {
                    mskTxtGeneralDiscount.ReadOnly = true;
                    mskTxtGeneralDiscount.Text = "0";
                }
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
        }

        #endregion

        public void InitializeDataConectivity()
        {
            InitializeDataHelper();
            InitializeSqlHelper();
        }

        public bool ValiedateFields()
        {
            if (cmbNPDestination.SelectedIndex <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Favor de seleccionar el almacén destino.",
                    "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);

                cmbNPDestination.Focus();
                return false;
            }

            if (cmbNPCurrency.SelectedIndex <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Favor de seleccionar un tipo de moneda.",
                    "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);

                cmbNPCurrency.Focus();
                return false;
            }

            if (cmbNPSupplier.SelectedIndex <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Favor de seleccionar un proveedor.",
                    "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);

                cmbNPSupplier.Focus();
                return false;
            }

            if (cmbNPType.SelectedIndex <= 0)
            {
                System.Windows.Forms.MessageBox.Show(
                    "Favor de seleccionar el tipo de orden de compra.",
                    "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);

                cmbNPType.Focus();
                return false;
            }

            if (mskTxtGeneralDiscount.Text.Length > 0)
            {
                if (Convert.ToDouble(mskTxtGeneralDiscount.Text) <= 0 && chkGeneralDiscount.Checked)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Favor de proporcionar un desc. mayor a 0 ó\n deseleccionar el descuento.",
                        "Aviso",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    mskTxtGenDiscAmt.Focus();
                    return false;
                }
            }
            else
            {
                mskTxtGeneralDiscount.Text = "0";
            }

            if (chkGeneralDiscount.Checked)
            {
                if (mskTxtGeneralDiscount.Text.Length > 0)
                {
                    if (Convert.ToDouble(mskTxtGeneralDiscount.Text) > 0)
                    {
                        double amount = Convert.ToDouble(mskTxtNPSubTotal.Text) * (Convert.ToDouble(mskTxtGeneralDiscount.Text) / 100);
                        double total = (Convert.ToDouble(mskTxtNPSubTotal.Text) - amount) + Convert.ToDouble(mskTxtNPTaxes.Text);
                    }
                    else
                    {
                        chkGeneralDiscount.Checked = false;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Favor de proporcionar el descuento a ser aplicado",
                        "Aviso",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Warning);

                    mskTxtGeneralDiscount.Focus();
                    return false;
                }
            }
            else
            {
                mskTxtGenDiscAmt.Text = "0";
            }


            if (requiresProjects)
            {
                if (cmbNPProject.SelectedIndex <= 0)
                {
                    System.Windows.Forms.MessageBox.Show(
                    "Favor de seleccionar un proyecto",
                    "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);

                    cmbNPProject.Focus();
                    return false;
                }
            }

            return true;
        }


        public void ClearAllFields()
        {
            mskTxtNPCode.Text = "";
            mskTxtNPGrandTotal.Text = "0";
            mskTxtNPSubTotal.Text = "0";
            mskTxtNPTaxes.Text = "0";
            mskTxtNPRepresentative.Text = "";
            mskTxtNPStatus.Text = "";
            mskTxtNPTotalLines.Text = "";
            dtpNPOrderedDate.Value = DateTime.Now;
            dtpNPPromisedDate.Value = DateTime.Now;
            cmbNPSupplier.Enabled = false;
            lblBtnNPSupplier.Enabled = false;
            mskTxtNPAnnotation.Text = "";
        }

        public void SetNewMode()
        {
            mskTxtNPStatus.Text = "Edición";
            cmbNPSupplier.Enabled = true;
            lblBtnNPSupplier.Enabled = true;
            mskTxtNPGrandTotal.Text = "0";
            mskTxtNPSubTotal.Text = "0";
            mskTxtNPTaxes.Text = "0";
            mskTxtGenDiscAmt.Text = "0";
            mskTxtNPRepresentative.Text = "";
            mskTxtNPTotalLines.Text = "";
            dtpNPOrderedDate.Value = DateTime.Now;
            dtpNPPromisedDate.Value = DateTime.Now;
            mskTxtNPAnnotation.Text = "";
        }

        #region [  Object Properties  ]

        private int poid;
        public int POID
        {
            get { return poid; }
            set { poid = value; }
        }

        public string Code
        {
            get { return mskTxtNPCode.Text; }
            set { mskTxtNPCode.Text = value; }
        }

        public string Status
        {
            get { return mskTxtNPStatus.Text; }
            set { mskTxtNPStatus.Text = value; }
        }

        public int TotalLines
        {
            get { return Convert.ToInt32(mskTxtNPTotalLines.Text); }
            set { mskTxtNPTotalLines.Text = value.ToString(); }
        }

        public int WrhsID
        {
            get { return Convert.ToInt32(cmbNPDestination.SelectedValue.ToString()); }
            set { cmbNPDestination.SelectedValue = value.ToString(); }
        }

        public int SupplierID
        {
            get { return Convert.ToInt32(cmbNPSupplier.SelectedValue.ToString()); }
            set { cmbNPSupplier.SelectedValue = value.ToString(); }
        }

        public string ContactName
        {
            get { return mskTxtNPRepresentative.Text; }
            set { mskTxtNPRepresentative.Text = value; }
        }

        public string Annotation
        {
            get { return mskTxtNPAnnotation.Text; }
            set { mskTxtNPAnnotation.Text = value; }
        }

        public double SubTotal
        {
            get { return Convert.ToDouble(mskTxtNPSubTotal.Text); }
            set { mskTxtNPSubTotal.Text = value.ToString(); }
        }

        public double Tax
        {
            get { return Convert.ToDouble(mskTxtNPTaxes.Text); }
            set { mskTxtNPTaxes.Text = value.ToString(); }
        }

        public double Total
        {
            get { return Convert.ToDouble(mskTxtNPGrandTotal.Text); }
            set { mskTxtNPGrandTotal.Text = value.ToString(); }
        }

        public int CurrencyID
        {
            get { return Convert.ToInt32(cmbNPCurrency.SelectedValue.ToString()); }
            set { cmbNPCurrency.SelectedValue = value.ToString(); }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbCurrency
        {
            get { return cmbNPCurrency; }
            set { cmbNPCurrency = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbFillType
        {
            get { return cmbNPFillType; }
            set { cmbNPFillType = value; }
        }

        public Button btnFillType
        {
            get { return btnCapturePO; }
            set { btnCapturePO = value; }
        }

        public DateTime RequestedDate
        {
            get { return dtpNPOrderedDate.Value; }
            set { dtpNPOrderedDate.Value = value; }
        }

        public DateTime PromisedDate
        {
            get { return dtpNPPromisedDate.Value; }
            set { dtpNPPromisedDate.Value = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbWareHouses
        {
            get { return cmbNPDestination; }
            set { cmbNPDestination = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbSuppliers
        {
            get { return cmbNPSupplier; }
            set { cmbNPSupplier = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbType
        {
            get { return cmbNPType; }
            set { cmbNPType = value; }
        }

        public Pritelor.Next.Windows.Forms.ComboBox CmbProject
        {
            get { return cmbNPProject; }
            set { cmbNPProject = value; }
        }

        public Form SupplierButtonParentForm
        {
            set { lblBtnNPSupplier.ParentForm = value; }
        }

        public double DiscountPercent
        {
            get { return Convert.ToDouble(mskTxtGeneralDiscount.Text); }
            set { mskTxtGeneralDiscount.Text = value.ToString(); }
        }

        public double DiscountAmount
        {
            get { return Convert.ToDouble(mskTxtGenDiscAmt.Text); }
            set { mskTxtGenDiscAmt.Text = value.ToString(); }
        }

        public bool HasDiscount
        {
            get { return chkGeneralDiscount.Checked; }
            set { chkGeneralDiscount.Checked = value; }
        }

        public Pritelor.Next.Windows.Forms.MaskedTextBox MskTxtGeneralDiscount
        {
            get { return mskTxtGeneralDiscount; }
            set { mskTxtGeneralDiscount = value; }
        }

        #endregion

        private void panelPOHeader_Paint(object sender, PaintEventArgs e)
        {

        }

        private void mskTxtNPRepresentative_TextChanged(object sender, EventArgs e)
        {

        }

        private void mskTxtNPAnnotation_TextChanged(object sender, EventArgs e)
        {

        }

        private void mskTxtGeneralDiscount_Leave(object sender, EventArgs e)
        {
            if (mskTxtGeneralDiscount.Text.Length > 0)
            {
                if (Convert.ToDouble(mskTxtGeneralDiscount.Text) >= 100 || Convert.ToDouble(mskTxtGeneralDiscount.Text) < 0)
                {
                    MessageBox.Show("El descuento proporcionado no es válido", "Aviso", MessageBoxButtons.OK);
                    mskTxtGeneralDiscount.Text = "";
                    mskTxtGeneralDiscount.Focus();

                }
            }

            discountLeave(sender, e);
        }

        private void cmbNPFillType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbNPFillType.SelectedIndex == 1)
            {
                btnCapturePO.Enabled = true;
                cmbNPSupplier.Enabled = false;
                lblBtnNPSupplier.Enabled = false;
            }
            else
            {
                btnCapturePO.Enabled = false;
                cmbNPSupplier.Enabled = true;
                lblBtnNPSupplier.Enabled = true;
            }
        }

        private void btnCapturePO_Click(object sender, EventArgs e)
        {
            fillFromTemplate(sender, e);
        }

        private SqlHelper sqlHelper;

        public bool requiresProjects
        {
            get { return this.needsProjects; }
            set { this.needsProjects = value; }
        }


        public bool hasProjects
        {
            get { return this.usesProjects; }

            set { this.usesProjects = value; }
        }

        private bool needsProjects = false;

    }
}
