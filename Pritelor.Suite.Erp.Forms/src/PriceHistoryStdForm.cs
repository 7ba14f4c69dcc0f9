/*
 * Searches supplier price history with optional supplier, product and date filters, and opens a
 * detail view for one result row. Load creates the SupplierPriceHistoryOperation, gives it the
 * form's DataHelper, fills the supplier combo and removes the detail page. A search builds a
 * parameter table from the filters, calls the operation and, on success, binds the result grid to
 * DataHelper.DataTable. The Detail button or a double-click reads the selected row's IDs, swaps to
 * the detail page, fills the summary boxes through several operation calls and loads the history
 * grid from the same DataHelper. Accept swaps the pages back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;  


namespace Pritelor.Suite.Erp.Forms
{

	/// <summary>
	/// Summary description for Price History Standarized Form forms
	/// </summary>
	public class PriceHistoryStdForm : TemplateForm
	{		
		/// <summary>
		/// Its text is sent as the product filter exactly as typed, including when blank.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
		/// <summary>
		/// Shows a check box and starts unchecked, so a search has no lower date bound until the
		/// user ticks it.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpMinDate;
		private System.Windows.Forms.DateTimePicker dtpMaxDate;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.Label lblSupplier;
		private System.Windows.Forms.Label lblProductID;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.Label lblMaxDate;
		/// <summary>
		/// Its SelectedValue becomes the supplier filter. Index 0 means all suppliers.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbSupplierID;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Button buttonAccept;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		/// <summary>
		/// The detail page's history grid. It is bound to the same DataHelper table as the result
		/// grid, after searchSupplierProduct runs.
		/// </summary>
		private Pritelor.Next.Windows.Forms.DataGrid dgProductHistory;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// The four boxes below are read-only and filled only by ShowDetail from the selected
		/// result row.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetProductName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetSupplierName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetSupplierID;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// These four boxes are read-only and hold values computed by the operation for the
		/// selected supplier and product pair.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBasePrice;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCurrentPrice;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTotalChange;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLastChange;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		/// <summary>
		/// Filled from SupplierChangeRate, which gets only the supplier ID, so it covers the
		/// supplier as a whole.
		/// </summary>
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetChangeRate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetTotalProducts;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
		 
		
		/// <summary>
		/// Null until Load runs. Every search and detail call goes through it, so Load must come
		/// first.
		/// </summary>
		private Pritelor.Suite.Core.Operations.SupplierPriceHistoryOperation sphOperation; 
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public PriceHistoryStdForm()
		{
			// Also hooks up the Load handler, which finishes setup once the inherited helpers are
			// available.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// components is the container passed to dgProductHistory's constructor in
				// InitializeComponent.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base form is disposed whether or not disposing is true.
			base.Dispose( disposing );
		}

		private void buttonDetail_Click(object sender, System.EventArgs e)
		{
			ShowDetail();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			searchPriceHistory();
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ClearSearchFields();
		}

		/// <summary>
		/// Refresh reruns the search with the filter values shown now, not the values used for the
		/// previous search.
		/// </summary>
		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			searchPriceHistory();
		}

		private void buttonAccept_Click(object sender, System.EventArgs e)
		{
			ReturnFromDetail();
		}

		
		// Form Initatilization
		private void PriceHistoryStdForm_Load(object sender, System.EventArgs e)
		{
			
			
			// The operation is created here rather than in the constructor, and it shares the
			// form's DataHelper. Both grids read their results back from this.DataHelper after
			// each operation call.
			sphOperation = new Pritelor.Suite.Core.Operations.SupplierPriceHistoryOperation(); 
			
			sphOperation.DataHelper = this.DataHelper;

			// The supplier list comes from the suppliers table sorted by name. Its selected value
			// feeds the supplier_id parameter.
			this.SqlHelper.ComboBox(cmbSupplierID, "suppliers", "supplier_id", "name", "-1", null, "ORDER BY name");

			// The master page is selected before the detail page is removed, so the search page is
			// the one showing.
			this.tabControlContent.SelectedTab = this.tabPageMaster;
			// The two pages are never shown together. At load only the master page stays, and
			// ShowDetail and ReturnFromDetail swap them by adding and removing.
			this.tabControlContent.Controls.Remove(this.tabPageDetail);

			// The same two settings are applied again each time a successful search binds new
			// data.
			this.dataGridResult.AllowNewRow=false;
			this.dataGridResult.VoidEdit = false;
		}

		
		#region Search Procedures
		
		private void searchPriceHistory()
		{
			try
			{
				// This is the Pritelor.Next.Collections Hashtable, whose Add takes three
				// arguments. The third is "True" only for the two date entries.
				Hashtable htParameters = new Hashtable();			
			
				// Index 0 means no supplier filter, and ClearSearchFields resets to it. Any other
				// entry filters by its SelectedValue.
				if (cmbSupplierID.SelectedIndex != 0)
					htParameters.Add("@supplier_id@",cmbSupplierID.SelectedValue.ToString(),"False");			
			
				// An unchecked picker leaves that end of the range open. The date is sent as
				// yyyy-MM-dd whatever the dd/MMM/yyyy display format shows.
				if (dtpMinDate.Checked)
					htParameters.Add("@min_date@",dtpMinDate.Value.ToString("yyyy-MM-dd"),"True");			
			
				// Either bound can be set without the other.
				if (dtpMaxDate.Checked)
					htParameters.Add("@max_date@",dtpMaxDate.Value.ToString("yyyy-MM-dd"),"True");			
			
				// Unlike the other filters, the product ID is always sent, even when the box is
				// blank.
				htParameters.Add("@product_id@",mskTxtProductID.Text,"False");			

				if (sphOperation.searchPriceHistory(htParameters))
				{
					// Results are bound only when the search reports success. Otherwise the grid
					// keeps its previous rows.
					this.dataGridResult.DataSource = this.DataHelper.DataTable;
					// The grid takes both the rows and the column map from the shared DataHelper.
					// Column names and sizes are set only after both are assigned.
					this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;

					this.dataGridResult.SetColumnNames();
					this.dataGridResult.SetColumnSizes();
					this.dataGridResult.AllowNewRow=false;
					this.dataGridResult.VoidEdit = false;
				} 
			}
			catch(Exception e)
			{
				// Any exception is swallowed here, so a failed search shows no message.
				e.ToString();
			}
		}


		#endregion

		#region Aux Procedures
		
		// ReturnFromDetail
		private void ReturnFromDetail()
		{
			// The master page is added before the detail page is removed, so the tab control
			// always keeps at least one page.
			this.tabControlContent.Controls.Add(this.tabPageMaster);
			this.tabControlContent.Controls.Remove(this.tabPageDetail);
			this.tabControlContent.SelectedTab = this.tabPageMaster;
		}

		// ClearSearchFields
		private void ClearSearchFields()
		{
			// A blank product box is still sent as @product_id@ on the next search.
			this.mskTxtProductID.Text = "";
			// Only the supplier and product filters are reset. Checked date bounds stay in effect
			// for the next search.
			this.cmbSupplierID.SelectedIndex = 0;
		}

		// ShowDetail
		private void ShowDetail()
		{
			try
			{
				// -1 means no row is current, for example on an empty result.
				if (dataGridResult.CurrentRowIndex==-1)
				{
					MessageBox.Show("No tiene ningún producto seleccionado, favor de seleccionar un producto", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Returns before any tab swap, so the master page stays in view.
					return;
				}

				// The result set must have the columns supplier_id, product_id, supname and
				// prodname, or this throws and the catch below ends the detail view with a message.
				int nSupplierID = dataGridResult.GetCurrentRowId("supplier_id");
				// The IDs come back as ints and are passed that way to every operation call below.
				int nProductID = dataGridResult.GetCurrentRowId("product_id");
				string sSupplierName = dataGridResult.GetCurrentCellValue("supname").ToString();
				string sProductName = dataGridResult.GetCurrentCellValue("prodname").ToString();
				
				// Same collection type as the search uses. Here the values are ints rather than
				// strings.
				Pritelor.Next.Collections.Hashtable htParameters = new Hashtable();
			
				// The tab swap happens before the values are filled in. If a later call throws,
				// the catch below goes back to the master page.
				this.tabControlContent.Controls.Add(this.tabPageDetail);
				this.tabControlContent.Controls.Remove(this.tabPageMaster);
				this.tabControlContent.SelectedTab = this.tabPageDetail;
			
				// IDs are shown as plain numbers converted to text.
				this.mskTxtDetSupplierID.Text = (nSupplierID).ToString();
				this.mskTxtDetSupplierName.Text = sSupplierName;	
				
				this.mskTxtDetProductID.Text =  (nProductID).ToString();			
				this.mskTxtDetProductName.Text = sProductName;
				// firstPrice, lastPrice and totalChange are separate calls, each taking both IDs.
				this.mskTxtBasePrice.Text = (sphOperation.firstPrice(nSupplierID,nProductID)).ToString();
				this.mskTxtCurrentPrice.Text = (sphOperation.lastPrice(nSupplierID,nProductID)).ToString();
				// A percent sign with no space is appended. A result of 12.5 shows as "12.5%".
				this.mskTxtTotalChange.Text = (sphOperation.totalChange(nSupplierID,nProductID)).ToString() + "%" ;			
				
				// lastChange's result goes into the box without a ToString call.
				this.mskTxtLastChange.Text = (sphOperation.lastChange(nSupplierID,nProductID)); 
				this.mskTxtDetTotalProducts.Text = (sphOperation.SupplierProducts(nSupplierID,nProductID)).ToString();				
				// This suffix has a space before the percent sign, so 3 shows as "3 %".
				this.mskTxtDetChangeRate.Text = (sphOperation.SupplierChangeRate(nSupplierID)).ToString() + " %" ;
				
				// The history grid is filtered only by the selected supplier and product. The
				// search's date range is not applied here.
				htParameters.Add("@supplier_id@",nSupplierID,"False");
				htParameters.Add("@product_id@",nProductID,"False");
				
				// If this reports failure, the summary boxes stay filled and the history grid
				// keeps whatever it showed before.
				if (sphOperation.searchSupplierProduct(htParameters))
				{
					this.dgProductHistory.DataSource = this.DataHelper.DataTable;
					this.dgProductHistory.ColumnHashTable = this.DataHelper.ColumnHashTable;	
					this.dgProductHistory.AllowNewRow=false;
					this.dgProductHistory.VoidEdit = false;
					// Puts the selection on the first history row before the column names and
					// sizes are applied.
					this.dgProductHistory.Select(0);
					this.dgProductHistory.SetColumnNames();
					this.dgProductHistory.SetColumnSizes();
				}
			}
			catch(Exception ex)
			{
				// An exception can happen before the tab swap, for example while reading the row's
				// columns. Then the master page is still showing and no swap back is needed.
				if (this.tabControlContent.Controls.Contains(this.tabPageDetail))
					ReturnFromDetail();
				// Unlike the search, a failure here is reported to the user with the exception's
				// message.
				MessageBox.Show(ex.Message, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion
		#region Codigo generado por el Diseñador de Windows Forms
		/// <summary>
		/// Método necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pritelor.Suite.Erp.Forms.PriceHistoryStdForm));
			Pritelor.Api.Database.DataHelper dataHelper4 = new Pritelor.Api.Database.DataHelper();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbSupplierID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
			this.lblSupplier = new System.Windows.Forms.Label();
			this.lblProductID = new System.Windows.Forms.Label();
			this.lblMinDate = new System.Windows.Forms.Label();
			this.lblMaxDate = new System.Windows.Forms.Label();
			this.lblData = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.buttonAccept = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.dgProductHistory = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.mskTxtDetProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDetProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDetSupplierName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDetSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.mskTxtLastChange = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.mskTxtTotalChange = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCurrentPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtBasePrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.mskTxtDetChangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDetTotalProducts = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.tabControlContent.SuspendLayout();
			this.tabPageDetail.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgProductHistory)).BeginInit();
			this.panel3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Size = new System.Drawing.Size(794, 530);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Size = new System.Drawing.Size(786, 504);
			this.tabPageMaster.Text = "Búsqueda";
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Size = new System.Drawing.Size(786, 504);
			this.tabPageDetail.Text = "Detalle";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 504);
			this.panelBottom.Size = new System.Drawing.Size(786, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Text = "Filtros Básicos";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.lblData);
			this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblProductID);
			this.panelFilterGeneral.Controls.Add(this.lblSupplier);
			this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
			this.panelFilterGeneral.Controls.Add(this.cmbSupplierID);
			this.panelFilterGeneral.Controls.Add(this.mskTxtProductID);
			this.panelFilterGeneral.Controls.Add(this.groupBox5);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(770, 78);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(786, 394);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(698, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(786, 78);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 362);
			this.panelResultContentBottom.Size = new System.Drawing.Size(786, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(770, 338);
			this.dataGridResult.DoubleClick += new System.EventHandler(this.dataGridResult_DoubleClick);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(136, 13);
			this.labelResult.Text = "Resultados de la búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.TabIndex = 0;
			this.buttonRefresh.Text = "Actualizar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDetailContent.Controls.Add(this.groupBox4);
			this.panelDetailContent.Controls.Add(this.groupBox3);
			this.panelDetailContent.Controls.Add(this.panel2);
			this.panelDetailContent.Dock = System.Windows.Forms.DockStyle.None;
			this.panelDetailContent.Size = new System.Drawing.Size(792, 501);
			this.panelDetailContent.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDetailContent_Paint);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(698, 8);
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(112, 53);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Custom;
			this.mskTxtProductID.Max = 1.7976931348623157E+308;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductID.TabIndex = 1;
			// 
			// cmbSupplierID
			// 
			this.cmbSupplierID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbSupplierID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbSupplierID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSupplierID.Location = new System.Drawing.Point(112, 29);
			this.cmbSupplierID.Name = "cmbSupplierID";
			this.cmbSupplierID.Size = new System.Drawing.Size(140, 21);
			this.cmbSupplierID.TabIndex = 0;
			// 
			// dtpMinDate
			// 
			this.dtpMinDate.Checked = false;
			this.dtpMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMinDate.Location = new System.Drawing.Point(364, 29);
			this.dtpMinDate.Name = "dtpMinDate";
			this.dtpMinDate.ShowCheckBox = true;
			this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMinDate.TabIndex = 2;
			// 
			// dtpMaxDate
			// 
			this.dtpMaxDate.Checked = false;
			this.dtpMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMaxDate.Location = new System.Drawing.Point(364, 53);
			this.dtpMaxDate.Name = "dtpMaxDate";
			this.dtpMaxDate.ShowCheckBox = true;
			this.dtpMaxDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMaxDate.TabIndex = 3;
			// 
			// lblSupplier
			// 
			this.lblSupplier.Location = new System.Drawing.Point(12, 31);
			this.lblSupplier.Name = "lblSupplier";
			this.lblSupplier.Size = new System.Drawing.Size(64, 16);
			this.lblSupplier.TabIndex = 4;
			this.lblSupplier.Text = "Proveedor:";
			// 
			// lblProductID
			// 
			this.lblProductID.Location = new System.Drawing.Point(12, 55);
			this.lblProductID.Name = "lblProductID";
			this.lblProductID.Size = new System.Drawing.Size(88, 16);
			this.lblProductID.TabIndex = 5;
			this.lblProductID.Text = "ID Producto:";
			// 
			// lblMinDate
			// 
			this.lblMinDate.Location = new System.Drawing.Point(264, 31);
			this.lblMinDate.Name = "lblMinDate";
			this.lblMinDate.Size = new System.Drawing.Size(80, 16);
			this.lblMinDate.TabIndex = 6;
			this.lblMinDate.Text = "Fecha Mínima:";
			// 
			// lblMaxDate
			// 
			this.lblMaxDate.Location = new System.Drawing.Point(264, 55);
			this.lblMaxDate.Name = "lblMaxDate";
			this.lblMaxDate.Size = new System.Drawing.Size(88, 16);
			this.lblMaxDate.TabIndex = 7;
			this.lblMaxDate.Text = "Fecha Máxima:";
			// 
			// lblData
			// 
			this.lblData.AutoSize = true;
			this.lblData.Location = new System.Drawing.Point(7, 7);
			this.lblData.Name = "lblData";
			this.lblData.Size = new System.Drawing.Size(86, 13);
			this.lblData.TabIndex = 8;
			this.lblData.Text = "Datos Generales";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel5);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 174);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(792, 327);
			this.panel2.TabIndex = 1;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.buttonAccept);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel5.Location = new System.Drawing.Point(0, 295);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(792, 32);
			this.panel5.TabIndex = 2;
			// 
			// buttonAccept
			// 
			this.buttonAccept.Location = new System.Drawing.Point(696, 8);
			this.buttonAccept.Name = "buttonAccept";
			this.buttonAccept.Size = new System.Drawing.Size(75, 23);
			this.buttonAccept.TabIndex = 0;
			this.buttonAccept.Text = "Aceptar";
			this.buttonAccept.Click += new System.EventHandler(this.buttonAccept_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.dgProductHistory);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(0, 32);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(792, 295);
			this.panel4.TabIndex = 1;
			// 
			// dgProductHistory
			// 
			this.dgProductHistory.AllowExport = true;
			this.dgProductHistory.AllowImport = false;
			this.dgProductHistory.AllowNewRow = true;
			this.dgProductHistory.AllowPrint = false;
			this.dgProductHistory.BackgroundColor = System.Drawing.Color.LightGray;
			this.dgProductHistory.CaptionVisible = false;
			this.dgProductHistory.ColumnHashTable = null;
			dataHelper4.BxsqlDocument = null;
			dataHelper4.BxsqlFile = null;
			dataHelper4.ConnectionType = Pritelor.Api.Database.ConnectionType.ODBC;
			dataHelper4.ConnectionUrl = null;
			dataHelper4.Description = null;
			dataHelper4.QueryCommand = "";
			dataHelper4.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadWrite;
			dataHelper4.Status = Pritelor.Api.Database.Status.Open;
			this.dgProductHistory.DataHelper = dataHelper4;
			this.dgProductHistory.DataMember = "";
			this.dgProductHistory.DefaultName = null;
			this.dgProductHistory.DeleteCommand = null;
			this.dgProductHistory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgProductHistory.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgProductHistory.InsertCommand = null;
			this.dgProductHistory.KeyColumnIndex = 0;
			this.dgProductHistory.Location = new System.Drawing.Point(0, 0);
			this.dgProductHistory.Name = "dgProductHistory";
			this.dgProductHistory.PrintTemplate = null;
			this.dgProductHistory.SingleSelect = false;
			this.dgProductHistory.Size = new System.Drawing.Size(792, 295);
			this.dgProductHistory.SqlCommand = null;
			this.dgProductHistory.TabIndex = 0;
			this.dgProductHistory.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13,
            this.dataGridTableStyle12});
			this.dgProductHistory.UpdateCommand = null;
			this.dgProductHistory.UseCheckBoxColumn = false;
			this.dgProductHistory.VoidEdit = false;
			this.dgProductHistory.Navigate += new System.Windows.Forms.NavigateEventHandler(this.dgProductHistory_Navigate);
			// 
			// dataGridTableStyle22
			// 
			this.dataGridTableStyle22.DataGrid = this.dgProductHistory;
			this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle21
			// 
			this.dataGridTableStyle21.DataGrid = this.dgProductHistory;
			this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle14
			// 
			this.dataGridTableStyle14.DataGrid = this.dgProductHistory;
			this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgProductHistory;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgProductHistory;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.label2);
			this.panel3.Controls.Add(this.groupBox2);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(792, 32);
			this.panel3.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(7, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(158, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Historial de Precios de Producto";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(768, 8);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(160, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 8);
			this.label1.TabIndex = 0;
			this.label1.Text = "label1";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 55);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(104, 16);
			this.label6.TabIndex = 36;
			this.label6.Text = "Nombre Proveedor:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 31);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(72, 16);
			this.label5.TabIndex = 35;
			this.label5.Text = "ID Producto:";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 55);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 34;
			this.label4.Text = "Nombre Producto:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 31);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 33;
			this.label3.Text = "ID Proveedor:";
			// 
			// mskTxtDetProductName
			// 
			this.mskTxtDetProductName.AllowBlank = true;
			this.mskTxtDetProductName.AllowQuotes = false;
			this.mskTxtDetProductName.ExpErrorMessage = "";
			this.mskTxtDetProductName.Expression = "";
			this.mskTxtDetProductName.ForceValidation = false;
			this.mskTxtDetProductName.Location = new System.Drawing.Point(112, 53);
			this.mskTxtDetProductName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetProductName.Max = 1.7976931348623157E+308;
			this.mskTxtDetProductName.Min = 0;
			this.mskTxtDetProductName.Name = "mskTxtDetProductName";
			this.mskTxtDetProductName.RangeValidator = false;
			this.mskTxtDetProductName.ReadOnly = true;
			this.mskTxtDetProductName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetProductName.TabIndex = 32;
			// 
			// mskTxtDetProductID
			// 
			this.mskTxtDetProductID.AllowBlank = true;
			this.mskTxtDetProductID.AllowQuotes = false;
			this.mskTxtDetProductID.ExpErrorMessage = "";
			this.mskTxtDetProductID.Expression = "";
			this.mskTxtDetProductID.ForceValidation = false;
			this.mskTxtDetProductID.Location = new System.Drawing.Point(112, 29);
			this.mskTxtDetProductID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetProductID.Max = 1.7976931348623157E+308;
			this.mskTxtDetProductID.Min = 0;
			this.mskTxtDetProductID.Name = "mskTxtDetProductID";
			this.mskTxtDetProductID.RangeValidator = false;
			this.mskTxtDetProductID.ReadOnly = true;
			this.mskTxtDetProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetProductID.TabIndex = 31;
			// 
			// mskTxtDetSupplierName
			// 
			this.mskTxtDetSupplierName.AllowBlank = true;
			this.mskTxtDetSupplierName.AllowQuotes = false;
			this.mskTxtDetSupplierName.ExpErrorMessage = "";
			this.mskTxtDetSupplierName.Expression = "";
			this.mskTxtDetSupplierName.ForceValidation = false;
			this.mskTxtDetSupplierName.Location = new System.Drawing.Point(128, 53);
			this.mskTxtDetSupplierName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetSupplierName.Max = 1.7976931348623157E+308;
			this.mskTxtDetSupplierName.Min = 0;
			this.mskTxtDetSupplierName.Name = "mskTxtDetSupplierName";
			this.mskTxtDetSupplierName.RangeValidator = false;
			this.mskTxtDetSupplierName.ReadOnly = true;
			this.mskTxtDetSupplierName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetSupplierName.TabIndex = 30;
			// 
			// mskTxtDetSupplierID
			// 
			this.mskTxtDetSupplierID.AllowBlank = true;
			this.mskTxtDetSupplierID.AllowQuotes = false;
			this.mskTxtDetSupplierID.ExpErrorMessage = "";
			this.mskTxtDetSupplierID.Expression = "";
			this.mskTxtDetSupplierID.ForceValidation = false;
			this.mskTxtDetSupplierID.Location = new System.Drawing.Point(128, 29);
			this.mskTxtDetSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetSupplierID.Max = 1.7976931348623157E+308;
			this.mskTxtDetSupplierID.Min = 0;
			this.mskTxtDetSupplierID.Name = "mskTxtDetSupplierID";
			this.mskTxtDetSupplierID.RangeValidator = false;
			this.mskTxtDetSupplierID.ReadOnly = true;
			this.mskTxtDetSupplierID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetSupplierID.TabIndex = 29;
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.mskTxtLastChange);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.mskTxtTotalChange);
			this.groupBox3.Controls.Add(this.mskTxtCurrentPrice);
			this.groupBox3.Controls.Add(this.mskTxtBasePrice);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.mskTxtDetProductName);
			this.groupBox3.Controls.Add(this.mskTxtDetProductID);
			this.groupBox3.Location = new System.Drawing.Point(2, 0);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(392, 176);
			this.groupBox3.TabIndex = 37;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Datos del Producto";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 151);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 43;
			this.label10.Text = "Último Cambio:";
			// 
			// mskTxtLastChange
			// 
			this.mskTxtLastChange.AllowBlank = true;
			this.mskTxtLastChange.AllowQuotes = false;
			this.mskTxtLastChange.ExpErrorMessage = "";
			this.mskTxtLastChange.Expression = "";
			this.mskTxtLastChange.ForceValidation = false;
			this.mskTxtLastChange.Location = new System.Drawing.Point(112, 149);
			this.mskTxtLastChange.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtLastChange.Max = 1.7976931348623157E+308;
			this.mskTxtLastChange.Min = 0;
			this.mskTxtLastChange.Name = "mskTxtLastChange";
			this.mskTxtLastChange.RangeValidator = false;
			this.mskTxtLastChange.ReadOnly = true;
			this.mskTxtLastChange.Size = new System.Drawing.Size(140, 20);
			this.mskTxtLastChange.TabIndex = 42;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 127);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(96, 16);
			this.label9.TabIndex = 41;
			this.label9.Text = "Inflación Total:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(12, 103);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 16);
			this.label8.TabIndex = 40;
			this.label8.Text = "Precio Actual:";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 79);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(96, 16);
			this.label7.TabIndex = 39;
			this.label7.Text = "Precio Base:";
			// 
			// mskTxtTotalChange
			// 
			this.mskTxtTotalChange.AllowBlank = true;
			this.mskTxtTotalChange.AllowQuotes = false;
			this.mskTxtTotalChange.ExpErrorMessage = "";
			this.mskTxtTotalChange.Expression = "";
			this.mskTxtTotalChange.ForceValidation = false;
			this.mskTxtTotalChange.Location = new System.Drawing.Point(112, 125);
			this.mskTxtTotalChange.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtTotalChange.Max = 1.7976931348623157E+308;
			this.mskTxtTotalChange.Min = 0;
			this.mskTxtTotalChange.Name = "mskTxtTotalChange";
			this.mskTxtTotalChange.RangeValidator = false;
			this.mskTxtTotalChange.ReadOnly = true;
			this.mskTxtTotalChange.Size = new System.Drawing.Size(140, 20);
			this.mskTxtTotalChange.TabIndex = 38;
			// 
			// mskTxtCurrentPrice
			// 
			this.mskTxtCurrentPrice.AllowBlank = true;
			this.mskTxtCurrentPrice.AllowQuotes = false;
			this.mskTxtCurrentPrice.ExpErrorMessage = "";
			this.mskTxtCurrentPrice.Expression = "";
			this.mskTxtCurrentPrice.ForceValidation = false;
			this.mskTxtCurrentPrice.Location = new System.Drawing.Point(112, 101);
			this.mskTxtCurrentPrice.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCurrentPrice.Max = 1.7976931348623157E+308;
			this.mskTxtCurrentPrice.Min = 0;
			this.mskTxtCurrentPrice.Name = "mskTxtCurrentPrice";
			this.mskTxtCurrentPrice.RangeValidator = false;
			this.mskTxtCurrentPrice.ReadOnly = true;
			this.mskTxtCurrentPrice.Size = new System.Drawing.Size(140, 20);
			this.mskTxtCurrentPrice.TabIndex = 37;
			// 
			// mskTxtBasePrice
			// 
			this.mskTxtBasePrice.AllowBlank = true;
			this.mskTxtBasePrice.AllowQuotes = false;
			this.mskTxtBasePrice.ExpErrorMessage = "";
			this.mskTxtBasePrice.Expression = "";
			this.mskTxtBasePrice.ForceValidation = false;
			this.mskTxtBasePrice.Location = new System.Drawing.Point(112, 77);
			this.mskTxtBasePrice.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtBasePrice.Max = 1.7976931348623157E+308;
			this.mskTxtBasePrice.Min = 0;
			this.mskTxtBasePrice.Name = "mskTxtBasePrice";
			this.mskTxtBasePrice.RangeValidator = false;
			this.mskTxtBasePrice.ReadOnly = true;
			this.mskTxtBasePrice.Size = new System.Drawing.Size(140, 20);
			this.mskTxtBasePrice.TabIndex = 36;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.mskTxtDetChangeRate);
			this.groupBox4.Controls.Add(this.label6);
			this.groupBox4.Controls.Add(this.label3);
			this.groupBox4.Controls.Add(this.mskTxtDetSupplierName);
			this.groupBox4.Controls.Add(this.mskTxtDetSupplierID);
			this.groupBox4.Controls.Add(this.mskTxtDetTotalProducts);
			this.groupBox4.Location = new System.Drawing.Point(394, 0);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(392, 176);
			this.groupBox4.TabIndex = 38;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Datos del Proveedor";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(12, 103);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(112, 13);
			this.label13.TabIndex = 44;
			this.label13.Text = "Promedio de Inflación:";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(12, 79);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(115, 13);
			this.label11.TabIndex = 42;
			this.label11.Text = "Productos Disponibles:";
			// 
			// mskTxtDetChangeRate
			// 
			this.mskTxtDetChangeRate.AllowBlank = true;
			this.mskTxtDetChangeRate.AllowQuotes = false;
			this.mskTxtDetChangeRate.ExpErrorMessage = "";
			this.mskTxtDetChangeRate.Expression = "";
			this.mskTxtDetChangeRate.ForceValidation = false;
			this.mskTxtDetChangeRate.Location = new System.Drawing.Point(128, 101);
			this.mskTxtDetChangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetChangeRate.Max = 1.7976931348623157E+308;
			this.mskTxtDetChangeRate.Min = 0;
			this.mskTxtDetChangeRate.Name = "mskTxtDetChangeRate";
			this.mskTxtDetChangeRate.RangeValidator = false;
			this.mskTxtDetChangeRate.ReadOnly = true;
			this.mskTxtDetChangeRate.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetChangeRate.TabIndex = 41;
			// 
			// mskTxtDetTotalProducts
			// 
			this.mskTxtDetTotalProducts.AllowBlank = true;
			this.mskTxtDetTotalProducts.AllowQuotes = false;
			this.mskTxtDetTotalProducts.ExpErrorMessage = "";
			this.mskTxtDetTotalProducts.Expression = "";
			this.mskTxtDetTotalProducts.ForceValidation = false;
			this.mskTxtDetTotalProducts.Location = new System.Drawing.Point(128, 77);
			this.mskTxtDetTotalProducts.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtDetTotalProducts.Max = 1.7976931348623157E+308;
			this.mskTxtDetTotalProducts.Min = 0;
			this.mskTxtDetTotalProducts.Name = "mskTxtDetTotalProducts";
			this.mskTxtDetTotalProducts.RangeValidator = false;
			this.mskTxtDetTotalProducts.ReadOnly = true;
			this.mskTxtDetTotalProducts.Size = new System.Drawing.Size(140, 20);
			this.mskTxtDetTotalProducts.TabIndex = 39;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Location = new System.Drawing.Point(12, 10);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(754, 8);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(160, 16);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(128, 8);
			this.label12.TabIndex = 0;
			this.label12.Text = "label12";
			// 
			// PriceHistoryStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 552);
			this.HeightFilter = 110;
			this.Name = "PriceHistoryStdForm";
			this.Share = true;
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonEdit = false;
			this.ShowMultipleFilter = false;
			this.Text = "Historial de Inflación de Precios";
			this.Load += new System.EventHandler(this.PriceHistoryStdForm_Load);
			this.tabControlContent.ResumeLayout(false);
			this.tabPageDetail.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgProductHistory)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		// dgProductHistory_Navigate
		private void dgProductHistory_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
		
		}

		// panelDetailContent_Paint
		private void panelDetailContent_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		// dataGridResult_DoubleClick
		private void dataGridResult_DoubleClick(object sender, System.EventArgs e)
		{
			// A double-click behaves exactly like the Detail button, including the no-selection
			// message.
			this.buttonDetail_Click(sender, e);
		}
	}
}
