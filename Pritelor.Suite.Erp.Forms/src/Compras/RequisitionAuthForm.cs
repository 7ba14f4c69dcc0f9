/*
 * Shows a purchase requisition attached to a workflow task and lets a manager approve or reject
 * it. InitializeControls reads requisition_id from the task parameters, fills read-only header
 * boxes and a lines grid from searches run on the shared DataHelper, and keeps the loaded status
 * in originalStatus. The accept handler first sets the requisition's status, then copies the
 * header and lines out of DataHelper and inserts purchase orders and their lines through
 * POrderOperation. If anything fails it writes originalStatus back and sets cancelEvent. The
 * reject handler only updates the status. Both handlers read mskTxtAPRequisitionID, so they depend
 * on InitializeControls having filled it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Erp.Forms;
using Pritelor.Suite.Core.Operations;

using Pritelor.Api.Database;
using Pritelor.Api.Utilities;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Compras
{
    /// <summary>
    /// Workflow form where a manager approves or rejects a purchase requisition; approval also
    /// creates the purchase orders.
    /// </summary>
    public class RequisitionAuthForm : AuthForm
    {
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panelAPGeneral;
        private System.Windows.Forms.Panel panelAPTop;
        private System.Windows.Forms.Label lblDPOrderedDate;
        private System.Windows.Forms.Label lblDPType;
        private System.Windows.Forms.Label lblDPStatus;
        private System.Windows.Forms.Label lblDPRequisitionID;
        private System.Windows.Forms.Label lblDPDestination;
        private System.Windows.Forms.Label lblDPCode;
        private System.Windows.Forms.Label lblBFGeneralData;
        private System.Windows.Forms.GroupBox separatorBF;
        private System.Windows.Forms.Panel panelAPSeparetor;
        private System.Windows.Forms.Panel panelAPBottom;
        private System.Windows.Forms.Panel panelAPDataGrid;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPOrderedDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPSupplier;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPDestination;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAPRequisitionID;
        /// <summary>
        /// Bound in InitializeControls to the lines of the requisition. The first entry of its
        /// table styles is the one SetDataGridTableStyle edits to hide columns.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdAPReqLines;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.Label lblProductList;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the status text exactly as loaded, or "" until InitializeControls finds a header
        /// row. The accept handler's catch tests for "" to decide whether there is a status to
        /// write back.
        /// </summary>
        private string originalStatus = "";

        /// <summary>
        /// Only builds the controls and subscribes the two workflow handlers; requisition data is
        /// loaded in InitializeControls, not here.
        /// </summary>
        public RequisitionAuthForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components is created in InitializeComponent, so the null check covers a form that
        /// failed before reaching it.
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

        /// <summary>
        /// panelAPGeneral fills mainPanel and holds the header panel and separator docked to the
        /// top, a strip docked to the bottom and the grid panel filling the rest. WinForms docks
        /// the last-added control first, so panelAPDataGrid, added first, takes whatever space the
        /// other three leave. All header text boxes are read-only, and the supplier box and its
        /// label start hidden even though InitializeControls fills the box. The accept and reject
        /// handlers are subscribed here, just before layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RequisitionAuthForm));
            this.panel5 = new System.Windows.Forms.Panel();
            this.panelAPGeneral = new System.Windows.Forms.Panel();
            this.panelAPDataGrid = new System.Windows.Forms.Panel();
            this.dgdAPReqLines = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
            this.panelAPBottom = new System.Windows.Forms.Panel();
            this.panelAPSeparetor = new System.Windows.Forms.Panel();
            this.lblProductList = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panelAPTop = new System.Windows.Forms.Panel();
            this.mskTxtAPOrderedDate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPOrderedDate = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.mskTxtAPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPStatus = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPSupplier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPDestination = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPType = new System.Windows.Forms.Label();
            this.lblDPStatus = new System.Windows.Forms.Label();
            this.mskTxtAPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAPRequisitionID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPRequisitionID = new System.Windows.Forms.Label();
            this.lblDPDestination = new System.Windows.Forms.Label();
            this.lblDPCode = new System.Windows.Forms.Label();
            this.lblBFGeneralData = new System.Windows.Forms.Label();
            this.separatorBF = new System.Windows.Forms.GroupBox();
            this.mainPanel.SuspendLayout();
            this.panelAPGeneral.SuspendLayout();
            this.panelAPDataGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdAPReqLines)).BeginInit();
            this.panelAPSeparetor.SuspendLayout();
            this.panelAPTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.panelAPGeneral);
            this.mainPanel.Size = new System.Drawing.Size(598, 469);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(356, 130);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 100);
            this.panel5.TabIndex = 1;
            // 
            // panelAPGeneral
            // 
            this.panelAPGeneral.Controls.Add(this.panelAPDataGrid);
            this.panelAPGeneral.Controls.Add(this.panelAPBottom);
            this.panelAPGeneral.Controls.Add(this.panelAPSeparetor);
            this.panelAPGeneral.Controls.Add(this.panelAPTop);
            this.panelAPGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAPGeneral.Location = new System.Drawing.Point(8, 8);
            this.panelAPGeneral.Name = "panelAPGeneral";
            this.panelAPGeneral.Size = new System.Drawing.Size(582, 453);
            this.panelAPGeneral.TabIndex = 0;
            // 
            // panelAPDataGrid
            // 
            this.panelAPDataGrid.Controls.Add(this.dgdAPReqLines);
            this.panelAPDataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAPDataGrid.Location = new System.Drawing.Point(0, 158);
            this.panelAPDataGrid.Name = "panelAPDataGrid";
            this.panelAPDataGrid.Padding = new System.Windows.Forms.Padding(5);
            this.panelAPDataGrid.Size = new System.Drawing.Size(582, 273);
            this.panelAPDataGrid.TabIndex = 111;
            // 
            // dgdAPReqLines
            // 
            this.dgdAPReqLines.AllowExport = true;
            this.dgdAPReqLines.AllowImport = false;
            this.dgdAPReqLines.AllowNewRow = true;
            this.dgdAPReqLines.AllowPrint = false;
            this.dgdAPReqLines.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdAPReqLines.CaptionVisible = false;
            this.dgdAPReqLines.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.File;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.UpdateableRead;
            dataHelper1.Status = Pritelor.Api.Database.Status.Stored;
            this.dgdAPReqLines.DataHelper = dataHelper1;
            this.dgdAPReqLines.DataMember = "";
            this.dgdAPReqLines.DefaultName = null;
            this.dgdAPReqLines.DeleteCommand = null;
            this.dgdAPReqLines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdAPReqLines.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdAPReqLines.InsertCommand = null;
            this.dgdAPReqLines.KeyColumnIndex = 0;
            this.dgdAPReqLines.Location = new System.Drawing.Point(5, 5);
            this.dgdAPReqLines.Name = "dgdAPReqLines";
            this.dgdAPReqLines.PrintTemplate = null;
            this.dgdAPReqLines.SingleSelect = false;
            this.dgdAPReqLines.Size = new System.Drawing.Size(572, 263);
            this.dgdAPReqLines.SqlCommand = null;
            this.dgdAPReqLines.TabIndex = 0;
            this.dgdAPReqLines.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
            this.dgdAPReqLines.UpdateCommand = null;
            this.dgdAPReqLines.UseCheckBoxColumn = false;
            this.dgdAPReqLines.VoidEdit = false;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdAPReqLines;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelAPBottom
            // 
            this.panelAPBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelAPBottom.Location = new System.Drawing.Point(0, 431);
            this.panelAPBottom.Name = "panelAPBottom";
            this.panelAPBottom.Size = new System.Drawing.Size(582, 22);
            this.panelAPBottom.TabIndex = 110;
            // 
            // panelAPSeparetor
            // 
            this.panelAPSeparetor.Controls.Add(this.lblProductList);
            this.panelAPSeparetor.Controls.Add(this.groupBox1);
            this.panelAPSeparetor.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAPSeparetor.Location = new System.Drawing.Point(0, 128);
            this.panelAPSeparetor.Name = "panelAPSeparetor";
            this.panelAPSeparetor.Size = new System.Drawing.Size(582, 30);
            this.panelAPSeparetor.TabIndex = 109;
            // 
            // lblProductList
            // 
            this.lblProductList.AutoSize = true;
            this.lblProductList.Location = new System.Drawing.Point(4, 7);
            this.lblProductList.Name = "lblProductList";
            this.lblProductList.Size = new System.Drawing.Size(55, 13);
            this.lblProductList.TabIndex = 110;
            this.lblProductList.Tag = "Datos Generales";
            this.lblProductList.Text = "Productos";
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(49, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 4);
            this.groupBox1.TabIndex = 111;
            this.groupBox1.TabStop = false;
            // 
            // panelAPTop
            // 
            this.panelAPTop.Controls.Add(this.mskTxtAPOrderedDate);
            this.panelAPTop.Controls.Add(this.lblDPOrderedDate);
            this.panelAPTop.Controls.Add(this.lblSupplier);
            this.panelAPTop.Controls.Add(this.mskTxtAPType);
            this.panelAPTop.Controls.Add(this.mskTxtAPStatus);
            this.panelAPTop.Controls.Add(this.mskTxtAPSupplier);
            this.panelAPTop.Controls.Add(this.mskTxtAPDestination);
            this.panelAPTop.Controls.Add(this.lblDPType);
            this.panelAPTop.Controls.Add(this.lblDPStatus);
            this.panelAPTop.Controls.Add(this.mskTxtAPCode);
            this.panelAPTop.Controls.Add(this.mskTxtAPRequisitionID);
            this.panelAPTop.Controls.Add(this.lblDPRequisitionID);
            this.panelAPTop.Controls.Add(this.lblDPDestination);
            this.panelAPTop.Controls.Add(this.lblDPCode);
            this.panelAPTop.Controls.Add(this.lblBFGeneralData);
            this.panelAPTop.Controls.Add(this.separatorBF);
            this.panelAPTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelAPTop.Location = new System.Drawing.Point(0, 0);
            this.panelAPTop.Name = "panelAPTop";
            this.panelAPTop.Size = new System.Drawing.Size(582, 128);
            this.panelAPTop.TabIndex = 108;
            // 
            // mskTxtAPOrderedDate
            // 
            this.mskTxtAPOrderedDate.AllowBlank = true;
            this.mskTxtAPOrderedDate.AllowQuotes = false;
            this.mskTxtAPOrderedDate.ExpErrorMessage = "";
            this.mskTxtAPOrderedDate.Expression = "";
            this.mskTxtAPOrderedDate.ForceValidation = false;
            this.mskTxtAPOrderedDate.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAPOrderedDate.Masked = Pritelor.Next.Windows.Forms.Mask.Date;
            this.mskTxtAPOrderedDate.Max = 1.7976931348623157E+308;
            this.mskTxtAPOrderedDate.Min = 0;
            this.mskTxtAPOrderedDate.Name = "mskTxtAPOrderedDate";
            this.mskTxtAPOrderedDate.RangeValidator = false;
            this.mskTxtAPOrderedDate.ReadOnly = true;
            this.mskTxtAPOrderedDate.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPOrderedDate.TabIndex = 122;
            // 
            // lblDPOrderedDate
            // 
            this.lblDPOrderedDate.AutoSize = true;
            this.lblDPOrderedDate.Location = new System.Drawing.Point(12, 103);
            this.lblDPOrderedDate.Name = "lblDPOrderedDate";
            this.lblDPOrderedDate.Size = new System.Drawing.Size(98, 13);
            this.lblDPOrderedDate.TabIndex = 123;
            this.lblDPOrderedDate.Tag = "Llave";
            this.lblDPOrderedDate.Text = "Fecha Requisición:";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(264, 79);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(59, 13);
            this.lblSupplier.TabIndex = 121;
            this.lblSupplier.Tag = "Datos Generales";
            this.lblSupplier.Text = "Proveedor:";
            this.lblSupplier.Visible = false;
            // 
            // mskTxtAPType
            // 
            this.mskTxtAPType.AllowBlank = true;
            this.mskTxtAPType.AllowQuotes = false;
            this.mskTxtAPType.ExpErrorMessage = "";
            this.mskTxtAPType.Expression = "";
            this.mskTxtAPType.ForceValidation = false;
            this.mskTxtAPType.Location = new System.Drawing.Point(364, 53);
            this.mskTxtAPType.Masked = Pritelor.Next.Windows.Forms.Mask.Date;
            this.mskTxtAPType.Max = 1.7976931348623157E+308;
            this.mskTxtAPType.Min = 0;
            this.mskTxtAPType.Name = "mskTxtAPType";
            this.mskTxtAPType.RangeValidator = false;
            this.mskTxtAPType.ReadOnly = true;
            this.mskTxtAPType.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPType.TabIndex = 115;
            // 
            // mskTxtAPStatus
            // 
            this.mskTxtAPStatus.AllowBlank = true;
            this.mskTxtAPStatus.AllowQuotes = false;
            this.mskTxtAPStatus.ExpErrorMessage = "";
            this.mskTxtAPStatus.Expression = "";
            this.mskTxtAPStatus.ForceValidation = false;
            this.mskTxtAPStatus.Location = new System.Drawing.Point(364, 29);
            this.mskTxtAPStatus.Masked = Pritelor.Next.Windows.Forms.Mask.Date;
            this.mskTxtAPStatus.Max = 1.7976931348623157E+308;
            this.mskTxtAPStatus.Min = 0;
            this.mskTxtAPStatus.Name = "mskTxtAPStatus";
            this.mskTxtAPStatus.RangeValidator = false;
            this.mskTxtAPStatus.ReadOnly = true;
            this.mskTxtAPStatus.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPStatus.TabIndex = 114;
            // 
            // mskTxtAPSupplier
            // 
            this.mskTxtAPSupplier.AllowBlank = true;
            this.mskTxtAPSupplier.AllowQuotes = false;
            this.mskTxtAPSupplier.ExpErrorMessage = "";
            this.mskTxtAPSupplier.Expression = "";
            this.mskTxtAPSupplier.ForceValidation = false;
            this.mskTxtAPSupplier.Location = new System.Drawing.Point(364, 77);
            this.mskTxtAPSupplier.Masked = Pritelor.Next.Windows.Forms.Mask.Date;
            this.mskTxtAPSupplier.Max = 1.7976931348623157E+308;
            this.mskTxtAPSupplier.Min = 0;
            this.mskTxtAPSupplier.Name = "mskTxtAPSupplier";
            this.mskTxtAPSupplier.RangeValidator = false;
            this.mskTxtAPSupplier.ReadOnly = true;
            this.mskTxtAPSupplier.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPSupplier.TabIndex = 113;
            this.mskTxtAPSupplier.Visible = false;
            // 
            // mskTxtAPDestination
            // 
            this.mskTxtAPDestination.AllowBlank = true;
            this.mskTxtAPDestination.AllowQuotes = false;
            this.mskTxtAPDestination.ExpErrorMessage = "";
            this.mskTxtAPDestination.Expression = "";
            this.mskTxtAPDestination.ForceValidation = false;
            this.mskTxtAPDestination.Location = new System.Drawing.Point(112, 77);
            this.mskTxtAPDestination.Masked = Pritelor.Next.Windows.Forms.Mask.Date;
            this.mskTxtAPDestination.Max = 1.7976931348623157E+308;
            this.mskTxtAPDestination.Min = 0;
            this.mskTxtAPDestination.Name = "mskTxtAPDestination";
            this.mskTxtAPDestination.RangeValidator = false;
            this.mskTxtAPDestination.ReadOnly = true;
            this.mskTxtAPDestination.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPDestination.TabIndex = 112;
            // 
            // lblDPType
            // 
            this.lblDPType.AutoSize = true;
            this.lblDPType.Location = new System.Drawing.Point(264, 55);
            this.lblDPType.Name = "lblDPType";
            this.lblDPType.Size = new System.Drawing.Size(31, 13);
            this.lblDPType.TabIndex = 120;
            this.lblDPType.Tag = "Llave";
            this.lblDPType.Text = "Tipo:";
            // 
            // lblDPStatus
            // 
            this.lblDPStatus.AutoSize = true;
            this.lblDPStatus.Location = new System.Drawing.Point(264, 31);
            this.lblDPStatus.Name = "lblDPStatus";
            this.lblDPStatus.Size = new System.Drawing.Size(45, 13);
            this.lblDPStatus.TabIndex = 119;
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
            this.mskTxtAPCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAPCode.Masked = Pritelor.Next.Windows.Forms.Mask.Date;
            this.mskTxtAPCode.Max = 1.7976931348623157E+308;
            this.mskTxtAPCode.Min = 0;
            this.mskTxtAPCode.Name = "mskTxtAPCode";
            this.mskTxtAPCode.RangeValidator = false;
            this.mskTxtAPCode.ReadOnly = true;
            this.mskTxtAPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPCode.TabIndex = 111;
            // 
            // mskTxtAPRequisitionID
            // 
            this.mskTxtAPRequisitionID.AllowBlank = true;
            this.mskTxtAPRequisitionID.AllowQuotes = false;
            this.mskTxtAPRequisitionID.ExpErrorMessage = "";
            this.mskTxtAPRequisitionID.Expression = "";
            this.mskTxtAPRequisitionID.ForceValidation = false;
            this.mskTxtAPRequisitionID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAPRequisitionID.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskTxtAPRequisitionID.Max = 1.7976931348623157E+308;
            this.mskTxtAPRequisitionID.Min = 0;
            this.mskTxtAPRequisitionID.Name = "mskTxtAPRequisitionID";
            this.mskTxtAPRequisitionID.RangeValidator = false;
            this.mskTxtAPRequisitionID.ReadOnly = true;
            this.mskTxtAPRequisitionID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAPRequisitionID.TabIndex = 110;
            // 
            // lblDPRequisitionID
            // 
            this.lblDPRequisitionID.AutoSize = true;
            this.lblDPRequisitionID.Location = new System.Drawing.Point(12, 31);
            this.lblDPRequisitionID.Name = "lblDPRequisitionID";
            this.lblDPRequisitionID.Size = new System.Drawing.Size(21, 13);
            this.lblDPRequisitionID.TabIndex = 118;
            this.lblDPRequisitionID.Tag = "Llave";
            this.lblDPRequisitionID.Text = "ID:";
            // 
            // lblDPDestination
            // 
            this.lblDPDestination.AutoSize = true;
            this.lblDPDestination.Location = new System.Drawing.Point(12, 79);
            this.lblDPDestination.Name = "lblDPDestination";
            this.lblDPDestination.Size = new System.Drawing.Size(90, 13);
            this.lblDPDestination.TabIndex = 117;
            this.lblDPDestination.Tag = "Datos Generales";
            this.lblDPDestination.Text = "Almacén Destino:";
            // 
            // lblDPCode
            // 
            this.lblDPCode.AutoSize = true;
            this.lblDPCode.Location = new System.Drawing.Point(12, 55);
            this.lblDPCode.Name = "lblDPCode";
            this.lblDPCode.Size = new System.Drawing.Size(43, 13);
            this.lblDPCode.TabIndex = 116;
            this.lblDPCode.Tag = "Datos Generales";
            this.lblDPCode.Text = "Código:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblBFGeneralData.TabIndex = 108;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales";
            // 
            // separatorBF
            // 
            this.separatorBF.Location = new System.Drawing.Point(72, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(503, 4);
            this.separatorBF.TabIndex = 109;
            this.separatorBF.TabStop = false;
            // 
            // RequisitionAuthForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(790, 571);
            this.Name = "RequisitionAuthForm";
            this.ShowWorkFlowPanel = true;
            this.Text = "Autorización de Requsiciones";
            this.BeforeRejectWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforerejectWorkFlow(this.RequisitionAuthForm_BeforeRejectWorkFlow);
            this.BeforeAcceptWorkFlow += new Pritelor.Suite.Forms.AuthForm.OnBeforeAcceptWorkFlow(this.RequisitionAuthForm_BeforeAcceptWorkFlow);
            this.mainPanel.ResumeLayout(false);
            this.panelAPGeneral.ResumeLayout(false);
            this.panelAPDataGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdAPReqLines)).EndInit();
            this.panelAPSeparetor.ResumeLayout(false);
            this.panelAPSeparetor.PerformLayout();
            this.panelAPTop.ResumeLayout(false);
            this.panelAPTop.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Fills the header fields and the product lines grid for the requisition attached to the
        /// current workflow task.
        /// </summary>
        protected override void InitializeControls()
        {
            //Se llena el formulario inicial con los datos que se traen dependiendo de la tarea
            base.InitializeControls();
            // Replaces the title set in InitializeComponent.
            this.Text = "Proceso de autorización de requisiciones";

            // The workflow parameters for this task must contain requisition_id; if the key is
            // missing, the ToString call below throws.
            System.Collections.Hashtable ht = GetParameters(workFlowId);

            // ht is a plain Hashtable read from the task, while the operations take the Next
            // collection, whose Add takes a name, a value and a third flag argument.
            Pritelor.Next.Collections.Hashtable htParameters = new Pritelor.Next.Collections.Hashtable();
            Pritelor.Suite.Core.Operations.PrePOrderOperation prepoOp = new Pritelor.Suite.Core.Operations.PrePOrderOperation();
            
            // The operation runs its search on the form's own DataHelper, so results are read back
            // through DataHelper.Next, FieldValue and DataTable; the bool it returns only says
            // whether the search succeeded.
            prepoOp.DataHelper = this.DataHelper;

            htParameters.Clear();
            // Keys written as @name@ match placeholders in query text, as the status restore query
            // in the accept handler shows.
            htParameters.Add("@requisition_id@", ht["requisition_id"].ToString(), "False");

            // If this search fails or returns no row, every box stays empty and originalStatus
            // stays "". Either handler then throws at Convert.ToInt64 on the empty id box, shows
            // its error message and cancels.
            if (prepoOp.SearchPrePOrderAll(htParameters))
            {
                // Only the first row of the header search is read into the form.
                if (DataHelper.Next())
                {
                    this.mskTxtAPRequisitionID.Text = DataHelper.FieldValue("requisition_id").ToString();
                    this.mskTxtAPCode.Text = DataHelper.FieldValue("code").ToString();
                    // The search returns several name columns. Here name3 fills the destination
                    // box, name2 the status box, name5 the hidden supplier box and name1 the type
                    // box.
                    this.mskTxtAPDestination.Text = DataHelper.FieldValue("name3").ToString();
                    // The value goes through ToString, so the text shown follows the current
                    // culture's DateTime format.
                    this.mskTxtAPOrderedDate.Text = DataHelper.FieldValue("date_ordered").ToString();
                    this.mskTxtAPStatus.Text = DataHelper.FieldValue("name2").ToString();
                    this.mskTxtAPSupplier.Text = DataHelper.FieldValue("name5").ToString();
                    this.mskTxtAPType.Text = DataHelper.FieldValue("name1").ToString();


                    // Stored as text; the accept handler's catch turns it back into a number with
                    // Convert.ToInt64 when it restores the status.
                    this.originalStatus = DataHelper.FieldValue("status").ToString();
                    // Status 4 is what approval writes and 5 is what rejection writes. A
                    // requisition already in either state gets its buttons disabled, so it cannot
                    // be decided a second time.
                    if (DataHelper.FieldValue("status").ToString() == "4"
                        || DataHelper.FieldValue("status").ToString() == "5")
                    {
                        this.EnableButtons = false;
                    }


                    Pritelor.Next.Collections.Hashtable htData = new Pritelor.Next.Collections.Hashtable();

                    // The line search is keyed by the id just shown in the header, so the lines
                    // always match the header on screen.
                    htData.Add("@requisition_id@", this.mskTxtAPRequisitionID.Text, "False");

                    // This search replaces the DataHelper result, so it runs only after every
                    // header field has been read into the boxes above.
                    if (prepoOp.SearchPrePOrderLines(htData))
                    {
                        // The grid is bound to the table the line search left in DataHelper, and
                        // the column name map is set before the names and sizes are applied.
                        this.dgdAPReqLines.DataSource = DataHelper.DataTable;
                        this.dgdAPReqLines.ColumnHashTable = DataHelper.ColumnHashTable;
                        this.dgdAPReqLines.SetColumnNames();
                        this.dgdAPReqLines.SetColumnSizes();
                        // Turned off after binding so the manager cannot add lines to the
                        // requisition from this screen.
                        this.dgdAPReqLines.AllowNewRow = false;
                        SetDataGridTableStyle();
                    }
                }
            }
        }

        /// <summary>
        /// Hides the id, promised-date and supplier columns from the first table style. The
        /// Contains checks let it run when a column is not in the result.
        /// </summary>
        private void SetDataGridTableStyle()
        {
            // GridColumnStyles is looked up by mapping name, which is the DataTable column name.
            // Removing a style only hides the column; its data stays in the bound table.
            if (this.dgdAPReqLines.TableStyles[0].GridColumnStyles.Contains("reqtn_line_id"))
                this.dgdAPReqLines.TableStyles[0].GridColumnStyles.Remove(this.dgdAPReqLines.TableStyles[0].GridColumnStyles["reqtn_line_id"]);
            if (this.dgdAPReqLines.TableStyles[0].GridColumnStyles.Contains("date_promised"))
                this.dgdAPReqLines.TableStyles[0].GridColumnStyles.Remove(this.dgdAPReqLines.TableStyles[0].GridColumnStyles["date_promised"]);
            // bpartner_id is hidden here, but it stays in the data, and the accept handler groups
            // lines by it when it builds its own copy.
            if (this.dgdAPReqLines.TableStyles[0].GridColumnStyles.Contains("bpartner_id"))
                this.dgdAPReqLines.TableStyles[0].GridColumnStyles.Remove(this.dgdAPReqLines.TableStyles[0].GridColumnStyles["bpartner_id"]);
        }

        /// <summary>
        /// Runs before the workflow accepts the task. It marks the requisition approved (status 4,
        /// approved_by_id, is_approved '1') and then turns its lines into purchase orders: one
        /// order when every line has the same supplier, otherwise one order per supplier.
        /// </summary>
        private void RequisitionAuthForm_BeforeAcceptWorkFlow(object sender, EventArgs e)
        {
            // Picks which of the two order-building branches runs: false builds one order for all
            // lines, true builds one order per supplier.
            bool severalSuppliers = false;
            // Both the status update and the order creation sit inside this try. Any failure,
            // including the rethrow from the inner catch, lands in the outer catch, which restores
            // the status and cancels the workflow step.
            try
            {
                // Set before the database update, so the notification names the requisition code
                // shown in the form.
                this.notificationMessage = "Autorización de Requisición: " + this.mskTxtAPCode.Text;

                // The requisition is marked approved before any order is inserted, so every later
                // failure has to be undone by the catch at the end.
                string query = "UPDATE requisitions SET status=4, updated = CURRENT_TIMESTAMP, updated_by = ";
                // The "business partner" user attribute is used as both updated_by and
                // approved_by_id. Convert.ToInt64 throws if it is not numeric.
                query += Convert.ToInt64(this.AppSession.UserAttributes.GetValue("business partner").ToString());
                query += ", approved_by_id = " + Convert.ToInt64(this.AppSession.UserAttributes.GetValue("business partner").ToString());
                query += ", is_approved = '1' "; 
                // An empty or non-numeric id box throws here, before Query runs. In that case
                // nothing has been written yet, and the catch writes back the same status that was
                // loaded.
                query += " WHERE requisition_id = " + Convert.ToInt64(this.mskTxtAPRequisitionID.Text);

                this.DataHelper.Query(query);

                // Failures while building orders are caught here and rethrown as a new exception
                // carrying a fixed message, so the outer catch shows that text and not the
                // original one.
                try
                {
                    Pritelor.Next.Collections.Hashtable htParameters = new Pritelor.Next.Collections.Hashtable();
                    htParameters.Clear();
                    // The key and value match the ones InitializeControls used, so these searches
                    // read the same requisition the form shows.
                    htParameters.Add("@requisition_id@", this.mskTxtAPRequisitionID.Text, "False");

                    PrePOrderOperation prepo = new PrePOrderOperation();
                    prepo.DataHelper = DataHelper;

                    // Both tables are copied out of DataHelper because the later queries and
                    // inserts on the same DataHelper replace its DataTable.
                    DataTable DTCabecera = new DataTable();
                    // If a search returns false, its table stays empty. With no lines, the
                    // single-supplier branch throws at DTLineas.Rows[0] after it has drawn an
                    // order id, and the status is then restored.
                    DataTable DTLineas = new DataTable();

                    if (prepo.SearchPrePOrderGeneral(htParameters))
                    {
                        DTCabecera = DataHelper.DataTable.Copy();
                    }
                    if (prepo.SearchPrePOrderLines(htParameters))
                    {
                        DTLineas = DataHelper.DataTable.Copy();
                    }

                    // One line whose supplier differs from the first line's is enough to set
                    // severalSuppliers and take the per-supplier branch. Suppliers are compared by their
                    // string form, and with no lines the loop never runs, so severalSuppliers stays false.
                    foreach (DataRow dtRow in DTLineas.Rows)
                    {
                        // The first row is also compared with itself, which is equal. For
                        // suppliers 7, 7, 7 the flag stays false; for 7, 9, 7 it turns true on the
                        // second row.
                        if (DTLineas.Rows[0]["bpartner_id"].ToString() != dtRow["bpartner_id"].ToString())
                        {
                            severalSuppliers = true;
                            break;
                        }
                    }

                    // Computed once per approval, so every order made by this call shares the same
                    // value. The result of SecondsFrom(2000) is divided by 3600; for example, 7200
                    // gives 2.
                    int sync_dt = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
                    // With one supplier, a single order is built from the header's dates and
                    // warehouse and the first line's supplier. Each requisition line then becomes
                    // one order line under it.
                    if (!severalSuppliers)
                    {
                        //Insertar PO
                        Pritelor.Next.Collections.Hashtable htPO = new Pritelor.Next.Collections.Hashtable();

                        htPO.Clear();
                        // The order id is drawn from the sequence before the insert, because every
                        // line inserted below needs it as pch_order_id.
                        int intOrderID = this.SqlHelper.NextValue("sq_pch_orders");
                        // The third argument is "True" for codes, dates and flag values and
                        // "False" for ids, counts and numeric codes, the same pattern used in
                        // every parameter table here.
                        htPO.Add("@pch_order_id@", intOrderID.ToString(), "False");
                        // Order code is "PO-" + terminalID + sync_dt + "-" + id, with no dash
                        // between terminal and hours; terminal "3", sync_dt 150000 and id 42 give
                        // "PO-3150000-42". The local_code below inserts a dash and gives
                        // "PO-3-150000-42".
                        htPO.Add("@code@", "PO-" + AppSession.EnvVariables["terminalID"].ToString() + sync_dt.ToString() + "-" + intOrderID.ToString(), "True");
                        // The same "business partner" attribute fills created_by and updated_by
                        // here, as it did updated_by and approved_by_id in the requisition update.
                        htPO.Add("@updated_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                        htPO.Add("@created_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                        htPO.Add("@status@", "1", "False");
                        // Both order dates come from the header's date_ordered, written as
                        // yyyy/MM/dd. The cast throws if the column does not hold a DateTime.
                        htPO.Add("@date_ordered@", ((DateTime)DTCabecera.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                        htPO.Add("@date_promised@", ((DateTime)DTCabecera.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                        // The warehouse comes from the header row, not from the lines.
                        htPO.Add("@wrhs_id@", DTCabecera.Rows[0]["wrhs_id"].ToString(), "False");
                        htPO.Add("@bpartner_id@", DTLineas.Rows[0]["bpartner_id"].ToString(), "False");
                        // All lines share one supplier on this branch, so the order counts every
                        // requisition line.
                        htPO.Add("@total_lines@", DTLineas.Rows.Count.ToString(), "False");
                        // The remaining flags and amounts are fixed starting values. grand_total
                        // is 0 and is not computed from the lines here.
                        htPO.Add("@send_mail@", "0", "True");
                        htPO.Add("@type@", "-1", "False");
                        htPO.Add("@is_printed@", "0", "True");
                        htPO.Add("@is_copy@", "0", "True");
                        htPO.Add("@is_invoiced@", "0", "True");
                        htPO.Add("@is_delivered@", "0", "True");
                        htPO.Add("@credit_approved@", "0", "True");
                        htPO.Add("@priority_rule@", "0", "True");
                        htPO.Add("@is_assigned@", "0", "True");
                        htPO.Add("@currency_id@", "-1", "False");
                        htPO.Add("@is_approved@", "0", "True");
                        htPO.Add("@grand_total@", "0", "False");
                        htPO.Add("@local_id@", intOrderID, "False");
                        htPO.Add("@local_code@", "PO-" + AppSession.EnvVariables["terminalID"] + "-" + sync_dt.ToString() + "-" + intOrderID.ToString(), "True");
                        // sync_date is written as MM/dd/yyyy, unlike the yyyy/MM/dd used for the
                        // other dates.
                        htPO.Add("@sync_date@", DateTime.Now.ToString("MM/dd/yyyy"), "True");

                        // This operation shares DataHelper, which is why the header and lines were
                        // copied out beforehand.
                        POrderOperation poOrderOP = new POrderOperation();
                        poOrderOP.DataHelper = this.DataHelper;

                        // By this point the requisition has already been set to status 4 by the
                        // update at the top. The outer catch restores the status read at load.
                        if (!poOrderOP.InsertOrder(htPO))
                        {
                            // The user sees this message, and then the outer catch shows a second
                            // one after the inner catch rethrows.
                            MessageBox.Show("Se genero un error al intentar convertir\nla Requisicion en Orden de Compra", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            throw new Exception("Requisition to PO's error.");
                        }
                        //Insertar POL
                        Pritelor.Next.Collections.Hashtable htPOL = new Pritelor.Next.Collections.Hashtable();
                        // One parameter table is reused for every line and cleared at the top of
                        // each pass, so no value carries over from the previous line.
                        htPOL.Clear();
                        foreach (DataRow dtRow in DTLineas.Rows)
                        {
                            // The same sequence value fills both pch_order_line_id and line_index.
                            string intID = this.SqlHelper.NextValue("sq_pch_order_lines").ToString();

                            htPOL.Clear();
                            htPOL.Add("@pch_order_line_id@", intID, "False");
                            htPOL.Add("@line_index@", intID, "False");
                            // code, activated, product_id and qty_ordered are copied from the
                            // requisition line; qty_reserved starts at 0.
                            htPOL.Add("@code@", dtRow["code"].ToString(), "True");
                            htPOL.Add("@activated@", dtRow["activated"].ToString(), "True");
                            htPOL.Add("@pch_order_id@", intOrderID.ToString(), "False");
                            htPOL.Add("@type@", "1", "False");
                            htPOL.Add("@created_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                            htPOL.Add("@updated_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                            htPOL.Add("@product_id@", dtRow["product_id"].ToString(), "False");
                            htPOL.Add("@qty_ordered@", dtRow["qty_ordered"].ToString(), "False");
                            htPOL.Add("@qty_reserved@", "0", "False");
                            // These dates come from each line's own date_ordered, not the
                            // header's. The cast throws if that column is DBNull, which leads to
                            // the status restore.
                            htPOL.Add("@date_ordered@", ((DateTime)dtRow["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                            htPOL.Add("@date_promised@", ((DateTime)dtRow["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                            htPOL.Add("@status@", "-1", "False");

                            // A failed line insert only shows a message, and the loop goes on with
                            // the next line.
                            if (!poOrderOP.InsertPOrderLine(htPOL))
                            {
                                MessageBox.Show("Se Genero un error al intentar generar PO", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            // Runs once for each line inserted, each time setting the same flag on
                            // the same requisition.
                            this.DataHelper.Query("UPDATE requisitions SET is_procesed = '1' WHERE requisition_id = " + Convert.ToInt64(this.mskTxtAPRequisitionID.Text));
                        }
                    }
                    else
                    {
                        // Returns one row per distinct bpartner_id, and each row becomes one
                        // purchase order holding only that supplier's lines.
                        this.DataHelper.Query("SELECT bpartner_id FROM requisition_lines WHERE requisition_id = " + Convert.ToInt64(this.mskTxtAPRequisitionID.Text) + " GROUP BY bpartner_id");
                        // Copied for the same reason: the inserts inside the loop reuse DataHelper
                        // and would replace the grouped result while it is being walked.
                        DataTable dtSuppliers = this.DataHelper.DataTable.Copy();
                        // For lines with suppliers 7, 9, 7 the grouped query returns two rows,
                        // giving an order for supplier 7 with total_lines 2 and an order for
                        // supplier 9 with total_lines 1.
                        foreach (DataRow dtRow in dtSuppliers.Rows)
                        {
                            // Uses the same filter as the lines inserted below, so total_lines
                            // matches the number of lines given to this order.
                            int supplierLineCount = DTLineas.Select("bpartner_id = " + dtRow[0].ToString()).Length;
                            //Insertar PO
                            Pritelor.Next.Collections.Hashtable htPO = new Pritelor.Next.Collections.Hashtable();
                            htPO.Clear();
                            // Each supplier's order draws its own id, while all of them share the
                            // sync_dt computed before the branch.
                            int intOrderID = this.SqlHelper.NextValue("sq_pch_orders");
                            htPO.Add("@pch_order_id@", intOrderID.ToString(), "False");
                            // Built the same way as in the single-supplier branch, so only the
                            // order id differs between the codes of one approval.
                            htPO.Add("@code@", "PO-" + AppSession.EnvVariables["terminalID"].ToString() + sync_dt.ToString() + "-" + intOrderID.ToString(), "True");
                            htPO.Add("@updated_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                            htPO.Add("@created_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                            htPO.Add("@status@", "1", "False");
                            htPO.Add("@date_ordered@", ((DateTime)DTCabecera.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                            htPO.Add("@date_promised@", ((DateTime)DTCabecera.Rows[0]["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                            htPO.Add("@wrhs_id@", DTCabecera.Rows[0]["wrhs_id"].ToString(), "False");
                            htPO.Add("@bpartner_id@", dtRow[0].ToString(), "False");
                            htPO.Add("@total_lines@", supplierLineCount.ToString(), "False");
                            htPO.Add("@send_mail@", "0", "True");
                            htPO.Add("@type@", "-1", "False");
                            htPO.Add("@is_printed@", "0", "True");
                            htPO.Add("@is_copy@", "0", "True");
                            htPO.Add("@is_invoiced@", "0", "True");
                            htPO.Add("@is_delivered@", "0", "True");
                            htPO.Add("@credit_approved@", "0", "True");
                            htPO.Add("@priority_rule@", "0", "True");
                            htPO.Add("@is_assigned@", "0", "True");
                            htPO.Add("@currency_id@", "-1", "False");
                            htPO.Add("@is_approved@", "0", "True");
                            htPO.Add("@grand_total@", "0", "False");

                            // A new operation object is made for each supplier; it still runs on
                            // the shared DataHelper.
                            POrderOperation poOrderOP = new POrderOperation();
                            poOrderOP.DataHelper = this.DataHelper;

                            if (!poOrderOP.InsertOrder(htPO))
                            {
                                MessageBox.Show("Se genero un error al intentar convertir\nla Requisicion en Orden de Compra", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                throw new Exception("Requisition to PO's error.");
                            }
                            //Insertar POL
                            Pritelor.Next.Collections.Hashtable htPOL = new Pritelor.Next.Collections.Hashtable();
                            htPOL.Clear();
                            // Repeats the filter used for supplierLineCount, so the loop inserts
                            // exactly that many lines under this order.
                            DataRow[] supplierLines = DTLineas.Select("bpartner_id = " + dtRow[0].ToString());
                            foreach (DataRow dtRRow in supplierLines)
                            {
                                // As in the other branch, one sequence value serves as both the
                                // line id and its line index.
                                string intID = this.SqlHelper.NextValue("sq_pch_order_lines").ToString();

                                htPOL.Clear();
                                htPOL.Add("@pch_order_line_id@", intID, "False");
                                htPOL.Add("@line_index@", intID, "False");
                                htPOL.Add("@code@", dtRRow["code"].ToString(), "True");
                                htPOL.Add("@activated@", dtRRow["activated"].ToString(), "True");
                                htPOL.Add("@pch_order_id@", intOrderID.ToString(), "False");
                                htPOL.Add("@type@", "1", "False");
                                htPOL.Add("@created_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                                htPOL.Add("@updated_by@", this.AppSession.UserAttributes.GetValue("business partner").ToString(), "False");
                                htPOL.Add("@product_id@", dtRRow["product_id"].ToString(), "False");
                                htPOL.Add("@qty_ordered@", dtRRow["qty_ordered"].ToString(), "False");
                                htPOL.Add("@qty_reserved@", "0", "False");
                                htPOL.Add("@date_ordered@", ((DateTime)dtRRow["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                                htPOL.Add("@date_promised@", ((DateTime)dtRRow["date_ordered"]).ToString("yyyy/MM/dd"), "True");
                                htPOL.Add("@status@", "-1", "False");

                                // A failed line insert shows a message and moves on without
                                // throwing, so the status is not restored for it.
                                if (!poOrderOP.InsertPOrderLine(htPOL))
                                {
                                    MessageBox.Show("Se Genero un error al intentar generar PO", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                                // Runs once per inserted line across all suppliers, setting the
                                // same flag on the same requisition each time.
                                this.DataHelper.Query("UPDATE requisitions SET is_procesed = '1' WHERE requisition_id = " + Convert.ToInt64(this.mskTxtAPRequisitionID.Text));
                            }
                        }
                    }
                    
                }
                catch (Exception ex)
                {
                    // The caught exception is not passed on, so whatever failed, the outer catch
                    // sees only this fixed message.
                    throw new Exception("Requisition to PO's error.");
                }



            }
            catch (Exception ex)
            {
                // Skipped when the form loaded no header row. Only the requisition's status and
                // is_approved are written back here.
                if (this.originalStatus != "")
                {
                    Pritelor.Next.Collections.Hashtable htStatus = new Pritelor.Next.Collections.Hashtable();
                    // The status goes back as the number read at load, through placeholders,
                    // unlike the updates above, which build their values into the query text.
                    htStatus.Add("@status@", Convert.ToInt64(this.originalStatus), "False");
                    htStatus.Add("@requisition_id@", Convert.ToInt64(this.mskTxtAPRequisitionID.Text), "False");
                    this.DataHelper.Query("UPDATE requisitions SET status = @status@, is_approved = '0' WHERE requisition_id = @requisition_id@", htStatus);
                }
                // For failures during order creation, ex.Message is the fixed text from the inner
                // catch; for failures in the status update it is the original message.
                MessageBox.Show("Se genero un error al autorizar la Requisicion:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Set only on failure; the success path leaves cancelEvent as it was.
                cancelEvent = true;
            }



        }

        /// <summary>
        /// Runs before the workflow rejects the task. It sets status 5 and is_approved '0' and
        /// creates no purchase orders.
        /// </summary>
        private void RequisitionAuthForm_BeforeRejectWorkFlow(object sender, EventArgs e)
        {
            try
            {
                // Set before the update, so the text carries the code shown in the form even if
                // the update then fails.
                this.notificationMessage = "Rechazo de Autorización de Requisición: " + this.mskTxtAPCode.Text;

                string query = "UPDATE requisitions SET status=5, updated = CURRENT_TIMESTAMP, updated_by = ";
                // Only updated_by is written here; approved_by_id is left as it is.
                query += Convert.ToInt64(this.AppSession.UserAttributes.GetValue("business partner").ToString());
                query += ", is_approved = '0' ";
                // As in the accept handler, an empty id box throws here before any write is made.
                query += " WHERE requisition_id = " + Convert.ToInt64(this.mskTxtAPRequisitionID.Text);

                // This update is the only write in the handler, so the catch has no earlier change
                // to undo.
                this.DataHelper.Query(query);

            }
            catch(Exception ex)
            {
                MessageBox.Show("Se genero un error al rechazar la Requisicion:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Cancels the workflow step when the rejection could not be written.
                cancelEvent = true;
            }
        }
    }
}
