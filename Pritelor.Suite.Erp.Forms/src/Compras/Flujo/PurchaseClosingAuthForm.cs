/*
 * Shows one po_inorders record, picked by the workflow parameter poioID, for approval.
 * InitializeControls fills read-only code boxes and a read-only grid of its lines, and reads the
 * linked order's type into po_type. Accepting sets the linked pch_orders row to status 7.
 * createBackOrder then copies every line with undelivered quantity into a new order: its lines are
 * inserted first and its header last, with a code built by backCode. Rejecting runs the same
 * status update without a backorder. Both handlers read poioID, so InitializeControls must run
 * before either event fires.
 */
namespace Pritelor.Suite.Erp.Forms.Compras.Flujo{
	
	using System;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using Pritelor.Next.Windows.Forms;
	using Pritelor.Suite.Core;
	using Pritelor.Suite.Forms;
	using Pritelor.Suite.Core.Operations;
	using Pritelor.Next;
	using Pritelor.Next.Collections;
	
	/// <summary>
	/// Uses AuthForm's workFlowId, DataHelper, notificationMessage, cancelEvent and the
	/// accept/reject events. The event handlers are wired at the end of InitializeComponent.
	/// </summary>
	public class PurchaseClosingAuthForm : AuthForm {		
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdDetail;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox2;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPurchaseCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPOCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtInvoiceCode;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox3;
		private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label6;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReceivedProducts;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtOrderedProducts;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPoInOrderCode;
		/// <summary>
		/// Id of the po_inorders row from the "poioID" workflow parameter. Every query in the class
		/// that finds the purchase order goes through it.
		/// </summary>
		private int poioID;
		/// <summary>
		/// Holds a copy of the purchase order lines. Only createBackOrder fills it and reads it.
		/// </summary>
		private DataTable dtLines;
		private int po_type;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		/// <summary>
		/// True once at least one line has qty_ordered above qty_delivered. It decides whether a
		/// backorder header is written.
		/// </summary>
		private bool requiresBackOrder;
		
	
		/// <summary>
		/// Runs in this order: read the parameters, load the history row into the text boxes, load
		/// its lines into the grid, then look up po_type. An exception at any step skips the
		/// remaining steps without any message.
		/// </summary>
		protected override void InitializeControls() {
			try {
				base.InitializeControls();
				System.Collections.Hashtable parameters = base.GetParameters(workFlowId);
				// Convert.ToInt32 turns a missing (null) parameter into 0.
				poioID = Convert.ToInt32(parameters["poioID"]);
				// Reset on each load. createBackOrder sets it only when some line still has
				// undelivered quantity.
				requiresBackOrder=false;
			
				POInOrderOperation operation = new POInOrderOperation();
				operation.DataHelper = base.DataHelper;
				Pritelor.Next.Collections.Hashtable criteria = new Pritelor.Next.Collections.Hashtable();
				// The same criteria object serves both the history query and the lines query.
				criteria.Add("@po_inorder_id@", parameters["poioID"], "False");
				if (operation.SelectPOInOrderHistory(criteria)) {
				    // Only the first history row is shown. If there is none, the text boxes stay
				    // as they are and no lines are loaded.
				    if (base.DataHelper.Next()) {
					    mskTxtPoInOrderCode.Text = base.DataHelper.FieldValue("poinorder_code").ToString();
					    mskTxtPOCode.Text = base.DataHelper.FieldValue("pch_order_code").ToString();
					    mskTxtPurchaseCode.Text = base.DataHelper.FieldValue("purchase_code").ToString();
					    mskTxtInvoiceCode.Text = base.DataHelper.FieldValue("inout_code").ToString();
					    if (operation.SelectPOInOrderLines(criteria)) {
						    // Binds the grid to the result table of SelectPOInOrderLines, which
						    // DataHelper holds after that call.
						    dgdDetail.DataSource = base.DataHelper.DataTable;
						    dgdDetail.ColumnHashTable = base.DataHelper.ColumnHashTable;
						    // The grid is made read-only at runtime. This overrides the designer's
						    // AllowNewRow = true.
						    dgdDetail.VoidEdit = true;
							dgdDetail.AllowNewRow = false;
						    dgdDetail.SetColumnSizes();
							dgdDetail.SetColumnNames();
					    }
				    }
				   
				}
				// po_type is read here so createBackOrder can choose the backorder type. It uses
				// the PO code that was shown in the text box above.
				po_type = Convert.ToInt32(base.DataHelper.QueryScalar("select type from pch_orders where code = '"+this.mskTxtPOCode.Text.Replace("'", "''")+"'"));
				
			} catch(Exception e) {
				e.ToString();
			}
		}
		
		/// <summary>
		/// Only builds the designer controls. Data is loaded later in InitializeControls.
		/// </summary>
		public PurchaseClosingAuthForm() {
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer layout: a header panel of read-only code boxes, a title strip, and a docked
		/// detail grid with its own closed DataHelper.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseClosingAuthForm));
			this.panel4 = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.maskedTextBox4 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.maskedTextBox3 = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.mskTxtReceivedProducts = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.mskTxtPurchaseCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtOrderedProducts = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtPOCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.mskTxtPoInOrderCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.dgdDetail = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.panel6 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mainPanel.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).BeginInit();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.panel6);
			this.mainPanel.Controls.Add(this.panel5);
			this.mainPanel.Controls.Add(this.panel4);
			this.mainPanel.Size = new System.Drawing.Size(600, 464);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.label6);
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.maskedTextBox4);
			this.panel4.Controls.Add(this.maskedTextBox3);
			this.panel4.Controls.Add(this.label5);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.mskTxtReceivedProducts);
			this.panel4.Controls.Add(this.mskTxtInvoiceCode);
			this.panel4.Controls.Add(this.groupBox2);
			this.panel4.Controls.Add(this.label2);
			this.panel4.Controls.Add(this.label18);
			this.panel4.Controls.Add(this.mskTxtPurchaseCode);
			this.panel4.Controls.Add(this.mskTxtOrderedProducts);
			this.panel4.Controls.Add(this.mskTxtPOCode);
			this.panel4.Controls.Add(this.label11);
			this.panel4.Controls.Add(this.label10);
			this.panel4.Controls.Add(this.mskTxtPoInOrderCode);
			this.panel4.Controls.Add(this.label9);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(8, 8);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(584, 216);
			this.panel4.TabIndex = 0;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 152);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(156, 16);
			this.label6.TabIndex = 48;
			this.label6.Text = "Total de Productos Recibidos:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(164, 16);
			this.label3.TabIndex = 47;
			this.label3.Text = "Total de Productos Ordenados:";
			// 
			// maskedTextBox4
			// 
			this.maskedTextBox4.AllowBlank = true;
			this.maskedTextBox4.AllowQuotes = false;
			this.maskedTextBox4.ExpErrorMessage = "";
			this.maskedTextBox4.Expression = "";
			this.maskedTextBox4.ForceValidation = false;
			this.maskedTextBox4.Location = new System.Drawing.Point(432, 56);
			this.maskedTextBox4.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.maskedTextBox4.Max = 1.7976931348623157E+308;
			this.maskedTextBox4.Min = 0;
			this.maskedTextBox4.Name = "maskedTextBox4";
			this.maskedTextBox4.RangeValidator = false;
			this.maskedTextBox4.ReadOnly = true;
			this.maskedTextBox4.Size = new System.Drawing.Size(140, 20);
			this.maskedTextBox4.TabIndex = 46;
			this.maskedTextBox4.TabStop = false;
			// 
			// maskedTextBox3
			// 
			this.maskedTextBox3.AllowBlank = true;
			this.maskedTextBox3.AllowQuotes = false;
			this.maskedTextBox3.ExpErrorMessage = "";
			this.maskedTextBox3.Expression = "";
			this.maskedTextBox3.ForceValidation = false;
			this.maskedTextBox3.Location = new System.Drawing.Point(432, 32);
			this.maskedTextBox3.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.maskedTextBox3.Max = 1.7976931348623157E+308;
			this.maskedTextBox3.Min = 0;
			this.maskedTextBox3.Name = "maskedTextBox3";
			this.maskedTextBox3.RangeValidator = false;
			this.maskedTextBox3.ReadOnly = true;
			this.maskedTextBox3.Size = new System.Drawing.Size(140, 20);
			this.maskedTextBox3.TabIndex = 45;
			this.maskedTextBox3.TabStop = false;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(376, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 16);
			this.label5.TabIndex = 44;
			this.label5.Text = "Total:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(336, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 43;
			this.label4.Text = "Total de Gastos:";
			// 
			// mskTxtReceivedProducts
			// 
			this.mskTxtReceivedProducts.AllowBlank = true;
			this.mskTxtReceivedProducts.AllowQuotes = false;
			this.mskTxtReceivedProducts.ExpErrorMessage = "";
			this.mskTxtReceivedProducts.Expression = "";
			this.mskTxtReceivedProducts.ForceValidation = false;
			this.mskTxtReceivedProducts.Location = new System.Drawing.Point(176, 152);
			this.mskTxtReceivedProducts.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtReceivedProducts.Max = 1.7976931348623157E+308;
			this.mskTxtReceivedProducts.Min = 0;
			this.mskTxtReceivedProducts.Name = "mskTxtReceivedProducts";
			this.mskTxtReceivedProducts.RangeValidator = false;
			this.mskTxtReceivedProducts.ReadOnly = true;
			this.mskTxtReceivedProducts.Size = new System.Drawing.Size(140, 20);
			this.mskTxtReceivedProducts.TabIndex = 41;
			this.mskTxtReceivedProducts.TabStop = false;
			// 
			// mskTxtInvoiceCode
			// 
			this.mskTxtInvoiceCode.AllowBlank = true;
			this.mskTxtInvoiceCode.AllowQuotes = false;
			this.mskTxtInvoiceCode.ExpErrorMessage = "";
			this.mskTxtInvoiceCode.Expression = "";
			this.mskTxtInvoiceCode.ForceValidation = false;
			this.mskTxtInvoiceCode.Location = new System.Drawing.Point(176, 80);
			this.mskTxtInvoiceCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtInvoiceCode.Max = 1.7976931348623157E+308;
			this.mskTxtInvoiceCode.Min = 0;
			this.mskTxtInvoiceCode.Name = "mskTxtInvoiceCode";
			this.mskTxtInvoiceCode.RangeValidator = false;
			this.mskTxtInvoiceCode.ReadOnly = true;
			this.mskTxtInvoiceCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtInvoiceCode.TabIndex = 39;
			this.mskTxtInvoiceCode.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(96, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(480, 8);
			this.groupBox2.TabIndex = 38;
			this.groupBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(96, 16);
			this.label2.TabIndex = 37;
			this.label2.Text = "Datos Generales:";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(36, 80);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(136, 16);
			this.label18.TabIndex = 36;
			this.label18.Text = "Cod de Orden de Entrada:";
			// 
			// mskTxtPurchaseCode
			// 
			this.mskTxtPurchaseCode.AllowBlank = true;
			this.mskTxtPurchaseCode.AllowQuotes = false;
			this.mskTxtPurchaseCode.ExpErrorMessage = "";
			this.mskTxtPurchaseCode.Expression = "";
			this.mskTxtPurchaseCode.ForceValidation = false;
			this.mskTxtPurchaseCode.Location = new System.Drawing.Point(176, 104);
			this.mskTxtPurchaseCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPurchaseCode.Max = 1.7976931348623157E+308;
			this.mskTxtPurchaseCode.Min = 0;
			this.mskTxtPurchaseCode.Name = "mskTxtPurchaseCode";
			this.mskTxtPurchaseCode.RangeValidator = false;
			this.mskTxtPurchaseCode.ReadOnly = true;
			this.mskTxtPurchaseCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPurchaseCode.TabIndex = 35;
			this.mskTxtPurchaseCode.TabStop = false;
			// 
			// mskTxtOrderedProducts
			// 
			this.mskTxtOrderedProducts.AllowBlank = true;
			this.mskTxtOrderedProducts.AllowQuotes = false;
			this.mskTxtOrderedProducts.ExpErrorMessage = "";
			this.mskTxtOrderedProducts.Expression = "";
			this.mskTxtOrderedProducts.ForceValidation = false;
			this.mskTxtOrderedProducts.Location = new System.Drawing.Point(176, 128);
			this.mskTxtOrderedProducts.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtOrderedProducts.Max = 1.7976931348623157E+308;
			this.mskTxtOrderedProducts.Min = 0;
			this.mskTxtOrderedProducts.Name = "mskTxtOrderedProducts";
			this.mskTxtOrderedProducts.RangeValidator = false;
			this.mskTxtOrderedProducts.ReadOnly = true;
			this.mskTxtOrderedProducts.Size = new System.Drawing.Size(140, 20);
			this.mskTxtOrderedProducts.TabIndex = 34;
			this.mskTxtOrderedProducts.TabStop = false;
			// 
			// mskTxtPOCode
			// 
			this.mskTxtPOCode.AllowBlank = true;
			this.mskTxtPOCode.AllowQuotes = false;
			this.mskTxtPOCode.ExpErrorMessage = "";
			this.mskTxtPOCode.Expression = "";
			this.mskTxtPOCode.ForceValidation = false;
			this.mskTxtPOCode.Location = new System.Drawing.Point(176, 56);
			this.mskTxtPOCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPOCode.Max = 1.7976931348623157E+308;
			this.mskTxtPOCode.Min = 0;
			this.mskTxtPOCode.Name = "mskTxtPOCode";
			this.mskTxtPOCode.RangeValidator = false;
			this.mskTxtPOCode.ReadOnly = true;
			this.mskTxtPOCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPOCode.TabIndex = 33;
			this.mskTxtPOCode.TabStop = false;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 104);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(164, 16);
			this.label11.TabIndex = 32;
			this.label11.Text = "Cód de Compra Administrativa:";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(28, 56);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(144, 16);
			this.label10.TabIndex = 31;
			this.label10.Text = "Cód de Orden de Compra:";
			// 
			// mskTxtPoInOrderCode
			// 
			this.mskTxtPoInOrderCode.AllowBlank = true;
			this.mskTxtPoInOrderCode.AllowQuotes = false;
			this.mskTxtPoInOrderCode.ExpErrorMessage = "";
			this.mskTxtPoInOrderCode.Expression = "";
			this.mskTxtPoInOrderCode.ForceValidation = false;
			this.mskTxtPoInOrderCode.Location = new System.Drawing.Point(176, 32);
			this.mskTxtPoInOrderCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtPoInOrderCode.Max = 1.7976931348623157E+308;
			this.mskTxtPoInOrderCode.Min = 0;
			this.mskTxtPoInOrderCode.Name = "mskTxtPoInOrderCode";
			this.mskTxtPoInOrderCode.RangeValidator = false;
			this.mskTxtPoInOrderCode.ReadOnly = true;
			this.mskTxtPoInOrderCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtPoInOrderCode.TabIndex = 30;
			this.mskTxtPoInOrderCode.TabStop = false;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(128, 32);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(44, 16);
			this.label9.TabIndex = 29;
			this.label9.Text = "Código:";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.dgdDetail);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(8, 248);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(584, 208);
			this.panel5.TabIndex = 1;
			// 
			// dgdDetail
			// 
			this.dgdDetail.AllowExport = true;
			this.dgdDetail.AllowImport = false;
			this.dgdDetail.AllowNewRow = true;
			this.dgdDetail.AllowPrint = false;
			this.dgdDetail.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgdDetail.CaptionVisible = false;
			this.dgdDetail.ColumnHashTable = null;
			dataHelper1.BxsqlDocument = null;
			dataHelper1.BxsqlFile = null;
			dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
			dataHelper1.ConnectionUrl = null;
			dataHelper1.Description = null;
			dataHelper1.QueryCommand = "";
			dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
			dataHelper1.Status = Pritelor.Api.Database.Status.Closed;
			this.dgdDetail.DataHelper = dataHelper1;
			this.dgdDetail.DataMember = "";
			this.dgdDetail.DefaultName = null;
			this.dgdDetail.DeleteCommand = null;
			this.dgdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgdDetail.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgdDetail.InsertCommand = null;
			this.dgdDetail.KeyColumnIndex = 0;
			this.dgdDetail.Location = new System.Drawing.Point(0, 0);
			this.dgdDetail.Name = "dgdDetail";
			this.dgdDetail.PrintTemplate = null;
			this.dgdDetail.SingleSelect = false;
			this.dgdDetail.Size = new System.Drawing.Size(584, 208);
			this.dgdDetail.SqlCommand = null;
			this.dgdDetail.TabIndex = 0;
			this.dgdDetail.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle4,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2,
            this.dataGridTableStyle1});
			this.dgdDetail.UpdateCommand = null;
			this.dgdDetail.UseCheckBoxColumn = false;
			this.dgdDetail.VoidEdit = false;
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgdDetail;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgdDetail;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgdDetail;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgdDetail;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panel6
			// 
			this.panel6.Controls.Add(this.label1);
			this.panel6.Controls.Add(this.groupBox1);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Location = new System.Drawing.Point(8, 224);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(584, 24);
			this.panel6.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "Detalle de Entrada";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(112, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 8);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// PurchaseClosingAuthForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Name = "PurchaseClosingAuthForm";
			this.ShowWorkFlowPanel = true;
			this.Text = "PurchaseClosingAuthForm";
			this.BeforeRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforerejectWorkFlow(this.PurchaseClosingAuthForm_BeforeRejectWorkFlow);
			this.BeforeAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.PurchaseClosingAuthForm_BeforeAcceptWorkFlow);
			this.mainPanel.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).EndInit();
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		
		/// <summary>
		/// Keeps the PO code up to its third '-', then appends how many orders share that prefix.
		/// Example: "PO-A-12-1" becomes "PO-A-12"; with two matching orders the result is
		/// "PO-A-12-2". A code with fewer than three dashes is kept whole. Returns null on any
		/// error.
		/// </summary>
		private String backCode() {
			try{
				String prefix = mskTxtPOCode.Text;
				int dashes = 0;
				// Counts dashes character by character. The cut happens at the third one.
				for(int i = 0; i < prefix.Length; i++){
					dashes += (prefix[i] == '-' ? 1 : 0);
					if(dashes == 3){
						// After the cut, prefix.Length equals i, so the loop ends here.
						prefix = prefix.Remove(i,prefix.Length-i);
					}
				}
				// Counts pch_orders whose code starts with the cut prefix, after doubling any
				// quote in the prefix.
				int orderCount = Convert.ToInt32(DataHelper.QueryScalar("select count (*) from pch_orders where code like '"+prefix.Replace("'", "''")+"%'"));
				return prefix+"-"+orderCount;
			}catch(Exception e){
				e.ToString();
				// A null result becomes the backorder's @code@ value.
				return null;
			}
		}

		/// <summary>
		/// Builds a backorder for the purchase order behind poioID. It reserves a header id,
		/// inserts one line per undelivered product while summing totals, then inserts the header
		/// with those totals. It returns nothing; the only results are the rows written and the
		/// message boxes shown.
		/// </summary>
		private void createBackOrder() {
			// The header id is drawn from the sequence before any line exists, so the lines can
			// reference it.
			int idBackPO = SqlHelper.NextValue("sq_pch_orders");
			// The four running sums become the header's grand_total, subtotal, tax_amt and
			// general_discount_amt.
			double grandTotalBack = 0.0;
			double subTotalBack= 0.0;
			double totalTaxBack = 0.0;
			double totalDiscountBack =0.0;
			int totalLines = 0;
			// Maps the po_inorders row to its pch_order_id. The lines search and the header lookup
			// both use this id.
			int idPO = Convert.ToInt32(DataHelper.QueryScalar("Select pch_order_id from po_inorders where po_inorder_id = '"+poioID+"'"));
			Pritelor.Next.Collections.Hashtable criterioLines = new Pritelor.Next.Collections.Hashtable();
			criterioLines.Add("@pch_order_id@",idPO,"False");
            POrderOperation operPString = new POrderOperation();
			operPString.DataHelper = DataHelper;
			// If the lines search fails, nothing is written and no message is shown.
			if(operPString.SearchPurchaseOrderLinesID(criterioLines)){
				// The table is copied so the loop keeps its rows while DataHelper runs the insert,
				// sequence and count commands inside it.
				dtLines = DataHelper.DataTable.Copy();
				for(int i = 0; i < dtLines.Rows.Count; i++){
					// Only lines with qty_ordered above qty_delivered go to the backorder, each
					// for the remaining quantity. If no line qualifies, requiresBackOrder stays
					// false and no header is written.
					if(Convert.ToDouble(dtLines.Rows[i]["qty_ordered"]) > Convert.ToDouble(dtLines.Rows[i]["qty_delivered"])){
						requiresBackOrder = true;
						Pritelor.Next.Collections.Hashtable criteriaBackLine = new Pritelor.Next.Collections.Hashtable();
						// Each backorder line gets its own new id from the line sequence.
						int idLine = SqlHelper.NextValue("sq_pch_order_lines");
						double priceProduct = Convert.ToDouble(dtLines.Rows[i]["price_actual"]);
						// The new line's quantity is only what is still missing. For example, 10
						// ordered and 7 delivered gives 3.
						double qtyOrdered = Convert.ToDouble(dtLines.Rows[i]["qty_ordered"]) - Convert.ToDouble(dtLines.Rows[i]["qty_delivered"]);
						double taxProd = Convert.ToDouble(dtLines.Rows[i]["tax_percentage"]);
						// discount_percent is a percentage and is divided by 100, but
						// general_discount_per and tax_percentage below are multiplied in as they
						// are. Example: price 10, remaining 3, discount_percent 10, general 0.05,
						// tax 0.16 gives discount 3, general 1.35, tax 4.104 and total 29.754.
						double discProdAmt = Convert.ToDouble(dtLines.Rows[i]["discount_percent"])*qtyOrdered*priceProduct/100.0;
						double discGeneralAmt = Convert.ToDouble(dtLines.Rows[i]["general_discount_per"]) * (priceProduct * qtyOrdered - discProdAmt);
						double taxAmt = taxProd * (qtyOrdered * priceProduct - discProdAmt - discGeneralAmt);
						double total = priceProduct * qtyOrdered - discProdAmt- discGeneralAmt + taxAmt;
						// With the example above, subtotal grows by 25.65 (30 − 3 − 1.35), tax by
						// 4.104, discounts by 4.35 and grand total by 29.754.
						totalLines ++;
						grandTotalBack += total;
						subTotalBack += priceProduct*qtyOrdered - discProdAmt - discGeneralAmt;
						totalTaxBack += taxAmt;
						totalDiscountBack += discGeneralAmt + discProdAmt;
						criteriaBackLine.Add("@pch_order_line_id@",idLine,"False");
						// line_index gets the same value as the line id.
						criteriaBackLine.Add("@line_index@",idLine,"False");
						criteriaBackLine.Add("@code@",dtLines.Rows[i]["code"].ToString(),"True");
						criteriaBackLine.Add("@activated@","1","True");
						criteriaBackLine.Add("@pch_order_id@",idBackPO,"False");
						criteriaBackLine.Add("@type@",dtLines.Rows[i]["type"],"False");
						criteriaBackLine.Add("@status@",dtLines.Rows[i]["status"],"False");
						criteriaBackLine.Add("@date_promised@",dtLines.Rows[i]["date_promised"],"True");
						criteriaBackLine.Add("@date_ordered@",dtLines.Rows[i]["date_ordered"],"True");
						criteriaBackLine.Add("@product_id@",dtLines.Rows[i]["product_id"],"False");
						criteriaBackLine.Add("@qty_ordered@",qtyOrdered,"False");
						// Nothing is reserved on a new backorder line.
						criteriaBackLine.Add("@qty_reserved@","0","False");
						criteriaBackLine.Add("@discount_percent@",dtLines.Rows[i]["discount_percent"].ToString(),"False");
						criteriaBackLine.Add("@discount_amt@",discProdAmt, "False");
						// The current session's BpartnerId is recorded as both creator and
						// updater.
						criteriaBackLine.Add("@created_by@",AppSession.BpartnerId,"False");
						criteriaBackLine.Add("@updated_by@",AppSession.BpartnerId,"False");
						criteriaBackLine.Add("@price_actual@",dtLines.Rows[i]["price_actual"],"False");
						criteriaBackLine.Add("@total@",total,"False");
						criteriaBackLine.Add("@tax_id@",dtLines.Rows[i]["tax_id"].ToString(),"False");
						criteriaBackLine.Add("@tax_amt@",taxAmt,"False");
						criteriaBackLine.Add("@general_discount_per@",dtLines.Rows[i]["general_discount_per"],"False");
						criteriaBackLine.Add("@general_discount_amt@",discGeneralAmt,"False");
						criteriaBackLine.Add("@tax_percentage@",dtLines.Rows[i]["tax_percentage"].ToString(),"False");
						criteriaBackLine.Add("@units@",dtLines.Rows[i]["units"].ToString(),"True");
						criteriaBackLine.Add("@description@",dtLines.Rows[i]["description"],"False");
						
						// Lines are inserted before the header row exists and point at idBackPO,
						// which was reserved at the start. A failed line insert only shows a
						// message, and the loop goes on.
						if(!operPString.InsertPOrderLine(criteriaBackLine)){
							// The error text joins the last command DataHelper ran with its stored
							// exception.
							String message = DataHelper.QueryCommand+"\n\n"+DataHelper.exception.ToString();
						    MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						
					}
				}
				// If no line qualified, the method ends here with no header and no message.
				if(requiresBackOrder){
					// The local variable shadows the backCode method. It holds the new code, or
					// null if backCode failed.
					String backCode = this.backCode();
					// Reads the closed order's header. Warehouse, currency, partner, discount,
					// project and code are copied into the backorder header.
					if(operPString.selectBackPO(criterioLines)){
						Pritelor.Next.Collections.Hashtable heads = new Pritelor.Next.Collections.Hashtable();
						// Only the first row of the original header is used. Without a row, the
						// lines already inserted keep no header.
						if(DataHelper.Next()){
							heads.Add("@pch_order_id@",idBackPO,"False");
							heads.Add("@code@",backCode,"True");
							// Types 1 and 7 map to 7, and types 2 and 6 map to 6. Any other
							// po_type adds no @type@ entry.
							if(po_type == 1 || po_type == 7)
								heads.Add("@type@",7,"False");
							else if(po_type == 2 || po_type == 6)
								heads.Add("@type@",6,"False");
							// New backorders start in the Editing status from the
							// PurchaseOrderStatus catalog.
							heads.Add("@status@", (int)Pritelor.Suite.Core.Catalogs.PurchaseOrderStatus.Editing, "False");
							heads.Add("@date_ordered@","CURRENT_TIMESTAMP", "False");
							heads.Add("@date_promised@","CURRENT_TIMESTAMP", "False");
							heads.Add("@tax_amt@",totalTaxBack,"False");
							heads.Add("@wrhs_id@",DataHelper.FieldValue("wrhs_id"),"False");
							heads.Add("@currency_id@",DataHelper.FieldValue("currency_id"),"False");
							// totalLines counts only the lines that qualified, including any whose
							// insert failed.
							heads.Add("@total_lines@",totalLines,"False");
							heads.Add("@bpartner_id@",DataHelper.FieldValue("bpartner_id"),"False");
							
							heads.Add("@send_mail@","0","True");
							heads.Add("@is_aproved@","0","True");
							heads.Add("@is_printed@","0","True");
							heads.Add("@is_copy@","0","True");
							heads.Add("@is_invoiced@","0","True");
							heads.Add("@is_delivered@","0","True");
							heads.Add("@subtotal@",subTotalBack,"False");
							heads.Add("@grand_total@",grandTotalBack,"False");
							
							heads.Add("@priority_rule@","0","True");
							heads.Add("@created_by@",AppSession.BpartnerId,"False");
							heads.Add("@updated_by@",AppSession.BpartnerId,"False");
							heads.Add("@has_discount@",DataHelper.FieldValue("has_discount"),"True");
							heads.Add("@discount_percent@",DataHelper.FieldValue("discount_percent"),"False");
							heads.Add("@discount_amt@","","False");
							// The description names the original order's code, taken from the
							// header row just read.
							heads.Add("@description@","Backorder creada de orden de compra "+DataHelper.FieldValue("code").ToString(),"True");
							heads.Add("@intern_rep@","","True");
							heads.Add("@general_discount_per@",DataHelper.FieldValue("general_discount_percent"),"False");
							heads.Add("@general_discount_amt@",totalDiscountBack,"False");
							heads.Add("@project_id@",DataHelper.FieldValue("project_id"),"False");
							// The success message appears only when the header insert succeeds. A
							// failed insert shows nothing.
							if(operPString.InsertOrder(heads)){
								MessageBox.Show("Se ha creado exitosamente un Backorder con código: "+backCode, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
						}

					}
				}
			}
		}
		
		/// <summary>
		/// Sets the order to status 7 first, then builds the backorder. backCode counts existing
		/// codes with the same prefix, so the count includes the order being closed.
		/// </summary>
		private void PurchaseClosingAuthForm_BeforeAcceptWorkFlow(object sender, System.EventArgs e) {
			try {
				// Set before the update, so the workflow notification names the order even if a
				// later step fails.
				this.notificationMessage = "Cierre de Orden de Compra: " + this.mskTxtPOCode.Text;
				String sql = "UPDATE pch_orders SET status=7, updated = CURRENT_TIMESTAMP, updated_by = ";
				sql += AppSession.BpartnerId;
				sql = sql + ", approved_by_id = " + AppSession.BpartnerId;
				sql = sql + " WHERE pch_order_id = (select pch_order_id from po_inorders where po_inorder_id = '" + poioID + "')";
				DataHelper.Query(sql);
				// Runs only after the status update returns. An exception in either step is caught
				// below.
				createBackOrder();
			}catch(Exception error) {
				// The exception is discarded and cancelEvent is left unchanged.
				error.ToString();
			}
		}

		/// <summary>
		/// Rejecting applies the same status 7 update but creates no backorder.
		/// </summary>
		private void PurchaseClosingAuthForm_BeforeRejectWorkFlow(object sender, System.EventArgs e) {
			try {
				String sql = "UPDATE pch_orders SET status=7, updated = CURRENT_TIMESTAMP, updated_by = ";
				sql += AppSession.BpartnerId;
				sql = sql + ", approved_by_id = " + AppSession.BpartnerId;
				// Unlike the accept handler, poioID is compared here without quotes.
				sql = sql + " WHERE pch_order_id = (select pch_order_id from po_inorders where po_inorder_id = " + poioID+")";
				DataHelper.Query(sql);
			}catch(Exception error) {
				MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Setting cancelEvent after the message box signals the base form to stop the
				// rejection.
				cancelEvent = true;
			}
		}
	}
}
