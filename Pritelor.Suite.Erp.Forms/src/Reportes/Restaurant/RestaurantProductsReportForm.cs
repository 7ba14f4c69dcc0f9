/*
 * Lets the user filter restaurant product sales, shows the matching rows in a grid with a total,
 * and prints them. On load the brand, category and group combos are filled. InitializeControls
 * then fills the store combo, reads hour and day settings from ThemeConfig and sets the default
 * date range. A search turns the filter controls into a Hashtable, runs one of two detail queries
 * through rp, and then runs the totals query. Both queries share the form's DataHelper. The two
 * resulting tables are kept in fields so that printing can pass them to rp.PrintProdRep and then
 * print the HTML file it loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
	/// <summary>
	/// The grid, filter panels, buttons, DataHelper, DbRecords and InitializeControls used here are
	/// not declared in this class and come from TemplateForm.
	/// </summary>
	public class RestaurantProductsReportForm : TemplateForm
  {
    #region Private declarations

    private Label lblFilter;
    private Label lblMinDate;
    private Label lblMaxDate;
    private GroupBox groupBox2;
    private DateTimePicker dtpMinDate;
    private DateTimePicker dtpMaxDate;
    private Label lblBrand;
    private Label lblCategory;
    private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
    private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
    private Label lblName;
    private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
    private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
    private Label lblID;
    private Pritelor.Next.Windows.Forms.MaskedTextBox mskCodigo;
    private Label lblCode;
    private Label lblGroup;
    private Pritelor.Next.Windows.Forms.ComboBox cmbGroup;
    private Label lblTotal;
    private Button btnPrint;
    /// <summary>
    /// Detail table of the last search that returned rows; PrintReport hands it to rp.PrintProdRep.
    /// </summary>
    private System.Data.DataTable tableReporte;
    private Label lblNote;
    private Label lblStore;
    private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
    /// <summary>
    /// Totals table from rp.ProdRepTotals for the same search as tableReporte; it is set only after
    /// lblTotal has been updated from it.
    /// </summary>
    private System.Data.DataTable tableTotales;
    private CheckBox chbGroupProds;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// One report runner is used for the life of the form; before each search or print, DoSalesRep
    /// and PrintReport point its DataHelper at the form's helper.
    /// </summary>
    private RestaurantRep rp = new RestaurantRep();
    /// <summary>
    /// Time-of-day text that is appended to a "yyyy/MM/dd" date and parsed back by
    /// Convert.ToDateTime; it is replaced from ThemeConfig when that read succeeds.
    /// </summary>
    private string initHour = "00:00:00";
    private string finHour = "23:59:59";
    /// <summary>
    /// Days added to today for the default max date in InitializeControls; with 1, the default
    /// range ends tomorrow at finHour.
    /// </summary>
    private int daysToAddFinalDate = 0;
    /// <summary>
    /// Days added to the min date's day whenever the min picker changes; 0 keeps the max date on
    /// the same day.
    /// </summary>
    private int addDayOnChange = 0;
    /// <summary>
    /// Chooses only the pickers' display format, not their values.
    /// </summary>
    private bool showHours = true;
    

    #endregion

    #region Constructors

    public RestaurantProductsReportForm()
    {
      this.InitializeComponent();
    }
    #endregion

    #region Disposed

    /// <summary>
    /// Disposes resources used by the form.
    /// </summary>
    /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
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
    #endregion

    #region Desiger Controls

    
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
			this.panelBottom.Location = new System.Drawing.Point(0, 562);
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
			this.panelFilterGeneral.Controls.Add(this.lblStore);
			this.panelFilterGeneral.Controls.Add(this.cmbGroup);
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Controls.Add(this.cmbCategory);
			this.panelFilterGeneral.Controls.Add(this.cmbBrand);
			this.panelFilterGeneral.Controls.Add(this.cmbStore);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(776, 138);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(792, 392);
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
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 360);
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
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(776, 336);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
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
			this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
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
			this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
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
			this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
			this.mskName.Max = double.MaxValue;
			this.mskName.Min = 0D;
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
			this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
			this.mskID.Max = double.MaxValue;
			this.mskID.Min = 0D;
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
			this.mskCodigo.Masked = Pritelor.Next.Windows.Forms.Mask.Regular;
			this.mskCodigo.Max = double.MaxValue;
			this.mskCodigo.Min = 0D;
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
			this.lblNote.Location = new System.Drawing.Point(112, 16);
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
			this.chbGroupProds.Location = new System.Drawing.Point(16, 105);
			this.chbGroupProds.Name = "chbGroupProds";
			this.chbGroupProds.Size = new System.Drawing.Size(192, 24);
			this.chbGroupProds.TabIndex = 35;
			this.chbGroupProds.Text = "Mostrar desgloce de productos";
			// 
			// RestaurantProductsReportForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 584);
			this.HeightFilter = 170;
			this.Name = "RestaurantProductsReportForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Reporte de Productos";
			this.Load += new System.EventHandler(this.RestaurantProductsReportForm_Load);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion

		#region Other Methods

		private void RestaurantProductsReportForm_Load(object sender, System.EventArgs e)
    {
      // Only active, non-deleted rows fill these combos, while stores are loaded unfiltered in
      // InitializeControls.
      SqlHelper.ComboBox(this.cmbBrand, "brands", "brand_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name ASC");
      SqlHelper.ComboBox(this.cmbCategory, "categories", "category_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name ASC");
      SqlHelper.ComboBox(this.cmbGroup, "groups", "group_id", "name", null, "activated = 1 AND deleted <> 1", "ORDER BY name ASC");
    }

    #endregion

    #region Events

    private void buttonClear_Click(object sender, System.EventArgs e)
    {
      ClearFields();
    }

    private void buttonSearch_Click(object sender, System.EventArgs e)
    {
      this.DoSalesRep();
    }

    private void btnPrint_Click(object sender, System.EventArgs e)
    {
      // Both tables are null until a search returns rows, and again after one returns none.
      if (tableTotales != null && tableReporte != null)
        PrintReport();
      else
        MessageBox.Show("No hay registros para ser impreso");
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Runs on every change of dtpMinDate.Value, whether made by the user or in code, so the max
    /// date follows each new min date even if the user had set it separately.
    /// </summary>
    private void dtpMinDate_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        // Rebuilds the max date from the min date's day plus addDayOnChange, at finHour. With
        // addDayOnChange 1 and min 05/03 08:00, max becomes 06/03 at finHour. A finHour that does
        // not parse leaves the max date as it was, because the exception is swallowed.
        dtpMaxDate.Value = Convert.ToDateTime(dtpMinDate.Value.AddDays(addDayOnChange).ToString("yyyy/MM/dd " + finHour));
      }
      catch { }
    }

    /// <summary>
    /// PrepareSearchParams treats index 0 of every combo like no selection, so resetting each combo
    /// to 0 removes that filter.
    /// </summary>
    private void ClearFields()
    {
      this.mskCodigo.Text = "";
      this.mskID.Text = "";
      this.mskName.Text = "";
      // ClearFields does not reset the date pickers or the breakdown checkbox.
      this.cmbBrand.SelectedIndex = 0;
      this.cmbCategory.SelectedIndex = 0;
      this.cmbGroup.SelectedIndex = 0;
      this.cmbStore.SelectedIndex = 0;
    }

    /// <summary>
    /// The two branches differ only in which detail query runs; the totals query is the same for
    /// both.
    /// </summary>
    private void DoSalesRep()
    {
      rp.DataHelper = this.DataHelper;
      // The parameters are built once and go to both the detail query and the totals query, so
      // their shape must suit both.
      Hashtable hash = PrepareSearchParams();
      if (this.chbGroupProds.Checked)
      {
        if (rp.ProdGroupRep(hash))
        {
          dataGridResult.DataSource = rp.DataHelper.DataTable;
          dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;
          dataGridResult.SetColumnFormat();
          dataGridResult.AllowNewRow = false;
          dataGridResult.VoidEdit = true;
          // tableReporte is taken from DataHelper rather than rp.DataHelper; the two are the same
          // object only because of the assignment at the top.
          tableReporte = DataHelper.DataTable;
          // DbRecords is set before the empty check, so it also records a count of zero.
          this.DbRecords = DataHelper.DataTable.Rows.Count;
          // No rows means both tables are nulled, which is what makes the print button refuse to
          // print.
          if (DataHelper.DataTable.Rows.Count == 0)
          {
            MessageBox.Show("No hay registros con los filtros especificados");
            this.dataGridResult.DataSource = null;
            tableReporte = null;
            tableTotales = null;
            lblTotal.Text = "Total:                     $0.00";
            return;
          }
          // This reuses DataHelper, so its DataTable now holds the totals. tableReporte keeps the
          // earlier table only if the helper replaces its table on each query rather than
          // refilling it.
          rp.ProdRepTotals(hash);
          DataHelper.Next();
          // The first field of the first totals row is shown as currency in the current culture.
          lblTotal.Text = "Total: " + Convert.ToDouble(DataHelper.FieldValue(0)).ToString("c");
          tableTotales = DataHelper.DataTable;
        }
        else
        {
          // A failed query changes nothing on the form, so the grid, lblTotal and both tables
          // still hold the previous search, and Print would print that earlier result.
          MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
        }
      }
      else
      {
        // Same steps as the breakdown branch, but with the plain detail query ProdRep and
        // bare-value parameters.
        if (rp.ProdRep(hash))
        {
          dataGridResult.DataSource = rp.DataHelper.DataTable;
          dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;
          dataGridResult.SetColumnFormat();
          dataGridResult.AllowNewRow = false;
          dataGridResult.VoidEdit = true;
          tableReporte = DataHelper.DataTable;
          this.DbRecords = DataHelper.DataTable.Rows.Count;
          if (DataHelper.DataTable.Rows.Count == 0)
          {
            MessageBox.Show("No hay registros con los filtros especificados");
            this.dataGridResult.DataSource = null;
            tableReporte = null;
            tableTotales = null;
            lblTotal.Text = "Total:                     $0.00";
            return;
          }
          // ProdRepTotals receives the plain branch's parameters here, which are bare values and
          // only present when used, while in the breakdown branch it receives SQL fragments.
          rp.ProdRepTotals(hash);
          DataHelper.Next();
          lblTotal.Text = "Total: " + Convert.ToDouble(DataHelper.FieldValue(0)).ToString("c");
          tableTotales = DataHelper.DataTable;
        }
        else
        {
          MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
        }
      }
    }

    private Hashtable PrepareSearchParams()
    {
      Hashtable TableParam = new Hashtable();
      if (this.chbGroupProds.Checked)
      {
        //codigo
        if (this.mskCodigo.Text != "")
          TableParam.Add("@pcode@", " AND ol.product_code = '" + this.mskCodigo.Text.Replace("'", "''") + "'", "False");
        else
          TableParam.Add("@pcode@", "", "False");
        //id
        long pid;
        // An ID that is not a whole number, such as "12a", becomes " AND 1 = 0", which makes the
        // detail query return no rows instead of failing.
        if (this.mskID.Text != "")
          TableParam.Add("@pid@", long.TryParse(this.mskID.Text, out pid) ? " AND ol.product_id = " + pid : " AND 1 = 0", "False");
        else
          TableParam.Add("@pid@", "", "False");
        //nombre
        if (this.mskName.Text != "")
          TableParam.Add("@pname@", " AND UPPER(p.name) ILIKE '%" + this.mskName.Text.ToUpper().Replace("'", "''") + "%'", "False");
        else
          TableParam.Add("@pname@", "", "False");
        //marca
        if (this.cmbBrand.SelectedIndex != -1 && this.cmbBrand.SelectedIndex != 0)
          TableParam.Add("@pbranch@", " AND p.branch_id = " + this.cmbBrand.SelectedValue, "False");
        else
          TableParam.Add("@pbranch@", "", "False");
        //categoria
        if (this.cmbCategory.SelectedIndex != -1 && this.cmbCategory.SelectedIndex != 0)
          TableParam.Add("@pcat@", " AND c.category_id = " + this.cmbCategory.SelectedValue, "False");
        else
          TableParam.Add("@pcat@", "", "False");
        //store
        if (cmbStore.SelectedIndex != 0 && cmbStore.SelectedIndex != -1)
          TableParam.Add("@store@", " AND s.store_id = " + cmbStore.SelectedValue, "False");
        else
          TableParam.Add("@store@", "", "False");
        //grupo
        if (this.cmbGroup.SelectedIndex != -1 && this.cmbGroup.SelectedIndex != 0)
          TableParam.Add("@pgroup@", " INNER JOIN groups_products gp ON gp.product_id = p.product_id AND gp.group_id = " + this.cmbGroup.SelectedValue, "False");
        else
          TableParam.Add("@pgroup@", "", "False");
        //fecha
        if (dtpMinDate.Checked || dtpMaxDate.Checked)
        {
          // Either bound may be used alone. With only the min picker checked, the fragment holds
          // just the ">=" condition, followed by a trailing space.
          string value = "";
          if (dtpMinDate.Checked)
            value = value + " AND ol.created >= '" + dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
          if (dtpMaxDate.Checked)
            value = value + " AND ol.created <= '" + dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "' ";
          TableParam.Add("@dates@", value, "False");
        }
        else
          TableParam.Add("@dates@", "", "False");
        //fechas-dates
        if (dtpMinDate.Checked)
          TableParam.Add("@mindate@", dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
        // Besides the @dates@ fragment, the breakdown branch also passes each checked bound as
        // bare text. In both branches the third argument is "True" for these date values.
        if (dtpMaxDate.Checked)
          TableParam.Add("@maxdate@", dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
      }
      else
      {
        //codigo
        if (this.mskCodigo.Text != "")
          TableParam.Add("@pcode@", this.mskCodigo.Text.Replace("'", "''"), "False");
        //id
        long pid;
        // A non-numeric ID is sent as "0" in this branch, rather than as an always-false
        // condition.
        if (this.mskID.Text != "")
          TableParam.Add("@pid@", long.TryParse(this.mskID.Text, out pid) ? pid.ToString() : "0", "False");
        //nombre
        if (this.mskName.Text != "")
          TableParam.Add("@pname@", "%" + this.mskName.Text.ToUpper() + "%", "True");
        //marca
        if (this.cmbBrand.SelectedIndex != -1 && this.cmbBrand.SelectedIndex != 0)
          TableParam.Add("@pbranch@", this.cmbBrand.SelectedValue, "False");
        //categoria
        if (this.cmbCategory.SelectedIndex != -1 && this.cmbCategory.SelectedIndex != 0)
          TableParam.Add("@pcat@", this.cmbCategory.SelectedValue, "False");
        //grupo
        if (this.cmbGroup.SelectedIndex != -1 && this.cmbGroup.SelectedIndex != 0)
          TableParam.Add("@pgroup@", "INNER JOIN groups_products gp ON gp.product_id = p.product_id AND gp.group_id = " + this.cmbGroup.SelectedValue, "False");
        else
          TableParam.Add("@pgroup@", "", "False");
        //fechas
        if (dtpMinDate.Checked)
          TableParam.Add("@mindate@", dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
        if (dtpMaxDate.Checked)
          TableParam.Add("@maxdate@", dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
        //store
        if (cmbStore.SelectedIndex != 0 && cmbStore.SelectedIndex != -1)
          TableParam.Add("@store@", cmbStore.SelectedValue, "False");
      }

      // The caller owns the returned table, and a new one is built for every search.
      return TableParam;

    }

    private void PrintReport()
    {
      rp.DataHelper = this.DataHelper;
      // QueryScalar returning null, when no user matches, throws here before anything is printed.
      string user = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
      // An unchecked min date prints as "Inicio", and an unchecked max date prints as the current
      // time.
      rp.PrintProdRep(tableReporte, tableTotales, user, dtpMinDate.Checked ? dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio", dtpMaxDate.Checked ? dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt"));
      Report rep = new Report() ;
      // The file is read after PrintProdRep has run, so that call is presumably what writes the
      // file.
      rep.LoadFile(@"RestaurantProdRep.html");
      // The wait cursor covers the notice box and rep.Print, and it is restored only after Print
      // returns normally.
      this.Cursor = Cursors.WaitCursor;
      MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      rep.Print();
      this.Cursor = Cursors.Default;
    }

    #endregion

    /// <summary>
    /// Runs the template's setup first, then hides the buttons this report does not use. Because
    /// the date settings are read before the default dates are assigned, those defaults use the
    /// configured hours.
    /// </summary>
    protected override void InitializeControls()
    {
      base.InitializeControls();
      this.ShowButtonAdd = false;
      this.ShowButtonApply = false;
      this.ShowButtonDelete = false;
      this.ShowButtonDetail = false;
      this.ShowButtonEdit = false ;

      // The store combo is filled here rather than in the Load handler, where the other three
      // combos are filled.
      SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, null, null);

      try
      {
        // Any read or conversion failure abandons the remaining settings, which keep their field
        // defaults, because all five reads share one try block.
        this.initHour = Convert.ToString(ThemeConfig.GetValue("initialHour", typeof(string)));
        this.finHour = Convert.ToString(ThemeConfig.GetValue("finalHour", typeof(string)));
        this.daysToAddFinalDate = Convert.ToInt32(ThemeConfig.GetValue("daysToAddFinalDate", typeof(int)));
        this.addDayOnChange = Convert.ToInt32(ThemeConfig.GetValue("addDayOnChange", typeof(int)));
        // showHours is read as a string and passed to Convert.ToBoolean, so only text that parses
        // as a boolean is accepted; anything else throws and is swallowed.
        this.showHours = Convert.ToBoolean(ThemeConfig.GetValue("showHours", typeof(string)));
      }
      catch { }

      // Only the shown text changes: with showHours false, the pickers still carry the initHour
      // and finHour times, and PrepareSearchParams sends those times to the queries.
      if (showHours)
      {
        this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
        this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
      }
      else
      {
        this.dtpMaxDate.CustomFormat = "dd/MM/yyyy";
        this.dtpMinDate.CustomFormat = "dd/MM/yyyy";
      }

      // finHour is appended as text and parsed back, so with daysToAddFinalDate 0 and finHour
      // "23:59:59" the default range ends at the last second of today.
      // Setting the min date before the max date matters: dtpMinDate_ValueChanged fires here and
      // overwrites dtpMaxDate with the min date plus addDayOnChange at finHour, and the max date
      // set after it keeps daysToAddFinalDate.
      this.dtpMinDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd " + initHour));
      this.dtpMaxDate.Value = Convert.ToDateTime(DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd " + finHour));
    }

  }
}
