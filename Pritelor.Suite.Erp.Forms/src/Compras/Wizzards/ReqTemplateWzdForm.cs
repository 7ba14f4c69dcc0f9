/*
 * Searches earlier requisitions by status, shows the chosen one's header and lines, and on accept
 * hands those lines to ParentForm. InitializeControls fills the status combo. Load and each status
 * change run SearchWizardPrePOrder and bind the result to the left grid. Select reads local_code
 * from the current row, runs a header search and then a line search, fills the read-only fields
 * and the lines grid, and keeps a copy of the lines in dtPurchase. Apply writes that copy and the
 * grid's column map into ParentForm.Variables and sets the flag exposed as ClickApply. Every query
 * goes through the one DataHelper inherited from SuiteForm, so each search replaces the previous
 * search's results in it, and the order of reads matters.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Pritelor.Api.Database;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Next.Collections;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras.Wizzards
{
	/// <summary>
	/// Wizard that lets the user pick an earlier requisition by status and hands its lines back to
	/// ParentForm through its Variables.
	/// </summary>
	public class ReqTemplateWzdForm : SuiteForm
	{

		/// <exclude/>
		private Panel panelGeneral;
		/// <exclude/>
		private Panel panel1;
		/// <exclude/>
		private Panel panel3;
		/// <exclude/>
		private Panel panel4;
		/// <exclude/>
		private Panel panel5;
		/// <exclude/>
		private Panel panelReqDetail;
		/// <exclude/>
		private Panel panelReqDTop;
		/// <exclude/>
		private Panel panelRDButtons;
		/// <exclude/>
		private System.Windows.Forms.Panel panel2;
		/// <exclude/>
		private Panel panel8;
		/// <exclude/>
		private GroupBox groupBox3;
		/// <exclude/>
		private Panel panel9;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle3;
		/// <exclude/>
		private Button btnApply;
		/// <exclude/>
		private Button btnSelect;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.DataGrid dgdWPReqLines;
		/// <exclude/>
		private System.ComponentModel.IContainer components;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle4;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle6;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle8;
		/// <exclude/>
		private Button btnCancel;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle10;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle12;
		/// <exclude/>
		private Panel panel11;
		/// <exclude/>
		private Panel panel12;
		/// <exclude/>
		private Panel panel13;
		/// <exclude/>
		private Panel panel14;
		/// <exclude/>
		private Panel panel15;
		/// <exclude/>
		private GroupBox groupBox1;
		/// <exclude/>
		private Panel panelDetaiLabel;
		/// <exclude/>
		private Panel panel10;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle1;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.DataGrid dgdRequisitions;
		/// <exclude/>
		private GroupBox groupBox4;
		/// <exclude/>
		private Panel panel17;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle2;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle5;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtWPDate;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtWPType;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtWPStatus;
		/// <exclude/>
		private GroupBox groupBox2;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtWPCode;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtWPReqId;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle7;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle9;
		/// <exclude/>
		private Pritelor.Next.Windows.Forms.ComboBox cmbWPStatus;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle11;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle13;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle14;
		/// <exclude/>
		private Label lblReqDetail;
		/// <exclude/>
		private Label lblReqType;
		/// <exclude/>
		private Label lblReqStatus;
		/// <exclude/>
		private Label lblReqDate;
		/// <exclude/>
		private Label lblSelectedReq;
		/// <exclude/>
		private Label lblReqCode;
		/// <exclude/>
		private Label lblReqID;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle15;
		/// <exclude/>
		private Label lblSearchResults;
		/// <exclude/>
		private Label lblStatus;
		/// <exclude/>
		private Label lblAvailableRequisition;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle16;
		/// <exclude/>
		private DataGridTableStyle dataGridTableStyle17;

		/// <summary>
		/// Set only by Apply. It stays false when the window closes through Cancel, so a caller
		/// reading ClickApply can tell the two outcomes apart.
		/// </summary>
		private bool clickApply = false;

		/// <exclude/>
		public ReqTemplateWzdForm()
		{
			InitializeComponent();
		}

		/// <exclude/>
		protected override void Dispose(bool disposing)
		{
			// The designer components are released only on explicit disposal; the finalizer path
			// goes straight to the base class.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <exclude/>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.panelGeneral = new System.Windows.Forms.Panel();
            this.panelReqDetail = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.dgdWPReqLines = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblReqDetail = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelRDButtons = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.panelReqDTop = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.mskTxtWPDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtWPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtWPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblReqType = new System.Windows.Forms.Label();
            this.lblReqStatus = new System.Windows.Forms.Label();
            this.lblReqDate = new System.Windows.Forms.Label();
            this.lblSelectedReq = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mskTxtWPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtWPReqId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblReqCode = new System.Windows.Forms.Label();
            this.lblReqID = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.dgdRequisitions = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.panelDetaiLabel = new System.Windows.Forms.Panel();
            this.lblSearchResults = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnSelect = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblAvailableRequisition = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbWPStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panelGeneral.SuspendLayout();
            this.panelReqDetail.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdWPReqLines)).BeginInit();
            this.panel8.SuspendLayout();
            this.panelRDButtons.SuspendLayout();
            this.panelReqDTop.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdRequisitions)).BeginInit();
            this.panelDetaiLabel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGeneral
            // 
            this.panelGeneral.Controls.Add(this.panelReqDetail);
            this.panelGeneral.Controls.Add(this.panel1);
            this.panelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneral.Location = new System.Drawing.Point(0, 0);
            this.panelGeneral.Name = "panelGeneral";
            this.panelGeneral.Size = new System.Drawing.Size(746, 310);
            this.panelGeneral.TabIndex = 0;
            // 
            // panelReqDetail
            // 
            this.panelReqDetail.Controls.Add(this.panel2);
            this.panelReqDetail.Controls.Add(this.panelRDButtons);
            this.panelReqDetail.Controls.Add(this.panelReqDTop);
            this.panelReqDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelReqDetail.Location = new System.Drawing.Point(308, 0);
            this.panelReqDetail.Name = "panelReqDetail";
            this.panelReqDetail.Size = new System.Drawing.Size(438, 310);
            this.panelReqDetail.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Controls.Add(this.panel8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 134);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 146);
            this.panel2.TabIndex = 18;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.dgdWPReqLines);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 24);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.panel9.Size = new System.Drawing.Size(438, 122);
            this.panel9.TabIndex = 3;
            // 
            // dgdWPReqLines
            // 
            this.dgdWPReqLines.AllowExport = true;
            this.dgdWPReqLines.AllowImport = false;
            this.dgdWPReqLines.AllowNewRow = true;
            this.dgdWPReqLines.AllowPrint = false;
            this.dgdWPReqLines.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdWPReqLines.CaptionVisible = false;
            this.dgdWPReqLines.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdWPReqLines.DataHelper = dataHelper1;
            this.dgdWPReqLines.DataMember = "";
            this.dgdWPReqLines.DefaultName = null;
            this.dgdWPReqLines.DeleteCommand = null;
            this.dgdWPReqLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdWPReqLines.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdWPReqLines.InsertCommand = null;
            this.dgdWPReqLines.KeyColumnIndex = 0;
            this.dgdWPReqLines.Location = new System.Drawing.Point(5, 1);
            this.dgdWPReqLines.Name = "dgdWPReqLines";
            this.dgdWPReqLines.PrintTemplate = null;
            this.dgdWPReqLines.SingleSelect = false;
            this.dgdWPReqLines.Size = new System.Drawing.Size(428, 119);
            this.dgdWPReqLines.SqlCommand = null;
            this.dgdWPReqLines.TabIndex = 0;
            this.dgdWPReqLines.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle16,
            this.dataGridTableStyle14,
            this.dataGridTableStyle11,
            this.dataGridTableStyle7,
            this.dataGridTableStyle2,
            this.dataGridTableStyle12,
            this.dataGridTableStyle10,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle4,
            this.dataGridTableStyle3});
            this.dgdWPReqLines.UpdateCommand = null;
            this.dgdWPReqLines.UseCheckBoxColumn = false;
            this.dgdWPReqLines.VoidEdit = false;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdWPReqLines;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.lblReqDetail);
            this.panel8.Controls.Add(this.groupBox3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(438, 24);
            this.panel8.TabIndex = 2;
            // 
            // lblReqDetail
            // 
            this.lblReqDetail.Location = new System.Drawing.Point(6, 4);
            this.lblReqDetail.Name = "lblReqDetail";
            this.lblReqDetail.Size = new System.Drawing.Size(118, 16);
            this.lblReqDetail.TabIndex = 24;
            this.lblReqDetail.Text = "Detalle de requisición";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(56, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(378, 3);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            // 
            // panelRDButtons
            // 
            this.panelRDButtons.Controls.Add(this.btnCancel);
            this.panelRDButtons.Controls.Add(this.btnApply);
            this.panelRDButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRDButtons.Location = new System.Drawing.Point(0, 280);
            this.panelRDButtons.Name = "panelRDButtons";
            this.panelRDButtons.Padding = new System.Windows.Forms.Padding(10);
            this.panelRDButtons.Size = new System.Drawing.Size(438, 30);
            this.panelRDButtons.TabIndex = 17;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(274, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Location = new System.Drawing.Point(356, 4);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 0;
            this.btnApply.Text = "Aceptar";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // panelReqDTop
            // 
            this.panelReqDTop.Controls.Add(this.panel17);
            this.panelReqDTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelReqDTop.Location = new System.Drawing.Point(0, 0);
            this.panelReqDTop.Name = "panelReqDTop";
            this.panelReqDTop.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.panelReqDTop.Size = new System.Drawing.Size(438, 134);
            this.panelReqDTop.TabIndex = 16;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.mskTxtWPDate);
            this.panel17.Controls.Add(this.mskTxtWPType);
            this.panel17.Controls.Add(this.mskTxtWPStatus);
            this.panel17.Controls.Add(this.lblReqType);
            this.panel17.Controls.Add(this.lblReqStatus);
            this.panel17.Controls.Add(this.lblReqDate);
            this.panel17.Controls.Add(this.lblSelectedReq);
            this.panel17.Controls.Add(this.groupBox2);
            this.panel17.Controls.Add(this.mskTxtWPCode);
            this.panel17.Controls.Add(this.mskTxtWPReqId);
            this.panel17.Controls.Add(this.lblReqCode);
            this.panel17.Controls.Add(this.lblReqID);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(10, 5);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(423, 124);
            this.panel17.TabIndex = 31;
            // 
            // mskTxtWPDate
            // 
            this.mskTxtWPDate.AllowBlank = true;
            this.mskTxtWPDate.AllowQuotes = false;
            this.mskTxtWPDate.ExpErrorMessage = "";
            this.mskTxtWPDate.Expression = "";
            this.mskTxtWPDate.ForceValidation = false;
            this.mskTxtWPDate.Location = new System.Drawing.Point(270, 62);
            this.mskTxtWPDate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtWPDate.Max = 1.7976931348623157E+308;
            this.mskTxtWPDate.Min = 0;
            this.mskTxtWPDate.Name = "mskTxtWPDate";
            this.mskTxtWPDate.RangeValidator = false;
            this.mskTxtWPDate.ReadOnly = true;
            this.mskTxtWPDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtWPDate.TabIndex = 43;
            // 
            // mskTxtWPType
            // 
            this.mskTxtWPType.AllowBlank = true;
            this.mskTxtWPType.AllowQuotes = false;
            this.mskTxtWPType.ExpErrorMessage = "";
            this.mskTxtWPType.Expression = "";
            this.mskTxtWPType.ForceValidation = false;
            this.mskTxtWPType.Location = new System.Drawing.Point(270, 38);
            this.mskTxtWPType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtWPType.Max = 1.7976931348623157E+308;
            this.mskTxtWPType.Min = 0;
            this.mskTxtWPType.Name = "mskTxtWPType";
            this.mskTxtWPType.RangeValidator = false;
            this.mskTxtWPType.ReadOnly = true;
            this.mskTxtWPType.Size = new System.Drawing.Size(140, 20);
            this.mskTxtWPType.TabIndex = 42;
            // 
            // mskTxtWPStatus
            // 
            this.mskTxtWPStatus.AllowBlank = true;
            this.mskTxtWPStatus.AllowQuotes = false;
            this.mskTxtWPStatus.ExpErrorMessage = "";
            this.mskTxtWPStatus.Expression = "";
            this.mskTxtWPStatus.ForceValidation = false;
            this.mskTxtWPStatus.Location = new System.Drawing.Point(56, 86);
            this.mskTxtWPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtWPStatus.Max = 1.7976931348623157E+308;
            this.mskTxtWPStatus.Min = 0;
            this.mskTxtWPStatus.Name = "mskTxtWPStatus";
            this.mskTxtWPStatus.RangeValidator = false;
            this.mskTxtWPStatus.ReadOnly = true;
            this.mskTxtWPStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtWPStatus.TabIndex = 41;
            // 
            // lblReqType
            // 
            this.lblReqType.Location = new System.Drawing.Point(208, 42);
            this.lblReqType.Name = "lblReqType";
            this.lblReqType.Size = new System.Drawing.Size(62, 14);
            this.lblReqType.TabIndex = 40;
            this.lblReqType.Text = "Tipo:";
            // 
            // lblReqStatus
            // 
            this.lblReqStatus.Location = new System.Drawing.Point(12, 90);
            this.lblReqStatus.Name = "lblReqStatus";
            this.lblReqStatus.Size = new System.Drawing.Size(47, 14);
            this.lblReqStatus.TabIndex = 39;
            this.lblReqStatus.Text = "Estatus:";
            // 
            // lblReqDate
            // 
            this.lblReqDate.Location = new System.Drawing.Point(208, 66);
            this.lblReqDate.Name = "lblReqDate";
            this.lblReqDate.Size = new System.Drawing.Size(60, 16);
            this.lblReqDate.TabIndex = 38;
            this.lblReqDate.Text = "Fecha:";
            // 
            // lblSelectedReq
            // 
            this.lblSelectedReq.Location = new System.Drawing.Point(2, 9);
            this.lblSelectedReq.Name = "lblSelectedReq";
            this.lblSelectedReq.Size = new System.Drawing.Size(138, 15);
            this.lblSelectedReq.TabIndex = 36;
            this.lblSelectedReq.Text = "Requisición seleccionadas";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(50, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(372, 3);
            this.groupBox2.TabIndex = 37;
            this.groupBox2.TabStop = false;
            // 
            // mskTxtWPCode
            // 
            this.mskTxtWPCode.AllowBlank = true;
            this.mskTxtWPCode.AllowQuotes = false;
            this.mskTxtWPCode.ExpErrorMessage = "";
            this.mskTxtWPCode.Expression = "";
            this.mskTxtWPCode.ForceValidation = false;
            this.mskTxtWPCode.Location = new System.Drawing.Point(56, 62);
            this.mskTxtWPCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtWPCode.Max = 1.7976931348623157E+308;
            this.mskTxtWPCode.Min = 0;
            this.mskTxtWPCode.Name = "mskTxtWPCode";
            this.mskTxtWPCode.RangeValidator = false;
            this.mskTxtWPCode.ReadOnly = true;
            this.mskTxtWPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtWPCode.TabIndex = 34;
            // 
            // mskTxtWPReqId
            // 
            this.mskTxtWPReqId.AllowBlank = true;
            this.mskTxtWPReqId.AllowQuotes = false;
            this.mskTxtWPReqId.ExpErrorMessage = "";
            this.mskTxtWPReqId.Expression = "";
            this.mskTxtWPReqId.ForceValidation = false;
            this.mskTxtWPReqId.Location = new System.Drawing.Point(56, 38);
            this.mskTxtWPReqId.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtWPReqId.Max = 1.7976931348623157E+308;
            this.mskTxtWPReqId.Min = 0;
            this.mskTxtWPReqId.Name = "mskTxtWPReqId";
            this.mskTxtWPReqId.RangeValidator = false;
            this.mskTxtWPReqId.ReadOnly = true;
            this.mskTxtWPReqId.Size = new System.Drawing.Size(140, 20);
            this.mskTxtWPReqId.TabIndex = 33;
            // 
            // lblReqCode
            // 
            this.lblReqCode.Location = new System.Drawing.Point(12, 66);
            this.lblReqCode.Name = "lblReqCode";
            this.lblReqCode.Size = new System.Drawing.Size(46, 14);
            this.lblReqCode.TabIndex = 32;
            this.lblReqCode.Text = "Código:";
            // 
            // lblReqID
            // 
            this.lblReqID.Location = new System.Drawing.Point(12, 42);
            this.lblReqID.Name = "lblReqID";
            this.lblReqID.Size = new System.Drawing.Size(24, 14);
            this.lblReqID.TabIndex = 31;
            this.lblReqID.Text = "ID:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(308, 310);
            this.panel1.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel10);
            this.panel5.Controls.Add(this.panelDetaiLabel);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 88);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(308, 194);
            this.panel5.TabIndex = 10;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.dgdRequisitions);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(0, 22);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(5);
            this.panel10.Size = new System.Drawing.Size(308, 172);
            this.panel10.TabIndex = 2;
            // 
            // dgdRequisitions
            // 
            this.dgdRequisitions.AllowExport = true;
            this.dgdRequisitions.AllowImport = false;
            this.dgdRequisitions.AllowNewRow = true;
            this.dgdRequisitions.AllowPrint = false;
            this.dgdRequisitions.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdRequisitions.CaptionVisible = false;
            this.dgdRequisitions.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.SqlServer;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper2.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdRequisitions.DataHelper = dataHelper2;
            this.dgdRequisitions.DataMember = "";
            this.dgdRequisitions.DefaultName = null;
            this.dgdRequisitions.DeleteCommand = null;
            this.dgdRequisitions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdRequisitions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdRequisitions.InsertCommand = null;
            this.dgdRequisitions.KeyColumnIndex = 0;
            this.dgdRequisitions.Location = new System.Drawing.Point(5, 5);
            this.dgdRequisitions.Name = "dgdRequisitions";
            this.dgdRequisitions.PrintTemplate = null;
            this.dgdRequisitions.SingleSelect = false;
            this.dgdRequisitions.Size = new System.Drawing.Size(298, 162);
            this.dgdRequisitions.SqlCommand = null;
            this.dgdRequisitions.TabIndex = 1;
            this.dgdRequisitions.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle17,
            this.dataGridTableStyle15,
            this.dataGridTableStyle13,
            this.dataGridTableStyle9,
            this.dataGridTableStyle5,
            this.dataGridTableStyle1});
            this.dgdRequisitions.UpdateCommand = null;
            this.dgdRequisitions.UseCheckBoxColumn = false;
            this.dgdRequisitions.VoidEdit = false;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdRequisitions;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdRequisitions;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdRequisitions;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdRequisitions;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdRequisitions;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdRequisitions;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDetaiLabel
            // 
            this.panelDetaiLabel.Controls.Add(this.lblSearchResults);
            this.panelDetaiLabel.Controls.Add(this.groupBox4);
            this.panelDetaiLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetaiLabel.Location = new System.Drawing.Point(0, 0);
            this.panelDetaiLabel.Name = "panelDetaiLabel";
            this.panelDetaiLabel.Size = new System.Drawing.Size(308, 22);
            this.panelDetaiLabel.TabIndex = 1;
            // 
            // lblSearchResults
            // 
            this.lblSearchResults.Location = new System.Drawing.Point(6, 4);
            this.lblSearchResults.Name = "lblSearchResults";
            this.lblSearchResults.Size = new System.Drawing.Size(124, 15);
            this.lblSearchResults.TabIndex = 16;
            this.lblSearchResults.Text = "Resultado de busqueda";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(104, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(198, 2);
            this.groupBox4.TabIndex = 17;
            this.groupBox4.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnSelect);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 282);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(308, 28);
            this.panel4.TabIndex = 9;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(226, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "Seleccionar";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel15);
            this.panel3.Controls.Add(this.panel14);
            this.panel3.Controls.Add(this.panel13);
            this.panel3.Controls.Add(this.panel12);
            this.panel3.Controls.Add(this.panel11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(308, 88);
            this.panel3.TabIndex = 8;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lblStatus);
            this.panel15.Controls.Add(this.lblAvailableRequisition);
            this.panel15.Controls.Add(this.groupBox1);
            this.panel15.Controls.Add(this.cmbWPStatus);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(13, 5);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(290, 78);
            this.panel15.TabIndex = 16;
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(14, 42);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(50, 16);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.Text = "Estatus:";
            // 
            // lblAvailableRequisition
            // 
            this.lblAvailableRequisition.Location = new System.Drawing.Point(2, 9);
            this.lblAvailableRequisition.Name = "lblAvailableRequisition";
            this.lblAvailableRequisition.Size = new System.Drawing.Size(137, 15);
            this.lblAvailableRequisition.TabIndex = 14;
            this.lblAvailableRequisition.Text = "Requisiciones Disponibles";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(122, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(166, 3);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            // 
            // cmbWPStatus
            // 
            this.cmbWPStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWPStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWPStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWPStatus.ItemHeight = 13;
            this.cmbWPStatus.Location = new System.Drawing.Point(66, 40);
            this.cmbWPStatus.Name = "cmbWPStatus";
            this.cmbWPStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbWPStatus.TabIndex = 13;
            this.cmbWPStatus.SelectedIndexChanged += new System.EventHandler(this.cmbWPStatuts_SelectedIndexChanged);
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(13, 83);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(290, 5);
            this.panel14.TabIndex = 15;
            // 
            // panel13
            // 
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(13, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(290, 5);
            this.panel13.TabIndex = 14;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(303, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(5, 88);
            this.panel12.TabIndex = 13;
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(13, 88);
            this.panel11.TabIndex = 12;
            // 
            // ReqTemplateWzdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(746, 310);
            this.ControlBox = false;
            this.Controls.Add(this.panelGeneral);
            this.Name = "ReqTemplateWzdForm";
            this.Text = "ReqTemplateWzdForm";
            this.Load += new System.EventHandler(this.ReqTemplateWzdForm_Load);
            this.panelGeneral.ResumeLayout(false);
            this.panelReqDetail.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdWPReqLines)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panelRDButtons.ResumeLayout(false);
            this.panelReqDTop.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdRequisitions)).EndInit();
            this.panelDetaiLabel.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		private void ReqTemplateWzdForm_Load(object sender, EventArgs e)
		{
			// The caption set here replaces the designer's title at run time.
			CenterToParent();
			this.Text = "Asistente de requisición en base a una requisición anterior.";
            
			// Runs the status search once on load, so the list is filled before the user touches
			// the combo.
			cmbWPStatuts_SelectedIndexChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Holds the lines of the last requisition that Select loaded, and stays null until a load
		/// succeeds. Apply is the only reader, and Select enables Apply in the same step that fills
		/// this field.
		/// </summary>
		DataTable dtPurchase;

		private void btnApply_Click(object sender, EventArgs e)
		{
			// Each key is added once and overwritten on later accepts; the lines and their column
			// map are always stored together.
			if (!ParentForm.Variables.Contains("prePOrderInfo"))
			{
				ParentForm.Variables.Add("prePOrderInfo", dtPurchase);
				ParentForm.Variables.Add("columnHashTable", dgdWPReqLines.ColumnHashTable);
			}
			else
			{
				ParentForm.Variables["prePOrderInfo"] = dtPurchase;
				ParentForm.Variables["columnHashTable"] = dgdWPReqLines.ColumnHashTable;
				
			}
			// Closing after storing means the parent finds the variables set as soon as this
			// window is gone; Cancel closes without storing anything.
			clickApply = true;
			Close();
   	}

		/// <summary>
		/// Loads the requisition under the current row of dgdRequisitions into the right pane. The
		/// inner catch covers a failed load, while the outer catch and the else branch cover an
		/// empty or unbound list.
		/// </summary>
		private void btnSelect_Click(object sender, EventArgs e)
		{
			try
			{
				// If no search has bound a DataView yet, this cast throws and the outer catch
				// shows the same warning as an empty list.
				if (((DataView)dgdRequisitions.DataSource).Count > 0)
				{
					try
					{
						// A null cell would throw at ToString. That goes to the inner catch, which
						// disables Apply.
						string preporderID = dgdRequisitions.GetCurrentCellValue("preporder_id").ToString();
						string localCode = dgdRequisitions.GetCurrentCellValue("local_code").ToString();
						// A "-1" id stands for no requisition, so nothing is loaded and the detail
						// pane keeps its previous contents.
						if (preporderID != "-1")
						{
							// A new operation is created per click and wired to the form's
							// DataHelper, so its search results land in that shared helper.
							PrePOrderOperation preporderOp = new PrePOrderOperation();
							preporderOp.DataHelper = DataHelper;
							Hashtable filters = new Hashtable();
							filters.Clear();
							// The lookup is by local_code, not by preporder_id; both the header
							// search and the line search below use this same filter.
							filters.Add("@local_code@", localCode, "True");

							// If either search returns false, nothing on the form changes and
							// Apply keeps the state an earlier selection left.
							if (preporderOp.SearchPrePOrderGeneral(filters))
							{
								// Only the first returned row fills the header fields.
								if (DataHelper.Next())
								{
									mskTxtWPReqId.Text = preporderID;
									// The header must be read before the line search, because that
									// search reuses DataHelper and replaces these results.
									mskTxtWPCode.Text = DataHelper.FieldValue("code").ToString();
									// The status is read from the column named name1 and the type
									// from name, matching the labels beside these boxes.
									mskTxtWPStatus.Text = DataHelper.FieldValue("name1").ToString();
									mskTxtWPType.Text = DataHelper.FieldValue("name").ToString(); ;
									mskTxtWPDate.Text = DataHelper.FieldValue("created").ToString();

									if (preporderOp.SearchAllWzdPrePOrderLines(filters))
									{
										// The grid shows the live DataHelper table; the copy taken
										// below is what Apply hands over.
										dgdWPReqLines.DataSource = DataHelper.DataTable;
										dgdWPReqLines.ColumnHashTable = DataHelper.ColumnHashTable;
										dgdWPReqLines.SetColumnNames();
										dgdWPReqLines.SetColumnSizes();
										// Hiding these id columns affects the display only; they
										// stay in the DataTable and so also reach dtPurchase.
										if (dgdWPReqLines.TableStyles[0].GridColumnStyles.Contains("reqtn_line_id"))
											dgdWPReqLines.TableStyles[0].GridColumnStyles.Remove(dgdWPReqLines.TableStyles[0].GridColumnStyles["reqtn_line_id"]);

										if (dgdWPReqLines.TableStyles[0].GridColumnStyles.Contains("bpartner_id"))
											dgdWPReqLines.TableStyles[0].GridColumnStyles.Remove(dgdWPReqLines.TableStyles[0].GridColumnStyles["bpartner_id"]);


										// No blank new row, so the line count below reflects real
										// lines only.
										dgdWPReqLines.AllowNewRow = false;

										dgdWPReqLines.Select(0);
										// Apply starts disabled in the designer and is enabled
										// only when the chosen requisition has at least one line.
										btnApply.Enabled = (((DataView)dgdWPReqLines.DataSource).Count > 0);
										// Takes a copy, so later searches through the shared
										// DataHelper do not change the table handed to the parent.
										dtPurchase = DataHelper.DataTable.Copy();
									}
								}
							}
						}
					}
					catch (Exception)
					{
						// After any failure here, Apply is disabled, so a dtPurchase left from an
						// earlier successful load cannot be accepted for a requisition that failed
						// to load.
						btnApply.Enabled = false;
						MessageBox.Show("No se pudo cargar la requisición seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
				else
				{
					// Reached when the bound list has zero rows, for example when the chosen
					// status matches no requisition.
					string msg = "El proveedor seleccionado no cuenta con requisicones,\n";
					msg += "o no se a seleccionado una requisición.";
					MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception)
			{
				string msg = "El proveedor seleccionado no cuenta con requisicones,\n";
				msg += "o no se a seleccionado una requisición.";
				MessageBox.Show(msg, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Closes without touching ParentForm.Variables or clickApply, so ClickApply reports false
		/// afterwards.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void SetGridDataTableStyle()
		{
		     
		}

		/// <summary>
		/// Reruns the requisition search for the selected status and rebinds the left grid. Any
		/// exception is caught and ignored, so the grid keeps its previous contents. Load also
		/// calls this directly with the form as sender.
		/// </summary>
		private void cmbWPStatuts_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// SelectedIndex is compared as a string, so "-1" here means nothing is selected,
				// not the "-1" item value.
				string index = cmbWPStatus.SelectedIndex.ToString();
				// SelectedIndex is -1 while nothing is selected, for example while the combo is
				// still being filled, so no search runs then.
				if (index != "-1")
				{
				PrePOrderOperation preporderOp = new PrePOrderOperation();
				preporderOp.DataHelper = DataHelper;
				// A fresh filter set per search, so no filter from an earlier status carries over.
				Hashtable filters = new Hashtable();

				filters.Clear();
				// An entry whose value is "-1" sends an empty status instead of "-1".
				filters.Add("@status@",(cmbWPStatus.SelectedValue.ToString() != "-1" ? cmbWPStatus.SelectedValue.ToString() : ""), "False");

					// When the search returns false, the grid keeps its previous binding.
					if (preporderOp.SearchWizardPrePOrder(filters))
					{

						// The grid is bound to the shared DataHelper table, so a later query
						// through the same DataHelper replaces what it shows.
						dgdRequisitions.DataSource = DataHelper.DataTable;
						dgdRequisitions.ColumnHashTable = DataHelper.ColumnHashTable;
						dgdRequisitions.SetColumnNames();
						// As in the lines grid, no blank row is added, so the Count checked in
						// Select counts only real requisitions.
						dgdRequisitions.AllowNewRow = false;
						dgdRequisitions.Select(0);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <exclude/>
		public bool ClickApply
		{
			// True only after Apply has stored both variables and closed the window.
			get { return clickApply; }
		}

		protected override void InitializeControls()
		{
            base.InitializeControls();
			// Fills the status filter; the "-1" value given here is turned into an empty status
			// filter when the search runs.
			SqlHelper.ComboBox(cmbWPStatus, "requisition_status", "req_status_id", "name", "-1", null, "ORDER BY name");
        }
	}
}
