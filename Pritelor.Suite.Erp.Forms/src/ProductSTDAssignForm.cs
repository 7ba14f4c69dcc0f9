/*
 * Product search-and-pick dialog built on TemplateForm. The filter panel's values become a
 * parameter table that a ProductOperation runs. The DataHelper's result table is then bound to the
 * grid with a select column added. Mouse-downs on the grid go to CommonFunctions along with the
 * shared table and the datagridselected flag. Asignar reduces the table to the chosen rows and
 * hides the form, and the caller then reads the table through ProductsDelegateSelected. The exit
 * flag starts true and only a non-null selection clears it; the Closing handler turns a still-true
 * exit into Done.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

using Pritelor.Api.Database;
using Pritelor.Suite;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms {
  /// <summary>
  /// Product search dialog; the caller reads the chosen rows through ProductsDelegateSelected and
  /// checks Done to know whether the user left without assigning.
  /// </summary>
  public class ProductSTDAssignForm : TemplateForm {
    private System.Windows.Forms.Panel panelGeneralFilters;
    private Label lblType;
    private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
    private Label lblName;
    private Label lblCategoryID;
    private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
    private Label lblProductID;
    private Label lblBFGeneralData;
    private Pritelor.Next.Windows.Forms.ComboBox cmbCategoryID;
    private GroupBox separatorBF;
    private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
    /// <summary>
    /// Starts as the caller's table, is replaced by the helper's result table on each successful
    /// search, and is replaced again by whatever GetSelectedItems returns on Asignar, which may be
    /// null.
    /// </summary>
    private DataTable dataTable;
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// Its DataHelper is reassigned on every search, so the search result lands in the form's own
    /// helper.
    /// </summary>
    private Pritelor.Suite.Core.Operations.ProductOperation prodOp = new Pritelor.Suite.Core.Operations.ProductOperation();
    private bool done = false;
    /// <summary>
    /// Passed by ref to CommonFunctions.dataGridClick so it can update the flag; the Limpiar button
    /// reset it to false.
    /// </summary>
    bool datagridselected = false;
    /// <summary>
    /// Stays true unless Asignar obtains a non-null selection, so closing sets done in every other
    /// path.
    /// </summary>
    private bool exit = true;
    private CommonFunctions common = new CommonFunctions();
    /// <summary>
    /// The ref parameter is only copied into the field, so later replacements of dataTable are not
    /// seen in the caller's variable; they reach the caller through ProductsDelegateSelected.
    /// </summary>
    public ProductSTDAssignForm(DataHelper dHelper, SqlHelper sHelper, ref DataTable dataTable) {
      base.SqlHelper = sHelper;
      base.DataHelper = dHelper;
      this.dataTable = dataTable;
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

    #region Funciones de Forma
    /// <summary>
    /// "-1" is the placeholder value for both combos; PrepareSearchParameters treats it as "no
    /// filter".
    /// </summary>
    protected override void InitializeControls() {
      base.InitializeControls();
      base.SqlHelper.ComboBox(this.cmbBrand, "brands", "brand_id", "name", "-1", null, "ORDER BY name");
      base.SqlHelper.ComboBox(this.cmbCategoryID, "categories", "category_id", "name", "-1", null, "ORDER BY name");
      this.ShowButtonCancel = false;
      this.ShowButtonDelete = false;
      this.ShowButtonDetail = false;
      this.ShowButtonEdit = false;
      
    }

    #endregion

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductSTDAssignForm));
      this.panelGeneralFilters = new System.Windows.Forms.Panel();
      this.lblType = new System.Windows.Forms.Label();
      this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
      this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblName = new System.Windows.Forms.Label();
      this.lblCategoryID = new System.Windows.Forms.Label();
      this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
      this.lblProductID = new System.Windows.Forms.Label();
      this.lblBFGeneralData = new System.Windows.Forms.Label();
      this.cmbCategoryID = new Pritelor.Next.Windows.Forms.ComboBox();
      this.separatorBF = new System.Windows.Forms.GroupBox();
      this.tabControlContent.SuspendLayout();
      this.tabControlFilter.SuspendLayout();
      this.tabPageFilterGeneral.SuspendLayout();
      this.panelFilterGeneral.SuspendLayout();
      this.panelResultContent.SuspendLayout();
      this.panelFilterTop.SuspendLayout();
      this.panelResultContentBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
      this.panelGeneralFilters.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelBottom
      // 
      this.panelBottom.Location = new System.Drawing.Point(0, 546);
      this.panelBottom.Size = new System.Drawing.Size(794, 0);
      // 
      // tabControlFilter
      // 
      this.tabControlFilter.Size = new System.Drawing.Size(778, 136);
      // 
      // tabPageFilterGeneral
      // 
      this.tabPageFilterGeneral.Size = new System.Drawing.Size(770, 110);
      this.tabPageFilterGeneral.Text = "Búsqueda";
      // 
      // panelFilterGeneral
      // 
      this.panelFilterGeneral.Controls.Add(this.panelGeneralFilters);
      this.panelFilterGeneral.Size = new System.Drawing.Size(770, 110);
      // 
      // panelResultContent
      // 
      this.panelResultContent.Size = new System.Drawing.Size(794, 378);
      // 
      // buttonClear
      // 
      this.buttonClear.Text = "Limpiar";
      this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
      // 
      // buttonSearch
      // 
      this.buttonSearch.Location = new System.Drawing.Point(706, 8);
      this.buttonSearch.Text = "Búsqueda";
      this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
      // 
      // panelFilterTop
      // 
      this.panelFilterTop.Size = new System.Drawing.Size(794, 136);
      // 
      // panelResultContentBottom
      // 
      this.panelResultContentBottom.Location = new System.Drawing.Point(0, 346);
      this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
      // 
      // dataGridResult
      // 
      this.dataGridResult.PrintTemplate = "TemplateForm";
      this.dataGridResult.Size = new System.Drawing.Size(778, 322);
      this.dataGridResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseDown);
      // 
      // labelResult
      // 
      this.labelResult.Size = new System.Drawing.Size(55, 13);
      this.labelResult.Text = "Productos";
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.Text = "Limpiar";
      this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
      // 
      // buttonApply
      // 
      this.buttonApply.Location = new System.Drawing.Point(706, 8);
      this.buttonApply.Text = "Cancelar";
      this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
      // 
      // panelDetailContent
      // 
      this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(610, 8);
      this.buttonAdd.Text = "Asignar";
      this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
      // 
      // panelGeneralFilters
      // 
      this.panelGeneralFilters.Controls.Add(this.lblType);
      this.panelGeneralFilters.Controls.Add(this.cmbBrand);
      this.panelGeneralFilters.Controls.Add(this.mskTxtName);
      this.panelGeneralFilters.Controls.Add(this.lblName);
      this.panelGeneralFilters.Controls.Add(this.lblCategoryID);
      this.panelGeneralFilters.Controls.Add(this.mskTxtProductID);
      this.panelGeneralFilters.Controls.Add(this.lblProductID);
      this.panelGeneralFilters.Controls.Add(this.lblBFGeneralData);
      this.panelGeneralFilters.Controls.Add(this.cmbCategoryID);
      this.panelGeneralFilters.Controls.Add(this.separatorBF);
      this.panelGeneralFilters.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panelGeneralFilters.Location = new System.Drawing.Point(0, 0);
      this.panelGeneralFilters.Name = "panelGeneralFilters";
      this.panelGeneralFilters.Size = new System.Drawing.Size(770, 110);
      this.panelGeneralFilters.TabIndex = 85;
      // 
      // lblType
      // 
      this.lblType.AutoSize = true;
      this.lblType.Location = new System.Drawing.Point(424, 32);
      this.lblType.Name = "lblType";
      this.lblType.Size = new System.Drawing.Size(37, 13);
      this.lblType.TabIndex = 128;
      this.lblType.Tag = "Llave";
      this.lblType.Text = "Marca";
      // 
      // cmbBrand
      // 
      this.cmbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBrand.ItemHeight = 13;
      this.cmbBrand.Location = new System.Drawing.Point(528, 32);
      this.cmbBrand.Name = "cmbBrand";
      this.cmbBrand.Size = new System.Drawing.Size(140, 21);
      this.cmbBrand.TabIndex = 5;
      // 
      // mskTxtName
      // 
      this.mskTxtName.AllowBlank = true;
      this.mskTxtName.AllowQuotes = false;
      this.mskTxtName.ExpErrorMessage = "";
      this.mskTxtName.Expression = "";
      this.mskTxtName.ForceValidation = false;
      this.mskTxtName.Location = new System.Drawing.Point(176, 72);
      this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
      this.mskTxtName.Max = 1.7976931348623157E+308;
      this.mskTxtName.Min = 0;
      this.mskTxtName.Name = "mskTxtName";
      this.mskTxtName.RangeValidator = false;
      this.mskTxtName.Size = new System.Drawing.Size(140, 20);
      this.mskTxtName.TabIndex = 3;
      // 
      // lblName
      // 
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point(72, 72);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(47, 13);
      this.lblName.TabIndex = 102;
      this.lblName.Tag = "Llave";
      this.lblName.Text = "Nombre:";
      // 
      // lblCategoryID
      // 
      this.lblCategoryID.AutoSize = true;
      this.lblCategoryID.Location = new System.Drawing.Point(424, 72);
      this.lblCategoryID.Name = "lblCategoryID";
      this.lblCategoryID.Size = new System.Drawing.Size(57, 13);
      this.lblCategoryID.TabIndex = 93;
      this.lblCategoryID.Tag = "Llave";
      this.lblCategoryID.Text = "Categoría:";
      // 
      // mskTxtProductID
      // 
      this.mskTxtProductID.AllowBlank = true;
      this.mskTxtProductID.AllowQuotes = false;
      this.mskTxtProductID.ExpErrorMessage = "";
      this.mskTxtProductID.Expression = "";
      this.mskTxtProductID.ForceValidation = false;
      this.mskTxtProductID.Location = new System.Drawing.Point(176, 32);
      this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
      this.mskTxtProductID.Max = 1.7976931348623157E+308;
      this.mskTxtProductID.Min = 0;
      this.mskTxtProductID.Name = "mskTxtProductID";
      this.mskTxtProductID.RangeValidator = false;
      this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
      this.mskTxtProductID.TabIndex = 0;
      // 
      // lblProductID
      // 
      this.lblProductID.AutoSize = true;
      this.lblProductID.Location = new System.Drawing.Point(72, 32);
      this.lblProductID.Name = "lblProductID";
      this.lblProductID.Size = new System.Drawing.Size(84, 13);
      this.lblProductID.TabIndex = 86;
      this.lblProductID.Tag = "Llave";
      this.lblProductID.Text = "ID del Producto:";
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
      // cmbCategoryID
      // 
      this.cmbCategoryID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbCategoryID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbCategoryID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbCategoryID.Location = new System.Drawing.Point(528, 72);
      this.cmbCategoryID.Name = "cmbCategoryID";
      this.cmbCategoryID.Size = new System.Drawing.Size(140, 21);
      this.cmbCategoryID.TabIndex = 6;
      // 
      // separatorBF
      // 
      this.separatorBF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.separatorBF.Location = new System.Drawing.Point(12, 12);
      this.separatorBF.Name = "separatorBF";
      this.separatorBF.Size = new System.Drawing.Size(742, 4);
      this.separatorBF.TabIndex = 83;
      this.separatorBF.TabStop = false;
      // 
      // ProductSTDAssignForm
      // 
      this.AcceptButton = this.buttonSearch;
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(794, 568);
      this.Name = "ProductSTDAssignForm";
      this.ShowButtonCancel = false;
      this.ShowButtonDelete = false;
      this.ShowButtonDetail = false;
      this.ShowButtonEdit = false;
      this.ShowFilter = true;
      this.ShowMultipleContent = false;
      this.Text = "Productos";
      this.Closing += new System.ComponentModel.CancelEventHandler(this.ProductSTDAssignForm_Closing);
      this.tabControlContent.ResumeLayout(false);
      this.tabControlFilter.ResumeLayout(false);
      this.tabPageFilterGeneral.ResumeLayout(false);
      this.panelFilterGeneral.ResumeLayout(false);
      this.panelResultContent.ResumeLayout(false);
      this.panelFilterTop.ResumeLayout(false);
      this.panelResultContentBottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
      this.panelGeneralFilters.ResumeLayout(false);
      this.panelGeneralFilters.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    #region Funciones de búsqueda

    private Pritelor.Next.Collections.Hashtable PrepareSearchParameters() {
      Pritelor.Next.Collections.Hashtable searchParameters = new Pritelor.Next.Collections.Hashtable();
      // Only non-empty filters are added, so an empty form searches with no conditions.
      if (this.mskTxtProductID.Text != "") {
        searchParameters.Add("@product_id@", this.mskTxtProductID.Text, "False");
      }

      if (this.mskTxtName.Text != "") {
        // The name is uppercased and wrapped in % for a contains match; the third argument differs
        // from the other filters ("True" against "False").
        searchParameters.Add("@name@", "%" + this.mskTxtName.Text.ToUpper() + "%", "True");
      }

      if (this.cmbBrand.SelectedValue.ToString() != "-1") {
        searchParameters.Add("@brand_id@", this.cmbBrand.SelectedValue.ToString(), "False");
      }

      if (this.cmbCategoryID.SelectedValue.ToString() != "-1") {
        searchParameters.Add("@category_id@", this.cmbCategoryID.SelectedValue.ToString(), "False");
      }

      return searchParameters;
    }

    private void SearchProducts() {
      // Assigning the helper before the search is needed because the result is then read back from
      // base.DataHelper.DataTable and its ColumnHashTable.
      prodOp.DataHelper = this.DataHelper;

      Pritelor.Next.Collections.Hashtable searchParameters = PrepareSearchParameters();

      // A false result leaves the grid bound to its previous table.
      bool result = prodOp.SearchProductsCatBrand(searchParameters);
      if (result) {
        // The grid is bound to the helper's result table and a select column is added before
        // binding, so the checkbox column exists when sizes are set.
        dataTable = base.DataHelper.DataTable;
        common.SetDataTableSelectColumn(dataTable);
        dataGridResult.DataSource = dataTable;
        dataGridResult.AllowNewRow = false;
        dataGridResult.VoidEdit = true;
        dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;
        // Names and sizes come from the helper's ColumnHashTable, so they must be set after that
        // table is assigned to the grid.
        dataGridResult.SetColumnNames();
        dataGridResult.SetColumnSizes();
        common.addBoolColumn(dataGridResult);
        dataGridResult.Refresh();
      } else {
        // The failing query text and exception are shown together in the message.
        string message = base.DataHelper.QueryCommand + "\n\n" + base.DataHelper.exception.ToString();
        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
    #endregion

    /// <summary>
    /// Passes the current table, which after Asignar holds only the selected rows.
    /// </summary>
    public void ProductsDelegateSelected(ProductsDelegate productsSelected) {
      // The delegate receives the current field, including null when Asignar produced no table, or
      // the full search table if Asignar was never pressed.
      productsSelected(dataTable);
    }

    /// <summary>
    /// Works on the table and grid passed in rather than on this form's own fields.
    /// </summary>
    public void SelectAll(bool selectAll, DataTable dt, System.Windows.Forms.DataGrid dg) {
      common.SelectAll(selectAll, dt, dg);
    }

    #region Eventos de Forma

    #region Eventos de Botones
    private void buttonSearch_Click(object sender, System.EventArgs e) {
      SearchProducts();
    }

    private void buttonClear_Click(object sender, System.EventArgs e) {
      // Index 0 is expected to be the "-1" placeholder loaded in InitializeControls.
      this.cmbBrand.SelectedIndex = 0;
      this.cmbCategoryID.SelectedIndex = 0;
      this.mskTxtProductID.Text = "";
      this.mskTxtName.Text = "";
    }

    /// <summary>
    /// This button is captioned "Cancelar"; it hides without clearing exit, so closing later sets
    /// Done.
    /// </summary>
    private void buttonApply_Click(object sender, System.EventArgs e) {
      this.Hide();
    }

    private void buttonRefresh_Click(object sender, System.EventArgs e) {
      // Clearing removes the rows but keeps the columns and the grid binding. Resetting the flag
      // lets the next grid click start from an unselected state.
      dataTable.Clear();
      datagridselected = false;
      dataGridResult.Refresh();
    }

    /// <summary>
    /// GetSelectedItems replaces the table; exit stays true when it returns null, so Done is set
    /// when the form closes.
    /// </summary>
    private void buttonAdd_Click(object sender, System.EventArgs e) {      
      // The unfiltered search table is discarded here, so pressing Asignar again works on the
      // already reduced table.
      dataTable = common.GetSelectedItems(dataTable);
      if (dataTable != null) {
        exit = false;
      }
      // Hidden rather than closed, so the caller can still read dataTable.
      this.Hide();
    }
    #endregion
    #region Eventos de DataGrid
    private void dataGridResult_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
      // Uses the current dataTable, so clicks after a search act on the bound result table.
      common.dataGridClick(e, dataTable, dataGridResult, ref datagridselected);
    }
    #endregion
    /// <summary>
    /// Done is true only when the dialog ends without a successful assignment.
    /// </summary>
    private void ProductSTDAssignForm_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
      // Example: Asignar with a non-null result sets exit to false, so Done stays false on close.
      // Cancelar leaves exit true, so Done becomes true.
      if (exit)
        done = true;
    }
    #endregion
    #region Propiedades de Forma
    /// <summary>
    /// The public setter lets the caller reset the flag before showing the same instance again.
    /// </summary>
    public bool Done {
      get { return done; }
      set { done = value; }
    }
    #endregion
  }
}
