/*
 * Runs a restaurant report of cancellations and returns, filtered by product, waiter, store, date
 * range and kind, and shows the matching rows with a single grand-total row beneath them. On load
 * the product and waiter lists are filled. InitializeControls reads theme settings that set the
 * default times, the day offsets and the picker format, then fills the store list. A search turns
 * the filters into a parameter table and runs it through the shared RestaurantRep, which uses this
 * form's DataHelper. It then binds the rows and sums the cancellation and return columns into a
 * totals table. Both tables are kept in fields that the print step reads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
	/// <summary>
	/// Reporte de cancelaciones y devoluciones del restaurante.
	/// </summary>
	public class RestaurantCancDevReportForm : TemplateForm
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
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
		private System.Windows.Forms.Label lblProd;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProduct;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
		private System.Windows.Forms.RadioButton rdbCanc;
		private System.Windows.Forms.RadioButton rdbDev;
		private System.Windows.Forms.RadioButton rdbAll;
		/// <summary>
		/// Together with tableReporte, this holds the tables of the last search that returned rows,
		/// and PrintReport reads both. Both are null before any search and after a search with no
		/// rows.
		/// </summary>
		private System.Data.DataTable tableTotales;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.Label lblNote;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridTotals;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.Label lblStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Data.DataTable tableReporte;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// A single report object is kept for the form's lifetime. The search and the print both
		/// use it, and its DataHelper is reassigned to the form's DataHelper before each use.
		/// </summary>
		RestaurantRep rp = new RestaurantRep();
        /// <summary>
        /// These are time-of-day texts appended to a date and parsed back. The defaults make the
        /// range run from the start to the end of the day, and InitializeControls may replace them
        /// from the theme configuration.
        /// </summary>
        private string initHour = "00:00:00";
        private string finHour = "23:59:59";
        /// <summary>
        /// daysToAddFinalDate sets the initial maximum relative to today. addDayOnChange is the
        /// offset applied each time the minimum date changes.
        /// </summary>
        private int daysToAddFinalDate = 0;
        private int addDayOnChange = 0;
        /// <summary>
        /// When this is false, the pickers show only the date. See InitializeControls.
        /// </summary>
        private bool showHours = true;

		public RestaurantCancDevReportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblProd = new System.Windows.Forms.Label();
			this.lblWaiter = new System.Windows.Forms.Label();
			this.lblMinDate = new System.Windows.Forms.Label();
			this.lblMaxDate = new System.Windows.Forms.Label();
			this.lblFilter = new System.Windows.Forms.Label();
			this.cmbProduct = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmdWaiter = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnPrint = new System.Windows.Forms.Button();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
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
			this.rdbCanc = new System.Windows.Forms.RadioButton();
			this.rdbDev = new System.Windows.Forms.RadioButton();
			this.rdbAll = new System.Windows.Forms.RadioButton();
			this.lblNote = new System.Windows.Forms.Label();
			this.lblStore = new System.Windows.Forms.Label();
			this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridTotals)).BeginInit();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.Size = new System.Drawing.Size(792, 553);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(784, 527);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 531);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(792, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.Size = new System.Drawing.Size(776, 118);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 92);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.lblStore);
			this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblFilter);
			this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblWaiter);
			this.panelFilterGeneral.Controls.Add(this.lblProd);
			this.panelFilterGeneral.Controls.Add(this.cmbStore);
			this.panelFilterGeneral.Controls.Add(this.rdbAll);
			this.panelFilterGeneral.Controls.Add(this.rdbDev);
			this.panelFilterGeneral.Controls.Add(this.rdbCanc);
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Controls.Add(this.cmdWaiter);
			this.panelFilterGeneral.Controls.Add(this.cmbProduct);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(776, 118);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(792, 251);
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
			this.panelFilterTop.Size = new System.Drawing.Size(792, 118);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 219);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(776, 195);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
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
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancelar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.lblNote);
			this.panelDetailContent.Controls.Add(this.btnPrint);
			this.panelDetailContent.Controls.Add(this.dataGridTotals);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(792, 130);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Name = "buttonEdit";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Name = "buttonAdd";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Name = "buttonDetail";
			// 
			// lblProd
			// 
			this.lblProd.AutoSize = true;
			this.lblProd.Location = new System.Drawing.Point(12, 32);
			this.lblProd.Name = "lblProd";
			this.lblProd.Size = new System.Drawing.Size(53, 16);
			this.lblProd.TabIndex = 1;
			this.lblProd.Text = "Producto:";
			// 
			// lblWaiter
			// 
			this.lblWaiter.AutoSize = true;
			this.lblWaiter.Location = new System.Drawing.Point(12, 56);
			this.lblWaiter.Name = "lblWaiter";
			this.lblWaiter.Size = new System.Drawing.Size(45, 16);
			this.lblWaiter.TabIndex = 2;
			this.lblWaiter.Text = "Mesero:";
			// 
			// lblMinDate
			// 
			this.lblMinDate.AutoSize = true;
			this.lblMinDate.Location = new System.Drawing.Point(264, 31);
			this.lblMinDate.Name = "lblMinDate";
			this.lblMinDate.Size = new System.Drawing.Size(78, 16);
			this.lblMinDate.TabIndex = 3;
			this.lblMinDate.Text = "Fecha Mínima:";
			// 
			// lblMaxDate
			// 
			this.lblMaxDate.AutoSize = true;
			this.lblMaxDate.Location = new System.Drawing.Point(264, 55);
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
			// cmbProduct
			// 
			this.cmbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProduct.Location = new System.Drawing.Point(112, 32);
			this.cmbProduct.Name = "cmbProduct";
			this.cmbProduct.Size = new System.Drawing.Size(140, 21);
			this.cmbProduct.TabIndex = 11;
			// 
			// cmdWaiter
			// 
			this.cmdWaiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmdWaiter.Location = new System.Drawing.Point(112, 56);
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
			this.btnPrint.Location = new System.Drawing.Point(704, 96);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnPrint.TabIndex = 1;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dataGridTableStyle26
			// 
			this.dataGridTableStyle26.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle26.MappingName = "";
			// 
			// dataGridTotals
			// 
			this.dataGridTotals.AllowExport = true;
			this.dataGridTotals.AllowImport = false;
			this.dataGridTotals.AllowNewRow = true;
			this.dataGridTotals.AllowPrint = false;
			this.dataGridTotals.CaptionVisible = false;
			this.dataGridTotals.ColumnHashTable = null;
			this.dataGridTotals.DataMember = "";
			this.dataGridTotals.DefaultName = null;
			this.dataGridTotals.DeleteCommand = null;
			this.dataGridTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTotals.InsertCommand = null;
			this.dataGridTotals.KeyColumnIndex = 0;
			this.dataGridTotals.Location = new System.Drawing.Point(8, 8);
			this.dataGridTotals.Name = "dataGridTotals";
			this.dataGridTotals.PrintTemplate = null;
			this.dataGridTotals.SingleSelect = false;
			this.dataGridTotals.Size = new System.Drawing.Size(776, 80);
			this.dataGridTotals.SqlCommand = null;
			this.dataGridTotals.TabIndex = 0;
			this.dataGridTotals.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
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
			this.dataGridTotals.UpdateCommand = null;
			this.dataGridTotals.UseCheckBoxColumn = false;
			this.dataGridTotals.VoidEdit = false;
			// 
			// dataGridTableStyle25
			// 
			this.dataGridTableStyle25.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle25.MappingName = "";
			// 
			// dataGridTableStyle24
			// 
			this.dataGridTableStyle24.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle24.MappingName = "";
			// 
			// dataGridTableStyle23
			// 
			this.dataGridTableStyle23.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle23.MappingName = "";
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle22.MappingName = "";
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle21.MappingName = "";
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle20.MappingName = "";
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle19.MappingName = "";
			// 
			// dataGridTableStyle18
			// 
			this.dataGridTableStyle18.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle18.MappingName = "";
			// 
			// dataGridTableStyle17
			// 
			this.dataGridTableStyle17.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle17.MappingName = "";
			// 
			// dataGridTableStyle16
			// 
			this.dataGridTableStyle16.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle16.MappingName = "";
			// 
			// dataGridTableStyle15
			// 
			this.dataGridTableStyle15.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle15.MappingName = "";
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dataGridTotals;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle14.MappingName = "";
			// 
			// rdbCanc
			// 
			this.rdbCanc.Location = new System.Drawing.Point(528, 56);
			this.rdbCanc.Name = "rdbCanc";
			this.rdbCanc.TabIndex = 17;
			this.rdbCanc.Text = "Cancelaciones";
			// 
			// rdbDev
			// 
			this.rdbDev.Location = new System.Drawing.Point(528, 32);
			this.rdbDev.Name = "rdbDev";
			this.rdbDev.TabIndex = 18;
			this.rdbDev.Text = "Devoluciones";
			// 
			// rdbAll
			// 
			this.rdbAll.Location = new System.Drawing.Point(528, 80);
			this.rdbAll.Name = "rdbAll";
			this.rdbAll.TabIndex = 19;
			this.rdbAll.Text = "Todos";
			// 
			// lblNote
			// 
			this.lblNote.AutoSize = true;
			this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblNote.Location = new System.Drawing.Point(8, 104);
			this.lblNote.Name = "lblNote";
			this.lblNote.Size = new System.Drawing.Size(259, 16);
			this.lblNote.TabIndex = 2;
			this.lblNote.Text = "Nota: Imprimir este reporte en modo \'Landscape\'";
			// 
			// lblStore
			// 
			this.lblStore.AutoSize = true;
			this.lblStore.Location = new System.Drawing.Point(12, 80);
			this.lblStore.Name = "lblStore";
			this.lblStore.Size = new System.Drawing.Size(51, 16);
			this.lblStore.TabIndex = 20;
			this.lblStore.Text = "Sucursal:";
			// 
			// cmbStore
			// 
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.Location = new System.Drawing.Point(112, 80);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.Size = new System.Drawing.Size(140, 21);
			this.cmbStore.TabIndex = 21;
			// 
			// RestaurantCancDevReportForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.HeightDetail = 130;
			this.HeightFilter = 150;
			this.Name = "RestaurantCancDevReportForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Reporte de Cancelaciones y Devoluciones";
			this.Load += new System.EventHandler(this.RestaurantCancDevReportForm_Load);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridTotals)).EndInit();

		}
		#endregion

		/// <summary>
		/// The product list is ordered by name, while the store list is filled in
		/// InitializeControls without an ordering clause.
		/// </summary>
		private void RestaurantCancDevReportForm_Load(object sender, System.EventArgs e)
		{
			this.SqlHelper.ComboBox(this.cmbProduct, "products", "product_id", "name", null, null, "order by name ASC");
			// Only employees not marked deleted and related to employee type 7 are listed as
			// waiters.
			string query = "select bp.bpartner_id, bp.name from business_partners bp inner join employees e ON e.bpartner_id = bp.bpartner_id AND e.deleted <> '1' inner join employee_type_relation etr ON e.employee_id = etr.employee_id AND etr.employee_type_id = 7";
			this.SqlHelper.ComboBoxDataRow(this.cmdWaiter, query, "bpartner_id", "name", null);
			// Starting with rdbAll checked means the first search adds no @mode@ parameter.
			this.rdbAll.Checked = true;
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			this.ClearFields();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			this.DoCancDevRep();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Both tables are null until a search returns rows.
			if(tableTotales!= null && tableReporte != null)
				this.PrintReport();
			else
				MessageBox.Show("No hay registros para ser impreso");
		}
        /// <summary>
        /// Cuando cambia la fecha minima le suma los dias configurados para fijar la fecha maxima
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpMinDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime dtpMin = dtpMinDate.Value;
                // With the default addDayOnChange of 0, the maximum lands on the same day as the
                // minimum.
                DateTime dtpMax = dtpMin.AddDays(addDayOnChange);
                // The day comes from the minimum and the time from finHour. A minimum on day D
                // with addDayOnChange 1 and finHour "23:59:59" gives a maximum of D+1 at 23:59:59.
                // If finHour does not parse, the exception is swallowed and the maximum is left as
                // it was.
                dtpMaxDate.Value = Convert.ToDateTime(dtpMax.ToString("yyyy/MM/dd " + this.finHour));
            }
            catch 
            {
                
            }
        }

		#region Metodos

		private void ClearFields()
		{
			// Index 0 is the no-filter entry. Every combo must have at least one item, or setting
			// index 0 throws. The date pickers are not reset.
			this.cmbProduct.SelectedIndex = 0;
			this.cmdWaiter.SelectedIndex = 0;
			this.rdbAll.Checked = true;
            this.cmbStore.SelectedIndex = 0;
		}

		private void DoCancDevRep()
		{
			// The report object must share this form's DataHelper before the query runs, because
			// the results are read back from it.
			this.rp.DataHelper = this.DataHelper;
			// The parameter table is built from the current state of the controls on every search,
			// so nothing carries over from earlier searches.
			Hashtable ht = this.PrepareSearchParams();
			if(this.rp.CancDevRep(ht))
			{
				// The grid is bound before the row count is checked, and the empty branch below
				// resets this binding to null.
				this.dataGridResult.DataSource = this.rp.DataHelper.DataTable;
				this.dataGridResult.ColumnHashTable = this.rp.DataHelper.ColumnHashTable;
				this.dataGridResult.SetColumnFormat();
				this.dataGridResult.AllowNewRow = false;
				this.dataGridResult.VoidEdit = true;
				// tableReporte is taken here, before CancDevRepTotals below reuses the same
				// DataHelper.
				this.tableReporte = this.DataHelper.DataTable;
				this.DbRecords = this.DataHelper.DataTable.Rows.Count;
				
				// Both tables are set to null on an empty result, so btnPrint_Click refuses to
				// print instead of printing a previous search.
				if(this.DataHelper.DataTable.Rows.Count == 0)
				{
					MessageBox.Show("No hay registros con los filtros especificados");
					this.dataGridResult.DataSource = null;
					if(this.dataGridTotals.DataSource != null)
						this.dataGridTotals.DataSource = null;

					this.tableReporte = null;
					this.tableTotales = null;
				}
				else
				{
					// Totales
					float tcanc = 0;
					float tdev = 0;
					
					// For example, cancellation values 2, null and 3 give tcanc = 5.
					foreach(DataRow row in this.DataHelper.DataTable.Rows)
					{
						if(row["cancelaciones"] == System.DBNull.Value)
						{
							tcanc += 0;
						}
						else
						{
							// A null cancellation or return counts as zero. Values are summed as
							// float, matching the columns of the totals row.
							tcanc += Convert.ToSingle(row["cancelaciones"]);
						}
						if(row["devoluciones"] == System.DBNull.Value)
						{
							tdev += 0;
						}
						else
						{
							tdev += Convert.ToSingle(row["devoluciones"]);
						}
					}

					object[] values = {"GRAN TOTAL",tcanc,tdev};

					// This call is only used to get the column layout and format of the totals
					// table. Its rows are cleared and replaced by one row. The values must follow
					// the column order: label, cancellations, returns.
					this.rp.CancDevRepTotals(new Hashtable());
					// Clear removes only the rows and keeps the columns, so the positional values
					// array can be added as the single row.
					this.rp.DataHelper.DataTable.Clear();
					this.rp.DataHelper.DataTable.Rows.Add(values);

					this.dataGridTotals.ColumnHashTable = this.rp.DataHelper.ColumnHashTable;
					this.dataGridTotals.DataSource = this.rp.DataHelper.DataTable;
					this.dataGridTotals.SetColumnFormat();
					this.dataGridTotals.AllowNewRow = false;
					this.dataGridTotals.VoidEdit = true;
					this.tableTotales = this.DataHelper.DataTable;
				}		
			}
			else
			{
				MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
			}
		}

        /// <summary>
        /// Prepara los parametros para ser enviados al metodo que ejecuta el query
        /// </summary>
        /// <returns></returns>
		private Hashtable PrepareSearchParams()
		{
			// The third argument of Add is "True" only for the two date strings. Ids and mode
			// values are passed with "False".
			Hashtable htParams = new Hashtable();

			// Index 0 is taken as the entry meaning no filter, and -1 as no selection. In both
			// cases the parameter is left out.
			if(this.cmbProduct.SelectedIndex != -1 && this.cmbProduct.SelectedIndex != 0)
				htParams.Add("@pid@",this.cmbProduct.SelectedValue,"False");

			if(this.cmdWaiter.SelectedIndex != -1 && this.cmdWaiter.SelectedIndex != 0)
				htParams.Add("@bpid@",this.cmdWaiter.SelectedValue,"False");

			// An unchecked picker adds no bound, leaving that side of the range open.
			if(this.dtpMinDate.Checked)
				htParams.Add("@mindate@",this.dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"),"True");

			if(this.dtpMaxDate.Checked)
				htParams.Add("@maxdate@",this.dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"),"True");

			// When rdbAll is checked, no @mode@ is added, so the report is not limited by mode.
			if(this.rdbCanc.Checked)
				htParams.Add("@mode@",9,"False");

			// Both radio buttons sit in the same panel, so WinForms lets only one be checked, and
			// at most one @mode@ value is added.
			if(this.rdbDev.Checked)
				htParams.Add("@mode@",10,"False");

            // The store follows the same rule as product and waiter: index 0 or no selection adds
            // no store filter.
            if (this.cmbStore.SelectedIndex != 0 && this.cmbStore.SelectedIndex != -1)
            {
                htParams.Add("@store@", this.cmbStore.SelectedValue, "False");
            }
			return htParams;

		}

		private void PrintReport()
		{
			this.rp.DataHelper = this.DataHelper;
			// Single quotes are doubled so the id stays inside the quoted literal of the query.
			string userId = Convert.ToString(this.AppSession.UserId).Replace("'", "''");
			// The signed-in user's name is looked up so that it can be passed into the printed
			// report.
			string userName = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + userId +"'").ToString();

			// An unchecked minimum is printed as "Inicio" and an unchecked maximum as the current
			// time. This matches the open range used by the search.
			this.rp.PrintCancDevRep(this.tableReporte,this.tableTotales, userName, this.dtpMinDate.Checked ? this.dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio",this.dtpMaxDate.Checked ? this.dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"));
			
			Report report = new Report();

			report.LoadFile("RestaurantCancDevRep.html");
			// The wait cursor stays on only while the notice and the print run. An exception from
			// Print leaves it set.
			this.Cursor = Cursors.WaitCursor;
			// The message box is modal, so printing begins only after the user dismisses the
			// notice.
			MessageBox.Show("El documento de impresion esta siendo generado","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			report.Print();
			this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// Inicializar los controles del formulario
        /// </summary>
        protected override void InitializeControls()
        {
            // The base initialization runs first, and the settings below are read after it.
            base.InitializeControls();
            try
            {
                // Each setting is read in turn. A failure keeps the field defaults for that
                // setting and every later one, but values already read stay.
                this.initHour = Convert.ToString(this.ThemeConfig.GetValue("initialHour", typeof(String)));
                this.finHour = Convert.ToString(this.ThemeConfig.GetValue("finalHour", typeof(String)));
                this.daysToAddFinalDate = Convert.ToInt32(this.ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
                this.addDayOnChange = Convert.ToInt32(this.ThemeConfig.GetValue("addDayOnChange", typeof(int)));
                // showHours is read as a string and then parsed, so only a text such as "True" or
                // "False" switches the format. Anything else ends the try block.
                this.showHours = Convert.ToBoolean(this.ThemeConfig.GetValue("showHours", typeof(String)));
            }
            catch
            {

            }
            // Hiding the time changes only the display. The values still carry initHour and
            // finHour, and PrepareSearchParams always sends the full time.
            if (this.showHours)
            {
                this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            }
            else
            {
                this.dtpMaxDate.CustomFormat = "dd/MM/yyyy";
                this.dtpMinDate.CustomFormat = "dd/MM/yyyy";
            }
            // The minimum is set first: setting it raises dtpMinDate_ValueChanged, which moves the
            // maximum to the minimum plus addDayOnChange days, and the maximum set after it keeps
            // daysToAddFinalDate.
            this.dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + this.initHour));
            // For example, if today is day D, daysToAddFinalDate is 2 and finHour is "23:59:59",
            // the initial maximum is D+2 at 23:59:59.
            this.dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(this.daysToAddFinalDate).ToString("yyyy/MM/dd " + this.finHour));

            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            // The store list is filled here rather than in the Load handler. ClearFields needs it
            // to hold at least one item.
            this.SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, null, null);
        }
		#endregion
	}
}
