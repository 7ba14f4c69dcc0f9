/*
 * Builds a stock-at-a-past-date report for one warehouse, with optional product and condition
 * filters. SearchStock turns the filter controls into a tag table of values and SQL fragments. It
 * has the stock report operation build four views from that table, query them, and drop them after
 * the result is bound to the grid. InitializeControls loads the combos and stores the session
 * warehouse, which ResetFilterFields later restores. The two Leave handlers use the inventory
 * operation to keep the product ID and code boxes matched. Each operation is handed the form's
 * DataHelper just before it is used.
 */
#region Using directives
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
#endregion
namespace Pritelor.Suite.Erp.Forms 
{
	public class PastInventoryCheckForm : Pritelor.Suite.Forms.TemplateForm
	{
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnProductID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
		private System.Windows.Forms.Label lblWarehouse;
		private Pritelor.Next.Windows.Forms.ComboBox cmbProductConditionID;
		private System.Windows.Forms.Label lblProductCondition;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
		private System.Windows.Forms.Label lblProductCode;
		private System.Windows.Forms.Label lblBasicInfo;
		private System.Windows.Forms.GroupBox separator1;
		/// <summary>
		/// Used only by the two Leave handlers, for ID-to-code and code-to-ID lookups; srOp below
		/// runs the report itself.
		/// </summary>
		private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new InventoryOperation();
		private Pritelor.Suite.Core.Operations.StockReportOperation srOp = new StockReportOperation();
		private System.Windows.Forms.Panel panelProductInfoInt;
		private System.Windows.Forms.Label lblIncomingDateMin;
		private System.Windows.Forms.DateTimePicker dtpWishedInventoryDate;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Holds the result of the last successful search and is the grid's data source; a failed
		/// search leaves the previous result in place.
		/// </summary>
		private	System.Data.DataTable	dataTable; 
		/// <summary>
		/// Session default warehouse, set in InitializeControls and restored by ResetFilterFields.
		/// </summary>
		private int wrhsID;
		private int terminalID;

		public PastInventoryCheckForm() 
		{
			// Required for Windows Form Designer support
			InitializeComponent();

			// TemplateForm Properties
			this.Text = "Reporte de Inventario al Pasado";
			// The detail and bottom areas are hidden; only the filter and the result grid are
			// used.
			this.HeightBottom = 0;
			this.HeightDetail = 0;
			this.HeightFilter = 120;
			this.HeightTop = 0;
			this.ShowDataGridResult = true;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.ShowButtonAdd = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			// The Edit button is the one the designer relabels "Imprimir" and wires to Print.
			this.ShowButtonEdit = true;
		}		

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			if (disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Resetear los Campos del Filtro
		/// </summary>
		private void ResetFilterFields()		
		{
			this.mskTxtProductID.Text = "";
			this.mskTxtProductCode.Text = "";		
			// "-1" selects the "all conditions" entry; the warehouse returns to the session
			// default rather than being cleared.
			this.cmbProductConditionID.SelectedValue = "-1";
			this.cmbWarehouseID.SelectedValue = this.wrhsID.ToString();
		}

		/// <summary>
		/// Metodo para realizar la busqueda en la BD
		/// </summary>
		private void SearchStock()	
		{			
			// Both helpers are reassigned on every search, so the view builders, the sequence call
			// and the query all work through the form's current DataHelper.
			this.srOp.DataHelper = this.DataHelper;
			this.SqlHelper.DataHelper = this.DataHelper;
			Pritelor.Next.Collections.Hashtable commandTags = new Pritelor.Next.Collections.Hashtable();
			// "-1" is the value the combos use for "nothing chosen"; a warehouse is required,
			// while the same value on the condition combo means "all conditions".
			if (this.cmbWarehouseID.SelectedValue.ToString() == "-1")
			{
				System.Windows.Forms.MessageBox.Show ("Necesita definir un Almacén","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.cmbWarehouseID.Focus();
				return;
			}
			// The product code box adds no tag of its own; it narrows the search only through
			// mskTxtProductID, which its Leave handler fills.
			commandTags.Add("@wrhs_id@",this.cmbWarehouseID.SelectedValue.ToString(),"True");
			// Each search takes a fresh sequence value, which the view builders and
			// DeleteCreatedViews receive through the same tag table.
			commandTags.Add("@view_sequence@",this.SqlHelper.NextValue("sq_past_stock_views").ToString(),"False");
			// The date is sent as the last instant of the chosen day, so stock moves made any time
			// on that day count. Example: 2023-03-05 becomes "2023-03-05 23:59:59.9999".
			commandTags.Add("@past_date@",this.dtpWishedInventoryDate.Value.ToString("yyyy-MM-dd") + " 23:59:59.9999","True");
			if(this.mskTxtProductID.Text != "")
			{
				// The product ID is made numeric before it is put into the fragment; a non-numeric
				// or out-of-range entry is refused as an unknown ID. Only this fragment and the
				// condition fragment may be empty; a single space stands for "no filter".
				int productID;
				if(!int.TryParse(this.mskTxtProductID.Text, out productID))
				{
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					this.mskTxtProductID.Focus();
					return;
				}
				commandTags.Add("@product_value@"," AND product_id = '" + productID.ToString() + "' ","False");
			}
			else
			{
				commandTags.Add("@product_value@"," ","False");
			}
			if (this.cmbProductConditionID.SelectedValue.ToString() != "-1")
			{
				commandTags.Add("@condition_value@"," AND condition_id = '" + this.cmbProductConditionID.SelectedValue.ToString() + "' ","False");
			}
			else
			{
				commandTags.Add("@condition_value@"," ","False");
			}
			// Consulta de Inventario
			if(this.srOp.CreateHardStockView(commandTags) & this.srOp.CreatePVOutsView(commandTags) & this.srOp.CreatePrevStockView(commandTags) & this.srOp.CreateFinalStockView(commandTags))
			{
				// On success this fills DataHelper.DataTable, which the next line reads.
				if(this.srOp.SearchPastStock(commandTags))
				{
					this.dataTable = this.DataHelper.DataTable;
					this.dataGridResult.DataSource = this.dataTable;
					// The views are dropped only after SearchPastStock has filled
					// DataHelper.DataTable, and only on this success path.
					this.srOp.DeleteCreatedViews(commandTags);
					// Headers are renamed after binding, once the grid holds the query's columns.
					this.dataGridResult.SetColumnName("Condition","Subinventario");
					this.dataGridResult.SetColumnName("product_id","ID Producto");
					this.dataGridResult.SetColumnName("product_code","Código Prod.");
					this.dataGridResult.SetColumnName("product_name","Nombre del Producto");
					this.dataGridResult.SetColumnName("final_quantity","Cantidad");
				}
			}
			
		}			
	
		/// <summary>
		/// Imprime los Datos del Reporte
		/// </summary>
		private void Print()	
		{
			// The print branch is empty, so a permitted user gets no action and a user without
			// permission gets a warning.
			if (this.Permissions.Print)
			{
			}
			else
			{
				System.Windows.Forms.MessageBox.Show ("El usuario "+AppSession.LoginName+" no tiene autorizada la impresión","Aviso",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Métodos para Personalizar los controles o variables de clases que heredan de las forms
		/// </summary>
		protected override void InitializeControls()
		{
			// The base setup runs first, so the button visibility set here overrides whatever it
			// applies.
			base.InitializeControls ();

			// Habilita o deshabilita Botones de Acción del Template
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;			

			// Cargar datos en los Combos
			this.SqlHelper.ComboBox(this.cmbWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND wrhs_id IN (" + this.AppSession.UserAppPermissions.CsvAllowedWrhsView +")", "ORDER BY wrhs_id");									
			this.SqlHelper.ComboBox(this.cmbProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");

			//asigna valor de almacen y terminal
			this.wrhsID = Convert.ToInt32(this.AppSession.EnvVariables["whrsID"].ToString());			
			this.terminalID = Convert.ToInt32(this.AppSession.EnvVariables["terminalID"].ToString());
			// Preselects the session warehouse, so a search works without the user choosing one.
			this.cmbWarehouseID.SelectedValue = this.wrhsID.ToString();
		}														   


		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PastInventoryCheckForm));
			this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
			this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.cmbProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblProductCondition = new System.Windows.Forms.Label();
			this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProductCode = new System.Windows.Forms.Label();
			this.lblBasicInfo = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.panelProductInfoInt = new System.Windows.Forms.Panel();
			this.lblIncomingDateMin = new System.Windows.Forms.Label();
			this.dtpWishedInventoryDate = new System.Windows.Forms.DateTimePicker();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelProductInfoInt.SuspendLayout();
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
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 525);
			this.panelBottom.Size = new System.Drawing.Size(800, 0);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Text = "Búsqueda por Producto";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.panelProductInfoInt);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(784, 88);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(800, 405);
			// 
			// buttonClear
			// 
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(712, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(800, 88);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 373);
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(784, 349);
			this.dataGridResult.TabIndex = 0;
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.TabIndex = 1;
			this.buttonRefresh.Text = "Refrescar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(616, 8);
			this.buttonEdit.TabIndex = 0;
			this.buttonEdit.Text = "Imprimir";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Text = "Borrar";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(712, 8);
			this.buttonAdd.Text = "Comparar";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Text = "Seriales";
			// 
			// lblBtnProductID
			// 
			this.lblBtnProductID.Cancel = false;
			this.lblBtnProductID.Control = this.mskTxtProductID;
			this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
			this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnProductID.Location = new System.Drawing.Point(264, 29);
			this.lblBtnProductID.Name = "lblBtnProductID";
			this.lblBtnProductID.ParentForm = this;
			this.lblBtnProductID.Size = new System.Drawing.Size(90, 21);
			this.lblBtnProductID.TabIndex = 2;
			this.lblBtnProductID.Text = "Id Producto";
			// 
			// mskTxtProductID
			// 
			this.mskTxtProductID.AllowBlank = true;
			this.mskTxtProductID.AllowQuotes = false;
			this.mskTxtProductID.ExpErrorMessage = "";
			this.mskTxtProductID.Expression = "";
			this.mskTxtProductID.ForceValidation = false;
			this.mskTxtProductID.Location = new System.Drawing.Point(364, 29);
			this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtProductID.Max = double.MaxValue;
			this.mskTxtProductID.Min = 0;
			this.mskTxtProductID.Name = "mskTxtProductID";
			this.mskTxtProductID.RangeValidator = false;
			this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductID.TabIndex = 3;
			this.mskTxtProductID.Leave += new EventHandler(this.mskTxtProductID_Leave);
			// 
			// cmbWarehouseID
			// 
			this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouseID.ItemHeight = 13;
			this.cmbWarehouseID.Location = new System.Drawing.Point(112, 29);
			this.cmbWarehouseID.Name = "cmbWarehouseID";
			this.cmbWarehouseID.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouseID.TabIndex = 0;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.Location = new System.Drawing.Point(12, 31);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblWarehouse.TabIndex = 1195;
			this.lblWarehouse.Text = "Almacén:";
			// 
			// cmbProductConditionID
			// 
			this.cmbProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProductConditionID.ItemHeight = 13;
			this.cmbProductConditionID.Location = new System.Drawing.Point(112, 53);
			this.cmbProductConditionID.Name = "cmbProductConditionID";
			this.cmbProductConditionID.Size = new System.Drawing.Size(140, 21);
			this.cmbProductConditionID.TabIndex = 1;
			// 
			// lblProductCondition
			// 
			this.lblProductCondition.AutoSize = true;
			this.lblProductCondition.Location = new System.Drawing.Point(12, 55);
			this.lblProductCondition.Name = "lblProductCondition";
			this.lblProductCondition.Size = new System.Drawing.Size(75, 13);
			this.lblProductCondition.TabIndex = 1192;
			this.lblProductCondition.Text = "Subinventario:";
			// 
			// mskTxtProductCode
			// 
			this.mskTxtProductCode.AllowBlank = true;
			this.mskTxtProductCode.AllowQuotes = false;
			this.mskTxtProductCode.ExpErrorMessage = "";
			this.mskTxtProductCode.Expression = "";
			this.mskTxtProductCode.ForceValidation = false;
			this.mskTxtProductCode.Location = new System.Drawing.Point(364, 53);
			this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.AlphaNum;
			this.mskTxtProductCode.Max = double.MaxValue;
			this.mskTxtProductCode.Min = 0;
			this.mskTxtProductCode.Name = "mskTxtProductCode";
			this.mskTxtProductCode.RangeValidator = false;
			this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProductCode.TabIndex = 4;
			this.mskTxtProductCode.Leave += new EventHandler(this.mskTxtProductCode_Leave);
			// 
			// lblProductCode
			// 
			this.lblProductCode.AutoSize = true;
			this.lblProductCode.Location = new System.Drawing.Point(264, 55);
			this.lblProductCode.Name = "lblProductCode";
			this.lblProductCode.Size = new System.Drawing.Size(88, 13);
			this.lblProductCode.TabIndex = 1186;
			this.lblProductCode.Text = "Código del Prod.:";
			// 
			// lblBasicInfo
			// 
			this.lblBasicInfo.AutoSize = true;
			this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
			this.lblBasicInfo.Name = "lblBasicInfo";
			this.lblBasicInfo.Size = new System.Drawing.Size(103, 13);
			this.lblBasicInfo.TabIndex = 1182;
			this.lblBasicInfo.Text = "Datos del Generales";
			// 
			// separator1
			// 
			this.separator1.Location = new System.Drawing.Point(23, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(754, 4);
			this.separator1.TabIndex = 1183;
			this.separator1.TabStop = false;
			// 
			// panelProductInfoInt
			// 
			this.panelProductInfoInt.Controls.Add(this.lblIncomingDateMin);
			this.panelProductInfoInt.Controls.Add(this.dtpWishedInventoryDate);
			this.panelProductInfoInt.Controls.Add(this.lblBtnProductID);
			this.panelProductInfoInt.Controls.Add(this.cmbWarehouseID);
			this.panelProductInfoInt.Controls.Add(this.lblWarehouse);
			this.panelProductInfoInt.Controls.Add(this.cmbProductConditionID);
			this.panelProductInfoInt.Controls.Add(this.lblProductCondition);
			this.panelProductInfoInt.Controls.Add(this.mskTxtProductCode);
			this.panelProductInfoInt.Controls.Add(this.lblProductCode);
			this.panelProductInfoInt.Controls.Add(this.mskTxtProductID);
			this.panelProductInfoInt.Controls.Add(this.lblBasicInfo);
			this.panelProductInfoInt.Controls.Add(this.separator1);
			this.panelProductInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelProductInfoInt.Location = new System.Drawing.Point(0, 0);
			this.panelProductInfoInt.Name = "panelProductInfoInt";
			this.panelProductInfoInt.Size = new System.Drawing.Size(784, 88);
			this.panelProductInfoInt.TabIndex = 2;
			// 
			// lblIncomingDateMin
			// 
			this.lblIncomingDateMin.AutoSize = true;
			this.lblIncomingDateMin.Location = new System.Drawing.Point(516, 31);
			this.lblIncomingDateMin.Name = "lblIncomingDateMin";
			this.lblIncomingDateMin.Size = new System.Drawing.Size(93, 13);
			this.lblIncomingDateMin.TabIndex = 1213;
			this.lblIncomingDateMin.Text = "Fecha del Invent.:";
			// 
			// dtpWishedInventoryDate
			// 
			this.dtpWishedInventoryDate.Checked = false;
			this.dtpWishedInventoryDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpWishedInventoryDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpWishedInventoryDate.Location = new System.Drawing.Point(616, 29);
			this.dtpWishedInventoryDate.Name = "dtpWishedInventoryDate";
			this.dtpWishedInventoryDate.Size = new System.Drawing.Size(140, 20);
			this.dtpWishedInventoryDate.TabIndex = 5;
			// 
			// PastInventoryCheckForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightFilter = 120;
			this.Name = "PastInventoryCheckForm";
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Reporte de Inventario al Pasado";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelProductInfoInt.ResumeLayout(false);
			this.panelProductInfoInt.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
		
		/// <summary>
		/// Disparador de la Búsqueda del inventario al pasado.
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e) 
		{
			// Each click takes a new view sequence value inside SearchStock, so repeated searches
			// do not reuse view names.
			this.SearchStock();
		}

		/// <summary>
		/// Disparador limpiar los campos del filtro
		/// </summary>
		private void buttonClear_Click(object sender, EventArgs e)
		{
			this.ResetFilterFields();
		}

		/// <summary>
		/// Disparador para imprimir
		/// </summary>
		private void buttonEdit_Click(object sender, EventArgs e)
		{
			this.Print();
		}

		/// <summary>
		/// Fills the product code from the typed ID. An unknown ID clears the code and keeps focus
		/// on the ID box; an empty ID clears the code.
		/// </summary>
		private void mskTxtProductID_Leave(object sender, EventArgs e)
		{
			if(this.mskTxtProductID.Text != "")
			{
				this.invOp.DataHelper = this.DataHelper;
				int productID;
				// A non-numeric entry skips the database and yields null, so it reaches the same
				// error branch as an ID with no product.
				object productCode = int.TryParse(this.mskTxtProductID.Text, out productID) ? this.invOp.GetProductCode(productID) : null;
				if(productCode != null)
				{
					this.mskTxtProductCode.Text = productCode.ToString();
				}
				else
				{
					MessageBox.Show("El Id de Producto que escribió no esta registrado como el Id de un producto en el Sistema Favor de Verificarlo.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					// Focus returns to the ID box and the stale code is cleared, so the two boxes
					// never show a mismatched pair.
					this.mskTxtProductID.Focus();
					this.mskTxtProductCode.Text = "";
				}
			}
			else
			{	
				this.mskTxtProductCode.Text = "";
			}
		}

		/// <summary>
		/// Mirror of the ID lookup. It sets the ID from the code, or clears the ID when the code is
		/// empty or unknown.
		/// </summary>
		private void mskTxtProductCode_Leave(object sender, EventArgs e)
		{
			if(this.mskTxtProductCode.Text != "")
			{
				this.invOp.DataHelper = this.DataHelper;
				// A null result means no product has this code.
				object foundProductId = this.invOp.GetProductID(this.mskTxtProductCode.Text);
				if(foundProductId != null)
				{
					// Setting Text does not raise the ID box's Leave handler, so this does not
					// trigger a reverse lookup.
					this.mskTxtProductID.Text = foundProductId.ToString();
				}
				else
				{
					MessageBox.Show("El Código de Producto que escribió no esta registrado como el Código de un producto en el Sistema Favor de Verificarlo.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
					this.mskTxtProductCode.Focus();
					this.mskTxtProductID.Text = "";
				}
			}
			else
			{	
				this.mskTxtProductID.Text = "";
			}
		}
	}
}
