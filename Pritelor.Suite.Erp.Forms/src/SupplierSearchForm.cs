/*
 * Lets the user search suppliers by partner id, supplier id, name, code and description, look at
 * one supplier with its product list, and hand the chosen id back to the form that opened it. The
 * Load handler must run first: it creates the supplier operation and gives it this form's
 * DataHelper. Every search then leaves its rows in DataHelper.DataTable, which the handlers bind
 * to the result grid or to the product grid. The supplier result is also kept in a field so that
 * the detail view can look a row up by its supplier id. Apply and Cancel write their choice into
 * the parent form's Variables, while the Add button, shown only for invoice callers, writes into
 * this form's own Variables before closing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Descripción breve de SupplierSearchForm.
    /// </summary>
    public class SupplierSearchForm : Pritelor.Suite.Forms.TemplateForm
	{
        /// <summary>
        /// Docked to fill panelDetailContent and holds the header boxes, the product list and the
        /// Accept button; fullMode enables and shows it.
        /// </summary>
        private System.Windows.Forms.Panel panelPurchaseOrderDetail;
        private System.Windows.Forms.Panel panelDetailButtons;
        /// <summary>
        /// Holds the basic filter boxes and date pickers and fills panelFilterGeneral, which sits
        /// inside panelFilterTop.
        /// </summary>
        private System.Windows.Forms.Panel panelGeneralFilters;
        /// <summary>
        /// Both entry date pickers start unchecked with a check box shown and display dates as
        /// dd/MMM/yyyy.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpBFEntryDateTo;
        private System.Windows.Forms.Label lblBFEntryDateFrom;
        private System.Windows.Forms.Label lblBFEntryDateTo;
        private System.Windows.Forms.Label lblBFGeneralData;
        private System.Windows.Forms.DateTimePicker dtpBFEntryDateFrom;
        private System.Windows.Forms.GroupBox separatorBF;
        private System.Windows.Forms.Panel panelDetailHeader;
        private System.Windows.Forms.Label lblDPGeneralData;
        private System.Windows.Forms.GroupBox separatorDP;
        private System.Windows.Forms.Panel panelDetailLineList;
        private System.Windows.Forms.Label lblDPProductList;
        private System.Windows.Forms.GroupBox separatorDPProductList;
        private System.Windows.Forms.Button buttonDPAcept;
        
        /// <summary>
        /// Created in the Load handler and pointed at this form's DataHelper, so it is null until
        /// Load runs, and its searches report rows through DataHelper while returning only success
        /// or failure.
        /// </summary>
        private Pritelor.Suite.Core.Operations.SupplierOperation supplierOperation;
        /// <summary>
        /// Owns the components registered with it, including the product grid dgdDP, which is
        /// constructed with this container, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle49;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle54;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle55;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle57;

		/// <summary>
		/// Runs before the Load handler, so supplierOperation is still null here; only layout and
		/// tab selection happen in the constructor, and searches must wait for Load.
		/// </summary>
		public SupplierSearchForm()
		{
            //
            // Necesario para la compatibilidad del Diseñador de Windows Forms
            //
			InitializeComponent();
            // These heights and flags set the template layout after the designer runs. The
            // designer sets HeightFilter to 155 and ShowMultipleFilter to false, and these lines
            // override both values.
            this.HeightBottom = 0;
            this.HeightDetail = 0;
            this.HeightFilter = 188;
            this.HeightTop = 0;
            this.ShowFilter = true;
            this.ShowDataGridResult = true;
            this.ShowMultipleContent = true;
            this.ShowMultipleFilter = true;

            // Starts in full mode, which shows the Search tab.
            this.fullMode();
        }
        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        override protected void Dispose( bool disposing )
        {
            // Only managed components are released, and only on an explicit dispose. The base form
            // releases its own resources afterward.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador, no se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupplierSearchForm));
            this.dataGridTableStyle55 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle49 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.panelPurchaseOrderDetail = new System.Windows.Forms.Panel();
            this.panelDetailLineList = new System.Windows.Forms.Panel();
            this.lblDPProductList = new System.Windows.Forms.Label();
            this.separatorDPProductList = new System.Windows.Forms.GroupBox();
            this.dgdDP = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle50 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle47 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle87 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle75 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle72 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle141 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle138 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle133 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle128 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle125 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle122 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle119 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle116 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle113 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle110 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle107 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle104 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle101 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle98 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle95 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle92 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle89 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle86 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle83 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle80 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle77 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle74 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle71 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle68 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle65 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle62 = new System.Windows.Forms.DataGridTableStyle();
            this.panelDetailHeader = new System.Windows.Forms.Panel();
            this.lblDPCode = new System.Windows.Forms.Label();
            this.mskTxtDPDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPDateTo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPDateFrom = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPDateFrom = new System.Windows.Forms.Label();
            this.lblDPDateTo = new System.Windows.Forms.Label();
            this.lblDPDescription = new System.Windows.Forms.Label();
            this.lblDPType = new System.Windows.Forms.Label();
            this.mskTxtDPSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDPBPartnerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDPBPartnerID = new System.Windows.Forms.Label();
            this.lblDPName = new System.Windows.Forms.Label();
            this.lblDPSupplierID = new System.Windows.Forms.Label();
            this.lblDPGeneralData = new System.Windows.Forms.Label();
            this.separatorDP = new System.Windows.Forms.GroupBox();
            this.panelDetailButtons = new System.Windows.Forms.Panel();
            this.buttonDPAcept = new System.Windows.Forms.Button();
            this.dataGridTableStyle57 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle54 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle51 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle48 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle42 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.panelGeneralFilters = new System.Windows.Forms.Panel();
            this.mskTxtBFCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFCode = new System.Windows.Forms.Label();
            this.mskTxtBFDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFDescription = new System.Windows.Forms.Label();
            this.mskTxtBFSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFSupplierID = new System.Windows.Forms.Label();
            this.dtpBFEntryDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblBFEntryDateFrom = new System.Windows.Forms.Label();
            this.lblBFEntryDateTo = new System.Windows.Forms.Label();
            this.mskTxtBFName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtBFBPartnerID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBFBPartnerID = new System.Windows.Forms.Label();
            this.lblBFName = new System.Windows.Forms.Label();
            this.lblBFGeneralData = new System.Windows.Forms.Label();
            this.dtpBFEntryDateFrom = new System.Windows.Forms.DateTimePicker();
            this.separatorBF = new System.Windows.Forms.GroupBox();
            this.dataGridTableStyle61 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle97 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle94 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle91 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle88 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle85 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle82 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle79 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle76 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle73 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle70 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle67 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle64 = new System.Windows.Forms.DataGridTableStyle();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelPurchaseOrderDetail.SuspendLayout();
            this.panelDetailLineList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).BeginInit();
            this.panelDetailHeader.SuspendLayout();
            this.panelDetailButtons.SuspendLayout();
            this.panelGeneralFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Text = "Búsqueda";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Text = "Detalle";
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Text = "Filtros Básicos";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelGeneralFilters);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 123);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(784, 350);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Búsqueda";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(784, 123);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 318);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(768, 294);
            this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(136, 13);
            this.labelResult.Text = "Resultados de la búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Text = "Aceptar";
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(408, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelPurchaseOrderDetail);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Text = "Editar";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Aplicar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
            // 
            // dataGridTableStyle55
            // 
            this.dataGridTableStyle55.DataGrid = null;
            this.dataGridTableStyle55.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = null;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle49
            // 
            this.dataGridTableStyle49.DataGrid = null;
            this.dataGridTableStyle49.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = null;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = null;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = null;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = null;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = null;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = null;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = null;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = null;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = null;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = null;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = null;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = null;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = null;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = null;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = null;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelPurchaseOrderDetail
            // 
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailLineList);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailHeader);
            this.panelPurchaseOrderDetail.Controls.Add(this.panelDetailButtons);
            this.panelPurchaseOrderDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseOrderDetail.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseOrderDetail.Name = "panelPurchaseOrderDetail";
            this.panelPurchaseOrderDetail.Padding = new System.Windows.Forms.Padding(8, 0, 4, 8);
            this.panelPurchaseOrderDetail.Size = new System.Drawing.Size(784, 505);
            this.panelPurchaseOrderDetail.TabIndex = 1;
            // 
            // panelDetailLineList
            // 
            this.panelDetailLineList.Controls.Add(this.lblDPProductList);
            this.panelDetailLineList.Controls.Add(this.separatorDPProductList);
            this.panelDetailLineList.Controls.Add(this.dgdDP);
            this.panelDetailLineList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetailLineList.Location = new System.Drawing.Point(8, 130);
            this.panelDetailLineList.Name = "panelDetailLineList";
            this.panelDetailLineList.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailLineList.Size = new System.Drawing.Size(772, 327);
            this.panelDetailLineList.TabIndex = 116;
            // 
            // lblDPProductList
            // 
            this.lblDPProductList.AutoSize = true;
            this.lblDPProductList.Location = new System.Drawing.Point(7, 7);
            this.lblDPProductList.Name = "lblDPProductList";
            this.lblDPProductList.Size = new System.Drawing.Size(95, 13);
            this.lblDPProductList.TabIndex = 59;
            this.lblDPProductList.Tag = "Datos Generales";
            this.lblDPProductList.Text = "Lista de Productos";
            // 
            // separatorDPProductList
            // 
            this.separatorDPProductList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorDPProductList.Location = new System.Drawing.Point(68, 12);
            this.separatorDPProductList.Name = "separatorDPProductList";
            this.separatorDPProductList.Size = new System.Drawing.Size(700, 4);
            this.separatorDPProductList.TabIndex = 60;
            this.separatorDPProductList.TabStop = false;
            // 
            // dgdDP
            // 
            this.dgdDP.AllowExport = true;
            this.dgdDP.AllowImport = false;
            this.dgdDP.AllowNewRow = true;
            this.dgdDP.AllowPrint = false;
            this.dgdDP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgdDP.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdDP.CaptionVisible = false;
            this.dgdDP.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.ADONET;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.KeySetDriven;
            dataHelper1.Status = Pritelor.Api.Database.Status.Ready;
            this.dgdDP.DataHelper = dataHelper1;
            this.dgdDP.DataMember = "";
            this.dgdDP.DefaultName = null;
            this.dgdDP.DeleteCommand = null;
            this.dgdDP.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdDP.InsertCommand = null;
            this.dgdDP.KeyColumnIndex = 0;
            this.dgdDP.Location = new System.Drawing.Point(0, 24);
            this.dgdDP.Name = "dgdDP";
            this.dgdDP.PrintTemplate = null;
            this.dgdDP.ReadOnly = true;
            this.dgdDP.SingleSelect = false;
            this.dgdDP.Size = new System.Drawing.Size(768, 302);
            this.dgdDP.SqlCommand = null;
            this.dgdDP.TabIndex = 0;
            this.dgdDP.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																							  this.dataGridTableStyle50,
																							  this.dataGridTableStyle47,
																							  this.dataGridTableStyle87,
																							  this.dataGridTableStyle75,
																							  this.dataGridTableStyle72,
																							  this.dataGridTableStyle141,
																							  this.dataGridTableStyle138,
																							  this.dataGridTableStyle133,
																							  this.dataGridTableStyle128,
																							  this.dataGridTableStyle125,
																							  this.dataGridTableStyle122,
																							  this.dataGridTableStyle119,
																							  this.dataGridTableStyle116,
																							  this.dataGridTableStyle113,
																							  this.dataGridTableStyle110,
																							  this.dataGridTableStyle107,
																							  this.dataGridTableStyle104,
																							  this.dataGridTableStyle101,
																							  this.dataGridTableStyle98,
																							  this.dataGridTableStyle95,
																							  this.dataGridTableStyle92,
																							  this.dataGridTableStyle89,
																							  this.dataGridTableStyle86,
																							  this.dataGridTableStyle83,
																							  this.dataGridTableStyle80,
																							  this.dataGridTableStyle77,
																							  this.dataGridTableStyle74,
																							  this.dataGridTableStyle71,
																							  this.dataGridTableStyle68,
																							  this.dataGridTableStyle65,
																							  this.dataGridTableStyle62});
            this.dgdDP.UpdateCommand = null;
            this.dgdDP.UseCheckBoxColumn = false;
            this.dgdDP.VoidEdit = false;
            // 
            // dataGridTableStyle50
            // 
            this.dataGridTableStyle50.DataGrid = this.dgdDP;
            this.dataGridTableStyle50.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle47
            // 
            this.dataGridTableStyle47.DataGrid = this.dgdDP;
            this.dataGridTableStyle47.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle87
            // 
            this.dataGridTableStyle87.DataGrid = this.dgdDP;
            this.dataGridTableStyle87.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle75
            // 
            this.dataGridTableStyle75.DataGrid = this.dgdDP;
            this.dataGridTableStyle75.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle72
            // 
            this.dataGridTableStyle72.DataGrid = this.dgdDP;
            this.dataGridTableStyle72.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle141
            // 
            this.dataGridTableStyle141.DataGrid = this.dgdDP;
            this.dataGridTableStyle141.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle138
            // 
            this.dataGridTableStyle138.DataGrid = this.dgdDP;
            this.dataGridTableStyle138.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle133
            // 
            this.dataGridTableStyle133.DataGrid = this.dgdDP;
            this.dataGridTableStyle133.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle128
            // 
            this.dataGridTableStyle128.DataGrid = this.dgdDP;
            this.dataGridTableStyle128.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle125
            // 
            this.dataGridTableStyle125.DataGrid = this.dgdDP;
            this.dataGridTableStyle125.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle122
            // 
            this.dataGridTableStyle122.DataGrid = this.dgdDP;
            this.dataGridTableStyle122.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle119
            // 
            this.dataGridTableStyle119.DataGrid = this.dgdDP;
            this.dataGridTableStyle119.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle116
            // 
            this.dataGridTableStyle116.DataGrid = this.dgdDP;
            this.dataGridTableStyle116.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle113
            // 
            this.dataGridTableStyle113.DataGrid = this.dgdDP;
            this.dataGridTableStyle113.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle110
            // 
            this.dataGridTableStyle110.DataGrid = this.dgdDP;
            this.dataGridTableStyle110.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle107
            // 
            this.dataGridTableStyle107.DataGrid = this.dgdDP;
            this.dataGridTableStyle107.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle104
            // 
            this.dataGridTableStyle104.DataGrid = this.dgdDP;
            this.dataGridTableStyle104.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle101
            // 
            this.dataGridTableStyle101.DataGrid = this.dgdDP;
            this.dataGridTableStyle101.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle98
            // 
            this.dataGridTableStyle98.DataGrid = this.dgdDP;
            this.dataGridTableStyle98.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle95
            // 
            this.dataGridTableStyle95.DataGrid = this.dgdDP;
            this.dataGridTableStyle95.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle92
            // 
            this.dataGridTableStyle92.DataGrid = this.dgdDP;
            this.dataGridTableStyle92.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle89
            // 
            this.dataGridTableStyle89.DataGrid = this.dgdDP;
            this.dataGridTableStyle89.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle86
            // 
            this.dataGridTableStyle86.DataGrid = this.dgdDP;
            this.dataGridTableStyle86.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle83
            // 
            this.dataGridTableStyle83.DataGrid = this.dgdDP;
            this.dataGridTableStyle83.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle80
            // 
            this.dataGridTableStyle80.DataGrid = this.dgdDP;
            this.dataGridTableStyle80.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle77
            // 
            this.dataGridTableStyle77.DataGrid = this.dgdDP;
            this.dataGridTableStyle77.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle74
            // 
            this.dataGridTableStyle74.DataGrid = this.dgdDP;
            this.dataGridTableStyle74.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle71
            // 
            this.dataGridTableStyle71.DataGrid = this.dgdDP;
            this.dataGridTableStyle71.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle68
            // 
            this.dataGridTableStyle68.DataGrid = this.dgdDP;
            this.dataGridTableStyle68.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle65
            // 
            this.dataGridTableStyle65.DataGrid = this.dgdDP;
            this.dataGridTableStyle65.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle62
            // 
            this.dataGridTableStyle62.DataGrid = this.dgdDP;
            this.dataGridTableStyle62.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelDetailHeader
            // 
            this.panelDetailHeader.Controls.Add(this.lblDPCode);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDescription);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDateTo);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPDateFrom);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPType);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPCode);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPName);
            this.panelDetailHeader.Controls.Add(this.lblDPDateFrom);
            this.panelDetailHeader.Controls.Add(this.lblDPDateTo);
            this.panelDetailHeader.Controls.Add(this.lblDPDescription);
            this.panelDetailHeader.Controls.Add(this.lblDPType);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPSupplierID);
            this.panelDetailHeader.Controls.Add(this.mskTxtDPBPartnerID);
            this.panelDetailHeader.Controls.Add(this.lblDPBPartnerID);
            this.panelDetailHeader.Controls.Add(this.lblDPName);
            this.panelDetailHeader.Controls.Add(this.lblDPSupplierID);
            this.panelDetailHeader.Controls.Add(this.lblDPGeneralData);
            this.panelDetailHeader.Controls.Add(this.separatorDP);
            this.panelDetailHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetailHeader.Location = new System.Drawing.Point(8, 0);
            this.panelDetailHeader.Name = "panelDetailHeader";
            this.panelDetailHeader.Size = new System.Drawing.Size(772, 130);
            this.panelDetailHeader.TabIndex = 115;
            // 
            // lblDPCode
            // 
            this.lblDPCode.AutoSize = true;
            this.lblDPCode.Location = new System.Drawing.Point(12, 103);
            this.lblDPCode.Name = "lblDPCode";
            this.lblDPCode.Size = new System.Drawing.Size(43, 13);
            this.lblDPCode.TabIndex = 127;
            this.lblDPCode.Tag = "Datos Generales";
            this.lblDPCode.Text = "Código:";
            // 
            // mskTxtDPDescription
            // 
            this.mskTxtDPDescription.AllowBlank = true;
            this.mskTxtDPDescription.AllowQuotes = false;
            this.mskTxtDPDescription.ExpErrorMessage = "";
            this.mskTxtDPDescription.Expression = "";
            this.mskTxtDPDescription.ForceValidation = false;
            this.mskTxtDPDescription.Location = new System.Drawing.Point(364, 101);
            this.mskTxtDPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPDescription.Max = 1.7976931348623157E+308;
            this.mskTxtDPDescription.Min = 0;
            this.mskTxtDPDescription.Name = "mskTxtDPDescription";
            this.mskTxtDPDescription.RangeValidator = false;
            this.mskTxtDPDescription.ReadOnly = true;
            this.mskTxtDPDescription.Size = new System.Drawing.Size(396, 20);
            this.mskTxtDPDescription.TabIndex = 13;
            // 
            // mskTxtDPDateTo
            // 
            this.mskTxtDPDateTo.AllowBlank = true;
            this.mskTxtDPDateTo.AllowQuotes = false;
            this.mskTxtDPDateTo.ExpErrorMessage = "";
            this.mskTxtDPDateTo.Expression = "";
            this.mskTxtDPDateTo.ForceValidation = false;
            this.mskTxtDPDateTo.Location = new System.Drawing.Point(364, 77);
            this.mskTxtDPDateTo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPDateTo.Max = 1.7976931348623157E+308;
            this.mskTxtDPDateTo.Min = 0;
            this.mskTxtDPDateTo.Name = "mskTxtDPDateTo";
            this.mskTxtDPDateTo.RangeValidator = false;
            this.mskTxtDPDateTo.ReadOnly = true;
            this.mskTxtDPDateTo.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPDateTo.TabIndex = 12;
            // 
            // mskTxtDPDateFrom
            // 
            this.mskTxtDPDateFrom.AllowBlank = true;
            this.mskTxtDPDateFrom.AllowQuotes = false;
            this.mskTxtDPDateFrom.ExpErrorMessage = "";
            this.mskTxtDPDateFrom.Expression = "";
            this.mskTxtDPDateFrom.ForceValidation = false;
            this.mskTxtDPDateFrom.Location = new System.Drawing.Point(364, 53);
            this.mskTxtDPDateFrom.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPDateFrom.Max = 1.7976931348623157E+308;
            this.mskTxtDPDateFrom.Min = 0;
            this.mskTxtDPDateFrom.Name = "mskTxtDPDateFrom";
            this.mskTxtDPDateFrom.RangeValidator = false;
            this.mskTxtDPDateFrom.ReadOnly = true;
            this.mskTxtDPDateFrom.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPDateFrom.TabIndex = 11;
            // 
            // mskTxtDPType
            // 
            this.mskTxtDPType.AllowBlank = true;
            this.mskTxtDPType.AllowQuotes = false;
            this.mskTxtDPType.ExpErrorMessage = "";
            this.mskTxtDPType.Expression = "";
            this.mskTxtDPType.ForceValidation = false;
            this.mskTxtDPType.Location = new System.Drawing.Point(364, 29);
            this.mskTxtDPType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPType.Max = 1.7976931348623157E+308;
            this.mskTxtDPType.Min = 0;
            this.mskTxtDPType.Name = "mskTxtDPType";
            this.mskTxtDPType.RangeValidator = false;
            this.mskTxtDPType.ReadOnly = true;
            this.mskTxtDPType.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPType.TabIndex = 10;
            // 
            // mskTxtDPCode
            // 
            this.mskTxtDPCode.AllowBlank = true;
            this.mskTxtDPCode.AllowQuotes = false;
            this.mskTxtDPCode.ExpErrorMessage = "";
            this.mskTxtDPCode.Expression = "";
            this.mskTxtDPCode.ForceValidation = false;
            this.mskTxtDPCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtDPCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPCode.Max = 1.7976931348623157E+308;
            this.mskTxtDPCode.Min = 0;
            this.mskTxtDPCode.Name = "mskTxtDPCode";
            this.mskTxtDPCode.RangeValidator = false;
            this.mskTxtDPCode.ReadOnly = true;
            this.mskTxtDPCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPCode.TabIndex = 3;
            // 
            // mskTxtDPName
            // 
            this.mskTxtDPName.AllowBlank = true;
            this.mskTxtDPName.AllowQuotes = false;
            this.mskTxtDPName.ExpErrorMessage = "";
            this.mskTxtDPName.Expression = "";
            this.mskTxtDPName.ForceValidation = false;
            this.mskTxtDPName.Location = new System.Drawing.Point(112, 77);
            this.mskTxtDPName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPName.Max = 1.7976931348623157E+308;
            this.mskTxtDPName.Min = 0;
            this.mskTxtDPName.Name = "mskTxtDPName";
            this.mskTxtDPName.RangeValidator = false;
            this.mskTxtDPName.ReadOnly = true;
            this.mskTxtDPName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPName.TabIndex = 2;
            // 
            // lblDPDateFrom
            // 
            this.lblDPDateFrom.AutoSize = true;
            this.lblDPDateFrom.Location = new System.Drawing.Point(264, 55);
            this.lblDPDateFrom.Name = "lblDPDateFrom";
            this.lblDPDateFrom.Size = new System.Drawing.Size(31, 13);
            this.lblDPDateFrom.TabIndex = 69;
            this.lblDPDateFrom.Tag = "Llave";
            this.lblDPDateFrom.Text = "Tipo:";
            // 
            // lblDPDateTo
            // 
            this.lblDPDateTo.AutoSize = true;
            this.lblDPDateTo.Location = new System.Drawing.Point(264, 79);
            this.lblDPDateTo.Name = "lblDPDateTo";
            this.lblDPDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDPDateTo.TabIndex = 68;
            this.lblDPDateTo.Tag = "Llave";
            this.lblDPDateTo.Text = "Proyecto:";
            // 
            // lblDPDescription
            // 
            this.lblDPDescription.AutoSize = true;
            this.lblDPDescription.Location = new System.Drawing.Point(264, 103);
            this.lblDPDescription.Name = "lblDPDescription";
            this.lblDPDescription.Size = new System.Drawing.Size(66, 13);
            this.lblDPDescription.TabIndex = 67;
            this.lblDPDescription.Tag = "Llave";
            this.lblDPDescription.Text = "Descripción:";
            // 
            // lblDPType
            // 
            this.lblDPType.AutoSize = true;
            this.lblDPType.Location = new System.Drawing.Point(264, 31);
            this.lblDPType.Name = "lblDPType";
            this.lblDPType.Size = new System.Drawing.Size(31, 13);
            this.lblDPType.TabIndex = 66;
            this.lblDPType.Tag = "Llave";
            this.lblDPType.Text = "Tipo:";
            // 
            // mskTxtDPSupplierID
            // 
            this.mskTxtDPSupplierID.AllowBlank = true;
            this.mskTxtDPSupplierID.AllowQuotes = false;
            this.mskTxtDPSupplierID.ExpErrorMessage = "";
            this.mskTxtDPSupplierID.Expression = "";
            this.mskTxtDPSupplierID.ForceValidation = false;
            this.mskTxtDPSupplierID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtDPSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtDPSupplierID.Min = 0;
            this.mskTxtDPSupplierID.Name = "mskTxtDPSupplierID";
            this.mskTxtDPSupplierID.RangeValidator = false;
            this.mskTxtDPSupplierID.ReadOnly = true;
            this.mskTxtDPSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPSupplierID.TabIndex = 1;
            // 
            // mskTxtDPBPartnerID
            // 
            this.mskTxtDPBPartnerID.AllowBlank = true;
            this.mskTxtDPBPartnerID.AllowQuotes = false;
            this.mskTxtDPBPartnerID.ExpErrorMessage = "";
            this.mskTxtDPBPartnerID.Expression = "";
            this.mskTxtDPBPartnerID.ForceValidation = false;
            this.mskTxtDPBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtDPBPartnerID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtDPBPartnerID.Max = 1.7976931348623157E+308;
            this.mskTxtDPBPartnerID.Min = 0;
            this.mskTxtDPBPartnerID.Name = "mskTxtDPBPartnerID";
            this.mskTxtDPBPartnerID.RangeValidator = false;
            this.mskTxtDPBPartnerID.ReadOnly = true;
            this.mskTxtDPBPartnerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDPBPartnerID.TabIndex = 0;
            // 
            // lblDPBPartnerID
            // 
            this.lblDPBPartnerID.AutoSize = true;
            this.lblDPBPartnerID.Location = new System.Drawing.Point(12, 31);
            this.lblDPBPartnerID.Name = "lblDPBPartnerID";
            this.lblDPBPartnerID.Size = new System.Drawing.Size(64, 13);
            this.lblDPBPartnerID.TabIndex = 61;
            this.lblDPBPartnerID.Tag = "Llave";
            this.lblDPBPartnerID.Text = "Id de Socio:";
            // 
            // lblDPName
            // 
            this.lblDPName.AutoSize = true;
            this.lblDPName.Location = new System.Drawing.Point(12, 79);
            this.lblDPName.Name = "lblDPName";
            this.lblDPName.Size = new System.Drawing.Size(47, 13);
            this.lblDPName.TabIndex = 60;
            this.lblDPName.Tag = "Datos Generales";
            this.lblDPName.Text = "Nombre:";
            // 
            // lblDPSupplierID
            // 
            this.lblDPSupplierID.AutoSize = true;
            this.lblDPSupplierID.Location = new System.Drawing.Point(12, 55);
            this.lblDPSupplierID.Name = "lblDPSupplierID";
            this.lblDPSupplierID.Size = new System.Drawing.Size(86, 13);
            this.lblDPSupplierID.TabIndex = 59;
            this.lblDPSupplierID.Tag = "Datos Generales";
            this.lblDPSupplierID.Text = "Id de Proveedor:";
            // 
            // lblDPGeneralData
            // 
            this.lblDPGeneralData.AutoSize = true;
            this.lblDPGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblDPGeneralData.Name = "lblDPGeneralData";
            this.lblDPGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblDPGeneralData.TabIndex = 57;
            this.lblDPGeneralData.Tag = "Datos Generales";
            this.lblDPGeneralData.Text = "Datos Generales";
            // 
            // separatorDP
            // 
            this.separatorDP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.separatorDP.Location = new System.Drawing.Point(56, 12);
            this.separatorDP.Name = "separatorDP";
            this.separatorDP.Size = new System.Drawing.Size(696, 4);
            this.separatorDP.TabIndex = 58;
            this.separatorDP.TabStop = false;
            // 
            // panelDetailButtons
            // 
            this.panelDetailButtons.Controls.Add(this.buttonDPAcept);
            this.panelDetailButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetailButtons.Location = new System.Drawing.Point(8, 457);
            this.panelDetailButtons.Name = "panelDetailButtons";
            this.panelDetailButtons.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.panelDetailButtons.Size = new System.Drawing.Size(772, 40);
            this.panelDetailButtons.TabIndex = 112;
            // 
            // buttonDPAcept
            // 
            this.buttonDPAcept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDPAcept.Location = new System.Drawing.Point(680, 8);
            this.buttonDPAcept.Name = "buttonDPAcept";
            this.buttonDPAcept.Size = new System.Drawing.Size(80, 24);
            this.buttonDPAcept.TabIndex = 0;
            this.buttonDPAcept.Text = "Aceptar";
            this.buttonDPAcept.Click += new System.EventHandler(this.buttonDPAccept_Click);
            // 
            // dataGridTableStyle57
            // 
            this.dataGridTableStyle57.DataGrid = null;
            this.dataGridTableStyle57.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle54
            // 
            this.dataGridTableStyle54.DataGrid = null;
            this.dataGridTableStyle54.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle51
            // 
            this.dataGridTableStyle51.DataGrid = null;
            this.dataGridTableStyle51.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle48
            // 
            this.dataGridTableStyle48.DataGrid = null;
            this.dataGridTableStyle48.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = null;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle42
            // 
            this.dataGridTableStyle42.DataGrid = null;
            this.dataGridTableStyle42.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = null;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = null;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = null;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = null;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = null;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = null;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = null;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = null;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = null;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle11
            // 
            this.dataGridTableStyle11.DataGrid = null;
            this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = null;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = null;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // panelGeneralFilters
            // 
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFCode);
            this.panelGeneralFilters.Controls.Add(this.lblBFCode);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFDescription);
            this.panelGeneralFilters.Controls.Add(this.lblBFDescription);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFSupplierID);
            this.panelGeneralFilters.Controls.Add(this.lblBFSupplierID);
            this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateTo);
            this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateFrom);
            this.panelGeneralFilters.Controls.Add(this.lblBFEntryDateTo);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFName);
            this.panelGeneralFilters.Controls.Add(this.mskTxtBFBPartnerID);
            this.panelGeneralFilters.Controls.Add(this.lblBFBPartnerID);
            this.panelGeneralFilters.Controls.Add(this.lblBFName);
            this.panelGeneralFilters.Controls.Add(this.lblBFGeneralData);
            this.panelGeneralFilters.Controls.Add(this.dtpBFEntryDateFrom);
            this.panelGeneralFilters.Controls.Add(this.separatorBF);
            this.panelGeneralFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGeneralFilters.Location = new System.Drawing.Point(0, 0);
            this.panelGeneralFilters.Name = "panelGeneralFilters";
            this.panelGeneralFilters.Size = new System.Drawing.Size(768, 123);
            this.panelGeneralFilters.TabIndex = 83;
            // 
            // mskTxtBFCode
            // 
            this.mskTxtBFCode.AllowBlank = true;
            this.mskTxtBFCode.AllowQuotes = false;
            this.mskTxtBFCode.ExpErrorMessage = "";
            this.mskTxtBFCode.Expression = "";
            this.mskTxtBFCode.ForceValidation = false;
            this.mskTxtBFCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtBFCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFCode.Max = 1.7976931348623157E+308;
            this.mskTxtBFCode.Min = 0;
            this.mskTxtBFCode.Name = "mskTxtBFCode";
            this.mskTxtBFCode.RangeValidator = false;
            this.mskTxtBFCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFCode.TabIndex = 108;
            // 
            // lblBFCode
            // 
            this.lblBFCode.AutoSize = true;
            this.lblBFCode.Location = new System.Drawing.Point(12, 103);
            this.lblBFCode.Name = "lblBFCode";
            this.lblBFCode.Size = new System.Drawing.Size(43, 13);
            this.lblBFCode.TabIndex = 109;
            this.lblBFCode.Tag = "Datos Generales";
            this.lblBFCode.Text = "Código:";
            // 
            // mskTxtBFDescription
            // 
            this.mskTxtBFDescription.AllowBlank = true;
            this.mskTxtBFDescription.AllowQuotes = false;
            this.mskTxtBFDescription.ExpErrorMessage = "";
            this.mskTxtBFDescription.Expression = "";
            this.mskTxtBFDescription.ForceValidation = false;
            this.mskTxtBFDescription.Location = new System.Drawing.Point(364, 77);
            this.mskTxtBFDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFDescription.Max = 1.7976931348623157E+308;
            this.mskTxtBFDescription.Min = 0;
            this.mskTxtBFDescription.Name = "mskTxtBFDescription";
            this.mskTxtBFDescription.RangeValidator = false;
            this.mskTxtBFDescription.Size = new System.Drawing.Size(388, 20);
            this.mskTxtBFDescription.TabIndex = 106;
            // 
            // lblBFDescription
            // 
            this.lblBFDescription.AutoSize = true;
            this.lblBFDescription.Location = new System.Drawing.Point(264, 79);
            this.lblBFDescription.Name = "lblBFDescription";
            this.lblBFDescription.Size = new System.Drawing.Size(66, 13);
            this.lblBFDescription.TabIndex = 107;
            this.lblBFDescription.Tag = "Datos Generales";
            this.lblBFDescription.Text = "Descripción:";
            // 
            // mskTxtBFSupplierID
            // 
            this.mskTxtBFSupplierID.AllowBlank = true;
            this.mskTxtBFSupplierID.AllowQuotes = false;
            this.mskTxtBFSupplierID.ExpErrorMessage = "";
            this.mskTxtBFSupplierID.Expression = "";
            this.mskTxtBFSupplierID.ForceValidation = false;
            this.mskTxtBFSupplierID.Location = new System.Drawing.Point(112, 53);
            this.mskTxtBFSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtBFSupplierID.Min = 0;
            this.mskTxtBFSupplierID.Name = "mskTxtBFSupplierID";
            this.mskTxtBFSupplierID.RangeValidator = false;
            this.mskTxtBFSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFSupplierID.TabIndex = 104;
            // 
            // lblBFSupplierID
            // 
            this.lblBFSupplierID.AutoSize = true;
            this.lblBFSupplierID.Location = new System.Drawing.Point(12, 55);
            this.lblBFSupplierID.Name = "lblBFSupplierID";
            this.lblBFSupplierID.Size = new System.Drawing.Size(86, 13);
            this.lblBFSupplierID.TabIndex = 105;
            this.lblBFSupplierID.Tag = "Llave";
            this.lblBFSupplierID.Text = "Id de Proveedor:";
            // 
            // dtpBFEntryDateTo
            // 
            this.dtpBFEntryDateTo.Checked = false;
            this.dtpBFEntryDateTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpBFEntryDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFEntryDateTo.Location = new System.Drawing.Point(364, 53);
            this.dtpBFEntryDateTo.Name = "dtpBFEntryDateTo";
            this.dtpBFEntryDateTo.ShowCheckBox = true;
            this.dtpBFEntryDateTo.Size = new System.Drawing.Size(140, 20);
            this.dtpBFEntryDateTo.TabIndex = 10;
            // 
            // lblBFEntryDateFrom
            // 
            this.lblBFEntryDateFrom.AutoSize = true;
            this.lblBFEntryDateFrom.Location = new System.Drawing.Point(264, 31);
            this.lblBFEntryDateFrom.Name = "lblBFEntryDateFrom";
            this.lblBFEntryDateFrom.Size = new System.Drawing.Size(90, 13);
            this.lblBFEntryDateFrom.TabIndex = 103;
            this.lblBFEntryDateFrom.Tag = "Llave";
            this.lblBFEntryDateFrom.Text = "Fecha pedido de:";
            // 
            // lblBFEntryDateTo
            // 
            this.lblBFEntryDateTo.AutoSize = true;
            this.lblBFEntryDateTo.Location = new System.Drawing.Point(264, 55);
            this.lblBFEntryDateTo.Name = "lblBFEntryDateTo";
            this.lblBFEntryDateTo.Size = new System.Drawing.Size(84, 13);
            this.lblBFEntryDateTo.TabIndex = 102;
            this.lblBFEntryDateTo.Tag = "Llave";
            this.lblBFEntryDateTo.Text = "Fecha pedido a:";
            // 
            // mskTxtBFName
            // 
            this.mskTxtBFName.AllowBlank = true;
            this.mskTxtBFName.AllowQuotes = false;
            this.mskTxtBFName.ExpErrorMessage = "";
            this.mskTxtBFName.Expression = "";
            this.mskTxtBFName.ForceValidation = false;
            this.mskTxtBFName.Location = new System.Drawing.Point(112, 77);
            this.mskTxtBFName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFName.Max = 1.7976931348623157E+308;
            this.mskTxtBFName.Min = 0;
            this.mskTxtBFName.Name = "mskTxtBFName";
            this.mskTxtBFName.RangeValidator = false;
            this.mskTxtBFName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFName.TabIndex = 1;
            // 
            // mskTxtBFBPartnerID
            // 
            this.mskTxtBFBPartnerID.AllowBlank = true;
            this.mskTxtBFBPartnerID.AllowQuotes = false;
            this.mskTxtBFBPartnerID.ExpErrorMessage = "";
            this.mskTxtBFBPartnerID.Expression = "";
            this.mskTxtBFBPartnerID.ForceValidation = false;
            this.mskTxtBFBPartnerID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtBFBPartnerID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBFBPartnerID.Max = 1.7976931348623157E+308;
            this.mskTxtBFBPartnerID.Min = 0;
            this.mskTxtBFBPartnerID.Name = "mskTxtBFBPartnerID";
            this.mskTxtBFBPartnerID.RangeValidator = false;
            this.mskTxtBFBPartnerID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBFBPartnerID.TabIndex = 0;
            // 
            // lblBFBPartnerID
            // 
            this.lblBFBPartnerID.AutoSize = true;
            this.lblBFBPartnerID.Location = new System.Drawing.Point(12, 31);
            this.lblBFBPartnerID.Name = "lblBFBPartnerID";
            this.lblBFBPartnerID.Size = new System.Drawing.Size(64, 13);
            this.lblBFBPartnerID.TabIndex = 86;
            this.lblBFBPartnerID.Tag = "Llave";
            this.lblBFBPartnerID.Text = "Id de Socio:";
            // 
            // lblBFName
            // 
            this.lblBFName.AutoSize = true;
            this.lblBFName.Location = new System.Drawing.Point(12, 79);
            this.lblBFName.Name = "lblBFName";
            this.lblBFName.Size = new System.Drawing.Size(47, 13);
            this.lblBFName.TabIndex = 84;
            this.lblBFName.Tag = "Datos Generales";
            this.lblBFName.Text = "Nombre:";
            // 
            // lblBFGeneralData
            // 
            this.lblBFGeneralData.AutoSize = true;
            this.lblBFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblBFGeneralData.Name = "lblBFGeneralData";
            this.lblBFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblBFGeneralData.TabIndex = 82;
            this.lblBFGeneralData.Tag = "Datos Generales";
            this.lblBFGeneralData.Text = "Datos Generales";
            // 
            // dtpBFEntryDateFrom
            // 
            this.dtpBFEntryDateFrom.Checked = false;
            this.dtpBFEntryDateFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpBFEntryDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBFEntryDateFrom.Location = new System.Drawing.Point(364, 29);
            this.dtpBFEntryDateFrom.Name = "dtpBFEntryDateFrom";
            this.dtpBFEntryDateFrom.ShowCheckBox = true;
            this.dtpBFEntryDateFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpBFEntryDateFrom.TabIndex = 9;
            // 
            // separatorBF
            // 
            this.separatorBF.Location = new System.Drawing.Point(58, 12);
            this.separatorBF.Name = "separatorBF";
            this.separatorBF.Size = new System.Drawing.Size(700, 4);
            this.separatorBF.TabIndex = 83;
            this.separatorBF.TabStop = false;
            // 
            // dataGridTableStyle61
            // 
            this.dataGridTableStyle61.DataGrid = null;
            this.dataGridTableStyle61.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle97
            // 
            this.dataGridTableStyle97.DataGrid = null;
            this.dataGridTableStyle97.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle94
            // 
            this.dataGridTableStyle94.DataGrid = null;
            this.dataGridTableStyle94.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle91
            // 
            this.dataGridTableStyle91.DataGrid = null;
            this.dataGridTableStyle91.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle88
            // 
            this.dataGridTableStyle88.DataGrid = null;
            this.dataGridTableStyle88.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle85
            // 
            this.dataGridTableStyle85.DataGrid = null;
            this.dataGridTableStyle85.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle82
            // 
            this.dataGridTableStyle82.DataGrid = null;
            this.dataGridTableStyle82.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle79
            // 
            this.dataGridTableStyle79.DataGrid = null;
            this.dataGridTableStyle79.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle76
            // 
            this.dataGridTableStyle76.DataGrid = null;
            this.dataGridTableStyle76.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle73
            // 
            this.dataGridTableStyle73.DataGrid = null;
            this.dataGridTableStyle73.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle70
            // 
            this.dataGridTableStyle70.DataGrid = null;
            this.dataGridTableStyle70.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle67
            // 
            this.dataGridTableStyle67.DataGrid = null;
            this.dataGridTableStyle67.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle64
            // 
            this.dataGridTableStyle64.DataGrid = null;
            this.dataGridTableStyle64.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // SupplierSearchForm
            // 
            this.AutoConnect = true;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 155;
            this.Name = "SupplierSearchForm";
            this.Share = true;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowMultipleFilter = false;
            this.Text = "Proveedores";
            this.Load += new System.EventHandler(this.PurchaseOrderStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelPurchaseOrderDetail.ResumeLayout(false);
            this.panelDetailLineList.ResumeLayout(false);
            this.panelDetailLineList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDP)).EndInit();
            this.panelDetailHeader.ResumeLayout(false);
            this.panelDetailHeader.PerformLayout();
            this.panelDetailButtons.ResumeLayout(false);
            this.panelGeneralFilters.ResumeLayout(false);
            this.panelGeneralFilters.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Read by the TextChanged handler to decide whether a combo box may keep new text;
        /// ClearDetail sets it to true and buttonDetail_Click sets it back to false after filling
        /// the detail boxes from a found row.
        /// </summary>
        private bool editDetails = false;
		/// <summary>
		/// Holds the last supplier search result. Load sets it to an empty table with no columns,
		/// which is how buttonDetail_Click detects that no search has run yet.
		/// </summary>
		private System.Data.DataTable dataTable;
		/// <summary>
		/// Read-only product list in the detail panel; the designer allows new rows, but Load turns
		/// AllowNewRow off before any data is bound.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgdDP;
		/// <summary>
		/// This style and the others passed to dgdDP through TableStyles.AddRange each point their
		/// DataGrid back at dgdDP.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle62;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle65;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle68;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle71;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle74;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle77;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle80;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle83;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle86;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle89;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle92;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle95;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle98;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle97;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle94;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle91;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle88;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle85;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle82;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle79;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle76;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle73;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle70;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle101;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle104;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle107;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle110;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle113;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle116;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle119;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle122;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle125;
		/// <summary>
		/// Load copies the parent form's bpartner_id variable into this box and runs a search, so
		/// its value is the first filter the user sees.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFBPartnerID;
		private System.Windows.Forms.Label lblBFBPartnerID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFSupplierID;
		private System.Windows.Forms.Label lblBFSupplierID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFDescription;
		private System.Windows.Forms.Label lblBFDescription;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle128;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFName;
		private System.Windows.Forms.Label lblBFName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBFCode;
		private System.Windows.Forms.Label lblBFCode;
		private System.Windows.Forms.Label lblDPCode;
        private System.Windows.Forms.Label lblDPBPartnerID;
        private System.Windows.Forms.Label lblDPName;
		private System.Windows.Forms.Label lblDPSupplierID;
		/// <summary>
		/// Every detail box is ReadOnly, so only code changes its text.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDescription;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDateTo;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDateFrom;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPType;
		private System.Windows.Forms.Label lblDPDateFrom;
		private System.Windows.Forms.Label lblDPDateTo;
		private System.Windows.Forms.Label lblDPDescription;
		private System.Windows.Forms.Label lblDPType;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPSupplierID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPBPartnerID;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle133;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle138;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle141;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle72;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle75;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle47;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle87;
		
        #region Funciones
        /// <summary>
        /// Runs the search with the current contents of the filter boxes.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            this.SearchPurchaseSuppliers();
        }

		/// <summary>
		/// Builds one parameter table from the five text filters, asks the supplier operation to
		/// search, and on success binds DataHelper's table to the result grid. It depends on Load
		/// having created supplierOperation.
		/// </summary>
		private void SearchPurchaseSuppliers()
        {
            // Every filter is added even when its box is empty, so an empty id or code is sent as
            // an empty string rather than left out. For example, with only the name box holding
            // tor, both ids, the code and the description go in as empty strings and the name as
            // %tor%.
            Pritelor.Next.Collections.Hashtable parametros = new Pritelor.Next.Collections.Hashtable();
            // The third argument differs between the id filters ("False") and the text filters
            // ("True"). Keep each new filter consistent with the kind of value it carries.
            parametros.Add("@supplier_id@", this.mskTxtBFSupplierID.Text, "False");
            parametros.Add("@bpartner_id@", this.mskTxtBFBPartnerID.Text, "False");
            parametros.Add("@code@", this.mskTxtBFCode.Text, "True");
            // The name filter is wrapped in '%' on both sides so that it matches anywhere in the
            // name. An empty box becomes "%%", which matches every name. Code and description are
            // passed without wildcards.
            parametros.Add("@name@", "%" + this.mskTxtBFName.Text + "%", "True");           
            parametros.Add("@description@", this.mskTxtBFDescription.Text, "True");
            
            
            // The boolean only reports success; the rows arrive in this.DataHelper.DataTable,
            // which the operation shares because Load assigned it.
            if (this.supplierOperation.SearchSupplierGeneral(parametros))
            {
                // Keeps a reference to the result table because the detail lookup reads rows
                // from it after the grid is shown.
                this.dataTable = this.DataHelper.DataTable;
                // New rows are switched off on each bind, so the result grid shows only what the
                // search returned.
                dataGridResult.AllowNewRow = false;
                dataGridResult.DataSource = this.DataHelper.DataTable;
                // The column table and then SetColumnFormat are applied after DataSource is set,
                // so the formatting runs against the columns of the new result.
                dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;                
                dataGridResult.SetColumnFormat();
            }
            else
            {
                // On failure the message box shows the exception message and stack trace from
                // DataHelper, and the previous results stay in the grid.
                System.Windows.Forms.MessageBox.Show("Error: " + DataHelper.exception.Message + "Trace " + DataHelper.exception.StackTrace,
                    "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Relabels five result columns with Spanish headers, keyed by the column names that the
        /// supplier search returns.
        /// </summary>
        public void SetDataGridTableStyle()
        {
            dataGridResult.SetColumnName("supplier_id", "Id de Proveedor");
            dataGridResult.SetColumnName("bpartner_id", "Id de Socio");
            dataGridResult.SetColumnName("name", "Nombre");
            dataGridResult.SetColumnName("code", "Código");
            dataGridResult.SetColumnName("description", "Descripción");
        }

        /// <summary>
        /// Leaves the detail view by returning to full mode, which selects the Search tab again.
        /// </summary>
        private void buttonDPAccept_Click(object sender, System.EventArgs e)
        {
            this.fullMode();
        }

        /// <summary>
        /// Does the same as Accept and returns to the Search tab.
        /// </summary>
        private void buttonDPCancel_Click(object sender, System.EventArgs e)
        {
            this.fullMode();
        }

        /// <summary>
        /// Switches to the Detail tab first, then blanks the partner id, code, supplier id, name
        /// and type boxes and unbinds the product grid, so each lookup starts from those boxes
        /// empty.
        /// </summary>
        private void ClearDetail()
        {
            detailMode();
            // While editDetails is true, the TextChanged handler lets text through. It is reset to
            // false once loading finishes, which locks the combo boxes back to their Tag values.
            this.editDetails = true;
            this.mskTxtDPBPartnerID.Text = "";
            this.mskTxtDPCode.Text = "";
            this.mskTxtDPSupplierID.Text = "";
            this.mskTxtDPName.Text = "";            
            this.mskTxtDPType.Text = "";
            // Setting DataSource to null removes the previous supplier's products from the grid.
            this.dgdDP.DataSource = null;
        }

        /// <summary>
        /// Shows the selected supplier's stored fields and then loads its products. It needs an
        /// earlier search, because the row is looked up in dataTable rather than read from the grid
        /// cells.
        /// </summary>
        private void buttonDetail_Click(object sender, System.EventArgs e)
        {
            // Clearing runs first so that fields from a previously viewed supplier never stay on
            // screen when the lookup finds no row or the product query fails.
            ClearDetail();

            // Before any search, dataTable is the empty table made in Load and has no supplier_id
            // column, so the click ends here with the Detail tab showing empty boxes.
            if (!dataTable.Columns.Contains("supplier_id"))
            {
                return;
            }

            // Returns -1 when the grid has no current row.
            Int32 id = this.GetSelectedSupplierId();
            // The filter expression is built from the id, so -1 (no row selected) matches no row
            // and the detail panel stays cleared.
            DataRow[] rows = dataTable.Select("supplier_id = " + id.ToString());
            
            // Select returns every row whose supplier_id equals the id, and only rows[0] is shown.
            // For id 42 the filter is supplier_id = 42.
            if (rows.Length > 0)
            {
                // Each value goes through ToString, so a database null shows as an empty box
                // instead of throwing.
                mskTxtDPBPartnerID.Text = rows[0]["bpartner_id"].ToString();                
                mskTxtDPSupplierID.Text = rows[0]["supplier_id"].ToString();
                mskTxtDPName.Text = rows[0]["name"].ToString();
                mskTxtDPDescription.Text = rows[0]["description"].ToString();                
                mskTxtDPCode.Text = rows[0]["code"].ToString();                

                // The product query takes only the supplier id, passed with the same "False" flag
                // that the search uses for id filters.
                Pritelor.Next.Collections.Hashtable parametros = new Pritelor.Next.Collections.Hashtable();
                parametros.Add("@supplier_id@", id.ToString(), "False");
                
                // Runs after the supplier boxes are filled, so on failure the header still shows
                // the supplier while the product grid stays empty from ClearDetail.
                if (this.supplierOperation.SearchProductId(parametros))
                {
                    // The product grid is bound to the same DataHelper table that the supplier
                    // search filled. After this call, that table holds products, not suppliers.
                    dgdDP.DataSource = this.DataHelper.DataTable;
                    // The headers are set after binding and are keyed by the product query's
                    // column names.
                    dgdDP.SetColumnName("product_id", "ID");
                    dgdDP.SetColumnName("code", "Código");
                    dgdDP.SetColumnName("name", "Nombre");
                    dgdDP.SetColumnName("price", "Precio");
                }
                else
                {
                    // The error text includes the query that failed, followed by the full
                    // exception.
                    string message = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                    System.Windows.Forms.MessageBox.Show(message, 
                        "Aviso", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                // Reached only when a row was found, whether or not the product query succeeded;
                // when no row matches, editDetails stays true.
                editDetails = false;
            }
        }


        /// <summary>
        /// Setting Text back to the Tag raises TextChanged again, and on that second call Text
        /// equals Tag, so the revert does not repeat.
        /// </summary>
        private void PurchaseOrderStdForm_TextChanged(object sender, System.EventArgs e)
        {
            if (!editDetails)
            {
                // Locks a combo box to the text stored in its Tag by reverting any change unless
                // details are being loaded. The sender must be the library ComboBox, or the cast
                // throws.
                if (((Pritelor.Next.Windows.Forms.ComboBox)sender).Text != (string)((Pritelor.Next.Windows.Forms.ComboBox)sender).Tag)
                {
                    ((Pritelor.Next.Windows.Forms.ComboBox)sender).Text = (string)((Pritelor.Next.Windows.Forms.ComboBox)sender).Tag;
                }
            }
        }
        /// <summary>
        /// Reads the id straight from the bound row under the grid's current position rather than
        /// from the visible cell.
        /// </summary>
        private Int32 GetSelectedSupplierId()
        {
            Int32 id = -1;
            // CurrentRowIndex is -1 when the grid has no current row, for instance before any
            // search binds data.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                // Reads column 0 of the row at the grid's current index and casts it to Int32, so
                // column 0 of the search result must be an integer id. The row is taken from the
                // grid's current binding position, so sorting is respected. Without a selection the
                // method returns -1.
                id = (Int32)((DataRowView)dataGridResult.BindingContext[dataGridResult.DataSource, dataGridResult.DataMember].Current)[0];
            }
            return id;
        }
        #endregion

		/// <summary>
		/// Depends on ParentForm being set. The value stored here is a string, while Apply stores
		/// an int, so a caller reading bpartner_id must handle both types.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel writes an empty string under "bpartner_id", so the caller reads a blank id
			// instead of a stale one from an earlier selection.
			string _supplierId = "";
			// Sets the key when it exists and adds it otherwise, so cancelling on a later opening
			// does not throw on Add.
			if (this.ParentForm.Variables.ContainsKey("bpartner_id"))
			{
				this.ParentForm.Variables["bpartner_id"] = _supplierId;
			}
			else
			{
				this.ParentForm.Variables.Add("bpartner_id", _supplierId);
			}
			this.Close();
		}
        
		/// <summary>
		/// Returns the current row's id to the opener in three ways: as text in a MaskedTextBox, as
		/// the SelectedValue of a ComboBox held in this.Control, and in ParentForm.Variables. For
		/// example, with FromPurchaseInvoice present and a current supplier_id of 17, the linked
		/// box shows "17" and Variables["supplier_id"] becomes 17.
		/// </summary>
		private void buttonApply_Click(object sender, System.EventArgs e)
		{
            int id = -1;
            // When the caller has set "FromPurchaseInvoice", the supplier id is returned under
            // "supplier_id". Otherwise the business partner id is returned under "bpartner_id". If
            // no valid row is current, -1 is sent back in either case.
            if (this.ParentForm.Variables.ContainsKey("FromPurchaseInvoice"))
            {
                // GetCurrentRowId is read twice, once to test for a negative result and once to
                // keep the value; a negative result leaves id at -1.
                if (dataGridResult.GetCurrentRowId("supplier_id") >= 0)
                {
                    id = dataGridResult.GetCurrentRowId("supplier_id");
                }

                // The id is written only into the exact MaskedTextBox or ComboBox types. The
                // GetType comparison is exact, so subclasses of these controls are not filled.
                if (this.Control != null)
                    if (this.Control.GetType() == typeof(Pritelor.Next.Windows.Forms.MaskedTextBox)) ((Pritelor.Next.Windows.Forms.MaskedTextBox)this.Control).Text = id.ToString();

                if (this.Control != null)
                    if (this.Control.GetType() == typeof(Pritelor.Next.Windows.Forms.ComboBox)) ((Pritelor.Next.Windows.Forms.ComboBox)this.Control).SelectedValue = id;

                // Sets the existing key or adds it, so that opening the form again does not throw
                // on a duplicate key.
                if (this.ParentForm.Variables.ContainsKey("supplier_id"))
                {
                    this.ParentForm.Variables["supplier_id"] = id;
                }
                else
                {
                    this.ParentForm.Variables.Add("supplier_id", id);
                }
            }
            else
            {
                // Follows the same steps as the invoice branch, but uses bpartner_id as both the
                // grid column and the variable name.
                if (dataGridResult.GetCurrentRowId("bpartner_id") >= 0)
                {
                    id = dataGridResult.GetCurrentRowId("bpartner_id");
                }

                if (this.Control != null)
                    if (this.Control.GetType() == typeof(Pritelor.Next.Windows.Forms.MaskedTextBox)) ((Pritelor.Next.Windows.Forms.MaskedTextBox)this.Control).Text = id.ToString();

                if (this.Control != null)
                    if (this.Control.GetType() == typeof(Pritelor.Next.Windows.Forms.ComboBox)) ((Pritelor.Next.Windows.Forms.ComboBox)this.Control).SelectedValue = id;

                if (this.ParentForm.Variables.ContainsKey("bpartner_id"))
                {
                    this.ParentForm.Variables["bpartner_id"] = id;
                }
                else
                {
                    this.ParentForm.Variables.Add("bpartner_id", id);
                }
            }
			this.Close();
		}
        
        /// <summary>
        /// Creates the supplier operation and shares this form's DataHelper with it; every later
        /// search and product lookup depends on this step. Both grids then have new rows turned
        /// off, and the Search tab is selected.
        /// </summary>
        private void PurchaseOrderStdForm_Load(object sender, System.EventArgs e)
        {
            //Se crea la instancia del objeto
            this.supplierOperation = new Pritelor.Suite.Core.Operations.SupplierOperation();
            this.dataTable = new DataTable();

            ((Pritelor.Suite.Core.BaseEntity)this.supplierOperation).DataHelper = this.DataHelper;
            // VoidEdit is set on the result grid here, while the product grid keeps the designer's
            // false value.
            dataGridResult.VoidEdit = true;
            tabControlContent.SelectedTab = this.tabPageMaster;
            dgdDP.AllowNewRow = false;
            dataGridResult.AllowNewRow = false;

            // When the caller already passes a partner id, the filter is pre-filled and the search
            // runs at once, so the window opens with results.
            if (this.ParentForm.Variables.ContainsKey("bpartner_id"))
            {
                // The variable goes through ToString, so an int from Apply and a string from
                // Cancel fill the box the same way. After an Apply that stored -1, the box reads
                // -1 and the search filters on it.
                mskTxtBFBPartnerID.Text = this.ParentForm.Variables["bpartner_id"].ToString();
                SearchPurchaseSuppliers();
            }
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            
        }

        private void noneMode()
        {
        }

        private void detailMode()
        {
            // Detail mode builds on full mode and then switches to the Detail tab. The order
            // matters because fullMode selects the Search tab, and detailMode must override that
            // choice.
            this.fullMode();
            // Both the header panel and the base detail content panel are enabled and shown before
            // the tab switch.
            panelDetailHeader.Enabled = true;
            panelDetailHeader.Visible = true;
            panelDetailContent.Visible = true;
            panelDetailContent.Enabled = true;
            tabControlContent.SelectedTab = this.tabPageDetail;
        }
        /// <summary>
        /// Shows and enables the detail panel but leaves the Search tab selected, so the detail
        /// view is ready once detailMode switches tabs. The constructor and both detail buttons end
        /// up here.
        /// </summary>
        private void fullMode()
        {
            this.noneMode();
            panelPurchaseOrderDetail.Enabled = true;
            panelPurchaseOrderDetail.Visible = true;
            
            tabControlContent.SelectedTab = this.tabPageMaster;
        }

        private void dataGridResult_DoubleClick(object sender, System.EventArgs e)
        {
            // Converts the screen mouse position to grid coordinates. This way a double click on a
            // column header, which is meant for sorting, does not return a selection and close the
            // form.
            Point pt = dataGridResult.PointToClient(System.Windows.Forms.Control.MousePosition);
            // HitTest classifies the point, and any area other than a column header, including
            // empty grid space, counts as a selection.
            System.Windows.Forms.DataGrid.HitTestInfo hit = dataGridResult.HitTest(pt);
            if (hit.Type != System.Windows.Forms.DataGrid.HitTestType.ColumnHeader)
            {
                // Calls the Apply handler directly, so a double click returns the current row
                // exactly as the Aceptar button does.
                this.buttonApply_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Runs the base setup first, so the button settings below replace the template's. The
        /// check reads this form's own Variables, not the parent form's.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            // Only a true "isInvoice" variable turns the window into an invoice picker. That
            // picker shows only the Apply button, which is labeled "Aplicar" and wired to
            // buttonAdd. A present but false value leaves the button setup from the base class in
            // place. An absent value hides Add, Edit, Delete and Refresh.
            if (this.Variables.Contains("isInvoice"))
            {
                // Convert.ToBoolean accepts a bool or the strings "True" and "False" in any case;
                // any other string throws a FormatException.
                if (Convert.ToBoolean(this.Variables["isInvoice"]))
                {
                    this.buttonAdd.Text = "Aplicar";
                    this.ShowButtonAdd = true;
                    this.buttonAdd.Visible = true;

                    this.ShowButtonApply = false;
                    this.buttonApply.Visible = false;

                    this.ShowButtonCancel = false;
                    this.buttonCancel.Visible = false;

                    this.ShowButtonDelete = false;

                    this.ShowButtonDetail = false;
                    this.buttonDetail.Visible = false;

                    this.ShowButtonEdit = false;

                    this.buttonRefresh.Visible = false;
                }
            }
            else
            {
                this.ShowButtonDelete = false;
                this.ShowButtonEdit = false;
                this.ShowButtonAdd = false;
                this.buttonRefresh.Visible = false;
            }
        }

        /// <summary>
        /// Hands back the supplier id and name through this form's Variables, not ParentForm's. For
        /// example, a selected row with supplier_id 17 and name Norte stores "17" under supplierId
        /// and "Norte" under supplierName, both as strings, and then the form closes.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            // Returns values only when exactly one row is selected. With zero or several rows
            // selected, the click does nothing and the form stays open.
            if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count == 1)
            {
                string id = dataGridResult.GetCurrentRowId("supplier_id").ToString();
                string name = dataGridResult.GetCurrentCellValue("name").ToString();
                // Add is used rather than assignment, so this form's Variables must not already
                // hold these keys when the button is clicked.
                this.Variables.Add("supplierId", id);
                this.Variables.Add("supplierName", name);
                this.Close();
            }
        }
    }
}
