/*
 * Runs a restaurant sales report with two filter tabs: a summary tab (index 0) and a detail tab
 * (index 1), which adds payment type and card type filters. On load the combos are filled from the
 * database. InitializeControls reads theme settings that set the default date range, the picker
 * formats, the tax fraction and whether subtotal columns show. Generar builds a parameter table
 * from the active tab, asks the shared RestaurantRep instance for the rows, binds them to
 * dataGridResult, and binds a computed totals table to dataGrid1. Rows and totals are kept in
 * tableReporte and tableTotales, and Imprimir passes both to the report builder for the active
 * tab, so a search has to come before a print.
 */
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
	/// <summary>
	/// Derives from TemplateForm, which supplies the tab controls, panels, dataGridResult, standard
	/// buttons, DataHelper, ThemeConfig, AppSession and DbRecords used below.
	/// </summary>
	public class RestaurantSalesReportForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.Label lblFilter;
		
		private System.Windows.Forms.Label lblWaiter;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.Label lblMaxDate;
		private System.Windows.Forms.GroupBox groupBox2;
		private Pritelor.Next.Windows.Forms.ComboBox cmdWaiter;
		private System.Windows.Forms.DateTimePicker dtpMinDate;
		private System.Windows.Forms.DateTimePicker dtpMaxDate;
		private System.Windows.Forms.Button btnPrint;
		/// <summary>
		/// All twenty dataGridTableStyle fields are attached to dataGrid1 with an empty
		/// MappingName.
		/// </summary>
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		/// <summary>
		/// Shows the totals table built in DoSalesRep. On the summary tab that is one grand total
		/// row. On the detail tab it is one row per payment group plus a grand total.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.Label lblTable;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTable;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		
		/// <summary>
		/// Rows of the last successful search, kept for printing. It is null before any search,
		/// after a search with no rows and after a tab change.
		/// </summary>
		private DataTable tableReporte;
		/// <summary>
		/// Totals that go with tableReporte. btnPrint_Click prints only when both tables are set.
		/// </summary>
		private DataTable tableTotales;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.TabPage tabPageDet;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.DateTimePicker dtpMaxDateDet;
		private System.Windows.Forms.DateTimePicker dtpMinDateDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTableDet;
		private System.Windows.Forms.Label lblFilterDet;
		private System.Windows.Forms.Label lblMaxDateDet;
		private System.Windows.Forms.Label lblMinDateDet;
		private System.Windows.Forms.Label lblWaiterDet;
		private System.Windows.Forms.Label lblPayTypeDet;
		private System.Windows.Forms.Label lblTableDet;
		private Pritelor.Next.Windows.Forms.ComboBox cmdWaiterDet;
		private Pritelor.Next.Windows.Forms.ComboBox cmbPayTypeDet;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private Label lblStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetStore;
        private Label lblDetStore;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle29;
        private CheckBox chbPrint;
        private DataGridTableStyle dataGridTableStyle30;
        private Label lblCardTypeDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCardTypeDet;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle32;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One report helper serves the form's whole lifetime. DoSalesRep and PrintReport each
        /// point its DataHelper at the form's DataHelper before using it.
        /// </summary>
        Pritelor.Suite.Core.Reports.RestaurantRep rp = new Pritelor.Suite.Core.Reports.RestaurantRep();
        /// <summary>
        /// initHour and finHour are time-of-day strings that are appended to a date and parsed
        /// back. They must form a time that Convert.ToDateTime accepts.
        /// </summary>
        string initHour = "00:00:00";
        string finHour = "23:59:59";
        /// <summary>
        /// Days added to today for the default maximum date. It is read only in InitializeControls.
        /// </summary>
        int daysToAddFinalDate = 0;
        /// <summary>
        /// Days added to the minimum date whenever either minimum picker changes.
        /// </summary>
        int addDayOnChange = 0;
        /// <summary>
        /// Tax as a fraction, used to split tax out of the tax-inclusive detail totals. At 0.0 the
        /// subtotal equals the total and the tax is 0.
        /// </summary>
        double taxPercent = 0.0;
        /// <summary>
        /// Chooses between the date-and-time and the date-only picker formats.
        /// </summary>
        bool showHours = true;
        /// <summary>
        /// When false, the detail totals grid hides its subtotal, tax and total-plus-tip columns.
        /// The value is also passed to the detail print.
        /// </summary>
        bool showSubtTotalTaxs = false;

		public RestaurantSalesReportForm() : base()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container, which holds dataGrid1 because it was created with
		/// this.components, then lets the base form dispose the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
                if( components != null )
					components.Dispose();
            }
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer layout. It fills the inherited General tab and the added Detalle tab with
		/// parallel filter controls, and puts dataGrid1, btnPrint and chbPrint in the detail panel.
		/// It also wires the Load, tab change, button, minimum date and payment type handlers.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.lblWaiter = new System.Windows.Forms.Label();
            this.lblMinDate = new System.Windows.Forms.Label();
            this.lblMaxDate = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cmdWaiter = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
            this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGrid1 = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.lblTable = new System.Windows.Forms.Label();
            this.mskTable = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.tabPageDet = new System.Windows.Forms.TabPage();
            this.lblCardTypeDet = new System.Windows.Forms.Label();
            this.cmbCardTypeDet = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbDetStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblDetStore = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dtpMaxDateDet = new System.Windows.Forms.DateTimePicker();
            this.dtpMinDateDet = new System.Windows.Forms.DateTimePicker();
            this.mskTableDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblFilterDet = new System.Windows.Forms.Label();
            this.lblMaxDateDet = new System.Windows.Forms.Label();
            this.lblMinDateDet = new System.Windows.Forms.Label();
            this.lblWaiterDet = new System.Windows.Forms.Label();
            this.lblPayTypeDet = new System.Windows.Forms.Label();
            this.lblTableDet = new System.Windows.Forms.Label();
            this.cmdWaiterDet = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbPayTypeDet = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.chbPrint = new System.Windows.Forms.CheckBox();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.tabPageDet.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(792, 653);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(784, 627);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 631);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageDet);
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(776, 148);
            this.tabControlFilter.SelectedIndexChanged += new System.EventHandler(this.tabControlFilter_SelectedIndexChanged);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageDet, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 122);
            this.tabPageFilterGeneral.Text = "General";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.cmbStore);
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
            this.panelFilterGeneral.Controls.Add(this.mskTable);
            this.panelFilterGeneral.Controls.Add(this.lblFilter);
            this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblWaiter);
            this.panelFilterGeneral.Controls.Add(this.lblTable);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Controls.Add(this.cmdWaiter);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 122);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(792, 291);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Text = "Generar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(792, 148);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 259);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.Name = "dataGridResult";

            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(776, 235);
            // 
            // labelResult
            // 
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(61, 16);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Text = "Aplicar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(408, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.chbPrint);
            this.panelDetailContent.Controls.Add(this.btnPrint);
            this.panelDetailContent.Controls.Add(this.dataGrid1);
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(792, 160);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(600, 8);
            this.buttonEdit.Name = "buttonEdit";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(504, 8);
            this.buttonDelete.Name = "buttonDelete";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Name = "buttonAdd";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(704, 8);
            this.buttonDetail.Name = "buttonDetail";
            this.buttonDetail.Text = "Detalle";
            // 
            // lblWaiter
            // 
            this.lblWaiter.AutoSize = true;
            this.lblWaiter.Location = new System.Drawing.Point(536, 35);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new System.Drawing.Size(45, 16);
            this.lblWaiter.TabIndex = 2;
            this.lblWaiter.Text = "Mesero:";
            // 
            // lblMinDate
            // 
            this.lblMinDate.AutoSize = true;
            this.lblMinDate.Location = new System.Drawing.Point(272, 35);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(78, 16);
            this.lblMinDate.TabIndex = 3;
            this.lblMinDate.Text = "Fecha Mínima:";
            // 
            // lblMaxDate
            // 
            this.lblMaxDate.AutoSize = true;
            this.lblMaxDate.Location = new System.Drawing.Point(272, 59);
            this.lblMaxDate.Name = "lblMaxDate";
            this.lblMaxDate.Size = new System.Drawing.Size(82, 16);
            this.lblMaxDate.TabIndex = 4;
            this.lblMaxDate.Text = "Fecha Máxima:";
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.Location = new System.Drawing.Point(7, 7);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(35, 16);
            this.lblFilter.TabIndex = 5;
            this.lblFilter.Text = "Filtros";
            // 
            // cmdWaiter
            // 
            this.cmdWaiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdWaiter.Location = new System.Drawing.Point(600, 32);
            this.cmdWaiter.Name = "cmdWaiter";
            this.cmdWaiter.Size = new System.Drawing.Size(140, 21);
            this.cmdWaiter.TabIndex = 12;
            // 
            // dtpMinDate
            // 
            this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMinDate.Location = new System.Drawing.Point(364, 31);
            this.dtpMinDate.Name = "dtpMinDate";
            this.dtpMinDate.ShowCheckBox = true;
            this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
            this.dtpMinDate.TabIndex = 13;
            this.dtpMinDate.ValueChanged += new System.EventHandler(this.dtpMinDate_ValueChanged);
            // 
            // dtpMaxDate
            // 
            this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMaxDate.Location = new System.Drawing.Point(364, 55);
            this.dtpMaxDate.Name = "dtpMaxDate";
            this.dtpMaxDate.ShowCheckBox = true;
            this.dtpMaxDate.Size = new System.Drawing.Size(140, 20);
            this.dtpMaxDate.TabIndex = 14;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(48, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(688, 3);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 131);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dataGrid1;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle13.MappingName = "";
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dataGrid1;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle32.MappingName = "";
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowExport = true;
            this.dataGrid1.AllowImport = false;
            this.dataGrid1.AllowNewRow = true;
            this.dataGrid1.AllowPrint = false;
            this.dataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.ColumnHashTable = null;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.DefaultName = null;
            this.dataGrid1.DeleteCommand = null;
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.InsertCommand = null;
            this.dataGrid1.KeyColumnIndex = 0;
            this.dataGrid1.Location = new System.Drawing.Point(8, 8);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.PrintTemplate = null;
            this.dataGrid1.SingleSelect = false;
            this.dataGrid1.Size = new System.Drawing.Size(776, 121);
            this.dataGrid1.SqlCommand = null;
            this.dataGrid1.TabIndex = 0;
            this.dataGrid1.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle32,
            this.dataGridTableStyle31,
            this.dataGridTableStyle30,
            this.dataGridTableStyle29,
            this.dataGridTableStyle28,
            this.dataGridTableStyle27,
            this.dataGridTableStyle26,
            this.dataGridTableStyle25,
            this.dataGridTableStyle24,
            this.dataGridTableStyle23,
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13});
            this.dataGrid1.UpdateCommand = null;
            this.dataGrid1.UseCheckBoxColumn = false;
            this.dataGrid1.VoidEdit = false;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dataGrid1;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle31.MappingName = "";
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dataGrid1;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle30.MappingName = "";
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dataGrid1;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle29.MappingName = "";
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dataGrid1;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle28.MappingName = "";
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dataGrid1;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle27.MappingName = "";
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dataGrid1;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle26.MappingName = "";
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dataGrid1;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle25.MappingName = "";
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dataGrid1;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle24.MappingName = "";
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dataGrid1;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle23.MappingName = "";
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dataGrid1;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle22.MappingName = "";
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dataGrid1;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle21.MappingName = "";
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dataGrid1;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle20.MappingName = "";
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dataGrid1;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle19.MappingName = "";
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dataGrid1;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle18.MappingName = "";
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dataGrid1;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle17.MappingName = "";
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dataGrid1;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle16.MappingName = "";
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dataGrid1;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle15.MappingName = "";
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dataGrid1;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridTableStyle14.MappingName = "";
            // 
            // lblTable
            // 
            this.lblTable.AutoSize = true;
            this.lblTable.Location = new System.Drawing.Point(12, 35);
            this.lblTable.Name = "lblTable";
            this.lblTable.Size = new System.Drawing.Size(71, 16);
            this.lblTable.TabIndex = 0;
            this.lblTable.Text = "No. de Mesa:";
            // 
            // mskTable
            // 
            this.mskTable.AllowBlank = true;
            this.mskTable.AllowQuotes = false;
            this.mskTable.ExpErrorMessage = "";
            this.mskTable.Expression = "";
            this.mskTable.ForceValidation = false;
            this.mskTable.Location = new System.Drawing.Point(112, 31);
            this.mskTable.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTable.Max = 1.7976931348623157E+308;
            this.mskTable.Min = 0;
            this.mskTable.Name = "mskTable";
            this.mskTable.RangeValidator = false;
            this.mskTable.Size = new System.Drawing.Size(140, 20);
            this.mskTable.TabIndex = 6;
            this.mskTable.Text = "";
            // 
            // tabPageDet
            // 
            this.tabPageDet.Controls.Add(this.lblCardTypeDet);
            this.tabPageDet.Controls.Add(this.cmbCardTypeDet);
            this.tabPageDet.Controls.Add(this.cmbDetStore);
            this.tabPageDet.Controls.Add(this.lblDetStore);
            this.tabPageDet.Controls.Add(this.groupBox3);
            this.tabPageDet.Controls.Add(this.dtpMaxDateDet);
            this.tabPageDet.Controls.Add(this.dtpMinDateDet);
            this.tabPageDet.Controls.Add(this.mskTableDet);
            this.tabPageDet.Controls.Add(this.lblFilterDet);
            this.tabPageDet.Controls.Add(this.lblMaxDateDet);
            this.tabPageDet.Controls.Add(this.lblMinDateDet);
            this.tabPageDet.Controls.Add(this.lblWaiterDet);
            this.tabPageDet.Controls.Add(this.lblPayTypeDet);
            this.tabPageDet.Controls.Add(this.lblTableDet);
            this.tabPageDet.Controls.Add(this.cmdWaiterDet);
            this.tabPageDet.Controls.Add(this.cmbPayTypeDet);
            this.tabPageDet.Location = new System.Drawing.Point(4, 22);
            this.tabPageDet.Name = "tabPageDet";
            this.tabPageDet.Size = new System.Drawing.Size(768, 122);
            this.tabPageDet.TabIndex = 1;
            this.tabPageDet.Text = "Detalle";
            // 
            // lblCardTypeDet
            // 
            this.lblCardTypeDet.AutoSize = true;
            this.lblCardTypeDet.Location = new System.Drawing.Point(12, 84);
            this.lblCardTypeDet.Name = "lblCardTypeDet";
            this.lblCardTypeDet.Size = new System.Drawing.Size(83, 16);
            this.lblCardTypeDet.TabIndex = 30;
            this.lblCardTypeDet.Text = "Tipo de Tarjeta:";
            // 
            // cmbCardTypeDet
            // 
            this.cmbCardTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardTypeDet.Enabled = false;
            this.cmbCardTypeDet.Location = new System.Drawing.Point(112, 80);
            this.cmbCardTypeDet.Name = "cmbCardTypeDet";
            this.cmbCardTypeDet.Size = new System.Drawing.Size(140, 21);
            this.cmbCardTypeDet.TabIndex = 31;
            // 
            // cmbDetStore
            // 
            this.cmbDetStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDetStore.Location = new System.Drawing.Point(364, 80);
            this.cmbDetStore.Name = "cmbDetStore";
            this.cmbDetStore.Size = new System.Drawing.Size(140, 21);
            this.cmbDetStore.TabIndex = 29;
            // 
            // lblDetStore
            // 
            this.lblDetStore.AutoSize = true;
            this.lblDetStore.Location = new System.Drawing.Point(272, 83);
            this.lblDetStore.Name = "lblDetStore";
            this.lblDetStore.Size = new System.Drawing.Size(51, 16);
            this.lblDetStore.TabIndex = 28;
            this.lblDetStore.Text = "Sucursal:";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(48, 13);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(688, 3);
            this.groupBox3.TabIndex = 27;
            this.groupBox3.TabStop = false;
            // 
            // dtpMaxDateDet
            // 
            this.dtpMaxDateDet.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpMaxDateDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMaxDateDet.Location = new System.Drawing.Point(364, 55);
            this.dtpMaxDateDet.Name = "dtpMaxDateDet";
            this.dtpMaxDateDet.ShowCheckBox = true;
            this.dtpMaxDateDet.Size = new System.Drawing.Size(140, 20);
            this.dtpMaxDateDet.TabIndex = 26;
            // 
            // dtpMinDateDet
            // 
            this.dtpMinDateDet.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpMinDateDet.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMinDateDet.Location = new System.Drawing.Point(364, 31);
            this.dtpMinDateDet.Name = "dtpMinDateDet";
            this.dtpMinDateDet.ShowCheckBox = true;
            this.dtpMinDateDet.Size = new System.Drawing.Size(140, 20);
            this.dtpMinDateDet.TabIndex = 25;
            this.dtpMinDateDet.ValueChanged += new System.EventHandler(this.dtpMinDateDet_ValueChanged);
            // 
            // mskTableDet
            // 
            this.mskTableDet.AllowBlank = true;
            this.mskTableDet.AllowQuotes = false;
            this.mskTableDet.ExpErrorMessage = "";
            this.mskTableDet.Expression = "";
            this.mskTableDet.ForceValidation = false;
            this.mskTableDet.Location = new System.Drawing.Point(112, 31);
            this.mskTableDet.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTableDet.Max = 1.7976931348623157E+308;
            this.mskTableDet.Min = 0;
            this.mskTableDet.Name = "mskTableDet";
            this.mskTableDet.RangeValidator = false;
            this.mskTableDet.Size = new System.Drawing.Size(140, 20);
            this.mskTableDet.TabIndex = 22;
            this.mskTableDet.Text = "";
            // 
            // lblFilterDet
            // 
            this.lblFilterDet.AutoSize = true;
            this.lblFilterDet.Location = new System.Drawing.Point(7, 7);
            this.lblFilterDet.Name = "lblFilterDet";
            this.lblFilterDet.Size = new System.Drawing.Size(35, 16);
            this.lblFilterDet.TabIndex = 21;
            this.lblFilterDet.Text = "Filtros";
            // 
            // lblMaxDateDet
            // 
            this.lblMaxDateDet.AutoSize = true;
            this.lblMaxDateDet.Location = new System.Drawing.Point(272, 59);
            this.lblMaxDateDet.Name = "lblMaxDateDet";
            this.lblMaxDateDet.Size = new System.Drawing.Size(82, 16);
            this.lblMaxDateDet.TabIndex = 20;
            this.lblMaxDateDet.Text = "Fecha Máxima:";
            // 
            // lblMinDateDet
            // 
            this.lblMinDateDet.AutoSize = true;
            this.lblMinDateDet.Location = new System.Drawing.Point(272, 35);
            this.lblMinDateDet.Name = "lblMinDateDet";
            this.lblMinDateDet.Size = new System.Drawing.Size(78, 16);
            this.lblMinDateDet.TabIndex = 19;
            this.lblMinDateDet.Text = "Fecha Mínima:";
            // 
            // lblWaiterDet
            // 
            this.lblWaiterDet.AutoSize = true;
            this.lblWaiterDet.Location = new System.Drawing.Point(536, 35);
            this.lblWaiterDet.Name = "lblWaiterDet";
            this.lblWaiterDet.Size = new System.Drawing.Size(45, 16);
            this.lblWaiterDet.TabIndex = 18;
            this.lblWaiterDet.Text = "Mesero:";
            // 
            // lblPayTypeDet
            // 
            this.lblPayTypeDet.AutoSize = true;
            this.lblPayTypeDet.Location = new System.Drawing.Point(12, 59);
            this.lblPayTypeDet.Name = "lblPayTypeDet";
            this.lblPayTypeDet.Size = new System.Drawing.Size(85, 16);
            this.lblPayTypeDet.TabIndex = 17;
            this.lblPayTypeDet.Text = "Forma de Pago:";
            // 
            // lblTableDet
            // 
            this.lblTableDet.AutoSize = true;
            this.lblTableDet.Location = new System.Drawing.Point(12, 35);
            this.lblTableDet.Name = "lblTableDet";
            this.lblTableDet.Size = new System.Drawing.Size(71, 16);
            this.lblTableDet.TabIndex = 16;
            this.lblTableDet.Text = "No. de Mesa:";
            // 
            // cmdWaiterDet
            // 
            this.cmdWaiterDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdWaiterDet.Location = new System.Drawing.Point(600, 32);
            this.cmdWaiterDet.Name = "cmdWaiterDet";
            this.cmdWaiterDet.Size = new System.Drawing.Size(140, 21);
            this.cmdWaiterDet.TabIndex = 24;
            // 
            // cmbPayTypeDet
            // 
            this.cmbPayTypeDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayTypeDet.Location = new System.Drawing.Point(112, 56);
            this.cmbPayTypeDet.Name = "cmbPayTypeDet";
            this.cmbPayTypeDet.Size = new System.Drawing.Size(140, 21);
            this.cmbPayTypeDet.TabIndex = 23;
            this.cmbPayTypeDet.SelectedValueChanged += new System.EventHandler(this.cmbPayTypeDet_SelectedValueChanged);
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(12, 59);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 16;
            this.lblStore.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(112, 56);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 17;
            // 
            // chbPrint
            // 
            this.chbPrint.Location = new System.Drawing.Point(480, 131);
            this.chbPrint.Name = "chbPrint";
            this.chbPrint.Size = new System.Drawing.Size(200, 24);
            this.chbPrint.TabIndex = 19;
            this.chbPrint.Text = "Imprimir solamente acumulado";
            // 
            // RestaurantSalesReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 653);
            this.HeightDetail = 160;
            this.HeightFilter = 180;
            this.Name = "RestaurantSalesReportForm";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Reporte de Ventas";
            this.Load += new System.EventHandler(this.RestaurantSalesReportForm_Load);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.tabPageDet.ResumeLayout(false);

		}

        /// <summary>
        /// Fills every filter combo. The two waiter combos use one query and the two store combos
        /// use another, so their items line up by position. tabControlFilter_SelectedIndexChanged
        /// relies on this when it copies SelectedIndex between tabs.
        /// </summary>
        private void RestaurantSalesReportForm_Load(object sender, System.EventArgs e)
        {
            // Only active, non-deleted card types are listed. This combo starts disabled, and
            // cmbPayTypeDet_SelectedValueChanged enables it.
            SqlHelper.ComboBox(this.cmbCardTypeDet, "credit_card_type", "credit_card_type_id", "name", null, "activated LIKE '1' AND deleted <> '1'", "order by name ASC");

            // Waiters are business partners linked to a non-deleted employee who has employee type
            // 7 in employee_type_relation. The combo value is bpartner_id, which
            // PrepareSearchParams sends as @bpid@.
            string waitersSql = "select bp.bpartner_id, bp.name "
                        + "from business_partners bp "
                        + "inner join employees e ON e.bpartner_id = bp.bpartner_id AND e.deleted <> '1'"
                        + "inner join employee_type_relation etr ON e.employee_id = etr.employee_id AND etr.employee_type_id = 7"; 
            SqlHelper.ComboBoxDataRow(this.cmdWaiter, waitersSql, "bpartner_id", "name", null);
            SqlHelper.ComboBoxDataRow(this.cmdWaiterDet, waitersSql, "bpartner_id", "name", null);

            // Payment types exist only on the detail tab. Their id is compared with "7" in
            // cmbPayTypeDet_SelectedValueChanged.
            SqlHelper.ComboBox(this.cmbPayTypeDet, "payment_type", "payment_type_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
            SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
            SqlHelper.ComboBox(this.cmbDetStore, "stores", "store_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
        }


        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            // Only the active tab's fields are cleared. The dates are never reset here.
            if (this.tabControlFilter.SelectedIndex == 0)
                this.ClearFields();
            if (this.tabControlFilter.SelectedIndex == 1)
                this.ClearFieldsDet();
        }

        /// <summary>
        /// Searches with the filters of whichever tab is active. The tab index decides both the
        /// parameters and the shape of the totals.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            this.DoSalesRep();
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Both tables are needed, because the report prints the rows together with their
            // totals.
            if (this.tableTotales != null && this.tableReporte != null)
                this.PrintReport();
            else
                MessageBox.Show("No hay registros para ser impreso.",
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Fires on user edits and also when InitializeControls sets the minimum. Each time, it
        /// overwrites the maximum even if the user chose one, and it leaves the maximum's checkbox
        /// state alone.
        /// </summary>
        private void dtpMinDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //añade un día (dependiendo de la configuración) a la fecha seleccionada
                var minDate = this.dtpMinDate.Value;
                var _maxDate = minDate.AddDays(this.addDayOnChange);
                // The new maximum is the minimum date plus addDayOnChange days, set to finHour.
                // Example: a minimum of 03/05 with addDayOnChange 1 and finHour 23:59:59 gives a
                // maximum of 04/05 23:59:59. A parse error is swallowed, and the maximum then
                // keeps its old value.
                this.dtpMaxDate.Value = Convert.ToDateTime(_maxDate.ToString("yyyy/MM/dd " + this.finHour));
            }
            catch { }
        }

        private void dtpMinDateDet_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                //añade un día (dependiendo de la configuración) a la fecha seleccionada
                var minDate = this.dtpMinDateDet.Value;
                var _maxDate = minDate.AddDays(this.addDayOnChange);
                // Same rule as on the summary tab: the minimum date plus addDayOnChange days, set
                // to finHour.
                this.dtpMaxDateDet.Value = Convert.ToDateTime(_maxDate.ToString("yyyy/MM/dd " + this.finHour));
            }
            catch { }
        }

        /// <summary>
        /// Index 0 on the card combo means no card filter, because PrepareSearchParams sends a card
        /// type only for an index above 0.
        /// </summary>
        private void cmbPayTypeDet_SelectedValueChanged(object sender, EventArgs e)
        {
            // The card type filter is only enabled when the selected payment type id is "7". The
            // card choice is reset to index 0 every time the payment type changes, so a hidden
            // card filter never remains in effect.
            this.cmbCardTypeDet.Enabled = this.cmbPayTypeDet.SelectedValue.ToString() == "7";
            this.cmbCardTypeDet.SelectedIndex = 0;
        }

        private void tabControlFilter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Tab changes copy the shared filters from the tab being left to the one being shown,
            // so both tabs filter the same way. Payment type and card type exist only on the
            // detail tab. Results are cleared because their columns depend on the tab.
            if (this.tabControlFilter.SelectedIndex == 0)
            {
                this.mskTable.Text = this.mskTableDet.Text;
                this.cmdWaiter.SelectedIndex = this.cmdWaiterDet.SelectedIndex;
                // Only the Checked flags of the date pickers are copied, so each tab keeps its own
                // date values.
                this.dtpMaxDate.Checked = this.dtpMaxDateDet.Checked;
                this.dtpMinDate.Checked = this.dtpMinDateDet.Checked;
                this.cmbStore.SelectedIndex = this.cmbDetStore.SelectedIndex;
            }

            if (this.tabControlFilter.SelectedIndex == 1)
            {
                this.mskTableDet.Text = this.mskTable.Text;
                this.cmdWaiterDet.SelectedIndex = this.cmdWaiter.SelectedIndex;
                this.dtpMaxDateDet.Checked = this.dtpMaxDate.Checked;
                this.dtpMinDateDet.Checked = this.dtpMinDate.Checked;
                this.cmbDetStore.SelectedIndex = this.cmbStore.SelectedIndex;
            }
            dataGridResult.DataSource = null;
            dataGrid1.DataSource = null;
            this.tableReporte = null;
            this.tableTotales = null;
        }

        /// <summary>
        /// Resets the summary tab's table, waiter and store filters. Index 0 is the entry that
        /// PrepareSearchParams treats as no filter.
        /// </summary>
        private void ClearFields()
        {
            this.mskTable.Text = "";
            this.cmdWaiter.SelectedIndex = 0;
            this.cmbStore.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the detail tab's filters. Moving the payment type back to index 0 can raise
        /// cmbPayTypeDet_SelectedValueChanged, which then disables and resets the card type.
        /// </summary>
        private void ClearFieldsDet()
        {
            this.mskTableDet.Text = "";
            this.cmbPayTypeDet.SelectedIndex = 0;
            this.cmdWaiterDet.SelectedIndex = 0;
            this.cmbDetStore.SelectedIndex = 0;
        }

        /// <summary>
        /// Runs the search and builds the totals. When rp.SalesRep returns false, only an error
        /// message is shown, and the grids and stored tables stay as they were.
        /// </summary>
        private void DoSalesRep()
        {
            // From here on, rp.DataHelper and DataHelper are the same object, so rp's query
            // results can be read through either name.
            rp.DataHelper = this.DataHelper;
            int tab = this.tabControlFilter.SelectedIndex;
            Pritelor.Next.Collections.Hashtable searchParams = PrepareSearchParams(tab);
            if (rp.SalesRep(searchParams, tab))
            {
                this.dataGridResult.DataSource = rp.DataHelper.DataTable;
                this.dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                this.dataGridResult.SetColumnFormat();
                this.dataGridResult.AllowNewRow = false;
                this.dataGridResult.VoidEdit = true;
                // DataHelper is the same object handed to rp above, so this table is the one just
                // bound to dataGridResult. It must be kept before the totals calls below reuse
                // rp.DataHelper.
                tableReporte = DataHelper.DataTable;
                // DbRecords gets the result row count, including 0.
                this.DbRecords = DataHelper.DataTable.Rows.Count;
                // With no rows, both tables are set back to null so that printing refuses instead
                // of printing an old result.
                if (DataHelper.DataTable.Rows.Count == 0)
                {
                    MessageBox.Show("No hay registros con los filtros especificados.",
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    dataGridResult.DataSource = null;
                    if (dataGrid1.DataSource != null)
                        dataGrid1.DataSource = null;
                    this.tableReporte = null;
                    this.tableTotales = null;
                }
                else
                {
                    // personasTot and discountTot are filled only on the summary tab. subtotalTot,
                    // taxTot and totalTipsTot are filled only on the detail tab.
                    int personasTot = 0;
                    double subtotalTot = 0.0;
                    double taxTot = 0.0;
                    double totalTipsTot = 0.0;
                    double totalTot = 0.0;
                    double discountTot = 0.0;
                    double tipsTot = 0.0;

                    //variables para agrupar por forma de pago
                    var paytypes = new System.Collections.Hashtable();
                    // Holds, for each group text, a two-element array of the sum of total and the
                    // sum of tip.
                    double[] paytypetotal;
                    string pago_desc = "";

                    foreach (DataRow rdt in DataHelper.DataTable.Rows)
                    {
                        // Example of the grouping below: two rows with empty detalle and pago A,
                        // with totals 100 and 50 and tips 10 and null, form one group A holding
                        // [150, 10].
                        if (tab == 1) //si es el tab de detalle
                        {
                            try
                            {
                                //variables para agrupar por forma de pago
                                if (rdt["detalle"].ToString() == "")
                                    pago_desc = rdt["pago"].ToString();
                                else
                                    pago_desc = rdt["detalle"].ToString();

                                // Rows are grouped by the detail text when it is present,
                                // otherwise by the payment name. Element [0] of each group sums
                                // "total" and element [1] sums "propina". A null tip counts as
                                // zero; a null total throws inside the try, so that row is left
                                // out of the grouping.
                                if (paytypes.ContainsKey(pago_desc))
                                {
                                    paytypetotal = new double[2];
                                    // This reads the array stored in the table, so the new array
                                    // on the line above is discarded. The sums are updated in
                                    // place.
                                    paytypetotal = (double[])paytypes[pago_desc];
                                    paytypetotal[0] = Convert.ToDouble(paytypetotal[0]) + Convert.ToDouble(rdt["total"]);
                                    paytypetotal[1] = Convert.ToDouble(paytypetotal[1]) + (rdt["propina"] == DBNull.Value ? 0.0 : Convert.ToDouble(rdt["propina"]));
                                    paytypes[pago_desc] = paytypetotal;
                                }
                                else
                                {
                                    paytypetotal = new double[2];
                                    paytypetotal[0] = Convert.ToDouble(rdt["total"]);
                                    paytypetotal[1] = rdt["propina"] == DBNull.Value ? 0.0 : Convert.ToDouble(rdt["propina"]);
                                    paytypes.Add(pago_desc, paytypetotal);
                                }
                            }
                            catch { }
                        }

                        // DBNull values are skipped, so a null total or tip adds nothing to the
                        // grand totals.
                        if (rdt["total"] != DBNull.Value)
                        {
                            totalTot += Convert.ToDouble(rdt["total"]);
                        }
                        if (rdt["propina"] != DBNull.Value)
                        {
                            tipsTot += Convert.ToDouble(rdt["propina"]);
                        }
                        // People and discount are added up only on the summary tab. The detail
                        // totals table has no columns for them.
                        if (tab < 1)
                        {
                            if (rdt["personas"] != DBNull.Value)
                            {
                                personasTot += Convert.ToInt32(rdt["personas"]);
                            }
                            if (rdt["descuento"] != DBNull.Value)
                            {
                                discountTot += Convert.ToDouble(rdt["descuento"]);
                            }
                        }
                    }

                    // Any tab index other than 0 takes the detail branch below.
                    if (tab == 0)
                    {
                        // The column order must match the table built by SalesRepTotals: label,
                        // people, total, discount, tips.
                        object[] total = { "GRAN TOTAL", personasTot, totalTot, discountTot, tipsTot };
                        rp.SalesRepTotals(new Pritelor.Next.Collections.Hashtable());
                        // SalesRepTotals is called only to get an empty table with the right
                        // columns. Clear drops any rows it returned so that the grand total is the
                        // only row.
                        rp.DataHelper.DataTable.Clear();
                        // Example: rows with personas 2 and 4, totals 100 and 50, descuento 5 and
                        // null, and tips 10 and null give the row GRAN TOTAL, 6, 150, 5, 10.
                        rp.DataHelper.DataTable.Rows.Add(total);
                        this.dataGrid1.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                        // The grid is bound to rp.DataHelper.DataTable, the same table that is
                        // stored in tableTotales at the end.
                        this.dataGrid1.DataSource = rp.DataHelper.DataTable;
                        this.dataGrid1.SetColumnFormat();
                    }
                    else
                    {
                        // The detail totals get one row per payment group, with the grand total
                        // row last. The groups come out in Hashtable enumeration order, which is
                        // not fixed.
                        rp.SalesRepTotalsDet(new Pritelor.Next.Collections.Hashtable());
                        rp.DataHelper.DataTable.Clear();
                        // If any group throws, the groups after it are skipped. The sums added
                        // before the failing Rows.Add remain, and the grand total row is still
                        // appended after the catch.
                        try
                        {
                            foreach (DictionaryEntry DE in paytypes)
                            {
                                // Each payment total is treated as tax-inclusive and split back
                                // out using taxPercent as a fraction. Example: total 116 with
                                // taxPercent 0.16 gives subtotal 116 / 1.16 = 100 and tax 100 *
                                // 0.16 = 16, each rounded to 4 decimals.
                                subtotalTot += Math.Round((((double[])DE.Value)[0]
                                    / (1 + this.taxPercent)), 4);
                                taxTot += Math.Round((((double[])DE.Value)[0]
                                    / (1 + this.taxPercent)) * this.taxPercent, 4);
                                // Example: the group [150, 10] adds 160 to totalTipsTot. In the
                                // grand total row, this column and the subtotal and tax columns
                                // are summed over the group rows only.
                                totalTipsTot += ((double[])DE.Value)[0] + ((double[])DE.Value)[1];
                                // The column order must match the table built by
                                // SalesRepTotalsDet: description, subtotal, tax, total, tip, total
                                // plus tip.
                                object[] total =
                                    { 
                                        DE.Key.ToString(),
                                        Math.Round(((double[])DE.Value)[0]
                                            / (1 + this.taxPercent), 4),
                                        Math.Round((((double[])DE.Value)[0]
                                            / (1 + this.taxPercent)) * this.taxPercent, 4),
                                        ((double[])DE.Value)[0],
                                        ((double[])DE.Value)[1],
                                        ((double[])DE.Value)[0] + ((double[])DE.Value)[1]
                                    };
                                rp.DataHelper.DataTable.Rows.Add(total);
                            }
                        }
                        catch { }
                        // The grand total row takes its total and tip columns from totalTot and
                        // tipsTot, summed over every row. Rows that failed grouping above are
                        // therefore still counted here, even though they have no payment row of
                        // their own.
                        object[] gtotal = { "GRAN TOTAL", subtotalTot, taxTot, totalTot, tipsTot, totalTipsTot };
                        rp.DataHelper.DataTable.Rows.Add(gtotal);
                        this.dataGrid1.ColumnHashTable = rp.DataHelper.ColumnHashTable;
                        this.dataGrid1.DataSource = rp.DataHelper.DataTable;
                        this.dataGrid1.SetColumnFormat();
                        // Hiding affects only the grid. The columns stay in tableTotales, and the
                        // print receives showSubtTotalTaxs separately.
                        if (!this.showSubtTotalTaxs)
                        {
                            this.dataGrid1.HideColumn("subtotal");
                            this.dataGrid1.HideColumn("taxs");
                            this.dataGrid1.HideColumn("totaltips");
                        }
                    }
                    // The totals grid gets the same settings on both tabs, matching those applied
                    // to dataGridResult above.
                    this.dataGrid1.AllowNewRow = false;
                    this.dataGrid1.VoidEdit = true;
                    // A print needs both tableReporte and tableTotales to be set. Changing tabs or
                    // finding no rows sets both back to null.
                    this.tableTotales = rp.DataHelper.DataTable;
                }
            }
            else
            {
                MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
            }
        }

        /// <summary>
        /// Builds the filter table for the given tab, and a tab index other than 0 or 1 returns an
        /// empty table. Each entry has a placeholder key in @...@ form, a value and a "True" or
        /// "False" flag.
        /// </summary>
        private Pritelor.Next.Collections.Hashtable PrepareSearchParams(int tab)
        {
            Pritelor.Next.Collections.Hashtable searchParams = new Pritelor.Next.Collections.Hashtable();

            // Example: on the summary tab, with the store at index 2, table text "5", the waiter
            // at index 0 and only the minimum date checked, the table gets @store@ with the
            // store's value, @tablenumber@ "5" and @mindate@ as text in yyyy-MM-dd HH:mm:ss form.
            if (tab == 0)
            {
                // Index 0 and -1 both mean no filter. The combos seem to be filled with a leading
                // entry that stands for "all".
                if (this.cmbStore.SelectedIndex != -1 && this.cmbStore.SelectedIndex != 0)
                    searchParams.Add("@store@", this.cmbStore.SelectedValue, "False");
                if (this.mskTable.Text != "")
                    searchParams.Add("@tablenumber@", this.mskTable.Text, "False");
                if (this.cmdWaiter.SelectedIndex != -1 && this.cmdWaiter.SelectedIndex != 0)
                    searchParams.Add("@bpid@", this.cmdWaiter.SelectedValue, "False");
                // Date parameters are marked "True" and the others "False". Only checked pickers
                // set a bound, and a missing bound leaves that end of the range open.
                if (dtpMinDate.Checked)
                    searchParams.Add("@mindate@", this.dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                if (dtpMaxDate.Checked)
                    searchParams.Add("@maxdate@", this.dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
            }
            if (tab == 1)
            {
                if (this.cmbDetStore.SelectedIndex != -1 && this.cmbDetStore.SelectedIndex != 0)
                    searchParams.Add("@store@", this.cmbDetStore.SelectedValue, "False");
                if (this.mskTableDet.Text != "")
                    searchParams.Add("@tablenumber@", this.mskTableDet.Text, "False");
                // SelectedIndex > 0 is the same test as the != -1 && != 0 form used for the other
                // combos.
                if (this.cmbPayTypeDet.SelectedIndex > 0)
                    searchParams.Add("@paymenttype@", this.cmbPayTypeDet.SelectedValue, "False");
                // The card type is only sent while its combo is enabled, so it always goes
                // together with the matching payment type.
                if (this.cmbCardTypeDet.Enabled && this.cmbCardTypeDet.SelectedIndex > 0)
                    searchParams.Add("@card_type_id@", this.cmbCardTypeDet.SelectedValue.ToString(), "False");
                if (this.cmdWaiterDet.SelectedIndex != -1 && this.cmdWaiterDet.SelectedIndex != 0)
                    searchParams.Add("@bpid@", this.cmdWaiterDet.SelectedValue, "False");
                if (dtpMinDateDet.Checked)
                    searchParams.Add("@mindate@", this.dtpMinDateDet.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
                if (dtpMaxDateDet.Checked)
                    searchParams.Add("@maxdate@", this.dtpMaxDateDet.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
            }
            return searchParams;
        }

        /// <summary>
        /// Imprime un reporte de totales, para el cuál requiere construir una tabla con solo los totales y guardarla en el helper.
        /// </summary>
        private void PrintReport()
        {
            // The print builders get the stored tables as arguments. rp.DataHelper is pointed back
            // at the form's helper, which is also used below to look up the user name.
            rp.DataHelper = this.DataHelper;

            // The user id is quoted with single quotes doubled, since it is inserted straight into
            // the SQL text.
            String user = base.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '"
                + Convert.ToString(this.AppSession.UserId).Replace("'", "''") + "'").ToString();

            // rpt loads the HTML template for the active tab once the rp print call has run, and
            // prints it at the end.
            Decissions.Report rpt = new Pritelor.Suite.Decissions.Report();
            // When checked, only the accumulated totals are printed. The value is passed to
            // whichever report is built.
            bool printTotalc = this.chbPrint.Checked;
            if (this.tabControlFilter.SelectedIndex == 0)
            {   //imprime reporte resumido
                // An unchecked minimum prints as "Inicio" and an unchecked maximum prints as the
                // current time. Both dates use a 12-hour clock with an AM/PM marker.
                rp.PrintSalesRep(this.tableReporte, this.tableTotales, user,
                    this.dtpMinDate.Checked ? dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio",
                    this.dtpMaxDate.Checked ? dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"),
                    printTotalc);
                rpt.LoadFile("RestaurantSalesRep.html");
            }
            if (this.tabControlFilter.SelectedIndex == 1)
            {   //imprime reporte detallado
                // The detail print also receives showSubtTotalTaxs, matching the columns hidden in
                // the grid.
                rp.PrintSalesDetRep(this.tableReporte, this.tableTotales, user,
                    this.dtpMinDateDet.Checked ? dtpMinDateDet.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio",
                    this.dtpMaxDateDet.Checked ? dtpMaxDateDet.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"),
                    printTotalc, this.showSubtTotalTaxs);
                rpt.LoadFile("RestaurantSalesDetRep.html");
            }
            // The wait cursor is set before the notice and put back after rpt.Print returns.
            this.Cursor = Cursors.WaitCursor;
            MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            rpt.Print();
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Theme settings are read first, because the date defaults below use initHour, finHour and
        /// daysToAddFinalDate. base.InitializeControls runs last.
        /// </summary>
        protected override void InitializeControls()
        {
            try
            {
                // If any setting fails to read, the try stops there. That setting and every one
                // after it keep their field defaults: full day, 0 added days, hours shown, no tax,
                // no subtotal columns.
                this.initHour = Convert.ToString(this.ThemeConfig.GetValue("initialHour", typeof(string)));
                this.finHour = Convert.ToString(this.ThemeConfig.GetValue("finalHour", typeof(string)));
                this.daysToAddFinalDate = Convert.ToInt32(this.ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
                this.addDayOnChange = Convert.ToInt32(this.ThemeConfig.GetValue("addDayOnChange", typeof(int)));
                // showHours is read as text and must be a value that Convert.ToBoolean accepts,
                // such as "true" or "false".
                this.showHours = Convert.ToBoolean(this.ThemeConfig.GetValue("showHours", typeof(string)));
                this.taxPercent = Convert.ToDouble(this.ThemeConfig.GetValue("taxPercent"));
                this.showSubtTotalTaxs = Convert.ToBoolean(this.ThemeConfig.GetValue("showSubtTotalTaxs"));
            }
            catch { }

            // The format changes only what the pickers show. With showHours false, the values
            // still carry initHour and finHour, and PrepareSearchParams sends the full time.
            if (this.showHours)
            {
                this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                this.dtpMaxDateDet.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                this.dtpMinDateDet.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            }
            else
            {
                this.dtpMaxDate.CustomFormat = "dd/MM/yyyy";
                this.dtpMinDate.CustomFormat = "dd/MM/yyyy";
                this.dtpMaxDateDet.CustomFormat = "dd/MM/yyyy";
                this.dtpMinDateDet.CustomFormat = "dd/MM/yyyy";
            }
            // Each minimum is set first, because setting it fires ValueChanged, which overwrites
            // the maximum with minimum plus addDayOnChange. The maximum set after it keeps the
            // daysToAddFinalDate value.
            this.dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + this.initHour));
            this.dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd " + this.finHour));
            this.dtpMinDateDet.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + this.initHour));
            this.dtpMaxDateDet.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd " + this.finHour));

            // ShowButtonDetail is hidden here, in addition to the buttons already hidden in
            // InitializeComponent.
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            
            base.InitializeControls();
        }
	}
}
