/*
 * Runs a restaurant sales report for an administrator on a template form with two filter tabs,
 * General and Detalle. The filters on the selected tab become a parameter table for the report
 * object's query, and the rows it returns fill the main grid. A totals table built from those rows
 * fills the second grid. InitializeControls applies theme settings and the initial date range, and
 * Load fills the combo boxes. The result table and the totals table are kept in fields for
 * printing, and they are cleared on a tab switch or when a search returns no rows. Print passes
 * both tables to the report object and then prints an HTML file.
 */
using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
	/// <summary>
	/// The tab controls, result grid, standard buttons, SqlHelper, DataHelper, ThemeConfig and
	/// AppSession used below come from TemplateForm.
	/// </summary>
	public class RestaurantAdministrator : Pritelor.Suite.Forms.TemplateForm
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
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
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
		/// Main result table kept for printing; set by DoSalesRep and nulled together with
		/// tableTotales.
		/// </summary>
		private System.Data.DataTable tableReporte;
		/// <summary>
		/// Totals table kept for printing; btnPrint_Click prints only when this and tableReporte
		/// are both non-null.
		/// </summary>
		private System.Data.DataTable tableTotales;
		/// <summary>
		/// Report object that runs the queries and print steps; its DataHelper is replaced with the
		/// form's before each search and each print.
		/// </summary>
		private Pritelor.Suite.Core.Reports.RestaurantRep rp = new Pritelor.Suite.Core.Reports.RestaurantRep();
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
		private System.Windows.Forms.Label lblStore;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDetStore;
		private System.Windows.Forms.Label lblDetStore;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
		private System.Windows.Forms.Label lblCardTypeDet;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCardTypeDet;

		/// <summary>
		/// Time parts added after "yyyy/MM/dd " when building picker values; the theme can replace
		/// them, and a value that does not parse makes those conversions throw.
		/// </summary>
		private string initHour = "00:00:00";
		private string finHour = "23:59:59";
		/// <summary>
		/// Day offset for the initial end date, applied only in InitializeControls.
		/// </summary>
		private int daysToAddFinalDate = 0;
		/// <summary>
		/// Day offset applied to the end date whenever a start date changes; with the default 0 the
		/// end date becomes the same day at finHour.
		/// </summary>
		private int addDayOnChange = 0;
		/// <summary>
		/// Tax rate as a fraction used to split detail totals into net and tax; 0 leaves the whole
		/// amount as net.
		/// </summary>
		private double taxPercent = 0;

		/// <summary>
		/// Chooses whether the date pickers show the time of day; only the display format changes,
		/// not the stored value.
		/// </summary>
		private bool showHours = true;

        /// <summary>
        /// When false, the detail totals grid hides its subtotal, taxs and totaltips columns; it is
        /// also passed to the detail print.
        /// </summary>
        private bool showSubtTotalTaxs = false;

		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Theme-driven settings and the initial dates are applied later in the InitializeControls
		/// override, not here.
		/// </summary>
		public RestaurantAdministrator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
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
            this.tabControlContent.Size = new System.Drawing.Size(792, 753);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(784, 727);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 731);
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
            this.panelFilterGeneral.Controls.Add(this.mskTable);
            this.panelFilterGeneral.Controls.Add(this.lblFilter);
            this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblWaiter);
            this.panelFilterGeneral.Controls.Add(this.lblTable);
            this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Controls.Add(this.cmdWaiter);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 122);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(792, 381);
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
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(792, 148);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 349);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(776, 325);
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
            this.panelDetailContent.Controls.Add(this.btnPrint);
            this.panelDetailContent.Controls.Add(this.dataGrid1);
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(792, 170);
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
            this.lblMinDate.Location = new System.Drawing.Point(264, 35);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(78, 16);
            this.lblMinDate.TabIndex = 3;
            this.lblMinDate.Text = "Fecha Mínima:";
            // 
            // lblMaxDate
            // 
            this.lblMaxDate.AutoSize = true;
            this.lblMaxDate.Location = new System.Drawing.Point(264, 59);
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
            this.btnPrint.Location = new System.Drawing.Point(704, 144);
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
            this.dataGrid1.Size = new System.Drawing.Size(776, 133);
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
            this.tabPageDet.Size = new System.Drawing.Size(760, 110);
            this.tabPageDet.TabIndex = 1;
            this.tabPageDet.Text = "Detalle";
            // 
            // lblCardTypeDet
            // 
            this.lblCardTypeDet.AutoSize = true;
            this.lblCardTypeDet.Location = new System.Drawing.Point(12, 83);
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
            this.lblDetStore.Location = new System.Drawing.Point(264, 83);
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
            this.lblMaxDateDet.Location = new System.Drawing.Point(264, 59);
            this.lblMaxDateDet.Name = "lblMaxDateDet";
            this.lblMaxDateDet.Size = new System.Drawing.Size(82, 16);
            this.lblMaxDateDet.TabIndex = 20;
            this.lblMaxDateDet.Text = "Fecha Máxima:";
            // 
            // lblMinDateDet
            // 
            this.lblMinDateDet.AutoSize = true;
            this.lblMinDateDet.Location = new System.Drawing.Point(264, 35);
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
            this.cmdWaiterDet.Location = new System.Drawing.Point(600, 31);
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
            this.cmbPayTypeDet.SelectedIndexChanged += new System.EventHandler(this.cmbPayTypeDet_SelectedIndexChanged);
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(13, 59);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 16;
            this.lblStore.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(112, 55);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 17;
            // 
            // RestaurantAdministrator
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 753);
            this.HeightDetail = 170;
            this.HeightFilter = 180;
            this.Name = "RestaurantAdministrator";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reporte del Administrador";
            this.Load += new System.EventHandler(this.RestaurantAdministrator_Load);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.tabPageDet.ResumeLayout(false);

		}
		#endregion

		private void RestaurantAdministrator_Load(object sender, System.EventArgs e)
		{
			// Waiters are employees of type 7 that are not deleted; the same list feeds both tabs.
			this.SqlHelper.ComboBox(cmbCardTypeDet, "credit_card_type", "credit_card_type_id", "name", null, "activated LIKE '1' AND deleted <> '1'", "order by name ASC");
			string waitersSql = "select bp.bpartner_id, bp.name from business_partners bp inner join employees e ON e.bpartner_id = bp.bpartner_id AND e.deleted <> '1'inner join employee_type_relation etr ON e.employee_id = etr.employee_id AND etr.employee_type_id = 7";
			this.SqlHelper.ComboBoxDataRow(cmdWaiter, waitersSql, "bpartner_id", "name", null);
			// Both tabs get identical waiter lists, so copying SelectedIndex between tabs on a tab
			// switch selects the same waiter.
			this.SqlHelper.ComboBoxDataRow(cmdWaiterDet, waitersSql, "bpartner_id", "name", null);
			this.SqlHelper.ComboBox(cmbPayTypeDet, "payment_type", "payment_type_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
			// The two store combos use the same query and ordering for the same reason: the tab
			// switch copies indexes, not values.
			this.SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
			this.SqlHelper.ComboBox(cmbDetStore, "stores", "store_id", "name", null, "activated = '1' AND deleted <> '1'", "order by name ASC");
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			// Each tab clears only its own fields; dates are left unchanged.
			if(this.tabControlFilter.SelectedIndex == 0)
				this.ClearFields();
			// At most one branch runs, because the filter tab index is either 0 or 1.
			if(this.tabControlFilter.SelectedIndex == 1)
				this.ClearFieldsDet();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// Every search goes through DoSalesRep, which reads the currently selected filter tab.
			this.DoSalesRep();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Both tables are null until a search returns rows, and after a tab switch.
			if(tableTotales != null && tableReporte != null)
				this.PrintReport();
			else
				MessageBox.Show("No hay registros para ser impreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		#region Methods
		private void dtpMinDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Moving the start date pushes the end date addDayOnChange days later at finHour;
				// e.g. start 05/03 with addDayOnChange 1 and finHour 23:59:59 gives 06/03
				// 23:59:59. A bad finHour makes the parse fail and the end date is left as is.
				dtpMaxDate.Value = Convert.ToDateTime(dtpMinDate.Value.AddDays(addDayOnChange).ToString("yyyy/MM/dd "+finHour));
			}
			catch
			{}
		}
		
		private void dtpMinDateDet_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Same rule as the General tab: the detail end date follows the detail start date
				// by addDayOnChange days at finHour.
				dtpMaxDateDet.Value = Convert.ToDateTime(dtpMinDateDet.Value.AddDays(addDayOnChange).ToString("yyyy/MM/dd "+finHour));
			}
			catch
			{}
		}

		private void cmbPayTypeDet_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			// Card type is enabled only when the selected payment type value is "7"; SelectedValue
			// must not be null here.
			cmbCardTypeDet.Enabled = (cmbPayTypeDet.SelectedValue.ToString() == "7");
			// Resets to the first entry so a stale card filter is never kept when payment changes.
			cmbCardTypeDet.SelectedIndex = 0;
		}

		/// <summary>
		/// Copies shared filters to the tab being shown and clears results, so printing never mixes
		/// one tab's tables with the other tab's filters. Dates copy only their Checked state, not
		/// their values.
		/// </summary>
		private void tabControlFilter_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(tabControlFilter.SelectedIndex == 0)
			{
				mskTable.Text = mskTableDet.Text;
				cmdWaiter.SelectedIndex = cmdWaiterDet.SelectedIndex;
				dtpMaxDate.Checked = dtpMaxDateDet.Checked;
				dtpMinDate.Checked = dtpMinDateDet.Checked;
				cmbStore.SelectedIndex = cmbDetStore.SelectedIndex;
			}
			if(tabControlFilter.SelectedIndex == 1)
			{
				mskTableDet.Text = mskTable.Text;
				cmdWaiterDet.SelectedIndex = cmdWaiter.SelectedIndex;
				dtpMaxDateDet.Checked = dtpMaxDate.Checked;
				dtpMinDateDet.Checked = dtpMinDate.Checked;
				cmbDetStore.SelectedIndex = cmbStore.SelectedIndex;
			}
			// Results are cleared here so the grids never show data from the tab the user just
			// left.
			this.dataGridResult.DataSource = null;
			this.dataGrid1.DataSource = null;
			this.tableReporte = null;
			this.tableTotales = null;
		}

		#endregion

		#region Private Methods
		/// <summary>
		/// Index 0 is the "all" entry that PrepareSearchParams skips, so resetting to 0 removes the
		/// waiter and store filters.
		/// </summary>
		private void ClearFields()
		{
			this.mskTable.Text = "";
			this.cmdWaiter.SelectedIndex = 0;
			this.cmbStore.SelectedIndex = 0;
		}

		private void ClearFieldsDet()
		{
			this.mskTableDet.Text = "";
			// Resetting payment type to index 0 fires cmbPayTypeDet_SelectedIndexChanged if the
			// index changes, which recomputes whether card type is enabled and resets it.
			this.cmbPayTypeDet.SelectedIndex = 0;
			this.cmdWaiterDet.SelectedIndex = 0;
			this.cmbDetStore.SelectedIndex = 0;
		}

		/// <summary>
		/// Runs the query for the current tab, binds the rows, sums totals in one pass, and then
		/// builds the totals table for the second grid.
		/// </summary>
		private void DoSalesRep()
		{
			// The report object uses the form's DataHelper, so reading this.DataHelper.DataTable
			// below returns the query result.
			this.rp.DataHelper = this.DataHelper;
			int tabindex = this.tabControlFilter.SelectedIndex;
			Pritelor.Next.Collections.Hashtable ht = this.PrepareSearchParams(tabindex);
			// A false return means the query failed and nothing is bound; an empty successful
			// result is handled separately below.
			if(this.rp.SalesRepAdmin(ht, tabindex))
			{
				dataGridResult.DataSource = this.rp.DataHelper.DataTable;
				dataGridResult.ColumnHashTable = this.rp.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnFormat();
				dataGridResult.AllowNewRow = false;
				dataGridResult.VoidEdit = true;

				// Keep this before the totals queries, which reuse the same DataHelper.
				this.tableReporte = this.DataHelper.DataTable;
				// Row count handed to the base form.
				this.DbRecords = this.DataHelper.DataTable.Rows.Count;

				// On an empty result both tables are cleared so Print reports that there is
				// nothing to print.
				if(this.DataHelper.DataTable.Rows.Count == 0)
				{
					MessageBox.Show("No hay registros con los filtros especificados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					dataGridResult.DataSource = null;
					if(dataGrid1.DataSource != null)
						dataGrid1.DataSource = null;
					this.tableReporte = null;
					this.tableTotales = null;
				}
				else
				{
					int personas = 0;
					double descuento = 0;
					double total = 0;
					double propinaTot = 0;
					double subtotal = 0;
					double taxes = 0;
					// Only the detail tab fills this table; the general tab leaves it empty.
					System.Collections.Hashtable totalescob = new System.Collections.Hashtable();
					double[] totales;
					string payType = "";
					foreach(System.Data.DataRow row in this.DataHelper.DataTable.Rows)
					{
						if(tabindex == 1)
						{
							try
							{
								// Rows are grouped by card detail when present, otherwise by
								// payment name, so card sales are split per card type while other
								// methods stay as one bucket.
								if(row["detalle"].ToString() == "")
									payType = row["pago"].ToString();
								else
									payType = row["detalle"].ToString();
								if(totalescob.ContainsKey(payType))
								{
									// Buckets hold {total, tip} per key; the array stored in the
									// table is updated in place and written back.
									totales = new double[2];
									totales = (double[])totalescob[payType];
									totales[0] = Convert.ToDouble(totales[0])+Convert.ToDouble(row["total"]);
									totales[1] = Convert.ToDouble(totales[1])+(row["propina"] != DBNull.Value ? Convert.ToDouble(row["propina"]) : 0);
									totalescob[payType] = totales;
								}
								else
								{
									totales = new double[2];
									totales[0] = Convert.ToDouble(row["total"]);
									totales[1] = (row["propina"] != DBNull.Value ? Convert.ToDouble(row["propina"]) : 0);
									totalescob.Add(payType, totales);
								}
							}
							catch
							{}
						}
						// These sums run for both tabs and skip nulls; e.g. totals 100, null and
						// 50 give 150.
						if(row["total"] != DBNull.Value)
						{
							total = total+Convert.ToDouble(row["total"]);
						}
						if(row["propina"] != DBNull.Value)
						{
							propinaTot = propinaTot+Convert.ToDouble(row["propina"]);
						}
						// The general tab's result has subt, tax, personas and descuento columns;
						// the detail tab reads only total and propina.
						if(tabindex < 1)
						{
							if(row["subt"] != DBNull.Value)
							{
								subtotal = subtotal + Convert.ToDouble(row["subt"]);
							}
							if(row["tax"] != DBNull.Value)
							{
								taxes = taxes + Convert.ToDouble(row["tax"]);
							}
							if(row["personas"] != DBNull.Value)
							{
								personas = personas+Convert.ToInt32(row["personas"]);
							}
							if(row["descuento"] != DBNull.Value)
							{
								descuento = descuento+Convert.ToDouble(row["descuento"]);
							}
						}
					}

					// General tab: a single GRAN TOTAL row holding the sums from the loop.
					if(tabindex == 0)
					{
						// The totals query is run only to get an empty table with the right
						// columns and formats; its rows are cleared and replaced by computed ones.
						this.rp.SalesRepAdminTotals(new Pritelor.Next.Collections.Hashtable());
						this.rp.DataHelper.DataTable.Clear();
						// Value order must match the column order of the SalesRepAdminTotals
						// table.
						object[] values = {"GRAN TOTAL", personas, subtotal, taxes, total, descuento, propinaTot};
						this.rp.DataHelper.DataTable.Rows.Add(values);
						this.dataGrid1.ColumnHashTable = this.rp.DataHelper.ColumnHashTable;
						this.dataGrid1.DataSource = this.rp.DataHelper.DataTable;
						this.dataGrid1.SetColumnFormat();
					}
					else
					{
						// Detail tab: one row per payment bucket followed by a GRAN TOTAL row.
						this.rp.SalesRepTotalsDet(new Pritelor.Next.Collections.Hashtable());
						this.rp.DataHelper.DataTable.Clear();
						double totalGeneral = 0;
						// The main loop sums subtotal and taxes only on the General tab, so these
						// are zero here and are rebuilt from the bucket split.
						subtotal = 0;
						taxes = 0;
						try
						{
							foreach(System.Collections.DictionaryEntry de in totalescob)
							{
								// Splits each payment bucket's gross total into net and tax using
								// taxPercent as a fraction, e.g. 116 with taxPercent 0.16 gives
								// 100 net and 16 tax, each rounded to 4 decimals. With taxPercent
								// 0 the whole amount is net and tax is 0.
								subtotal = subtotal + Math.Round((((double[])de.Value)[0] / (1 + taxPercent)), 4);
								taxes = taxes + Math.Round((((double[])de.Value)[0]/(1 + taxPercent)*taxPercent), 4);
								// totalGeneral is sales plus tips across all buckets, so it equals
								// total + propinaTot only when every row was bucketed.
								totalGeneral = totalGeneral+((double[])de.Value)[0]+((double[])de.Value)[1];
								// Value order must match the SalesRepTotalsDet columns: key, net,
								// tax, total, tips, total plus tips.
								object[] values = {de.Key.ToString(), Math.Round((((double[])de.Value)[0]/(1 + taxPercent)), 4), Math.Round((((double[])de.Value)[0]/(1 + taxPercent) * taxPercent), 4), ((double[])de.Value)[0], ((double[])de.Value)[1], ((double[])de.Value)[0]+((double[])de.Value)[1]};
								this.rp.DataHelper.DataTable.Rows.Add(values);
							}
						}
						catch
						{}
						// The grand-total row uses the running total and propinaTot from the main
						// loop, not sums of the bucket rows, so a row skipped by the bucket
						// try/catch still counts here but not in the per-method rows.
						object[] grandTotalRow = {"GRAN TOTAL", subtotal, taxes, total, propinaTot, totalGeneral};
						this.rp.DataHelper.DataTable.Rows.Add(grandTotalRow);
						this.dataGrid1.DataSource = this.rp.DataHelper.DataTable;
						this.dataGrid1.ColumnHashTable = this.rp.DataHelper.ColumnHashTable;
						this.dataGrid1.SetColumnFormat();
                        if(showSubtTotalTaxs == false)
                        {
                            // Column names must match the ones in the SalesRepTotalsDet table.
                            dataGrid1.HideColumn("subtotal");
                            dataGrid1.HideColumn("taxs");
                            dataGrid1.HideColumn("totaltips");
                        }
					}
					// The totals grid is read-only and offers no new-row line.
					this.dataGrid1.AllowNewRow = false;
					this.dataGrid1.VoidEdit = true;
					// tableTotales and tableReporte both take DataHelper.DataTable, which is also
					// rp.DataHelper, so they refer to whatever table that helper holds at this
					// point.
					this.tableTotales = this.DataHelper.DataTable;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
			}
		}

		/// <summary>
		/// Builds the query parameters from the given tab's filters; with no filters set it returns
		/// an empty table, so the query runs unfiltered. Only the date entries pass "True" as the
		/// third argument.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable PrepareSearchParams(int tab)
		{
			Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();
			if(tab == 0) // General
			{
				// Index 0 of each combo is treated as "all" and adds no filter; -1 means nothing
				// loaded.
				if(this.cmbStore.SelectedIndex != -1 && this.cmbStore.SelectedIndex != 0)
					ht.Add("@store@", this.cmbStore.SelectedValue, "False");
				if(this.mskTable.Text != "")
					ht.Add("@tablenumber@", this.mskTable.Text, "False");
				if(this.cmdWaiter.SelectedIndex != -1 && this.cmdWaiter.SelectedIndex != 0)
					ht.Add("@bpid@", this.cmdWaiter.SelectedValue, "False");
				// A picker filters only while its check box is ticked; its value is sent as
				// yyyy-MM-dd HH:mm:ss whether or not the display shows hours.
				if(this.dtpMinDate.Checked)
					ht.Add("@mindate@", this.dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
				if(this.dtpMaxDate.Checked)
					ht.Add("@maxdate@", this.dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
			}
			// Tests the live tab index rather than the tab argument; both come from the same
			// control in DoSalesRep.
			if(this.tabControlFilter.SelectedIndex == 1)
			{
				if(this.cmbDetStore.SelectedIndex != -1 && this.cmbDetStore.SelectedIndex != 0)
					ht.Add("@store@", this.cmbDetStore.SelectedValue, "False");
				if(this.mskTableDet.Text != "")
					ht.Add("@tablenumber@", this.mskTableDet.Text, "False");
				// Payment type uses > 0, which excludes the same -1 and 0 indexes as the checks on
				// the other combos.
				if(this.cmbPayTypeDet.SelectedIndex > 0)
					ht.Add("@paymenttype@", this.cmbPayTypeDet.SelectedValue, "False");
				// Card type filters only while enabled, which happens only for payment type value
				// 7.
				if(this.cmbCardTypeDet.Enabled && this.cmbCardTypeDet.SelectedIndex > 0)
					ht.Add("@card_type_id@" , this.cmbCardTypeDet.SelectedValue, "False");
				if(this.cmdWaiterDet.SelectedIndex != -1 && this.cmdWaiterDet.SelectedIndex != 0)
					ht.Add("@bpid@", this.cmdWaiterDet.SelectedValue, "False");
				if(this.dtpMinDateDet.Checked)
					ht.Add("@mindate@", this.dtpMinDateDet.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
				if(this.dtpMaxDateDet.Checked)
					ht.Add("@maxdate@", this.dtpMaxDateDet.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
			}
			return ht;
		}

		/// <summary>
		/// Passes the stored result and totals tables, the user's name and the printed date range
		/// to the report object for the current tab, loads the matching HTML file and prints it.
		/// </summary>
		private void PrintReport()
		{
			this.rp.DataHelper = this.DataHelper;
			// The printed name is the current session user's, quoted for SQL by doubling single
			// quotes.
			string waiterName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '"+Convert.ToString(AppSession.UserId).Replace("'", "''")+"'").ToString();
			Pritelor.Suite.Decissions.Report reportTemp = new Pritelor.Suite.Decissions.Report();
			if(this.tabControlFilter.SelectedIndex == 0)
			{
				// An unchecked start prints as "Inicio" and an unchecked end as the current time.
				this.rp.PrintSalesAdminRep(this.tableReporte, this.tableTotales, waiterName, (dtpMinDate.Checked == true ? dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio"), (dtpMaxDate.Checked == true ? dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt")));
				// Loaded after PrintSalesAdminRep runs; the file name is tied to the General tab's
				// print method.
				reportTemp.LoadFile("RestaurantSalesAdminRep.html");
			}
			if(this.tabControlFilter.SelectedIndex == 1)
			{
				this.rp.PrintSalesAdminDetRep(this.tableReporte, this.tableTotales, waiterName, (dtpMinDateDet.Checked == true ? dtpMinDateDet.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio"), (dtpMaxDateDet.Checked == true ? dtpMaxDateDet.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt")),showSubtTotalTaxs);
				// The detail print also receives showSubtTotalTaxs, so the printed columns can
				// follow the same setting as the grid.
				reportTemp.LoadFile("RestaurantSalesAdminDetRep.html");
            }
			// The wait cursor is shown only after the message box is closed, during Print.
			this.Cursor = Cursors.WaitCursor;
            MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Print runs on the UI thread, so the form stays busy until it returns.
			reportTemp.Print();
			this.Cursor = Cursors.Default;
		}

		#endregion

		

		/// <summary>
		/// Reads per-theme settings; any failure keeps the field defaults for that setting and all
		/// later ones, since one try wraps them all.
		/// </summary>
		protected override void InitializeControls()
		{
			try
			{
				// Settings are read in this order; a missing or unconvertible value stops the
				// reads at that point.
				this.initHour = Convert.ToString(this.ThemeConfig.GetValue("initialHour", typeof(string)));
				this.finHour = Convert.ToString(this.ThemeConfig.GetValue("finalHour", typeof(string)));
				this.daysToAddFinalDate = Convert.ToInt32(this.ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
				this.addDayOnChange = Convert.ToInt32(this.ThemeConfig.GetValue("addDayOnChange", typeof(int)));
				this.showHours = Convert.ToBoolean(this.ThemeConfig.GetValue("showHours", typeof(string)));
				// Read as a fraction; e.g. a theme value of 0.16 splits 116 into 100 net and 16
				// tax in the detail totals.
				this.taxPercent = Convert.ToDouble(this.ThemeConfig.GetValue("taxPercent"));
                this.showSubtTotalTaxs = Convert.ToBoolean(this.ThemeConfig.GetValue("showSubtTotalTaxs"));

			}
			catch
			{}

			// Changes only the picker display; values are still built with initHour and finHour
			// either way.
			if(showHours)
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

			// Initial range is today at initHour through today plus daysToAddFinalDate at finHour.
			// Each minimum is set first: its ValueChanged moves the end date by addDayOnChange, and
			// the end date set after it keeps daysToAddFinalDate.
			this.dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd "+initHour));
			// e.g. daysToAddFinalDate 0 with the default hours gives today 00:00:00 to today
			// 23:59:59.
			this.dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(this.daysToAddFinalDate).ToString("yyyy/MM/dd "+finHour));
			this.dtpMinDateDet.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd "+initHour));
			this.dtpMaxDateDet.Value = Convert.ToDateTime(DateTime.Now.AddDays(this.daysToAddFinalDate).ToString("yyyy/MM/dd "+finHour));
			
			
			// Keeps only search, clear and refresh in use; editing actions do not apply to this
			// read-only report.
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			
			// Called last so the base class sees the button flags set above.
			base.InitializeControls ();
		}
	}
}
