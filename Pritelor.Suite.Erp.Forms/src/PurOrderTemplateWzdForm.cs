/*
 * Suppliers are loaded into the combo in InitializeControls, and choosing one runs an order search
 * that fills the orders grid. The Select button copies the current order row into read-only header
 * boxes and runs a line search that fills the lines grid and keeps a copy of that table. Apply
 * passes that copy to the parent form and closes. Every query goes through the form's own
 * DataHelper, and each search replaces its DataTable and ColumnHashTable. For that reason each
 * handler reads them right after its own search returns true. Apply is disabled on Load and
 * enabled only by a successful line search, so a supplier, then an order, must be chosen before
 * Apply can do anything.
 */
using System;
using System.Drawing;
using Pritelor.Next.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using System.Data;

namespace Pritelor.Suite.Erp.Forms {

        #region PurOrderTemplateWzdForm 
	/// <summary>
	/// This wizard lets the user pick a supplier, then one of that supplier's purchase orders, and
	/// view its header and lines. On Apply it stores the lines table, local code, id and type in
	/// ParentForm.Variables under purchaseOrderInfo, local_code, id and type.
	/// </summary>
	public class PurOrderTemplateWzdForm : SuiteForm {
                #region Object Members

                /// <summary>
                /// Fills the whole form and holds the left half (supplier and order list) and the
                /// right half (selected order header and its lines).
                /// </summary>
                private System.Windows.Forms.Panel panelWPGeneral;
		/// <summary>
		/// Left half, 304 px wide, docked left. The right half fills the remaining width.
		/// </summary>
		private System.Windows.Forms.Panel panelWPLeft;
		private System.Windows.Forms.Panel panelWPLTop;
		private System.Windows.Forms.Panel panelWPLBottom;
		/// <summary>
		/// Fill-docked, so it takes the height left between panelWPLTop (84 px) and panelWPLBottom
		/// (34 px).
		/// </summary>
		private System.Windows.Forms.Panel panelWPLMiddle;
		private System.Windows.Forms.Panel panelWPRight;
		private System.Windows.Forms.Panel panelWPRTop;
		private System.Windows.Forms.Panel panelWPRBottom;
		/// <summary>
		/// Fill-docked between panelWPRTop (126 px) and panelWPRBottom (34 px). It holds the lines
		/// title strip and the lines grid.
		/// </summary>
		private System.Windows.Forms.Panel panelWPRMiddle;
		/// <summary>
		/// The odd-numbered styles from 1 to 21, together with 4 and 8, belong to dgdPOLines.
		/// Styles 2, 6, 10, 12, 14, 16, 18, 20 and 22 belong to dgdPOrders. Each style sets only
		/// DataGrid and HeaderForeColor.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		/// <summary>
		/// Wired to btnWPSelect_Click, which reads whichever row is current in dgdPOrders, so an
		/// order row must be current before it is clicked.
		/// </summary>
		private System.Windows.Forms.Button btnWPSelect;
		/// <summary>
		/// Disabled in the Load handler and enabled only at the end of a successful line search in
		/// btnWPSelect_Click.
		/// </summary>
		private System.Windows.Forms.Button btnWPApply;
				/// <summary>
				/// Shows the lines of the selected order. SetDateGridTableStyle removes column
				/// styles from its first table style, which is dataGridTableStyle21 as added in
				/// InitializeComponent.
				/// </summary>
				private Next.Windows.Forms.DataGrid dgdPOLines;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Three pixels high, so it only draws a horizontal rule beside the lines title.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// Pads the lines grid by 5 px left and right and 1 px top and bottom.
		/// </summary>
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		/// <summary>
		/// A 10 px left spacer inside panelWPLTop. panel4 is the 5 px top spacer next to it.
		/// </summary>
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		/// <summary>
		/// Holds the supplier combo, its label button, the title label and the rule.
		/// </summary>
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// A DropDownList whose values are bpartner_id, with "-1" as the placeholder value. Each
		/// SelectedIndexChanged runs the order search for the chosen supplier.
		/// </summary>
		private Next.Windows.Forms.ComboBox cmbWPSuppliers;
		/// <summary>
		/// Its Control is cmbWPSuppliers, and its dialog settings name SupplierSearchForm, the
		/// method OpenToReturn and the forms assembly. It is also given this form as ParentForm.
		/// </summary>
		private Next.Windows.Forms.LabelButton lblBtnSupplier;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Title strip, 28 px high, above the orders grid.
		/// </summary>
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		/// <summary>
		/// btnWPSelect_Click reads the current row of this grid by the column names local_code,
		/// pch_order_id, code, date_ordered, name, name1 and name2. The order search must therefore
		/// return all of these columns.
		/// </summary>
		private Next.Windows.Forms.DataGrid dgdPOrders;
		/// <summary>
		/// Holds the read-only boxes that show the selected order.
		/// </summary>
		private System.Windows.Forms.Panel panel9;
		/// <summary>
		/// All six mskTxtWP boxes are ReadOnly and are written only in btnWPSelect_Click. The ID
		/// and Type boxes are later read by Apply.
		/// </summary>
		private Next.Windows.Forms.MaskedTextBox mskTxtWPDate;
		private Next.Windows.Forms.MaskedTextBox mskTxtWPType;
		private Next.Windows.Forms.MaskedTextBox mskTxtWPStatus;
		private System.Windows.Forms.GroupBox groupBox2;
		private Next.Windows.Forms.MaskedTextBox mskTxtWPSupplier;
		private Next.Windows.Forms.MaskedTextBox mskTxtWPCode;
		private Next.Windows.Forms.MaskedTextBox mskTxtWPPOrdId;
        /// <summary>
        /// The Cancel button, wired to button1_Click.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        /// <summary>
        /// Owns both custom DataGrids, which are constructed with it, so disposing it releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        /// <summary>
        /// Text is Spanish for "product list". It sits above the lines grid.
        /// </summary>
        private System.Windows.Forms.Label lblProductList;
        private System.Windows.Forms.Label lblPOType;
        private System.Windows.Forms.Label lblPOStatus;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblSelectedPO;
        private System.Windows.Forms.Label lblPOCode;
        private System.Windows.Forms.Label lblPOID;
        private System.Windows.Forms.Label lblPOSupplier;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;

        /// <summary>
        /// Title over the orders grid. lvlAvailablePO, with nearly the same text, sits in the
        /// supplier area above the combo.
        /// </summary>
        private System.Windows.Forms.Label lblAvailablePOList;
        private System.Windows.Forms.Label lvlAvailablePO;
        /// <summary>
        /// This holds the copy of the selected order's lines. It stays null until a line search
        /// succeeds.
        /// </summary>
        private DataTable dtPurchase;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        /// <summary>
        /// This is set when an order is selected and read when Apply is clicked.
        /// </summary>
        string po_local_code;
        #endregion
        #region Constructors, Finalizers

        /// <summary>
		/// Class Constructor
		/// </summary>
		public PurOrderTemplateWzdForm() {
                        //
                        // Required para el diseñador de Windows Forms
                        //
                        InitializeComponent();
                }
                #endregion
                /// <summary>
                /// Both grids were created with this.components, so disposing components also
                /// disposes them.
                /// </summary>
                protected override void Dispose( bool disposing ){
                        // disposing is false when called from a finalizer, where the managed
                        // components must not be touched.
                        if( disposing ){
                                if(components != null){
                                        components.Dispose();
                                }
                        }
                        // Runs for both values of disposing, so the base form always releases its
                        // own resources.
                        base.Dispose( disposing );
                }

                #region Windows Forms Designer generated code
                /// <summary>
                /// Método necesario para admitir el Diseñador, no se puede modificar
                /// el contenido del método con el editor de código.
                /// </summary>
                private void InitializeComponent(){
                        this.components = new System.ComponentModel.Container();
                        Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurOrderTemplateWzdForm));
                        Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
                        this.panelWPGeneral = new System.Windows.Forms.Panel();
                        this.panelWPRight = new System.Windows.Forms.Panel();
                        this.panelWPRMiddle = new System.Windows.Forms.Panel();
                        this.panel2 = new System.Windows.Forms.Panel();
                        this.dgdPOLines = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
                        this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
                        this.panel1 = new System.Windows.Forms.Panel();
                        this.lblProductList = new System.Windows.Forms.Label();
                        this.groupBox3 = new System.Windows.Forms.GroupBox();
                        this.panelWPRBottom = new System.Windows.Forms.Panel();
                        this.button1 = new System.Windows.Forms.Button();
                        this.btnWPApply = new System.Windows.Forms.Button();
                        this.panelWPRTop = new System.Windows.Forms.Panel();
                        this.panel9 = new System.Windows.Forms.Panel();
                        this.mskTxtWPDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                        this.mskTxtWPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                        this.mskTxtWPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                        this.lblPOType = new System.Windows.Forms.Label();
                        this.lblPOStatus = new System.Windows.Forms.Label();
                        this.lblDate = new System.Windows.Forms.Label();
                        this.lblSelectedPO = new System.Windows.Forms.Label();
                        this.groupBox2 = new System.Windows.Forms.GroupBox();
                        this.mskTxtWPSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                        this.mskTxtWPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                        this.mskTxtWPPOrdId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
                        this.lblPOCode = new System.Windows.Forms.Label();
                        this.lblPOID = new System.Windows.Forms.Label();
                        this.lblPOSupplier = new System.Windows.Forms.Label();
                        this.panelWPLeft = new System.Windows.Forms.Panel();
                        this.panelWPLMiddle = new System.Windows.Forms.Panel();
                        this.panel8 = new System.Windows.Forms.Panel();
                        this.dgdPOrders = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
                        this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
                        this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
                        this.panel7 = new System.Windows.Forms.Panel();
                        this.lblAvailablePOList = new System.Windows.Forms.Label();
                        this.groupBox4 = new System.Windows.Forms.GroupBox();
                        this.panelWPLBottom = new System.Windows.Forms.Panel();
                        this.btnWPSelect = new System.Windows.Forms.Button();
                        this.panelWPLTop = new System.Windows.Forms.Panel();
                        this.panel6 = new System.Windows.Forms.Panel();
                        this.cmbWPSuppliers = new Pritelor.Next.Windows.Forms.ComboBox();
                        this.lblBtnSupplier = new Pritelor.Next.Windows.Forms.LabelButton();
                        this.lvlAvailablePO = new System.Windows.Forms.Label();
                        this.groupBox1 = new System.Windows.Forms.GroupBox();
                        this.panel4 = new System.Windows.Forms.Panel();
                        this.panel3 = new System.Windows.Forms.Panel();
                        this.panelWPGeneral.SuspendLayout();
                        this.panelWPRight.SuspendLayout();
                        this.panelWPRMiddle.SuspendLayout();
                        this.panel2.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.dgdPOLines)).BeginInit();
                        this.panel1.SuspendLayout();
                        this.panelWPRBottom.SuspendLayout();
                        this.panelWPRTop.SuspendLayout();
                        this.panel9.SuspendLayout();
                        this.panelWPLeft.SuspendLayout();
                        this.panelWPLMiddle.SuspendLayout();
                        this.panel8.SuspendLayout();
                        ((System.ComponentModel.ISupportInitialize)(this.dgdPOrders)).BeginInit();
                        this.panel7.SuspendLayout();
                        this.panelWPLBottom.SuspendLayout();
                        this.panelWPLTop.SuspendLayout();
                        this.panel6.SuspendLayout();
                        this.SuspendLayout();
                        // 
                        // panelWPGeneral
                        // 
                        this.panelWPGeneral.Controls.Add(this.panelWPRight);
                        this.panelWPGeneral.Controls.Add(this.panelWPLeft);
                        this.panelWPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panelWPGeneral.Location = new System.Drawing.Point(0, 0);
                        this.panelWPGeneral.Name = "panelWPGeneral";
                        this.panelWPGeneral.Size = new System.Drawing.Size(762, 328);
                        this.panelWPGeneral.TabIndex = 0;
                        // 
                        // panelWPRight
                        // 
                        this.panelWPRight.Controls.Add(this.panelWPRMiddle);
                        this.panelWPRight.Controls.Add(this.panelWPRBottom);
                        this.panelWPRight.Controls.Add(this.panelWPRTop);
                        this.panelWPRight.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panelWPRight.Location = new System.Drawing.Point(304, 0);
                        this.panelWPRight.Name = "panelWPRight";
                        this.panelWPRight.Size = new System.Drawing.Size(458, 328);
                        this.panelWPRight.TabIndex = 1;
                        // 
                        // panelWPRMiddle
                        // 
                        this.panelWPRMiddle.Controls.Add(this.panel2);
                        this.panelWPRMiddle.Controls.Add(this.panel1);
                        this.panelWPRMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panelWPRMiddle.Location = new System.Drawing.Point(0, 126);
                        this.panelWPRMiddle.Name = "panelWPRMiddle";
                        this.panelWPRMiddle.Size = new System.Drawing.Size(458, 168);
                        this.panelWPRMiddle.TabIndex = 2;
                        // 
                        // panel2
                        // 
                        this.panel2.Controls.Add(this.dgdPOLines);
                        this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panel2.Location = new System.Drawing.Point(0, 19);
                        this.panel2.Name = "panel2";
                        this.panel2.Padding = new System.Windows.Forms.Padding(5, 1, 5, 1);
                        this.panel2.Size = new System.Drawing.Size(458, 149);
                        this.panel2.TabIndex = 2;
                        // 
                        // dgdPOLines
                        // 
                        this.dgdPOLines.AllowExport = true;
                        this.dgdPOLines.AllowImport = false;
                        this.dgdPOLines.AllowNewRow = true;
                        this.dgdPOLines.AllowPrint = false;
                        this.dgdPOLines.BackgroundColor = System.Drawing.Color.LightGray;
                        this.dgdPOLines.CaptionVisible = false;
                        this.dgdPOLines.ColumnHashTable = null;
                        dataHelper1.BxsqlDocument = null;
                        dataHelper1.BxsqlFile = null;
                        dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
                        dataHelper1.ConnectionUrl = null;
                        dataHelper1.Description = null;
                        dataHelper1.QueryCommand = "";
                        dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.AllResultSets;
                        dataHelper1.Status = Pritelor.Api.Database.Status.Empty;
                        this.dgdPOLines.DataHelper = dataHelper1;
                        this.dgdPOLines.DataMember = "";
                        this.dgdPOLines.DefaultName = null;
                        this.dgdPOLines.DeleteCommand = null;
                        this.dgdPOLines.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.dgdPOLines.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        this.dgdPOLines.InsertCommand = null;
                        this.dgdPOLines.KeyColumnIndex = 0;
                        this.dgdPOLines.Location = new System.Drawing.Point(5, 1);
                        this.dgdPOLines.Name = "dgdPOLines";
                        this.dgdPOLines.PrintTemplate = null;
                        this.dgdPOLines.SingleSelect = false;
                        this.dgdPOLines.Size = new System.Drawing.Size(448, 147);
                        this.dgdPOLines.SqlCommand = null;
                        this.dgdPOLines.TabIndex = 0;
                        this.dgdPOLines.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle21,
            this.dataGridTableStyle19,
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle11,
            this.dataGridTableStyle8,
            this.dataGridTableStyle4,
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle1});
                        this.dgdPOLines.UpdateCommand = null;
                        this.dgdPOLines.UseCheckBoxColumn = false;
                        this.dgdPOLines.VoidEdit = false;
                        // 
                        // dataGridTableStyle21
                        // 
                        this.dataGridTableStyle21.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle19
                        // 
                        this.dataGridTableStyle19.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle17
                        // 
                        this.dataGridTableStyle17.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle15
                        // 
                        this.dataGridTableStyle15.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle13
                        // 
                        this.dataGridTableStyle13.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle11
                        // 
                        this.dataGridTableStyle11.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle8
                        // 
                        this.dataGridTableStyle8.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle4
                        // 
                        this.dataGridTableStyle4.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle9
                        // 
                        this.dataGridTableStyle9.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle7
                        // 
                        this.dataGridTableStyle7.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle5
                        // 
                        this.dataGridTableStyle5.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle3
                        // 
                        this.dataGridTableStyle3.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle1
                        // 
                        this.dataGridTableStyle1.DataGrid = this.dgdPOLines;
                        this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // panel1
                        // 
                        this.panel1.Controls.Add(this.lblProductList);
                        this.panel1.Controls.Add(this.groupBox3);
                        this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
                        this.panel1.Location = new System.Drawing.Point(0, 0);
                        this.panel1.Name = "panel1";
                        this.panel1.Size = new System.Drawing.Size(458, 19);
                        this.panel1.TabIndex = 1;
                        // 
                        // lblProductList
                        // 
                        this.lblProductList.AutoSize = true;
                        this.lblProductList.Location = new System.Drawing.Point(6, 4);
                        this.lblProductList.Name = "lblProductList";
                        this.lblProductList.Size = new System.Drawing.Size(94, 13);
                        this.lblProductList.TabIndex = 26;
                        this.lblProductList.Text = "Lista de productos";
                        // 
                        // groupBox3
                        // 
                        this.groupBox3.Location = new System.Drawing.Point(86, 12);
                        this.groupBox3.Name = "groupBox3";
                        this.groupBox3.Size = new System.Drawing.Size(366, 3);
                        this.groupBox3.TabIndex = 27;
                        this.groupBox3.TabStop = false;
                        // 
                        // panelWPRBottom
                        // 
                        this.panelWPRBottom.Controls.Add(this.button1);
                        this.panelWPRBottom.Controls.Add(this.btnWPApply);
                        this.panelWPRBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.panelWPRBottom.Location = new System.Drawing.Point(0, 294);
                        this.panelWPRBottom.Name = "panelWPRBottom";
                        this.panelWPRBottom.Size = new System.Drawing.Size(458, 34);
                        this.panelWPRBottom.TabIndex = 1;
                        // 
                        // button1
                        // 
                        this.button1.Location = new System.Drawing.Point(296, 6);
                        this.button1.Name = "button1";
                        this.button1.Size = new System.Drawing.Size(75, 23);
                        this.button1.TabIndex = 1;
                        this.button1.Text = "Cancelar";
                        this.button1.Click += new System.EventHandler(this.button1_Click);
                        // 
                        // btnWPApply
                        // 
                        this.btnWPApply.Location = new System.Drawing.Point(378, 6);
                        this.btnWPApply.Name = "btnWPApply";
                        this.btnWPApply.Size = new System.Drawing.Size(75, 23);
                        this.btnWPApply.TabIndex = 0;
                        this.btnWPApply.Text = "Aceptar";
                        this.btnWPApply.Click += new System.EventHandler(this.btnWPApply_Click);
                        // 
                        // panelWPRTop
                        // 
                        this.panelWPRTop.Controls.Add(this.panel9);
                        this.panelWPRTop.Dock = System.Windows.Forms.DockStyle.Top;
                        this.panelWPRTop.Location = new System.Drawing.Point(0, 0);
                        this.panelWPRTop.Name = "panelWPRTop";
                        this.panelWPRTop.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
                        this.panelWPRTop.Size = new System.Drawing.Size(458, 126);
                        this.panelWPRTop.TabIndex = 0;
                        // 
                        // panel9
                        // 
                        this.panel9.Controls.Add(this.mskTxtWPDate);
                        this.panel9.Controls.Add(this.mskTxtWPType);
                        this.panel9.Controls.Add(this.mskTxtWPStatus);
                        this.panel9.Controls.Add(this.lblPOType);
                        this.panel9.Controls.Add(this.lblPOStatus);
                        this.panel9.Controls.Add(this.lblDate);
                        this.panel9.Controls.Add(this.lblSelectedPO);
                        this.panel9.Controls.Add(this.groupBox2);
                        this.panel9.Controls.Add(this.mskTxtWPSupplier);
                        this.panel9.Controls.Add(this.mskTxtWPCode);
                        this.panel9.Controls.Add(this.mskTxtWPPOrdId);
                        this.panel9.Controls.Add(this.lblPOCode);
                        this.panel9.Controls.Add(this.lblPOID);
                        this.panel9.Controls.Add(this.lblPOSupplier);
                        this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panel9.Location = new System.Drawing.Point(10, 5);
                        this.panel9.Name = "panel9";
                        this.panel9.Size = new System.Drawing.Size(443, 116);
                        this.panel9.TabIndex = 44;
                        // 
                        // mskTxtWPDate
                        // 
                        this.mskTxtWPDate.AllowBlank = true;
                        this.mskTxtWPDate.AllowQuotes = false;
                        this.mskTxtWPDate.ExpErrorMessage = "";
                        this.mskTxtWPDate.Expression = "";
                        this.mskTxtWPDate.ForceValidation = false;
                        this.mskTxtWPDate.Location = new System.Drawing.Point(281, 77);
                        this.mskTxtWPDate.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
                        this.mskTxtWPDate.Max = 1.7976931348623157E+308;
                        this.mskTxtWPDate.Min = 0;
                        this.mskTxtWPDate.Name = "mskTxtWPDate";
                        this.mskTxtWPDate.RangeValidator = false;
                        this.mskTxtWPDate.ReadOnly = true;
                        this.mskTxtWPDate.Size = new System.Drawing.Size(140, 20);
                        this.mskTxtWPDate.TabIndex = 5;
                        // 
                        // mskTxtWPType
                        // 
                        this.mskTxtWPType.AllowBlank = true;
                        this.mskTxtWPType.AllowQuotes = false;
                        this.mskTxtWPType.ExpErrorMessage = "";
                        this.mskTxtWPType.Expression = "";
                        this.mskTxtWPType.ForceValidation = false;
                        this.mskTxtWPType.Location = new System.Drawing.Point(281, 53);
                        this.mskTxtWPType.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
                        this.mskTxtWPType.Max = 1.7976931348623157E+308;
                        this.mskTxtWPType.Min = 0;
                        this.mskTxtWPType.Name = "mskTxtWPType";
                        this.mskTxtWPType.RangeValidator = false;
                        this.mskTxtWPType.ReadOnly = true;
                        this.mskTxtWPType.Size = new System.Drawing.Size(140, 20);
                        this.mskTxtWPType.TabIndex = 4;
                        // 
                        // mskTxtWPStatus
                        // 
                        this.mskTxtWPStatus.AllowBlank = true;
                        this.mskTxtWPStatus.AllowQuotes = false;
                        this.mskTxtWPStatus.ExpErrorMessage = "";
                        this.mskTxtWPStatus.Expression = "";
                        this.mskTxtWPStatus.ForceValidation = false;
                        this.mskTxtWPStatus.Location = new System.Drawing.Point(282, 29);
                        this.mskTxtWPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
                        this.mskTxtWPStatus.Max = 1.7976931348623157E+308;
                        this.mskTxtWPStatus.Min = 0;
                        this.mskTxtWPStatus.Name = "mskTxtWPStatus";
                        this.mskTxtWPStatus.RangeValidator = false;
                        this.mskTxtWPStatus.ReadOnly = true;
                        this.mskTxtWPStatus.Size = new System.Drawing.Size(140, 20);
                        this.mskTxtWPStatus.TabIndex = 3;
                        // 
                        // lblPOType
                        // 
                        this.lblPOType.Location = new System.Drawing.Point(220, 55);
                        this.lblPOType.Name = "lblPOType";
                        this.lblPOType.Size = new System.Drawing.Size(62, 14);
                        this.lblPOType.TabIndex = 54;
                        this.lblPOType.Text = "Tipo:";
                        // 
                        // lblPOStatus
                        // 
                        this.lblPOStatus.Location = new System.Drawing.Point(220, 31);
                        this.lblPOStatus.Name = "lblPOStatus";
                        this.lblPOStatus.Size = new System.Drawing.Size(47, 14);
                        this.lblPOStatus.TabIndex = 53;
                        this.lblPOStatus.Text = "Estatus:";
                        // 
                        // lblDate
                        // 
                        this.lblDate.Location = new System.Drawing.Point(220, 79);
                        this.lblDate.Name = "lblDate";
                        this.lblDate.Size = new System.Drawing.Size(60, 16);
                        this.lblDate.TabIndex = 52;
                        this.lblDate.Text = "Fecha:";
                        // 
                        // lblSelectedPO
                        // 
                        this.lblSelectedPO.AutoSize = true;
                        this.lblSelectedPO.Location = new System.Drawing.Point(7, 7);
                        this.lblSelectedPO.Name = "lblSelectedPO";
                        this.lblSelectedPO.Size = new System.Drawing.Size(158, 13);
                        this.lblSelectedPO.TabIndex = 50;
                        this.lblSelectedPO.Text = "Órden de Compra Seleccionada";
                        // 
                        // groupBox2
                        // 
                        this.groupBox2.Location = new System.Drawing.Point(64, 12);
                        this.groupBox2.Name = "groupBox2";
                        this.groupBox2.Size = new System.Drawing.Size(371, 2);
                        this.groupBox2.TabIndex = 51;
                        this.groupBox2.TabStop = false;
                        // 
                        // mskTxtWPSupplier
                        // 
                        this.mskTxtWPSupplier.AllowBlank = true;
                        this.mskTxtWPSupplier.AllowQuotes = false;
                        this.mskTxtWPSupplier.ExpErrorMessage = "";
                        this.mskTxtWPSupplier.Expression = "";
                        this.mskTxtWPSupplier.ForceValidation = false;
                        this.mskTxtWPSupplier.Location = new System.Drawing.Point(70, 77);
                        this.mskTxtWPSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
                        this.mskTxtWPSupplier.Max = 1.7976931348623157E+308;
                        this.mskTxtWPSupplier.Min = 0;
                        this.mskTxtWPSupplier.Name = "mskTxtWPSupplier";
                        this.mskTxtWPSupplier.RangeValidator = false;
                        this.mskTxtWPSupplier.ReadOnly = true;
                        this.mskTxtWPSupplier.Size = new System.Drawing.Size(140, 20);
                        this.mskTxtWPSupplier.TabIndex = 2;
                        // 
                        // mskTxtWPCode
                        // 
                        this.mskTxtWPCode.AllowBlank = true;
                        this.mskTxtWPCode.AllowQuotes = false;
                        this.mskTxtWPCode.ExpErrorMessage = "";
                        this.mskTxtWPCode.Expression = "";
                        this.mskTxtWPCode.ForceValidation = false;
                        this.mskTxtWPCode.Location = new System.Drawing.Point(70, 53);
                        this.mskTxtWPCode.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
                        this.mskTxtWPCode.Max = 1.7976931348623157E+308;
                        this.mskTxtWPCode.Min = 0;
                        this.mskTxtWPCode.Name = "mskTxtWPCode";
                        this.mskTxtWPCode.RangeValidator = false;
                        this.mskTxtWPCode.ReadOnly = true;
                        this.mskTxtWPCode.Size = new System.Drawing.Size(140, 20);
                        this.mskTxtWPCode.TabIndex = 1;
                        // 
                        // mskTxtWPPOrdId
                        // 
                        this.mskTxtWPPOrdId.AllowBlank = true;
                        this.mskTxtWPPOrdId.AllowQuotes = false;
                        this.mskTxtWPPOrdId.ExpErrorMessage = "";
                        this.mskTxtWPPOrdId.Expression = "";
                        this.mskTxtWPPOrdId.ForceValidation = false;
                        this.mskTxtWPPOrdId.Location = new System.Drawing.Point(70, 29);
                        this.mskTxtWPPOrdId.Masked = Pritelor.Next.Windows.Forms.Mask.Default;
                        this.mskTxtWPPOrdId.Max = 1.7976931348623157E+308;
                        this.mskTxtWPPOrdId.Min = 0;
                        this.mskTxtWPPOrdId.Name = "mskTxtWPPOrdId";
                        this.mskTxtWPPOrdId.RangeValidator = false;
                        this.mskTxtWPPOrdId.ReadOnly = true;
                        this.mskTxtWPPOrdId.Size = new System.Drawing.Size(140, 20);
                        this.mskTxtWPPOrdId.TabIndex = 0;
                        // 
                        // lblPOCode
                        // 
                        this.lblPOCode.Location = new System.Drawing.Point(12, 55);
                        this.lblPOCode.Name = "lblPOCode";
                        this.lblPOCode.Size = new System.Drawing.Size(62, 14);
                        this.lblPOCode.TabIndex = 46;
                        this.lblPOCode.Text = "Código:";
                        // 
                        // lblPOID
                        // 
                        this.lblPOID.Location = new System.Drawing.Point(12, 31);
                        this.lblPOID.Name = "lblPOID";
                        this.lblPOID.Size = new System.Drawing.Size(24, 14);
                        this.lblPOID.TabIndex = 45;
                        this.lblPOID.Text = "ID:";
                        // 
                        // lblPOSupplier
                        // 
                        this.lblPOSupplier.Location = new System.Drawing.Point(12, 79);
                        this.lblPOSupplier.Name = "lblPOSupplier";
                        this.lblPOSupplier.Size = new System.Drawing.Size(60, 16);
                        this.lblPOSupplier.TabIndex = 44;
                        this.lblPOSupplier.Text = "Proveedor:";
                        // 
                        // panelWPLeft
                        // 
                        this.panelWPLeft.Controls.Add(this.panelWPLMiddle);
                        this.panelWPLeft.Controls.Add(this.panelWPLBottom);
                        this.panelWPLeft.Controls.Add(this.panelWPLTop);
                        this.panelWPLeft.Dock = System.Windows.Forms.DockStyle.Left;
                        this.panelWPLeft.Location = new System.Drawing.Point(0, 0);
                        this.panelWPLeft.Name = "panelWPLeft";
                        this.panelWPLeft.Size = new System.Drawing.Size(304, 328);
                        this.panelWPLeft.TabIndex = 0;
                        // 
                        // panelWPLMiddle
                        // 
                        this.panelWPLMiddle.Controls.Add(this.panel8);
                        this.panelWPLMiddle.Controls.Add(this.panel7);
                        this.panelWPLMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panelWPLMiddle.Location = new System.Drawing.Point(0, 84);
                        this.panelWPLMiddle.Name = "panelWPLMiddle";
                        this.panelWPLMiddle.Size = new System.Drawing.Size(304, 210);
                        this.panelWPLMiddle.TabIndex = 2;
                        // 
                        // panel8
                        // 
                        this.panel8.Controls.Add(this.dgdPOrders);
                        this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panel8.Location = new System.Drawing.Point(0, 28);
                        this.panel8.Name = "panel8";
                        this.panel8.Padding = new System.Windows.Forms.Padding(5, 2, 5, 2);
                        this.panel8.Size = new System.Drawing.Size(304, 182);
                        this.panel8.TabIndex = 2;
                        // 
                        // dgdPOrders
                        // 
                        this.dgdPOrders.AllowExport = true;
                        this.dgdPOrders.AllowImport = false;
                        this.dgdPOrders.AllowNewRow = true;
                        this.dgdPOrders.AllowPrint = false;
                        this.dgdPOrders.BackgroundColor = System.Drawing.Color.LightGray;
                        this.dgdPOrders.CaptionVisible = false;
                        this.dgdPOrders.ColumnHashTable = null;
                        dataHelper2.BxsqlDocument = null;
                        dataHelper2.BxsqlFile = null;
                        dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Default;
                        dataHelper2.ConnectionUrl = null;
                        dataHelper2.Description = null;
                        dataHelper2.QueryCommand = "";
                        dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.AllResultSets;
                        dataHelper2.Status = Pritelor.Api.Database.Status.Empty;
                        this.dgdPOrders.DataHelper = dataHelper2;
                        this.dgdPOrders.DataMember = "";
                        this.dgdPOrders.DefaultName = null;
                        this.dgdPOrders.DeleteCommand = null;
                        this.dgdPOrders.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.dgdPOrders.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        this.dgdPOrders.InsertCommand = null;
                        this.dgdPOrders.KeyColumnIndex = 0;
                        this.dgdPOrders.Location = new System.Drawing.Point(5, 2);
                        this.dgdPOrders.Name = "dgdPOrders";
                        this.dgdPOrders.PrintTemplate = null;
                        this.dgdPOrders.SingleSelect = false;
                        this.dgdPOrders.Size = new System.Drawing.Size(294, 178);
                        this.dgdPOrders.SqlCommand = null;
                        this.dgdPOrders.TabIndex = 0;
                        this.dgdPOrders.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle22,
            this.dataGridTableStyle20,
            this.dataGridTableStyle18,
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle6,
            this.dataGridTableStyle2});
                        this.dgdPOrders.UpdateCommand = null;
                        this.dgdPOrders.UseCheckBoxColumn = false;
                        this.dgdPOrders.VoidEdit = false;
                        // 
                        // dataGridTableStyle22
                        // 
                        this.dataGridTableStyle22.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle20
                        // 
                        this.dataGridTableStyle20.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle18
                        // 
                        this.dataGridTableStyle18.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle16
                        // 
                        this.dataGridTableStyle16.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle14
                        // 
                        this.dataGridTableStyle14.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle12
                        // 
                        this.dataGridTableStyle12.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle10
                        // 
                        this.dataGridTableStyle10.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle6
                        // 
                        this.dataGridTableStyle6.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // dataGridTableStyle2
                        // 
                        this.dataGridTableStyle2.DataGrid = this.dgdPOrders;
                        this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
                        // 
                        // panel7
                        // 
                        this.panel7.Controls.Add(this.lblAvailablePOList);
                        this.panel7.Controls.Add(this.groupBox4);
                        this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
                        this.panel7.Location = new System.Drawing.Point(0, 0);
                        this.panel7.Name = "panel7";
                        this.panel7.Size = new System.Drawing.Size(304, 28);
                        this.panel7.TabIndex = 1;
                        // 
                        // lblAvailablePOList
                        // 
                        this.lblAvailablePOList.AutoSize = true;
                        this.lblAvailablePOList.Location = new System.Drawing.Point(17, 7);
                        this.lblAvailablePOList.Name = "lblAvailablePOList";
                        this.lblAvailablePOList.Size = new System.Drawing.Size(158, 13);
                        this.lblAvailablePOList.TabIndex = 18;
                        this.lblAvailablePOList.Text = "Ordenes de Compra Disponibles";
                        // 
                        // groupBox4
                        // 
                        this.groupBox4.Location = new System.Drawing.Point(58, 12);
                        this.groupBox4.Name = "groupBox4";
                        this.groupBox4.Size = new System.Drawing.Size(238, 2);
                        this.groupBox4.TabIndex = 19;
                        this.groupBox4.TabStop = false;
                        // 
                        // panelWPLBottom
                        // 
                        this.panelWPLBottom.Controls.Add(this.btnWPSelect);
                        this.panelWPLBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
                        this.panelWPLBottom.Location = new System.Drawing.Point(0, 294);
                        this.panelWPLBottom.Name = "panelWPLBottom";
                        this.panelWPLBottom.Size = new System.Drawing.Size(304, 34);
                        this.panelWPLBottom.TabIndex = 1;
                        // 
                        // btnWPSelect
                        // 
                        this.btnWPSelect.Location = new System.Drawing.Point(214, 6);
                        this.btnWPSelect.Name = "btnWPSelect";
                        this.btnWPSelect.Size = new System.Drawing.Size(80, 23);
                        this.btnWPSelect.TabIndex = 0;
                        this.btnWPSelect.Text = "Seleccionar";
                        this.btnWPSelect.Click += new System.EventHandler(this.btnWPSelect_Click);
                        // 
                        // panelWPLTop
                        // 
                        this.panelWPLTop.Controls.Add(this.panel6);
                        this.panelWPLTop.Controls.Add(this.panel4);
                        this.panelWPLTop.Controls.Add(this.panel3);
                        this.panelWPLTop.Dock = System.Windows.Forms.DockStyle.Top;
                        this.panelWPLTop.Location = new System.Drawing.Point(0, 0);
                        this.panelWPLTop.Name = "panelWPLTop";
                        this.panelWPLTop.Size = new System.Drawing.Size(304, 84);
                        this.panelWPLTop.TabIndex = 0;
                        // 
                        // panel6
                        // 
                        this.panel6.Controls.Add(this.cmbWPSuppliers);
                        this.panel6.Controls.Add(this.lblBtnSupplier);
                        this.panel6.Controls.Add(this.lvlAvailablePO);
                        this.panel6.Controls.Add(this.groupBox1);
                        this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.panel6.Location = new System.Drawing.Point(10, 5);
                        this.panel6.Name = "panel6";
                        this.panel6.Size = new System.Drawing.Size(294, 79);
                        this.panel6.TabIndex = 19;
                        // 
                        // cmbWPSuppliers
                        // 
                        this.cmbWPSuppliers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
                        this.cmbWPSuppliers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
                        this.cmbWPSuppliers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                        this.cmbWPSuppliers.Location = new System.Drawing.Point(100, 29);
                        this.cmbWPSuppliers.Name = "cmbWPSuppliers";
                        this.cmbWPSuppliers.Size = new System.Drawing.Size(165, 21);
                        this.cmbWPSuppliers.TabIndex = 1;
                        this.cmbWPSuppliers.SelectedIndexChanged += new System.EventHandler(this.cmbWPSuppliers_SelectedIndexChanged);
                        // 
                        // lblBtnSupplier
                        // 
                        this.lblBtnSupplier.Cancel = false;
                        this.lblBtnSupplier.Control = this.cmbWPSuppliers;
                        this.lblBtnSupplier.DialogAssemblyClass = "SupplierSearchForm";
                        this.lblBtnSupplier.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
                        this.lblBtnSupplier.DialogAssemblyMethod = "OpenToReturn";
                        this.lblBtnSupplier.Location = new System.Drawing.Point(12, 29);
                        this.lblBtnSupplier.Name = "lblBtnSupplier";
                        this.lblBtnSupplier.ParentForm = this;
                        this.lblBtnSupplier.Size = new System.Drawing.Size(70, 21);
                        this.lblBtnSupplier.TabIndex = 0;
                        this.lblBtnSupplier.Text = "Proveedor";
                        this.lblBtnSupplier.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // 
                        // lvlAvailablePO
                        // 
                        this.lvlAvailablePO.AutoSize = true;
                        this.lvlAvailablePO.Location = new System.Drawing.Point(7, 7);
                        this.lvlAvailablePO.Name = "lvlAvailablePO";
                        this.lvlAvailablePO.Size = new System.Drawing.Size(158, 13);
                        this.lvlAvailablePO.TabIndex = 16;
                        this.lvlAvailablePO.Text = "Órdenes de Compra Disponibles";
                        // 
                        // groupBox1
                        // 
                        this.groupBox1.Location = new System.Drawing.Point(58, 12);
                        this.groupBox1.Name = "groupBox1";
                        this.groupBox1.Size = new System.Drawing.Size(229, 2);
                        this.groupBox1.TabIndex = 17;
                        this.groupBox1.TabStop = false;
                        // 
                        // panel4
                        // 
                        this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
                        this.panel4.Location = new System.Drawing.Point(10, 0);
                        this.panel4.Name = "panel4";
                        this.panel4.Size = new System.Drawing.Size(294, 5);
                        this.panel4.TabIndex = 17;
                        // 
                        // panel3
                        // 
                        this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
                        this.panel3.Location = new System.Drawing.Point(0, 0);
                        this.panel3.Name = "panel3";
                        this.panel3.Size = new System.Drawing.Size(10, 84);
                        this.panel3.TabIndex = 16;
                        // 
                        // PurOrderTemplateWzdForm
                        // 
                        this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
                        this.ClientSize = new System.Drawing.Size(762, 328);
                        this.ControlBox = false;
                        this.Controls.Add(this.panelWPGeneral);
                        this.Name = "PurOrderTemplateWzdForm";
                        this.Share = true;
                        this.Text = "Asistente para Llenado de Orden de Compra";
                        this.Load += new System.EventHandler(this.PurOrderTemplateWzdForm_Load);
                        this.panelWPGeneral.ResumeLayout(false);
                        this.panelWPRight.ResumeLayout(false);
                        this.panelWPRMiddle.ResumeLayout(false);
                        this.panel2.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.dgdPOLines)).EndInit();
                        this.panel1.ResumeLayout(false);
                        this.panel1.PerformLayout();
                        this.panelWPRBottom.ResumeLayout(false);
                        this.panelWPRTop.ResumeLayout(false);
                        this.panel9.ResumeLayout(false);
                        this.panel9.PerformLayout();
                        this.panelWPLeft.ResumeLayout(false);
                        this.panelWPLMiddle.ResumeLayout(false);
                        this.panel8.ResumeLayout(false);
                        ((System.ComponentModel.ISupportInitialize)(this.dgdPOrders)).EndInit();
                        this.panel7.ResumeLayout(false);
                        this.panel7.PerformLayout();
                        this.panelWPLBottom.ResumeLayout(false);
                        this.panelWPLTop.ResumeLayout(false);
                        this.panel6.ResumeLayout(false);
                        this.panel6.PerformLayout();
                        this.ResumeLayout(false);

                }
                #endregion

                #region Initialize Controls
                /// <summary>
                /// Initializes the controls.
                /// </summary>
                protected override void InitializeControls() {
                        // The base initialization runs first, before this form's own setup.
                        base.InitializeControls();

                        // SqlHelper must use this form's DataHelper before the combo is loaded.
                        // The combo lists suppliers with deleted = 0, ordered by name, with "-1"
                        // as the placeholder value.
                        base.SqlHelper.DataHelper = this.DataHelper;
                        //Load combo
                        base.SqlHelper.ComboBox(this.cmbWPSuppliers,
                                                                "suppliers",
                                                                "bpartner_id",
                                                                "name",
                                                                "-1",
                                                                "deleted = 0",
                                                                "ORDER BY name");
                }
                #endregion

                /// <summary>
                /// Cancel closes the form without touching ParentForm.Variables.
                /// </summary>
                private void button1_Click(object sender, System.EventArgs e) {
                    this.Close();
                }

                /// <summary>
                /// Runs when the form loads, before it is shown.
                /// </summary>
                private void PurOrderTemplateWzdForm_Load(object sender, EventArgs e) {
                        // Apply stays disabled until an order's lines are loaded, so dtPurchase is
                        // set whenever Apply is clicked.
                        this.btnWPApply.Enabled = false;
                }

                #region Metodos de supplier
                /// <summary>
                /// If SelectedValue is null, for example before the combo has data, the ToString
                /// call throws a NullReferenceException that the catch below absorbs.
                /// </summary>
                private void cmbWPSuppliers_SelectedIndexChanged(object sender, System.EventArgs e) {
                        // Any exception is caught and discarded. On error the orders grid keeps
                        // its previous contents and no message is shown.
                        try {
                                //Extraer la llave primaria del proveedor seleccionado.
                                string strKeyProduct = this.cmbWPSuppliers.SelectedValue.ToString();
                                //Verificar si la selección es valida.
                                if(strKeyProduct != "-1") {
                                        // This Hashtable is the Pritelor.Next.Collections type,
                                        // because System.Collections is not imported. Its Add
                                        // takes a third string argument.
                                        Hashtable htData = new Hashtable();
                                        htData.Clear();
                                        // The key is wrapped in @ signs, in the same form as
                                        // "@local_code@" in btnWPSelect_Click. The third argument
                                        // here is "False", while the line search passes "True".
                                        htData.Add("@bpartner_id@", strKeyProduct, "False");
                                        //Instanciar objeto tipo POrderOperation
                                        POrderOperation prodSuppljct = new POrderOperation();
                                        //Asignar el DataHelper
                                        prodSuppljct.DataHelper = this.DataHelper;
                                        //Verificar si la búsqueda regresa resultados.
                                        if(prodSuppljct.SearchWzdPurchaseOrderAll(htData)) {
                                                //Asignar el DataTable resultante a la DataGrid
                                                this.dgdPOrders.DataSource = this.DataHelper.DataTable;
                                                //Asignar el Hastable de ColumnName a la DataGrid.
                                                this.dgdPOrders.ColumnHashTable = this.DataHelper.ColumnHashTable;
                                                // The column names come from ColumnHashTable, so it
                                                // must be assigned before this call.
                                                this.dgdPOrders.SetColumnNames();
                                                // Sizes are set after names. Both calls come after
                                                // DataSource and ColumnHashTable, so they work on
                                                // the columns of the table just assigned.
                                                this.dgdPOrders.SetColumnSizes();
                                                // The orders grid is view-only. Rows cannot be added
                                                // or edited.
                                                this.dgdPOrders.AllowNewRow = false;
                                                // These three settings are reapplied after every
                                                // successful search, in case another data binding
                                                // changed them.
                                                this.dgdPOrders.ReadOnly = true;
                                                this.dgdPOrders.VoidEdit = true;
                                        }
                                }
                        }
                        catch(Exception ex) {
                                ex.ToString();
                        }
                }

                /// <summary>
                /// This removes the named column styles from the first table style of the lines
                /// grid. TableStyles[0] must exist. The Contains checks let a column that is
                /// already absent pass without error.
                /// </summary>
                private void SetDateGridTableStyle() {
                        // Each check-and-remove pair works the same way. For example, if
                        // "qty_delivered" is present, its style is removed and the column is
                        // hidden. If it is absent, nothing happens. Only the grid's view changes.
                        // The DataTable, and any copy of it, keeps the column.
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("qty_delivered"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["qty_delivered"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("qty_invoiced"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["qty_invoiced"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("qty_reserved"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["qty_reserved"]);
                        // The three date columns are handled in the same way as the quantity
                        // columns above.
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("date_delivered"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["date_delivered"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("date_invoiced"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["date_invoiced"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("date_promised"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["date_promised"]);
                        // status, the two discount columns and price_actual follow the same rule.
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("status"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["status"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("price_actual"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["price_actual"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("discount_percent"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["discount_percent"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("discount_amt"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["discount_amt"]);
                        // lot, description and total are the last of the thirteen names this
                        // method removes.
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("lot"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["lot"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("description"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["description"]);
                        if(this.dgdPOLines.TableStyles[0].GridColumnStyles.Contains("total"))
                                this.dgdPOLines.TableStyles[0].GridColumnStyles.Remove(this.dgdPOLines.TableStyles[0].GridColumnStyles["total"]);
                }
                #endregion

                /// <summary>
                /// Manages the selection of purchase order template. Fills dgdPOLines with the wizard's purchase order information.
                /// </summary>
                private void btnWPSelect_Click(object sender, EventArgs e) {
                        // Exceptions are swallowed here as in the supplier handler. The form stays
                        // open with Apply in its previous state.
                        try {
                                //Inicializar estructura tipo Hastable, para guardar parámetros.
                                Hashtable htData = new Hashtable();
                                htData.Clear();
                                //Instanciar objeto tipo POrderOperation
                                POrderOperation prodSalesOpe = new POrderOperation();
                                //Asignar el DataHelper
                                prodSalesOpe.DataHelper = this.DataHelper;
                                //Verificar si la selección de la orden de compra es valida.
                                string strKeyDgdPOrders = this.dgdPOrders.GetCurrentCellValue("local_code").ToString();
                                // This reads the same local_code cell as strKeyDgdPOrders. This
                                // variable is the one passed as the line-search parameter and
                                // stored in po_local_code.
                                string strKeyDgdPOL = this.dgdPOrders.GetCurrentCellValue("local_code").ToString();
                                // A local_code of "-1" is skipped. The header boxes and lines grid
                                // then keep whatever they showed before.
                                if(strKeyDgdPOrders != "-1") {
                                        //Datos de la orden de compra seleccionada.
                                        this.mskTxtWPPOrdId.Text = this.dgdPOrders.GetCurrentCellValue("pch_order_id").ToString();
                                        // The grid's generic columns map to the boxes like this:
                                        // name is the status, name1 is the type and name2 is the
                                        // supplier.
                                        this.mskTxtWPCode.Text = this.dgdPOrders.GetCurrentCellValue("code").ToString();
                                        // The text is whatever ToString gives for the cell value.
                                        // No date format is applied here.
                                        this.mskTxtWPDate.Text = this.dgdPOrders.GetCurrentCellValue("date_ordered").ToString();
                                        this.mskTxtWPStatus.Text = this.dgdPOrders.GetCurrentCellValue("name").ToString();
                                        this.mskTxtWPSupplier.Text = this.dgdPOrders.GetCurrentCellValue("name2").ToString();
                                        this.mskTxtWPType.Text = this.dgdPOrders.GetCurrentCellValue("name1").ToString();
                                        // The third argument is "True" here, unlike the "False"
                                        // used for bpartner_id in the supplier search.
                                        htData.Add("@local_code@", strKeyDgdPOL, "True");

                                        // This is kept so Apply can hand the order's local code to
                                        // the parent form.
                                        this.po_local_code = strKeyDgdPOL;

                                        //Indagar si se puede ejecutar la sentencia anterior.
                                        if(prodSalesOpe.SearchPurchaseOrderLines(htData)) {
                                                // The grid is bound to the DataHelper's current
                                                // table. The separate copy made below is what Apply
                                                // passes on.
                                                this.dgdPOLines.DataSource = this.DataHelper.DataTable;
                                                // The hashtable is assigned before SetColumnNames,
                                                // which reads it.
                                                this.dgdPOLines.ColumnHashTable = this.DataHelper.ColumnHashTable;
                                                this.dgdPOLines.SetColumnNames();
                                                // Sizes follow names, as in the supplier handler.
                                                this.dgdPOLines.SetColumnSizes();
                                                // The lines grid is view-only. The lines reach the
                                                // parent only through dtPurchase.
                                                this.dgdPOLines.AllowNewRow = false;
                                                // The same view-only trio as on the orders grid. It
                                                // is reapplied on every successful line search.
                                                this.dgdPOLines.VoidEdit = true;
                                                this.dgdPOLines.ReadOnly = true;

                                                // A copy is kept because the same DataHelper also
                                                // serves the supplier search. A later query may give
                                                // it another table, and the parent form must receive
                                                // the lines shown here.
                                                this.dtPurchase = this.DataHelper.DataTable.Copy();

                                                // Apply becomes usable only after a line search
                                                // succeeds and dtPurchase holds its copy.
                                                this.btnWPApply.Enabled = true;
                                        }
                                }
                        }
                        catch(Exception ex) {
                                ex.ToString();
                        }
                }
                #region Aceptar de Form

                /// <summary>
                /// Reads dtPurchase, po_local_code and the ID and Type boxes. All of them are
                /// written by btnWPSelect_Click.
                /// </summary>
                private void btnWPApply_Click(object sender, EventArgs e) {

                        // dtPurchase is never null here, because Apply is enabled only after it is
                        // assigned. An order with no lines gives zero rows and lands on this
                        // warning.
                        if (dtPurchase.Rows.Count == 0) {
                            // The form stays open, so the user can select another order and try
                            // again.
                            System.Windows.Forms.MessageBox.Show("No ha seleccionado una orden de compra", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else{
                            // The four keys are added together on the first confirmation. When
                            // purchaseOrderInfo is already present, only that entry is replaced.
                            if (!this.ParentForm.Variables.Contains("purchaseOrderInfo")) {
                                // The DataTable reference itself is stored. Each successful Select
                                // assigns a fresh Copy to dtPurchase, so a later Select does not
                                // alter a table already handed to the parent.
                                this.ParentForm.Variables.Add("purchaseOrderInfo", dtPurchase);
                                // po_local_code holds the local_code cell text read when the order
                                // was selected.
                                this.ParentForm.Variables.Add("local_code", this.po_local_code);
                                // Stored as the box's text, which is the ToString of the
                                // pch_order_id cell, not as a number.
                                this.ParentForm.Variables.Add("id", mskTxtWPPOrdId.Text);
                                // The type text comes from the name1 column of the selected order
                                // row.
                                this.ParentForm.Variables.Add("type", mskTxtWPType.Text);
                            }
                            else {
                                // The indexer assignment overwrites the existing entry in place.
                                // The same key is not added again.
                                this.ParentForm.Variables["purchaseOrderInfo"] = this.dtPurchase;
                            }

                            // The form closes only after the parent's Variables have been written.
                            // Cancel closes without writing them.
                            this.Close();
                        }
                }
                #endregion
        }
	#endregion
}
