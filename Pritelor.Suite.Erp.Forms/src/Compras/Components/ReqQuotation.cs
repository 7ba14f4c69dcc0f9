/*
 * Shows one purchase quotation, lets the user edit supplier minimum quantity and price on its
 * lines while it is open, and on apply closes the quotation and saves it. LoadQuotation asks
 * quotationOp, which shares dataHelper, for the header and then the lines. It fills the header
 * fields and binds dtQtnDetail to the grid. The two grid handlers switch the grid between
 * read-only and editable for each cell, using is_Closed. The apply button raises OnQuotationApply
 * and then QuotationClosing, which sets the closed state and calls SaveQuotation. SaveQuotation
 * runs QuotationVerify, ValidateSupplierProduct, the header update and the grid update inside one
 * transaction on the same helper.
 */
#region Using directives

using System;
using System.Drawing;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.Serialization;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;

#endregion

namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
    /// <summary>
    /// Shows one quotation's header and product lines. Only supplier minimum quantity and price are
    /// editable, and only while the quotation is open.
    /// </summary>
    public class ReqQuotation : System.Windows.Forms.UserControl
    {
                
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtStatus;
        private System.Windows.Forms.Panel panelHeader;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel panelDetail;
        private System.Windows.Forms.DateTimePicker dtpQuotationDate;
        private System.Windows.Forms.Panel panelDLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panelDButtons;


        #region Delegates
        /// <summary>
        /// Same shape as EventHandler. Subscribers receive the apply button as sender and its click
        /// arguments.
        /// </summary>
        public delegate void QuotationApply(object sender, System.EventArgs e);
        #endregion

        #region Events
        /// <summary>
        /// Browsable(true) lists the event in the designer's property grid so a host form can wire
        /// it there.
        /// </summary>
        [System.ComponentModel.Browsable(true)] 
        public event QuotationApply OnQuotationApply;
        #endregion
       
        #region Members
        /// <summary>
        /// is_Closed blocks all grid editing. status is written to the header when the quotation is
        /// closed.
        /// </summary>
        private bool is_Closed = false;
        /// <summary>
        /// 1 is the open value, because LoadQuotation treats any status other than "1" as closed.
        /// QuotationClosing changes it to 2 before the header is written.
        /// </summary>
        private int status = 1;
        #endregion

        private System.Windows.Forms.Panel panelDgd;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.Button buttonDelete;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        /// <summary>
        /// Shared by LoadQuotation (through quotationOp), ValidateSupplierProduct and
        /// SaveQuotationHeader. Each Query replaces the current result set, so values are read out
        /// with Next and FieldValue before the next query runs.
        /// </summary>
        private Pritelor.Api.Database.SqlHelper sqlHelper;
        private Pritelor.Api.Database.DataHelper dataHelper;
        /// <summary>
        /// Parameter table passed to both quotation searches. It is cleared and refilled with the
        /// two @...@ codes on every LoadQuotation.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable quotations;
        /// <summary>
        /// Lines table bound to the grid. QuotationVerify changes its rows in place before saving.
        /// </summary>
        private System.Data.DataTable dtQtnDetail;
        private Pritelor.Suite.Core.Operations.QuotationOperation quotationOp;
        /// <summary>
        /// Taken from the header row in LoadQuotation and used for the supplier and price lookups
        /// in ValidateSupplierProduct.
        /// </summary>
        private int supplier_id;
        private Pritelor.Next.Windows.Forms.DataGrid dgdQtnProducts;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DateTimePicker dtpRequired;
        private System.Windows.Forms.DateTimePicker dtpPromised;
        private System.Windows.Forms.Label lblPromisedDate;
        private System.Windows.Forms.Label lblRequiredDate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblGeneralData;
        private System.Windows.Forms.Label lblQuotationDate;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        /// <summary>
        /// Stays 0 until Currency_ID is set.
        /// </summary>
        private int currency_id;
        /// <summary>
        /// Null until a header row is found. SaveQuotationHeader uses an empty string in its place
        /// while it is still null.
        /// </summary>
        private string local_code;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private string qt_proc_local_code;
          

        #region Constructors and Destructors

        /// <summary>
        /// The helpers are created here. DataHelper can be replaced through its property before
        /// LoadQuotation, which hands it to quotationOp.
        /// </summary>
        public ReqQuotation()
        {
            // InitializeComponent gives the grid its own designer DataHelper. SaveQuotationDetail
            // replaces it with this control's helper before updating.
            InitializeComponent();
            sqlHelper = new SqlHelper();
            dataHelper = new DataHelper();
            quotations = new Pritelor.Next.Collections.Hashtable();
            quotationOp = new QuotationOperation();
            dtQtnDetail = new DataTable();
        }

        #endregion
        
        #region IDisposable Members

        /// <summary>
        /// Only the designer container is disposed, and only on an explicit Dispose. A finalizer
        /// call (disposing false) goes straight to the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        
        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReqQuotation));
            this.panelHeader = new System.Windows.Forms.Panel();
            this.lblPromisedDate = new System.Windows.Forms.Label();
            this.dtpPromised = new System.Windows.Forms.DateTimePicker();
            this.lblRequiredDate = new System.Windows.Forms.Label();
            this.dtpRequired = new System.Windows.Forms.DateTimePicker();
            this.mskTxtStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblGeneralData = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblQuotationDate = new System.Windows.Forms.Label();
            this.dtpQuotationDate = new System.Windows.Forms.DateTimePicker();
            this.lblCode = new System.Windows.Forms.Label();
            this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.panelDgd = new System.Windows.Forms.Panel();
            this.dgdQtnProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelDButtons = new System.Windows.Forms.Panel();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.panelDLabel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panelHeader.SuspendLayout();
            this.panelDetail.SuspendLayout();
            this.panelDgd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdQtnProducts)).BeginInit();
            this.panelDButtons.SuspendLayout();
            this.panelDLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelHeader.Controls.Add(this.lblPromisedDate);
            this.panelHeader.Controls.Add(this.dtpPromised);
            this.panelHeader.Controls.Add(this.lblRequiredDate);
            this.panelHeader.Controls.Add(this.dtpRequired);
            this.panelHeader.Controls.Add(this.mskTxtStatus);
            this.panelHeader.Controls.Add(this.lblStatus);
            this.panelHeader.Controls.Add(this.lblSupplier);
            this.panelHeader.Controls.Add(this.lblGeneralData);
            this.panelHeader.Controls.Add(this.groupBox1);
            this.panelHeader.Controls.Add(this.mskTxtName);
            this.panelHeader.Controls.Add(this.lblQuotationDate);
            this.panelHeader.Controls.Add(this.dtpQuotationDate);
            this.panelHeader.Controls.Add(this.lblCode);
            this.panelHeader.Controls.Add(this.mskTxtCode);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(700, 114);
            this.panelHeader.TabIndex = 0;
            // 
            // lblPromisedDate
            // 
            this.lblPromisedDate.Location = new System.Drawing.Point(436, 82);
            this.lblPromisedDate.Name = "lblPromisedDate";
            this.lblPromisedDate.Size = new System.Drawing.Size(110, 16);
            this.lblPromisedDate.TabIndex = 7;
            this.lblPromisedDate.Text = "Fecha Prometida:";
            // 
            // dtpPromised
            // 
            this.dtpPromised.CustomFormat = "dd/MMM/yyyy";
            this.dtpPromised.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPromised.Location = new System.Drawing.Point(546, 78);
            this.dtpPromised.Name = "dtpPromised";
            this.dtpPromised.Size = new System.Drawing.Size(140, 20);
            this.dtpPromised.TabIndex = 5;
            // 
            // lblRequiredDate
            // 
            this.lblRequiredDate.Location = new System.Drawing.Point(436, 58);
            this.lblRequiredDate.Name = "lblRequiredDate";
            this.lblRequiredDate.Size = new System.Drawing.Size(110, 16);
            this.lblRequiredDate.TabIndex = 5;
            this.lblRequiredDate.Text = "Fecha Requerida:";
            // 
            // dtpRequired
            // 
            this.dtpRequired.CustomFormat = "dd/MMM/yyyy";
            this.dtpRequired.Enabled = false;
            this.dtpRequired.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRequired.Location = new System.Drawing.Point(546, 54);
            this.dtpRequired.Name = "dtpRequired";
            this.dtpRequired.Size = new System.Drawing.Size(140, 20);
            this.dtpRequired.TabIndex = 4;
            // 
            // mskTxtStatus
            // 
            this.mskTxtStatus.AllowBlank = true;
            this.mskTxtStatus.AllowQuotes = false;
            this.mskTxtStatus.ExpErrorMessage = "";
            this.mskTxtStatus.Expression = "";
            this.mskTxtStatus.ForceValidation = false;
            this.mskTxtStatus.Location = new System.Drawing.Point(112, 77);
            this.mskTxtStatus.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtStatus.Max = 1.7976931348623157E+308;
            this.mskTxtStatus.Min = 0;
            this.mskTxtStatus.Name = "mskTxtStatus";
            this.mskTxtStatus.RangeValidator = false;
            this.mskTxtStatus.ReadOnly = true;
            this.mskTxtStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtStatus.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 79);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 16);
            this.lblStatus.TabIndex = 2;
            this.lblStatus.Text = "Estatus:";
            // 
            // lblSupplier
            // 
            this.lblSupplier.Location = new System.Drawing.Point(12, 55);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(62, 16);
            this.lblSupplier.TabIndex = 0;
            this.lblSupplier.Text = "Proveedor:";
            // 
            // lblGeneralData
            // 
            this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblGeneralData.Name = "lblGeneralData";
            this.lblGeneralData.Size = new System.Drawing.Size(90, 16);
            this.lblGeneralData.TabIndex = 1;
            this.lblGeneralData.Text = "Datos Generales";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(36, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 3);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // mskTxtName
            // 
            this.mskTxtName.AllowBlank = true;
            this.mskTxtName.AllowQuotes = false;
            this.mskTxtName.ExpErrorMessage = "";
            this.mskTxtName.Expression = "";
            this.mskTxtName.ForceValidation = false;
            this.mskTxtName.Location = new System.Drawing.Point(112, 53);
            this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtName.Max = 1.7976931348623157E+308;
            this.mskTxtName.Min = 0;
            this.mskTxtName.Name = "mskTxtName";
            this.mskTxtName.RangeValidator = false;
            this.mskTxtName.ReadOnly = true;
            this.mskTxtName.Size = new System.Drawing.Size(318, 20);
            this.mskTxtName.TabIndex = 1;
            // 
            // lblQuotationDate
            // 
            this.lblQuotationDate.Location = new System.Drawing.Point(436, 34);
            this.lblQuotationDate.Name = "lblQuotationDate";
            this.lblQuotationDate.Size = new System.Drawing.Size(110, 16);
            this.lblQuotationDate.TabIndex = 1;
            this.lblQuotationDate.Text = "Fecha de Cotización:";
            // 
            // dtpQuotationDate
            // 
            this.dtpQuotationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpQuotationDate.Enabled = false;
            this.dtpQuotationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotationDate.Location = new System.Drawing.Point(546, 30);
            this.dtpQuotationDate.Name = "dtpQuotationDate";
            this.dtpQuotationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpQuotationDate.TabIndex = 3;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(12, 31);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(46, 16);
            this.lblCode.TabIndex = 1;
            this.lblCode.Text = "Código:";
            // 
            // mskTxtCode
            // 
            this.mskTxtCode.AllowBlank = true;
            this.mskTxtCode.AllowQuotes = false;
            this.mskTxtCode.ExpErrorMessage = "";
            this.mskTxtCode.Expression = "";
            this.mskTxtCode.ForceValidation = false;
            this.mskTxtCode.Location = new System.Drawing.Point(112, 29);
            this.mskTxtCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtCode.Max = 1.7976931348623157E+308;
            this.mskTxtCode.Min = 0;
            this.mskTxtCode.Name = "mskTxtCode";
            this.mskTxtCode.RangeValidator = false;
            this.mskTxtCode.ReadOnly = true;
            this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtCode.TabIndex = 0;
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.panelDgd);
            this.panelDetail.Controls.Add(this.panelDButtons);
            this.panelDetail.Controls.Add(this.panelDLabel);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetail.Location = new System.Drawing.Point(0, 114);
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(700, 350);
            this.panelDetail.TabIndex = 1;
            // 
            // panelDgd
            // 
            this.panelDgd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDgd.Controls.Add(this.dgdQtnProducts);
            this.panelDgd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDgd.Location = new System.Drawing.Point(0, 20);
            this.panelDgd.Name = "panelDgd";
            this.panelDgd.Padding = new System.Windows.Forms.Padding(5);
            this.panelDgd.Size = new System.Drawing.Size(700, 304);
            this.panelDgd.TabIndex = 2;
            // 
            // dgdQtnProducts
            // 
            this.dgdQtnProducts.AllowExport = true;
            this.dgdQtnProducts.AllowImport = false;
            this.dgdQtnProducts.AllowNewRow = true;
            this.dgdQtnProducts.AllowPrint = false;
            this.dgdQtnProducts.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdQtnProducts.CaptionVisible = false;
            this.dgdQtnProducts.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Dufull;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.OnDemand;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdQtnProducts.DataHelper = dataHelper1;
            this.dgdQtnProducts.DataMember = "";
            this.dgdQtnProducts.DefaultName = null;
            this.dgdQtnProducts.DeleteCommand = null;
            this.dgdQtnProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdQtnProducts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdQtnProducts.InsertCommand = null;
            this.dgdQtnProducts.KeyColumnIndex = 0;
            this.dgdQtnProducts.Location = new System.Drawing.Point(5, 5);
            this.dgdQtnProducts.Name = "dgdQtnProducts";
            this.dgdQtnProducts.PrintTemplate = null;
            this.dgdQtnProducts.SingleSelect = false;
            this.dgdQtnProducts.Size = new System.Drawing.Size(690, 294);
            this.dgdQtnProducts.SqlCommand = null;
            this.dgdQtnProducts.TabIndex = 0;
            this.dgdQtnProducts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle8,
            this.dataGridTableStyle7,
            this.dataGridTableStyle6,
            this.dataGridTableStyle5,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
            this.dgdQtnProducts.UpdateCommand = null;
            this.dgdQtnProducts.UseCheckBoxColumn = false;
            this.dgdQtnProducts.VoidEdit = false;
            this.dgdQtnProducts.CurrentCellChanged += new System.EventHandler(this.dgdQtnProducts_CurrentCellChanged);
            this.dgdQtnProducts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgdQtnProducts_MouseDown);
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdQtnProducts;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDButtons
            // 
            this.panelDButtons.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDButtons.Controls.Add(this.buttonApply);
            this.panelDButtons.Controls.Add(this.buttonDelete);
            this.panelDButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDButtons.Location = new System.Drawing.Point(0, 324);
            this.panelDButtons.Name = "panelDButtons";
            this.panelDButtons.Size = new System.Drawing.Size(700, 26);
            this.panelDButtons.TabIndex = 1;
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(586, 2);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(108, 23);
            this.buttonApply.TabIndex = 0;
            this.buttonApply.Text = "Aplicar Cotización";
            this.buttonApply.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(6, 2);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(75, 23);
            this.buttonDelete.TabIndex = 1;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // panelDLabel
            // 
            this.panelDLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDLabel.Controls.Add(this.label5);
            this.panelDLabel.Controls.Add(this.groupBox2);
            this.panelDLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDLabel.Location = new System.Drawing.Point(0, 0);
            this.panelDLabel.Name = "panelDLabel";
            this.panelDLabel.Size = new System.Drawing.Size(700, 20);
            this.panelDLabel.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(6, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 16);
            this.label5.TabIndex = 1;
            this.label5.Text = "Lista de productos:";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(34, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(658, 3);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // ReqQuotation
            // 
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.panelHeader);
            this.Name = "ReqQuotation";
            this.Size = new System.Drawing.Size(700, 464);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelDetail.ResumeLayout(false);
            this.panelDgd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdQtnProducts)).EndInit();
            this.panelDButtons.ResumeLayout(false);
            this.panelDLabel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Decides editability on the click, before the cell takes focus, so a click on a price
        /// cell can be edited at once. A closed quotation always leaves the grid read-only.
        /// </summary>
        private void dgdQtnProducts_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (!is_Closed)
                {
                    System.Windows.Forms.DataGrid.HitTestInfo hit;
                    // MouseDown coordinates are already relative to the grid, so they can be
                    // passed to HitTest unchanged.
                    hit = dgdQtnProducts.HitTest(e.X, e.Y);
                    // Only the supplier minimum and price columns are editable, matched here by
                    // header text. A click outside any column gives hit.Column -1, the indexer
                    // throws, and the catch leaves the grid as it was.
                    if( dgdQtnProducts.TableStyles[0].GridColumnStyles[hit.Column].HeaderText == "Cant. Min. de Prov." || 
                        dgdQtnProducts.TableStyles[0].GridColumnStyles[hit.Column].HeaderText == "Precio" )
                    
                    {
                        dgdQtnProducts.ReadOnly = false;
                        dgdQtnProducts.VoidEdit = false;
                    }
                    else
                    { 
                        dgdQtnProducts.ReadOnly = true;
                        dgdQtnProducts.VoidEdit = true;
                    }
                }
                else
                {
                    dgdQtnProducts.ReadOnly = true;
                    dgdQtnProducts.VoidEdit = true;
                }
            }
            catch (Exception error)
            {
                // The exception is discarded, and the grid keeps whatever ReadOnly and VoidEdit
                // state it had.
                error.ToString();
            }
        }

        /// <summary>
        /// Covers keyboard navigation, which MouseDown does not see. For example, if the
        /// min_qty_by_sup style is at index 3 and the user tabs into column 3, the grid becomes
        /// editable. Tabbing on to column 4, when that is not unitary_price, locks it again.
        /// </summary>
        private void dgdQtnProducts_CurrentCellChanged(object sender, System.EventArgs e)
        {
            if (!is_Closed)
            {
                // ColumnNumber counts column styles in the current table style, the same list
                // IndexOf searches below.
                int current_col = dgdQtnProducts.CurrentCell.ColumnNumber;
                // Here the editable columns are found by mapping name. A name that is missing
                // gives index -1, which keeps the grid read-only.
                int idx_min_qty_by_sup = dgdQtnProducts.TableStyles[0].GridColumnStyles.IndexOf(dgdQtnProducts.TableStyles[0].GridColumnStyles["min_qty_by_sup"]);
                int idx_unitary_price = dgdQtnProducts.TableStyles[0].GridColumnStyles.IndexOf(dgdQtnProducts.TableStyles[0].GridColumnStyles["unitary_price"]);
                if (current_col != idx_min_qty_by_sup && current_col != idx_unitary_price)
                {
                    dgdQtnProducts.ReadOnly = true;
                    dgdQtnProducts.VoidEdit = true;
                }
                else
                {
                    dgdQtnProducts.ReadOnly = false;
                    dgdQtnProducts.VoidEdit = false;
                }
            }
            else
            {
                dgdQtnProducts.ReadOnly = true;
                dgdQtnProducts.VoidEdit = true;
            }
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception error)
            {
                error.ToString();
            }
        }

        /// <summary>
        /// Wired to buttonApply.Click in InitializeComponent. If a subscriber throws, the catch
        /// swallows the exception and QuotationClosing does not run.
        /// </summary>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Subscribers run before the confirmation dialog, so they fire even when the user
                // answers No.
                OnQuotationApply(sender, e);
                QuotationClosing();
            }
            catch (Exception error)
            {
                error.ToString();
            }
        }

        /// <summary>
        /// Marks the rows whose selected column holds '1'. The filter compares it as a string, so a
        /// row with '0' or DBNull stays.
        /// </summary>
        private void DeleteQuotationRows()
        {
            // Rows are only marked deleted; they leave the database only when the grid's update is
            // applied.
            DataRow[] rows = dtQtnDetail.Select("selected = '1'");
            // An empty selection warns the user and changes nothing.
            if (rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    row.Delete();
                }
            }
            else
            {
                MessageBox.Show("No se cuentan con productos seleccionados a borrar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Rewrites the lines through QuotationVerify before asking for confirmation. Those changes
        /// to the rows stay even when the user answers No.
        /// </summary>
        private void QuotationClosing()
        {
            int count = QuotationVerify();
                string message = "Esta por aplicar los cambios realizados a la corización\n";
                message += "y no podra realizar cambios adicionales en el futuro.\n";
                message += "Desea continuar con el proceso?";
                if (MessageBox.Show(message, "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The closed state is set before saving because SaveQuotationHeader writes
                    // only when is_Closed is true, and it writes this status value.
                    int prev_status = status;
                    string prev_status_text = mskTxtStatus.Text;
                    status = 2;
                    is_Closed = true;
                    mskTxtStatus.Text = "Cerrada";
                    dtpPromised.Enabled = false;
                    if (SaveQuotation())
                    {
                        MessageBox.Show("La Cotización se guardo con exito.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // From now on is_Closed is true, so both grid handlers keep the grid
                        // read-only.
                        buttonApply.Enabled = false;
                    }
                    else
                    {
                        status = prev_status;
                        is_Closed = false;
                        mskTxtStatus.Text = prev_status_text;
                        dtpPromised.Enabled = true;
                        MessageBox.Show("Se genero un error al intentar guardar la cotización.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
        }

        private int QuotationVerify()
        {
            int count = 0;
            foreach (DataRow row in dtQtnDetail.Rows)
            {
             // A line counts as quoted only when both price and supplier minimum quantity are
             // above zero. Otherwise both are reset to 0 and is_quoted becomes "0". Example: price
             // 12.5 with quantity 0 gives 0, 0, "0". The return value is the number of unquoted
             // lines.
             if( row["unitary_price"] == DBNull.Value || Convert.ToDouble(row["unitary_price"].ToString()) <= 0 ||
                 row["min_qty_by_sup"] == DBNull.Value || Convert.ToDouble(row["min_qty_by_sup"].ToString()) <= 0)
                    {
                        count++;
                        row["min_qty_by_sup"] = 0;
                        row["is_quoted"] = "0";
                    	row["unitary_price"] = 0;
                        row["min_qty_by_sup"] = 0;
			        }
             else
             {
                    row["is_quoted"] = "1";
             }
            }
            return count;
        }

        /// <summary>
        /// Works on TableStyles[0], which SetColumnNames is expected to have filled. Any exception
        /// is swallowed and the grid keeps its default columns.
        /// </summary>
        private void SetDataGridTableStyle()
        {
            try
            {
                DataGridBoolColumn selectionColumn = new DataGridBoolColumn();
			    selectionColumn.HeaderText = "Cotizado";
                selectionColumn.MappingName = "is_quoted";
                selectionColumn.Width = -1;
                // No null state. Each cell is only "1" or "0", the same strings QuotationVerify
                // writes into is_quoted.
                selectionColumn.AllowNull = false;
                selectionColumn.TrueValue = "1";
                selectionColumn.FalseValue = "0";
                // The is_quoted style is replaced by a check box column at position 0 that maps
                // "1"/"0". The id columns lose only their styles; their data stays in the table
                // for the update and the price lookup.
                if (dgdQtnProducts.TableStyles[0].GridColumnStyles.Contains("is_quoted"))
                {
                    dgdQtnProducts.TableStyles[0].GridColumnStyles.Remove(dgdQtnProducts.TableStyles[0].GridColumnStyles["is_quoted"]);
                    // Inserted only when an is_quoted style existed. Otherwise the grid gets no
                    // check box column.
                    dgdQtnProducts.InsertColumnAt(selectionColumn, 0);
                }
                if (dgdQtnProducts.TableStyles[0].GridColumnStyles.Contains("qtln_id"))
                {
                    dgdQtnProducts.TableStyles[0].GridColumnStyles.Remove(dgdQtnProducts.TableStyles[0].GridColumnStyles["qtln_id"]);
                }
                if (dgdQtnProducts.TableStyles[0].GridColumnStyles.Contains("quotation_id"))
                {
                    dgdQtnProducts.TableStyles[0].GridColumnStyles.Remove(dgdQtnProducts.TableStyles[0].GridColumnStyles["quotation_id"]);
                }
                if (dgdQtnProducts.TableStyles[0].GridColumnStyles.Contains("product_id"))
                {
                    dgdQtnProducts.TableStyles[0].GridColumnStyles.Remove(dgdQtnProducts.TableStyles[0].GridColumnStyles["product_id"]);
                }
             }
            catch (Exception error)
            {
                error.ToString();
            }
         }

        private bool SaveQuotationHeader()
        { 
            // An open quotation leaves the header untouched and reports success, so the detail
            // lines are still saved. Quotes in the codes are doubled before they go into the SQL
            // text.
            if (is_Closed)
            {
                // promised_date is sent as yyyy/MM/dd and sync_date as MM/dd/yyyy from the current
                // clock. The result of Query becomes this method's result, so false makes
                // SaveQuotation roll back.
                return dataHelper.Query("UPDATE quotations SET status = " + status.ToString() + ", promised_date = '" + dtpPromised.Value.ToString("yyyy/MM/dd") + "', sync_date = '" + DateTime.Now.ToString("MM/dd/yyyy") + "' " + 
                                        "WHERE local_code = '" + (local_code ?? "").Replace("'", "''") + "' AND qt_proc_local_code = '" + (qt_proc_local_code ?? "").Replace("'", "''") + "'");
            }
            return true;
        }

        private bool SaveQuotationDetail()
        {
            // The grid is pointed at DataHelper so its update runs on the same helper that began
            // the transaction in SaveQuotation.
            dgdQtnProducts.DataHelper = DataHelper;
            dgdQtnProducts.UpdateCommand = "UPDATE quotation_lines set min_qty_by_sup=@min_qty_by_sup@,unitary_price=@unitary_price@,is_quoted=@is_quoted@ WHERE line_local_code=@line_local_code@ AND qtn_local_code=@qtn_local_code@";
            // A false result makes SaveQuotation throw and roll back.
            return dgdQtnProducts.UpdateData();
        }

        /// <summary>
        /// Runs inside SaveQuotation's transaction on the same helper, after QuotationVerify has
        /// set is_quoted on every line.
        /// </summary>
        private void ValidateSupplierProduct()
        {
            try
            {
                // Only bpartner_id is needed from the supplier. It goes into every price row
                // inserted below.
                dataHelper.Query("SELECT bpartner_id " +
                                 "FROM suppliers " +
                                 "WHERE supplier_id = " + supplier_id.ToString());
                if (dataHelper.Next())
                {
                    // bpartner_id is read before the loop because each later dataHelper.Query
                    // replaces this result set.
                    string bpartner_id = dataHelper.FieldValue("bpartner_id").ToString();
                    foreach (DataRow row in dtQtnDetail.Rows)
                    {
                        if (row["is_quoted"].ToString() != "0")
                        {
                            // Only lines marked quoted are considered. A price row is inserted
                            // only when none exists yet for this supplier and product, so existing
                            // prices are never changed here. If the supplier is not found, nothing
                            // is inserted.
                            dataHelper.Query("SELECT supplier_id, product_id, price, bpartner_id, currency_id " +
                                             "FROM supplier_product_price " + 
                                             "WHERE supplier_id = " + supplier_id + " AND product_id =" + row["product_id"].ToString());
                            if (!dataHelper.Next())
                            {
                                // The price is written with the invariant culture, so 12.5 goes
                                // into the SQL as 12.5 whatever the user's decimal separator.
                                dataHelper.Query("INSERT INTO supplier_product_price (supplier_id, product_id, price, bpartner_id, currency_id, created) " +
                                                 "VALUES(" + supplier_id + "," + row["product_id"].ToString() + "," + Convert.ToString(row["unitary_price"], System.Globalization.CultureInfo.InvariantCulture) + "," + bpartner_id + "," + currency_id.ToString() + ",CURRENT_TIMESTAMP)");
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                // Errors here are swallowed, so the save continues to the header and detail
                // updates.
                error.ToString();
            }
        }

        /// <summary>
        /// Both codes identify the quotation. They are kept for the header update only when the
        /// header row is found.
        /// </summary>
        public void LoadQuotation (string qt_proc_local_code, string local_code)
        {
            try
            {
                // quotationOp shares this helper, so its searches leave their results in
                // dataHelper, to be read with Next and FieldValue.
                quotationOp.DataHelper = this.dataHelper;
                quotations.Clear();
                quotations.Add("@qt_proc_local_code@", qt_proc_local_code, "True");
                quotations.Add("@local_code@", local_code, "True");

                // If the search returns false, the control is left unchanged and no message is
                // shown.
                if (quotationOp.SearchQuotations(quotations))
                {
                    if (this.dataHelper.Next())
                    {
                        // A supplier_id that does not parse as an integer throws here and ends in
                        // the general load message.
                        supplier_id = Convert.ToInt32(dataHelper.FieldValue("supplier_id").ToString());
                        this.local_code = local_code;
                        this.qt_proc_local_code = qt_proc_local_code;
                        mskTxtName.Text = dataHelper.FieldValue("name").ToString();
                        mskTxtCode.Text = dataHelper.FieldValue("code").ToString();
                        // The date text uses the same dd/MMM/yyyy pattern as the picker's
                        // CustomFormat, so the picker can read it back.
                        dtpQuotationDate.Text = Convert.ToDateTime(dataHelper.FieldValue("quotation_date")).ToString("dd/MMM/yyyy");
                        mskTxtStatus.Text = dataHelper.FieldValue("name1").ToString();
                        // Any status other than "1" is treated as closed, and then editing, the
                        // promised date and the apply button are disabled.
                        is_Closed = dataHelper.FieldValue("status").ToString() != "1" ? true : false;
                        // Kept as a number so SaveQuotationHeader can write it back. A non-numeric
                        // status throws and ends in the load message.
                        status = Convert.ToInt32(dataHelper.FieldValue("status").ToString());
                        dtpPromised.Enabled = !is_Closed;
                        dtpRequired.Text = Convert.ToDateTime(DataHelper.FieldValue("required_date")).ToString("dd/MMM/yyyy");
                        // An empty promised date defaults to today.
                        dtpPromised.Text = DataHelper.FieldValue("promised_date").ToString() != "" ? Convert.ToDateTime(DataHelper.FieldValue("promised_date")).ToString("dd/MMM/yyyy") : DateTime.Now.ToString("dd/MMM/yyyy");

                        buttonApply.Enabled = !is_Closed;

                        // The line search reuses the same parameters and replaces the header
                        // result set, which is why every header field is read above first.
                        if (quotationOp.SearchQuotationsLines(quotations))
                        {
                            // The grid is bound to this same table, so grid edits are what
                            // QuotationVerify and ValidateSupplierProduct see.
                            dtQtnDetail = this.dataHelper.DataTable;
                            dgdQtnProducts.DataSource = dtQtnDetail;
                            dgdQtnProducts.ColumnHashTable = this.dataHelper.ColumnHashTable;
                            dgdQtnProducts.SetColumnNames();
                            dgdQtnProducts.SetColumnSizes();
                            // Lines come only from the quotation search; the user cannot add rows.
                            dgdQtnProducts.AllowNewRow = false;
                            // The grid starts locked. One of the grid event handlers unlocks it
                            // when the user reaches an editable column.
                            dgdQtnProducts.VoidEdit = true;
                            // Must run after SetColumnNames so that TableStyles[0] holds the named
                            // column styles it removes.
                            SetDataGridTableStyle();
                        }
                    }
                    else
                    {
                        // This is reported through the catch below with the general load message.
                        throw new Exception("Error de DataHelper en encabezado de cotización");
                    }
                }
            }
            catch (Exception error)
            {
                error.ToString();
                // Every failure, including a missing header row, shows this one message. The
                // fields already filled keep their new values.
                MessageBox.Show("Se genero un error al intentar cargar la cotización.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        public bool SaveQuotation()
        {
            try
            {
                // The whole save runs in one transaction on DataHelper. QuotationVerify must run
                // before ValidateSupplierProduct because it sets is_quoted, which decides which
                // rows get a supplier price. Any exception from the header or detail step rolls
                // back and returns false. ValidateSupplierProduct catches its own errors, so they
                // never reach this rollback.
                DataHelper.Begin();
                QuotationVerify();
                ValidateSupplierProduct();
                if (SaveQuotationHeader())
                {
                    if (SaveQuotationDetail())
                    {
                        // Commit runs only after both the header and the detail updates report
                        // success.
                        DataHelper.Commit();
                        return true;
                    }
                    else
                    { 
                        throw new Exception("Error de Actualización de Cotización");
                    }
                }
                else
                {
                    throw new Exception("Error de Actualización de Cotización");
                }
            }
            catch (Exception error)
            {
                // Rollback undoes the header update, the grid update and any
                // supplier_product_price rows inserted since Begin.
                DataHelper.Rollback();
                error.ToString();
                // QuotationClosing reacts to false by restoring the previous status and the open
                // state.
                return false;
            }
        }

        /// <summary>
        /// Only the text fields and the grid are cleared. The dates, status and closed flag keep
        /// their values until the next LoadQuotation.
        /// </summary>
        public void CleanControl()
        {
            mskTxtName.Text = "";
            mskTxtCode.Text = "";
            mskTxtStatus.Text = "";
            // Unbinds the grid only. dtQtnDetail still holds the last loaded table.
            dgdQtnProducts.DataSource = null;
        }

        #region Properties



        /// <summary>
        /// Returns the helper made in the constructor unless a caller has replaced it.
        /// </summary>
        public SqlHelper SqlHelper
        {
            get
            { 
                return this.sqlHelper;
            }
            set
            { 
                this.sqlHelper = value;
            }
        }

        /// <summary>
        /// SaveQuotation reads this property for Begin, Commit and Rollback, and other methods read
        /// the field. Both refer to the same object, so the whole save runs on one helper.
        /// </summary>
        public DataHelper DataHelper
        {
            get
            {
                return this.dataHelper;
            }
            set
            {
                this.dataHelper = value;
            }
        }

        public DataTable DTQtnDetail
        {
            get
            {
                // The getter returns a copy, so changes to it do not reach the grid. The setter
                // replaces the table without rebinding the grid.
                return dtQtnDetail.Copy();
            }
            set
            { 
                dtQtnDetail = value;
            }
        }

        public int Currency_ID
        {
            get
            {
                // This value is written into every new supplier_product_price row, so set it
                // before saving.
                return currency_id;
            }
            set
            {
                currency_id = value;
            }
        }

        #endregion
    }
}
