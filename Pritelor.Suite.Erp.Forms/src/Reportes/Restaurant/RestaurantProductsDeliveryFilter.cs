/*
 * A filter form that produces a report of products sold by home delivery and prints it. The filter
 * combos are filled from the database on load and in InitializeControls, which also reads hour and
 * day settings from ThemeConfig and sets the starting date range. Generate runs one of two report
 * queries on the shared rp object, chosen by the breakdown checkbox, shows the rows in the grid,
 * then runs a totals query. Both result tables are kept in fields, and Print uses them only when
 * both are set. PrepareSearchParams builds the query parameters in two shapes, one for each query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

using Report = Pritelor.Suite.Decissions.Report;
using DataTable = System.Data.DataTable;
using Reports = Pritelor.Suite.Core.Reports;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
	/// <summary>
	/// Summary description for RestaurantProductsDeliveryFilter.
	/// </summary>
	public class RestaurantProductsDeliveryFilter : TemplateForm
	{
		private System.Windows.Forms.Label lblFilter;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.Label lblMaxDate;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DateTimePicker dtpMinDate;
		private System.Windows.Forms.DateTimePicker dtpMaxDate;
		private System.Windows.Forms.Label lblBrand;
		private System.Windows.Forms.Label lblCategory;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblCode;
		private System.Windows.Forms.Label lblGroup;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCodigo;
		private Pritelor.Next.Windows.Forms.ComboBox cmbGroup;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Button btnPrint;
		// datatable para la impresion del reporte
		private DataTable tableReporte;
		private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		// data table para los valores finales del reporte
		private DataTable tableTotales;
        private CheckBox chbGroupProds;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Shared report object; DoSalesRep and PrintReport both hand it this form's DataHelper
		/// before calling it, so it queries through the same helper whose DataTable the form reads
		/// afterwards.
		/// </summary>
		private Pritelor.Suite.Core.Reports.RestaurantRep rp = new Reports.RestaurantRep();

        /// <summary>
        /// Defaults for the date settings, used when ThemeConfig reading fails; a failure part way
        /// through InitializeControls keeps the values already read and leaves the rest at these
        /// defaults.
        /// </summary>
        private string initHour = "00:00:00";
        private string finHour = "23:59:59";
        private int daysToAddFinalDate = 0;
        private int addDayOnChange = 0;
        private bool showHours = true;
        

        public RestaurantProductsDeliveryFilter()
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
            this.lblBrand = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblMinDate = new System.Windows.Forms.Label();
            this.lblMaxDate = new System.Windows.Forms.Label();
            this.lblFilter = new System.Windows.Forms.Label();
            this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
            this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.mskCodigo = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.cmbGroup = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.chbGroupProds = new System.Windows.Forms.CheckBox();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(792, 576);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(784, 550);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 554);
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
            this.panelFilterGeneral.Controls.Add(this.chbGroupProds);
            this.panelFilterGeneral.Controls.Add(this.lblGroup);
            this.panelFilterGeneral.Controls.Add(this.mskCodigo);
            this.panelFilterGeneral.Controls.Add(this.lblCode);
            this.panelFilterGeneral.Controls.Add(this.mskID);
            this.panelFilterGeneral.Controls.Add(this.lblID);
            this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
            this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
            this.panelFilterGeneral.Controls.Add(this.mskName);
            this.panelFilterGeneral.Controls.Add(this.lblFilter);
            this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
            this.panelFilterGeneral.Controls.Add(this.lblMinDate);
            this.panelFilterGeneral.Controls.Add(this.lblCategory);
            this.panelFilterGeneral.Controls.Add(this.lblBrand);
            this.panelFilterGeneral.Controls.Add(this.lblName);
            this.panelFilterGeneral.Controls.Add(this.cmbGroup);
            this.panelFilterGeneral.Controls.Add(this.groupBox2);
            this.panelFilterGeneral.Controls.Add(this.cmbCategory);
            this.panelFilterGeneral.Controls.Add(this.cmbBrand);
            this.panelFilterGeneral.Controls.Add(this.cmbStore);
            this.panelFilterGeneral.Controls.Add(this.lblStore);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 138);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(792, 384);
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
            this.panelFilterTop.Size = new System.Drawing.Size(792, 138);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Controls.Add(this.lblNote);
            this.panelResultContentBottom.Controls.Add(this.btnPrint);
            this.panelResultContentBottom.Controls.Add(this.lblTotal);
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 352);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblTotal, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.btnPrint, 0);
            this.panelResultContentBottom.Controls.SetChildIndex(this.lblNote, 0);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(776, 328);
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
            this.buttonApply.Location = new System.Drawing.Point(616, 8);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Text = "Aplicar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(392, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(680, 8);
            this.buttonEdit.Name = "buttonEdit";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(488, 8);
            this.buttonDelete.Name = "buttonDelete";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(440, 8);
            this.buttonAdd.Name = "buttonAdd";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(664, 8);
            this.buttonDetail.Name = "buttonDetail";
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(264, 32);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(39, 16);
            this.lblBrand.TabIndex = 1;
            this.lblBrand.Text = "Marca:";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(264, 56);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(56, 16);
            this.lblCategory.TabIndex = 2;
            this.lblCategory.Text = "Categoría:";
            // 
            // lblMinDate
            // 
            this.lblMinDate.AutoSize = true;
            this.lblMinDate.Location = new System.Drawing.Point(520, 32);
            this.lblMinDate.Name = "lblMinDate";
            this.lblMinDate.Size = new System.Drawing.Size(78, 16);
            this.lblMinDate.TabIndex = 3;
            this.lblMinDate.Text = "Fecha Mínima:";
            // 
            // lblMaxDate
            // 
            this.lblMaxDate.AutoSize = true;
            this.lblMaxDate.Location = new System.Drawing.Point(520, 56);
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
            // cmbBrand
            // 
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.Location = new System.Drawing.Point(364, 32);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(140, 21);
            this.cmbBrand.TabIndex = 11;
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new System.Drawing.Point(364, 56);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbCategory.TabIndex = 12;
            // 
            // dtpMinDate
            // 
            this.dtpMinDate.CustomFormat = "dd/MM/yyyy";
            this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMinDate.Location = new System.Drawing.Point(616, 32);
            this.dtpMinDate.Name = "dtpMinDate";
            this.dtpMinDate.ShowCheckBox = true;
            this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
            this.dtpMinDate.TabIndex = 13;
            this.dtpMinDate.ValueChanged += new System.EventHandler(this.dtpMinDate_ValueChanged);
            // 
            // dtpMaxDate
            // 
            this.dtpMaxDate.CustomFormat = "dd/MM/yyyy";
            this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMaxDate.Location = new System.Drawing.Point(616, 56);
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
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 31);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 16);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Nombre:";
            // 
            // mskName
            // 
            this.mskName.AllowBlank = true;
            this.mskName.AllowQuotes = false;
            this.mskName.ExpErrorMessage = "";
            this.mskName.Expression = "";
            this.mskName.ForceValidation = false;
            this.mskName.Location = new System.Drawing.Point(112, 31);
            this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskName.Max = 1.7976931348623157E+308;
            this.mskName.Min = 0;
            this.mskName.Name = "mskName";
            this.mskName.RangeValidator = false;
            this.mskName.Size = new System.Drawing.Size(140, 20);
            this.mskName.TabIndex = 6;
            this.mskName.Text = "";
            // 
            // mskID
            // 
            this.mskID.AllowBlank = true;
            this.mskID.AllowQuotes = false;
            this.mskID.ExpErrorMessage = "";
            this.mskID.Expression = "";
            this.mskID.ForceValidation = false;
            this.mskID.Location = new System.Drawing.Point(112, 56);
            this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskID.Max = 1.7976931348623157E+308;
            this.mskID.Min = 0;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 17;
            this.mskID.Text = "";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 56);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(19, 16);
            this.lblID.TabIndex = 16;
            this.lblID.Text = "ID:";
            // 
            // mskCodigo
            // 
            this.mskCodigo.AllowBlank = true;
            this.mskCodigo.AllowQuotes = false;
            this.mskCodigo.ExpErrorMessage = "";
            this.mskCodigo.Expression = "";
            this.mskCodigo.ForceValidation = false;
            this.mskCodigo.Location = new System.Drawing.Point(112, 80);
            this.mskCodigo.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskCodigo.Max = 1.7976931348623157E+308;
            this.mskCodigo.Min = 0;
            this.mskCodigo.Name = "mskCodigo";
            this.mskCodigo.RangeValidator = false;
            this.mskCodigo.Size = new System.Drawing.Size(140, 20);
            this.mskCodigo.TabIndex = 19;
            this.mskCodigo.Text = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 80);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(43, 16);
            this.lblCode.TabIndex = 18;
            this.lblCode.Text = "Codigo:";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(264, 80);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(39, 16);
            this.lblGroup.TabIndex = 20;
            this.lblGroup.Text = "Grupo:";
            // 
            // cmbGroup
            // 
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.Location = new System.Drawing.Point(364, 80);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(140, 21);
            this.cmbGroup.TabIndex = 21;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(560, 8);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(131, 16);
            this.lblTotal.TabIndex = 21;
            this.lblTotal.Text = "Total:                     $0.00";
            this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(704, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 24);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(112, 8);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(259, 16);
            this.lblNote.TabIndex = 23;
            this.lblNote.Text = "Nota: Imprimir este reporte en modo \'Landscape\'";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(520, 80);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 33;
            this.lblStore.Text = "Sucursal:";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(616, 80);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 34;
            // 
            // chbGroupProds
            // 
            this.chbGroupProds.Location = new System.Drawing.Point(16, 107);
            this.chbGroupProds.Name = "chbGroupProds";
            this.chbGroupProds.Size = new System.Drawing.Size(192, 24);
            this.chbGroupProds.TabIndex = 36;
            this.chbGroupProds.Text = "Mostrar desgloce de productos";
            // 
            // RestaurantProductsDeliveryFilter
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 576);
            this.HeightFilter = 170;
            this.Name = "RestaurantProductsDeliveryFilter";
            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Reporte de Productos Vendidos Por Servicio a Domicilio";
            this.Load += new System.EventHandler(this.RestaurantProductsDeliveryFilter_Load);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion

		/// <summary>
		/// Brand, category and group combos list only rows with activated = 1 and deleted &lt;&gt;
		/// 1, ordered by name; the store combo is filled in InitializeControls instead.
		/// </summary>
		private void RestaurantProductsDeliveryFilter_Load(object sender, System.EventArgs e)
		{
			

			// Se llena lo del combo de Marcas
			SqlHelper.ComboBox(cmbBrand, "brands", "brand_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name ASC");
			

			// Se llena lo del combo de categorias
			SqlHelper.ComboBox(cmbCategory, "categories", "category_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name ASC");
			
			// Se llena lo del combo de grupos
			SqlHelper.ComboBox(cmbGroup, "groups", "group_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name ASC");

		}

		#region Botones

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ClearFields();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			DoSalesRep();
		}
		
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Both tables are set together only after a query that returns rows, and both are
			// reset to null when a query returns none, so this check also catches an empty last
			// result.
			if ( tableTotales != null && tableReporte != null )
				PrintReport();
			else
				MessageBox.Show("No hay registros para ser impreso.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
		
				
		#endregion
		
		#region Fechas
		/// <summary>
		/// Moves the maximum date whenever the minimum changes, keeping the range one step ahead of
		/// the user.
		/// </summary>
		private void dtpMinDate_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{		
                DateTime valor = dtpMinDate.Value;
                DateTime fecha = valor.AddDays(addDayOnChange);
				
				// The new maximum keeps the minimum's date plus addDayOnChange days and sets its
				// time to finHour, which is spliced into the format pattern; with addDayOnChange 1
				// and "23:59:59", a minimum on day D gives day D+1 at 23:59:59. If the text cannot
				// be parsed, the empty catch leaves the maximum unchanged.
				dtpMaxDate.Value = Convert.ToDateTime(fecha.ToString("yyyy/MM/dd " + finHour));
			}
			catch{}
		}

		#endregion
		
		#region Metodos personalizados

		/// <summary>
		/// Dates and the breakdown checkbox are left as they are. Index 0 on each combo is what
		/// PrepareSearchParams treats as no filter, so every combo must already hold at least one
		/// item.
		/// </summary>
		private void ClearFields()
		{
			mskCodigo.Text			= "";
			mskID.Text				= "";
			mskName.Text			= "";
			
			cmbBrand.SelectedIndex	= 0;
			cmbCategory.SelectedIndex = 0;
			cmbGroup.SelectedIndex  = 0;
            cmbStore.SelectedIndex = 0;
		}
		
		/// <summary>
		/// Both branches follow the same steps: run the report query, bind and lock the grid, keep
		/// the table, and on an empty result clear everything. Otherwise they run the totals query
		/// and show its first field as the total.
		/// </summary>
		private void DoSalesRep()
		{
			rp.DataHelper = DataHelper;

			// Preparando la parametros de consulta
			Hashtable ht = PrepareSearchParams();
            if (chbGroupProds.Checked)
            {
                // The breakdown query receives the SQL-fragment parameters built for grouped mode.
                if (rp.ProdGroupRepDelivery(ht))
                {
                    dataGridResult.DataSource = rp.DataHelper.DataTable;
                    dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;

                    dataGridResult.SetColumnFormat();
                    dataGridResult.AllowNewRow = false;
                    dataGridResult.VoidEdit = true;

                    // Se asigna el valor del datatable a la variable global para la impresion del reporte
                    tableReporte = DataHelper.DataTable;

                    DbRecords = DataHelper.DataTable.Rows.Count;
                    // An empty result clears the grid and both stored tables, so Print then
                    // reports that there is nothing to print.
                    if (DataHelper.DataTable.Rows.Count == 0)
                    {
                        MessageBox.Show("No hay registros con los filtros especificados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        dataGridResult.DataSource = null;

                        tableReporte = null;
                        tableTotales = null;

                        lblTotal.Text = "Total:                     $0.00";
                    }
                    else
                    {
                        // Sirve para obtener el valor total de lo que este regresando el store procedure del reporte
                        rp.ProdRepDeliveryTotals(PrepareSearchParams(false));
                        // Moves to the first totals row; FieldValue(0) is its first column, shown
                        // as the grand total.
                        DataHelper.Next();
                        lblTotal.Text = "Total: $" + DataHelper.FieldValue(0).ToString();

                        // Se asigna el valor del data table a la variable global para la impresion del total del reporte
                        tableTotales = DataHelper.DataTable;
                    }
                }
                else
                {
                    // On failure the grid and the stored tables keep the previous run's data.
                    MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
                }
            }
            else
            {
                if (rp.ProdRepDelivery(ht))
                {
                    dataGridResult.DataSource = rp.DataHelper.DataTable;
                    dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;

                    dataGridResult.SetColumnFormat();
                    dataGridResult.AllowNewRow = false;
                    dataGridResult.VoidEdit = true;

                    // Se asigna el valor del datatable a la variable global para la impresion del reporte
                    tableReporte = DataHelper.DataTable;

                    DbRecords = DataHelper.DataTable.Rows.Count;
                    if (DataHelper.DataTable.Rows.Count == 0)
                    {
                        MessageBox.Show("No hay registros con los filtros especificados");
                        dataGridResult.DataSource = null;

                        tableReporte = null;
                        tableTotales = null;

                        lblTotal.Text = "Total:                     $0.00";
                    }
                    else
                    {
                        // Sirve para obtener el valor total de lo que este regresando el store procedure del reporte
                        rp.ProdRepDeliveryTotals(ht);
                        // Here the totals query reuses the same raw-value table ht that the
                        // product query used.
                        DataHelper.Next();
                        lblTotal.Text = "Total: $" + DataHelper.FieldValue(0).ToString();

                        // Se asigna el valor del data table a la variable global para la impresion del total del reporte
                        tableTotales = DataHelper.DataTable;
                    }

                }
                else
                {
                    MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
                }
            }

		}

		/// <summary>
		/// Picks the parameter shape from the checkbox's current state.
		/// </summary>
		private Hashtable PrepareSearchParams()
		{
			return PrepareSearchParams(chbGroupProds.Checked);
		}

		private Hashtable PrepareSearchParams(bool groupProds)
		{
			Hashtable ht = new Hashtable();

            if (groupProds)
            {
                // Quotes are doubled inside the literal; a code A'B becomes " AND ol.product_code
                // = 'A''B'".
                if (mskCodigo.Text != "")
                    ht.Add("@pcode@", " AND ol.product_code = '" + mskCodigo.Text.Replace("'", "''") + "'", "False");
                else
                    ht.Add("@pcode@", "", "False");

                long productId;
                // A non-numeric ID is dropped silently here, while the raw-value mode passes the
                // text as typed.
                if (mskID.Text != "" && long.TryParse(mskID.Text, out productId))
                    ht.Add("@pid@", " AND ol.product_id = " + productId, "False");
                else
                    ht.Add("@pid@", "", "False");

                // The name is upper-cased and wrapped in wildcards; "ab" becomes " AND
                // UPPER(p.name) ILIKE '%AB%'".
                if (mskName.Text != "")
                    ht.Add("@pname@", " AND UPPER(p.name) ILIKE '%" + mskName.Text.ToUpper().Replace("'", "''") + "%'", "False");
                else
                    ht.Add("@pname@", "", "False");

                // Index 0 is treated the same as no selection (-1), so no brand condition is
                // added.
                if (cmbBrand.SelectedIndex != -1 && cmbBrand.SelectedIndex != 0)
                    ht.Add("@pbranch@", " AND p.branch_id = " + cmbBrand.SelectedValue, "False");
                else
                    ht.Add("@pbranch@", "", "False");

                if (cmbCategory.SelectedIndex != -1 && cmbCategory.SelectedIndex != 0)
                    ht.Add("@pcat@", " AND c.category_id = " + cmbCategory.SelectedValue, "False");
                else
                    ht.Add("@pcat@", "", "False");

                if (cmbStore.SelectedIndex != 0 && cmbStore.SelectedIndex != -1)
                    ht.Add("@store@", " AND s.store_id = " + cmbStore.SelectedValue, "False");
                else
                    ht.Add("@store@", "", "False");

                // The group filter is a join fragment, not a WHERE condition, so it is built the
                // same way in both modes.
                if (cmbGroup.SelectedIndex != -1 && cmbGroup.SelectedIndex != 0)
                    ht.Add("@pgroup@", " INNER JOIN groups_products gp ON gp.product_id = p.product_id AND gp.group_id = " + cmbGroup.SelectedValue, "False");
                else
                    ht.Add("@pgroup@", "", "False");

                // Checked pickers add one bound each; with both checked the fragment holds a >=
                // and a <= on ol.created, and with neither it is empty.
                if (dtpMinDate.Checked || dtpMaxDate.Checked)
                {
                    string dates = "";

                    if (dtpMinDate.Checked) dates += " AND ol.created >= '" + dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    if (dtpMaxDate.Checked) dates += " AND ol.created <= '" + dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
                    ht.Add("@dates@", dates, "False");
                }
                else ht.Add("@dates@", "", "False");
            }
            else
            {

                // Unlike grouped mode, unused filters add no key here.
                if (mskCodigo.Text != "")
                    ht.Add("@pcode@", mskCodigo.Text, "False");

                if (mskID.Text != "")
                    ht.Add("@pid@", mskID.Text, "False");

                if (mskName.Text != "")
                    ht.Add("@pname@", "%" + mskName.Text.ToUpper() + "%", "True");

                if (cmbBrand.SelectedIndex != -1 && cmbBrand.SelectedIndex != 0)
                    ht.Add("@pbranch@", cmbBrand.SelectedValue, "False");

                if (cmbCategory.SelectedIndex != -1 && cmbCategory.SelectedIndex != 0)
                    ht.Add("@pcat@", cmbCategory.SelectedValue, "False");

                if (cmbGroup.SelectedIndex != -1 && cmbGroup.SelectedIndex != 0)
                    ht.Add("@pgroup@", "INNER JOIN groups_products gp ON gp.product_id = p.product_id AND gp.group_id = " + cmbGroup.SelectedValue, "False");
                else
                    ht.Add("@pgroup@", "", "False");

                // Dates are passed as "yyyy-MM-dd HH:mm:ss" text, including the time part even
                // when the pickers show only the date.
                if (dtpMinDate.Checked)
                    ht.Add("@mindate@", dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");

                if (dtpMaxDate.Checked)
                    ht.Add("@maxdate@", dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");

                if (cmbStore.SelectedIndex != 0 && cmbStore.SelectedIndex != -1)
                    ht.Add("@store@", cmbStore.SelectedValue, "False");
            }
			return ht;
		}
		
		/// <summary>
		/// Fetches the user's name, formats the date range for the heading, and passes both stored
		/// tables to rp. It then loads RestaurantProdDeliveryRep.html and prints it.
		/// </summary>
		private void PrintReport()
		{
			rp.DataHelper = DataHelper;

			// obteniendo datos del usuario
				string username = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
			
            // An unchecked minimum prints as "Inicio", and an unchecked maximum prints as the
            // current time.
            string print_date_ini = dtpMinDate.Checked ? dtpMinDate.Value.ToString( "dd/MMM/yyyy hh:mm tt" ) : "Inicio";
            string print_date_fin = dtpMaxDate.Checked ? dtpMaxDate.Value.ToString( "dd/MMM/yyyy hh:mm tt" ) : DateTime.Now.ToString( "dd/MMM/yyyy hh:mm tt" );

			// obteniendo los valores finales para la impresion del reporte
				rp.PrintProdDeliveryRep(tableReporte, tableTotales, username, print_date_ini, print_date_fin);

			Report rep = new Report();
				rep.LoadFile("RestaurantProdDeliveryRep.html");
				
			Cursor = Cursors.WaitCursor;
				// The message box blocks until dismissed, so the wait cursor shows before Print
				// starts.
				MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				rep.Print();
			Cursor = Cursors.Default;
		}
		#endregion
		
		#region Initialize Components

		/// <summary>
		/// Runs base setup first, then fills the stores, reads the settings, and seeds the two
		/// pickers.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls ();
			
			//ocultando los botones
			ShowButtonAdd = false;
			ShowButtonApply = false;
			ShowButtonDelete = false;
			ShowButtonDetail = false;
			ShowButtonEdit = false;

			// llenando el combo box de sucursales
			SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name");

            // Obteniendo los parámetros de configuracion
            try
            {
                // Each setting is read in order; an exception skips the ones after it, which keep
                // their field defaults.
                initHour = Convert.ToString(ThemeConfig.GetValue("initialHour", typeof(string)));
                finHour = Convert.ToString(ThemeConfig.GetValue("finalHour", typeof(string)));
                daysToAddFinalDate = Convert.ToInt32(ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
                addDayOnChange = Convert.ToInt32(ThemeConfig.GetValue("addDayOnChange", typeof(int)));
                // showHours is read as text and passed to Convert.ToBoolean, so only "True" or
                // "False" in any case parses; other text throws and is swallowed.
                showHours = Convert.ToBoolean(ThemeConfig.GetValue("showHours", typeof(string)));
            }
            catch { }

            // The format only changes what the pickers show; the values still carry the hours set
            // from initHour and finHour.
            if (showHours)
            {
                dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
                dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            }
            else
            {
                dtpMaxDate.CustomFormat = "dd/MM/yyyy";
                dtpMinDate.CustomFormat = "dd/MM/yyyy";
            }

            // The minimum date is set first, and the maximum date next. When the minimum's value
            // changes, its ValueChanged handler rewrites the maximum from the minimum plus
            // addDayOnChange; the maximum set after it keeps daysToAddFinalDate.
            dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + initHour));
            // With the defaults ("00:00:00", "23:59:59", 0 days), the starting range is today from
            // midnight to 23:59:59.
            dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd "+finHour));
		}

		#endregion
	}
}
