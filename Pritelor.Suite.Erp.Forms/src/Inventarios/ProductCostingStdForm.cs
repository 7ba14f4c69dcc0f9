/*
 * Warehouse, sub-inventory and product-status combos are filled from the database in
 * InitializeControls, which also loads the exchange rates once into their own grid. Searching
 * validates the combos, turns them into a parameter table and runs the costing query through
 * invCountOp, then shows the result read-only in the inherited result grid. Printing builds the
 * parameters again, looks up the current user's name, and hands both tables to the report object
 * before printing an HTML file. invCountOp and the form share one DataHelper, and each query
 * replaces DataHelper.DataTable, so every result is taken straight after its own call.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace Pritelor.Suite.Erp.Forms.Inventarios
{
	/// <summary>
	/// Filter-and-result screen for product costing: the user picks a warehouse, a sub-inventory
	/// and an optional product status, searches, and prints the result together with the exchange
	/// rates loaded at startup.
	/// </summary>
	public class ProductCostingStdForm : Pritelor.Suite.Forms.TemplateForm
	{
		private Label lblGeneralInfo;
		private Label lblWarehouse;
		private Label lblProductConditionStatus;
		private Label lblProductStatus;
		private Label lblExchangeRates;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouse;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProductConditionStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProductStatus;
		private Pritelor.Next.Windows.Forms.DataGrid dataGridExchangeRates;
		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.GroupBox groupBox2;
		private DataGridTableStyle dataGridTableStyle13;
		private System.ComponentModel.IContainer components;
		private DataGridTableStyle dataGridTableStyle19;
		private DataGridTableStyle dataGridTableStyle20;
		/// <summary>
		/// Starts as an empty table and is replaced by the helper's table after each successful
		/// search; PrintReport passes this field to the report.
		/// </summary>
		private DataTable dataTableProductsCosting = new DataTable();
		private DataTable dataTableTotals = new DataTable();
		/// <summary>
		/// Stays this empty table if the startup exchange-rate query returns false, and is then
		/// printed empty.
		/// </summary>
		private DataTable dataTableExchangeRates = new DataTable();
		/// <summary>
		/// A single operation object is reused for every query; its DataHelper is reassigned from
		/// the form's helper before each call.
		/// </summary>
		private Pritelor.Suite.Core.Operations.InventoryCountOperation invCountOp = new Pritelor.Suite.Core.Operations.InventoryCountOperation();

		public ProductCostingStdForm()
		{
			InitializeComponent();
		}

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

		/// <summary>
		/// Sets every combo back to the -1 marker, so a search is refused until a warehouse and
		/// sub-inventory are chosen again; the result and exchange-rate grids keep their contents.
		/// </summary>
		private void CleanFields()
		{
			cmbWarehouse.SelectedValue = -1;
			cmbProductConditionStatus.SelectedValue = -1;
			cmbProductStatus.SelectedValue = -1;
		}

		private bool ValidateReportParameters()
		{
			// The value -1 is the "nothing selected" marker that CleanFields sets. The warehouse
			// and sub-inventory are required, so the check stops at the first one missing and
			// moves focus to that combo.
			if (cmbWarehouse.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Favor de proporcionar el Almacén", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbWarehouse.Focus();
				return false;
			}
			else if (cmbProductConditionStatus.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Favor de proporcionar el Subinventario", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				cmbProductConditionStatus.Focus();
				return false;
			}
			return true;
		}

		private Pritelor.Next.Collections.Hashtable PrepareReportParameters()
		{
			Pritelor.Next.Collections.Hashtable htParameters = new Pritelor.Next.Collections.Hashtable();
			if (cmbWarehouse.SelectedValue.ToString() != "-1")
			{
				htParameters.Add("@wrhs_id@", cmbWarehouse.SelectedValue.ToString(), "True");
			}
			if (cmbProductConditionStatus.SelectedValue.ToString() != "-1")
			{
				htParameters.Add("@condition_id@", cmbProductConditionStatus.SelectedValue.ToString(), "True");
				htParameters.Add("@condition@", cmbProductConditionStatus.Text, "True");
			}
			if (cmbProductStatus.SelectedValue.ToString() != "-1")
			{
				htParameters.Add("@status_id@", cmbProductStatus.SelectedValue.ToString(), "True");
				htParameters.Add("@status@", cmbProductStatus.Text, "True");
			}
			else
			{
				// When no status is chosen, @status@ is still sent as an empty string while
				// @status_id@ is left out, so the report always has a status caption to print.
				htParameters.Add("@status@", "", "True");
			}
			return htParameters;
		}

		/// <summary>
		/// When validation fails nothing is queried, and when the search returns false the grid
		/// keeps its previous result, so an old result can stay on screen.
		/// </summary>
		private void GenerateReport()
		{
			if (ValidateReportParameters())
			{
				Pritelor.Next.Collections.Hashtable htParameters = PrepareReportParameters();
				// Setting the helper before the call makes the query run on the form's helper,
				// which is where its result is read from below.
				invCountOp.DataHelper = DataHelper;
				if (invCountOp.SearchProductsCosting(htParameters))
				{
					// DataHelper.DataTable holds the last query's result, so it has to be copied
					// here before any other query runs on the same helper.
					dataTableProductsCosting = DataHelper.DataTable;
					dataGridResult.DataSource = dataTableProductsCosting;
					dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
					dataGridResult.SetColumnNames();
					dataGridResult.SetColumnSizes();
					dataGridResult.VoidEdit = true;
					dataGridResult.AllowNewRow = false;
					dataGridResult.ReadOnly = true;
					// Helper columns are taken out of the visible style only; they stay in the
					// DataTable that PrintReport passes to the report.
					if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("line_order"))
					{
						dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["line_order"]);
					}
					if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("product_count"))
					{
						dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["product_count"]);
					}
					if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("unitary_cost_show"))
					{
						dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["unitary_cost_show"]);
					}
					if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("extended_cost"))
					{
						dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["extended_cost"]);
					}
					if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("currency_id"))
					{
						dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["currency_id"]);
					}
				}
			}
		}

		private void PrintReport()
		{
			// A CurrentRowIndex of -1 means the result grid has no rows, for example before any
			// search. The cursor is restored only on the normal path, so an exception leaves the
			// wait cursor showing.
			if (dataGridResult.CurrentRowIndex != -1)
			{
				this.Cursor = Cursors.WaitCursor;
				// The user id is wrapped in quotes with each single quote doubled, so the value
				// stays a string literal; the scalar result is converted with ToString, so a
				// missing user row ends the print there.
				String userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + ("" + AppSession.UserId).Replace("'", "''") + "'").ToString();
				// Built from the combos as they are now, not from the values used by the last
				// search, so changing a filter after searching changes the printed parameters.
				Pritelor.Next.Collections.Hashtable htParameters = PrepareReportParameters();
				Pritelor.Suite.Core.Reports.InventoryCountRep invCountRep = new Pritelor.Suite.Core.Reports.InventoryCountRep();
				invCountRep.DataHelper = DataHelper;
				// Both tables go in by ref, so the report call may replace the instances this form
				// keeps; the grids still point at the old ones until the next search or startup.
				invCountRep.PrintProductsCostingReport(userName, htParameters, ref dataTableProductsCosting, ref dataTableExchangeRates);
				Pritelor.Suite.Decissions.Report report = new Pritelor.Suite.Decissions.Report();
				report.LoadFile("CostingProductsRep.html");
				// MessageBox.Show is modal, so printing starts only after the user closes this
				// notice.
				MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				report.Print();
				this.Cursor = Cursors.Default;
			}
			else
			{
				MessageBox.Show("No hay información a imprimir", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// An empty parameter table is passed, so the exchange-rate query gets no filter values
		/// from the form.
		/// </summary>
		private void SearchExchangeRates()
		{
			Pritelor.Next.Collections.Hashtable htParameters = new Pritelor.Next.Collections.Hashtable();
			invCountOp.DataHelper = DataHelper;
			if (invCountOp.SearchExchangeRates(htParameters))
			{
				// The exchange rates are read once, when the controls are set up, and are not
				// reloaded on each search; the same table is later passed to the printed report.
				dataTableExchangeRates = DataHelper.DataTable;
				dataGridExchangeRates.DataSource = dataTableExchangeRates;
				dataGridExchangeRates.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridExchangeRates.SetColumnNames();
				dataGridExchangeRates.SetColumnSizes();
				dataGridExchangeRates.VoidEdit = true;
				dataGridExchangeRates.AllowNewRow = false;
				dataGridExchangeRates.ReadOnly = true;
			}
		}

		/// <summary>
		/// Calls the base setup first, then fills the filter combos and loads the exchange rates;
		/// the button flags repeat what InitializeComponent already sets.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// button
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonEdit = false;
			this.ShowButtonAdd = false;
			this.ShowButtonDetail = false;

			// filters
			SqlHelper.ComboBox(this.cmbWarehouse, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
			SqlHelper.ComboBox(this.cmbProductStatus, "product_status", "prod_status_id", "name", null, null, "ORDER BY name");
			// Sub-inventories are sorted by id rather than by name, so the list keeps a fixed
			// order.
			SqlHelper.ComboBox(this.cmbProductConditionStatus, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");

			// Runs after the combos are filled and is the only place the exchange rates are loaded
			// for this form.
			SearchExchangeRates();
		}

		/// <summary>
		/// Lays out the filter panel and the exchange-rate grid inside the inherited panels, and
		/// connects the Clear, Search and Apply buttons to the handlers at the end of the class,
		/// labelling Search as generating the report and Apply as printing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Pritelor.Api.Database.DataHelper dataHelper7 = new Pritelor.Api.Database.DataHelper();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCostingStdForm));
			this.lblGeneralInfo = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.lblProductConditionStatus = new System.Windows.Forms.Label();
			this.lblProductStatus = new System.Windows.Forms.Label();
			this.cmbWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbProductConditionStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbProductStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblExchangeRates = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridExchangeRates = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridExchangeRates)).BeginInit();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 546);
			this.panelBottom.Size = new System.Drawing.Size(794, 0);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.lblExchangeRates);
			this.panelFilterGeneral.Controls.Add(this.dataGridExchangeRates);
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Controls.Add(this.cmbProductStatus);
			this.panelFilterGeneral.Controls.Add(this.cmbProductConditionStatus);
			this.panelFilterGeneral.Controls.Add(this.cmbWarehouse);
			this.panelFilterGeneral.Controls.Add(this.lblProductStatus);
			this.panelFilterGeneral.Controls.Add(this.lblProductConditionStatus);
			this.panelFilterGeneral.Controls.Add(this.lblWarehouse);
			this.panelFilterGeneral.Controls.Add(this.lblGeneralInfo);
			this.panelFilterGeneral.Controls.Add(this.separator1);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(778, 103);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(794, 411);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(682, 8);
			this.buttonSearch.Size = new System.Drawing.Size(104, 24);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Generar Reporte";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(794, 103);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 379);
			this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(778, 355);
			((System.Windows.Forms.Control)(this.dataGridResult)).TabIndex = 0;
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(60, 13);
			this.labelResult.Text = "Resultados";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, 40);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(706, 8);
			this.buttonApply.TabIndex = 0;
			this.buttonApply.Text = "Imprimir";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
			// 
			// lblGeneralInfo
			// 
			this.lblGeneralInfo.AutoSize = true;
			this.lblGeneralInfo.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralInfo.Name = "lblGeneralInfo";
			this.lblGeneralInfo.Size = new System.Drawing.Size(86, 13);
			this.lblGeneralInfo.TabIndex = 153;
			this.lblGeneralInfo.Text = "Datos Generales";
			// 
			// separator1
			// 
			this.separator1.Location = new System.Drawing.Point(12, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(242, 4);
			this.separator1.TabIndex = 152;
			this.separator1.TabStop = false;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.Location = new System.Drawing.Point(12, 31);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblWarehouse.TabIndex = 154;
			this.lblWarehouse.Text = "Almacén:";
			// 
			// lblProductConditionStatus
			// 
			this.lblProductConditionStatus.AutoSize = true;
			this.lblProductConditionStatus.Location = new System.Drawing.Point(12, 55);
			this.lblProductConditionStatus.Name = "lblProductConditionStatus";
			this.lblProductConditionStatus.Size = new System.Drawing.Size(75, 13);
			this.lblProductConditionStatus.TabIndex = 155;
			this.lblProductConditionStatus.Text = "Subinventario:";
			// 
			// lblProductStatus
			// 
			this.lblProductStatus.AutoSize = true;
			this.lblProductStatus.Location = new System.Drawing.Point(12, 79);
			this.lblProductStatus.Name = "lblProductStatus";
			this.lblProductStatus.Size = new System.Drawing.Size(91, 13);
			this.lblProductStatus.TabIndex = 156;
			this.lblProductStatus.Text = "Estatus Producto:";
			// 
			// cmbWarehouse
			// 
			this.cmbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouse.Location = new System.Drawing.Point(112, 29);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouse.TabIndex = 0;
			// 
			// cmbProductConditionStatus
			// 
			this.cmbProductConditionStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProductConditionStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProductConditionStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductConditionStatus.Location = new System.Drawing.Point(112, 53);
			this.cmbProductConditionStatus.Name = "cmbProductConditionStatus";
			this.cmbProductConditionStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbProductConditionStatus.TabIndex = 1;
			// 
			// cmbProductStatus
			// 
			this.cmbProductStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProductStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProductStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductStatus.Location = new System.Drawing.Point(112, 77);
			this.cmbProductStatus.Name = "cmbProductStatus";
			this.cmbProductStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbProductStatus.TabIndex = 2;
			// 
			// lblExchangeRates
			// 
			this.lblExchangeRates.AutoSize = true;
			this.lblExchangeRates.Location = new System.Drawing.Point(264, 8);
			this.lblExchangeRates.Name = "lblExchangeRates";
			this.lblExchangeRates.Size = new System.Drawing.Size(86, 13);
			this.lblExchangeRates.TabIndex = 160;
			this.lblExchangeRates.Text = "Tipos de Cambio";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(280, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(488, 4);
			this.groupBox2.TabIndex = 161;
			this.groupBox2.TabStop = false;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dataGridExchangeRates;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridExchangeRates
			// 
			this.dataGridExchangeRates.AllowExport = true;
			this.dataGridExchangeRates.AllowImport = false;
			this.dataGridExchangeRates.AllowNewRow = true;
			this.dataGridExchangeRates.AllowPrint = false;
			this.dataGridExchangeRates.BackgroundColor = System.Drawing.Color.LightGray;
			this.dataGridExchangeRates.CaptionVisible = false;
			this.dataGridExchangeRates.ColumnHashTable = null;
			dataHelper7.BxsqlDocument = null;
			dataHelper7.BxsqlFile = null;
			dataHelper7.ConnectionType = Pritelor.Api.Database.ConnectionType.SQLServer;
			dataHelper7.ConnectionUrl = null;
			dataHelper7.Description = null;
			dataHelper7.QueryCommand = "";
			dataHelper7.ResultSetMode = Pritelor.Api.Database.ResultSetMode.ReadOnly;
			dataHelper7.Status = Pritelor.Api.Database.Status.Unchanged;
			this.dataGridExchangeRates.DataHelper = dataHelper7;
			this.dataGridExchangeRates.DataMember = "";
			this.dataGridExchangeRates.DefaultName = null;
			this.dataGridExchangeRates.DeleteCommand = null;
			this.dataGridExchangeRates.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridExchangeRates.InsertCommand = null;
			this.dataGridExchangeRates.KeyColumnIndex = 0;
			this.dataGridExchangeRates.Location = new System.Drawing.Point(272, 31);
			this.dataGridExchangeRates.Name = "dataGridExchangeRates";
			this.dataGridExchangeRates.PrintTemplate = null;
			this.dataGridExchangeRates.SingleSelect = false;
			this.dataGridExchangeRates.Size = new System.Drawing.Size(496, 70);
			this.dataGridExchangeRates.SqlCommand = null;
			this.dataGridExchangeRates.TabIndex = 3;
			this.dataGridExchangeRates.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle13});
			this.dataGridExchangeRates.UpdateCommand = null;
			this.dataGridExchangeRates.UseCheckBoxColumn = false;
			this.dataGridExchangeRates.VoidEdit = false;
			// 
			// dataGridTableStyle20
			// 
			this.dataGridTableStyle20.DataGrid = this.dataGridExchangeRates;
			this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			// 
			// dataGridTableStyle19
			// 
			this.dataGridTableStyle19.DataGrid = this.dataGridExchangeRates;
			this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightFilter = 135;
			this.Name = "ProductCostingStdForm";
			this.ShowButtonAdd = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Costeo de Productos";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridExchangeRates)).EndInit();
			this.ResumeLayout(false);

		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			CleanFields();
		}

		/// <summary>
		/// Only runs the search and fills the grid; printing is a separate action on the Apply
		/// button.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			GenerateReport();
		}

		/// <summary>
		/// Prints from whatever the result grid and tables hold now, with parameters rebuilt from
		/// the current combos.
		/// </summary>
		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			PrintReport();
		}
	}
}
