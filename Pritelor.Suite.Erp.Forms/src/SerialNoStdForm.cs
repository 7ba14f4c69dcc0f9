/*
 * Lists stock lines and lets the user add a serial number to a line that has none, or change the
 * serial on a line that has one. Nothing loads until the grid is filled. Either buttonSearch_Click
 * calls SearchStock, which turns the filter fields into placeholder values for ExecuteSearch, or,
 * in external mode, InitializeControls runs the caller's parameters directly. The Add and Edit
 * buttons call PrepareToAdd or PrepareToEdit. Each reads stockln_id and serial_id from the
 * selected grid row, loads the StockLine, fills the detail panel and sets the adding flag. Save or
 * Enter then runs AddSerial or EditSerial. These steps share the fields serialId, stocklnId and
 * adding, and the form's DataHelper, which is handed to each helper object before every call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Decissions;
using Excel = Microsoft.Office.Interop.Excel;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Serial number screen on top of TemplateForm: searches stock lines, then adds a serial to a
	/// line without one or edits an existing one. When ExternalRequest is true it opens straight
	/// into adding serials for the stock line a caller chose, and closes with DialogResult.OK when
	/// finished.
	/// </summary>
	public class SerialNoStdForm : TemplateForm
	{
		#region "Objects"

		#region "Suite Core Objects"
		/// <summary>
		/// Shared InventoryOperation used for the stock search and for product code and product id
		/// lookups. Its DataHelper is set again from the form's before each use, so it always
		/// queries through the form's current connection helper.
		/// </summary>
		Pritelor.Suite.Core.Operations.InventoryOperation invOp = new InventoryOperation();
		/// <summary>
		/// Serial object whose AddInStock, Edit and LoadSerial calls do the serial writes and the
		/// serial read. Its DataHelper is assigned right before those calls.
		/// </summary>
		Pritelor.Suite.Core.General.Serial serial = new Serial();
		/// <summary>
		/// Filled by LoadStockLine in PrepareToAdd and PrepareToEdit. The read-only detail fields
		/// (product, cost, warehouse, location, condition, status, dates) are copied from it.
		/// </summary>
		Pritelor.Suite.Core.General.StockLine stockLine = new StockLine();
		
		#endregion

		#region "Variables"

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set to true by PrepareToAdd and to false by PrepareToEdit. btnAdmnOK_Click and the Enter
		/// key in the serial box read it to choose between AddSerial and EditSerial.
		/// </summary>
		bool adding = false;
		/// <summary>
		/// Session warehouse id, read in InitializeControls from the "whrsID" session variable.
		/// ResetFilterFields and the end of InitializeControls select it in the warehouse filter.
		/// It stays 0 until InitializeControls runs.
		/// </summary>
		int wrhsID = 0;
		/// <summary>
		/// Set from the "terminalID" session variable in InitializeControls.
		/// </summary>
		int terminalID = 0;
		/// <summary>
		/// Serial id of the row being worked on, kept as text. "-1" means the row has no serial.
		/// During AddSerial it may instead hold the id of an existing free serial or a new value
		/// drawn from the sequence.
		/// </summary>
		string serialId = "";
		/// <summary>
		/// Stock line id of the row being worked on, kept as text. It goes through Convert.ToInt32
		/// in LoadStockLine and in the query after an add, so it must hold whole-number text when
		/// those run.
		/// </summary>
		string stocklnId = "";

		#endregion

		#region "Controls"
		
		#region "Build Components"
		/// <summary>
		/// Second filter tab. SearchStock reads the incoming-date, expiration-date and unit-cost
		/// bounds from its controls.
		/// </summary>
		System.Windows.Forms.TabPage tabPageLotInfo;
		private System.Windows.Forms.Panel panelLotInfoInt;
        private LabelButton lblBtnLotID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLotCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDepreciationRateMax;
        private System.Windows.Forms.GroupBox separator5;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitCostMax;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtUnitCostMin;
		private System.Windows.Forms.DateTimePicker dtpExpirationDateMax;
        private System.Windows.Forms.DateTimePicker dtpIncomingDateMin;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSerialStatus;
        private System.Windows.Forms.GroupBox separator1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox separator2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtLotID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDepreciationRateMin;
        private System.Windows.Forms.DateTimePicker dtpExpirationDateMin;
        private System.Windows.Forms.DateTimePicker dtpIncomingDateMax;
        private System.Windows.Forms.GroupBox separator6;
        private System.Windows.Forms.GroupBox separator4;
        private System.Windows.Forms.Panel panelProductInfoInt;
        private LabelButton lblBtnSupplierID;
        private LabelButton lblBtnProductID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProductConditionID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProductStatusID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSerialNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private System.Windows.Forms.Label lblAdmnExpirationDate;
        private System.Windows.Forms.DateTimePicker dtpAdmnExpirationDate;
        private System.Windows.Forms.Label lblAdmnIncomingDate;
        private System.Windows.Forms.DateTimePicker dtpAdmnIncomingDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnUnitaryCost;
        private System.Windows.Forms.Label lblAdmnUnitaryCost;
        private System.Windows.Forms.Button btnAdmnClear;
        private System.Windows.Forms.Button btnAdmnCancel;
        private System.Windows.Forms.Button btnAdmnOK;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnWarehouseID;
        private System.Windows.Forms.Label lblAdmnWarehouse;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnProductConditionID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnProductStatusID;
        private System.Windows.Forms.Label lblAdmnProductCondition;
        private System.Windows.Forms.Label lblAdmnProductStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnSerialStatus;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnSerialNumber;
        private System.Windows.Forms.Label lblAdmnSerialNumber;
        private System.Windows.Forms.Label lblAdmnProductCode;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblAdmnSerialStatus;
        private System.Windows.Forms.Panel panelDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnProductCode;
        private System.Windows.Forms.Label lblAdmnProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSupplierID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbLocationID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnLocationID;
        private System.Windows.Forms.Label lblAdmnLocationID;
		
		#endregion

		/// <summary>
		/// Set by receiveFatherForm.
		/// </summary>
		StockStdForm fatherForm;
		/// <summary>
		/// Holds DataHelper.DataTable after a successful search and is the grid's data source.
		/// </summary>
		System.Data.DataTable dataTable;
        private System.Windows.Forms.Label lblSchLotCode;
        private System.Windows.Forms.Label lblSchExpirationDateMax;
        private System.Windows.Forms.Label lblSchIncomingDateMax;
        private System.Windows.Forms.Label lblSchDepreciationRateMin;
        private System.Windows.Forms.Label lblSchExpirationDate;
        private System.Windows.Forms.Label lblSchIncomingDateMin;
        private System.Windows.Forms.Label lblSchLotBasicInfo;
        private System.Windows.Forms.Label lblSchIncomingDate;
        private System.Windows.Forms.Label lblSchUnitCostMax;
        private System.Windows.Forms.Label lblSchUnitCost;
        private System.Windows.Forms.Label lblSchDepreciationRate;
        private System.Windows.Forms.Label lblSchExpirationDateMin;
        private System.Windows.Forms.Label lblSchDepreciationRateMax;
        private System.Windows.Forms.Label lblSchUnitCostMin;
        private System.Windows.Forms.Label lblSchLocationID;
        private System.Windows.Forms.Label lblSchSerialStatus;
        private System.Windows.Forms.Label lblSchWarehouse;
        private System.Windows.Forms.Label lblSchProductCondition;
        private System.Windows.Forms.Label lblSchProductStatus;
        private System.Windows.Forms.Label lblSchSerialNumber;
        private System.Windows.Forms.Label lblSchProductCode;
        private System.Windows.Forms.Label lblSchBasicInfo;
        private System.Windows.Forms.Label lblAdmnGeneralData;
		/// <summary>
		/// ExecuteSearch checks this before it renames the grid headers and hides the id columns.
		/// </summary>
		private bool firstSearch = false;
		/// <summary>
		/// Read by ResetDetailFields, AddSerial, EditSerial, InitializeControls and the Terminar
		/// button to switch between normal and external behaviour.
		/// </summary>
		private bool externalRequest = false;
		/// <summary>
		/// Search values supplied by the caller. In external mode ExecuteSearch runs with them
		/// instead of values built from the filter fields, both when the form opens and after every
		/// successful add or edit.
		/// </summary>
		private Hashtable externalSearchParameters;

		#endregion

		#endregion
        
        #region "Constructor"

        /// <summary>
        /// ExternalRequest, StocklnId, SerialId and ExternalSearchParameters must be set before the
        /// form initialises its controls, because InitializeControls reads them.
        /// </summary>
        public bool ExternalRequest
		{
			get{return this.externalRequest;}
			set{this.externalRequest = value;}
		}
		
		/// <summary>
		/// Exposes the same field that PrepareToAdd and PrepareToEdit overwrite from the selected
		/// grid row.
		/// </summary>
		public string StocklnId
		{
			get{return stocklnId;}
			set{stocklnId = value;}
		}
		
		/// <summary>
		/// Exposes the same field that PrepareToAdd, PrepareToEdit and AddSerial overwrite.
		/// </summary>
		public string SerialId
		{
			get{return serialId;}
			set{serialId = value;}
		}
		
		public Hashtable ExternalSearchParameters
		{
			get{return this.externalSearchParameters;}
			set{this.externalSearchParameters = value;}
		}
		        /// <summary>
		        /// InitializeComponent runs first and sets HeightDetail to 155. The lines after it
		        /// set it back to 0, so the form opens with only the 210-pixel filter and the
		        /// result grid showing. The detail panel stays hidden until
		        /// DetailPanelStatus(true). Of the action buttons, only Add and Edit are shown.
		        /// </summary>
		        public SerialNoStdForm() : base()
        {
			InitializeComponent();
			this.Text = "Números de Serie";
			this.HeightBottom = 0;
			this.HeightDetail = 0;
			this.HeightFilter = 210;
			this.HeightTop = 0;
			this.ShowDataGridResult = true;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = true;
			this.ShowButtonAdd = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = true;
			
			// The admin expiration date starts unchecked, so no date is shown until a stock line
			// is loaded.
			if(dtpAdmnExpirationDate.Checked)
			{dtpAdmnExpirationDate.Checked = false;}
		}
        
        #endregion

        #region "Protected Methods"

        /// <summary>
        /// Disposes the components container when one exists, then lets TemplateForm release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #endregion

        #region "Public Methods"
		/// <summary>
		/// Recibe un TemplateForm
		/// </summary>
		public void receiveFatherForm(StockStdForm frm)
		{
			// Keeps a reference to the calling stock form.
			fatherForm = frm;
		}
		
		/// <summary>
		/// Prepara la vista para el modo de Detalle con base en el estado del panel de Detalle
		/// </summary>
		private void DetailPanelStatus(bool panelStatus)
		{
			// The filter and detail areas swap places: the detail panel takes 155 pixels while the
			// filter is hidden, and the filter gets back its 210 pixels when the detail panel
			// closes.
			if(panelStatus)
			{
				this.HeightFilter = 0;
				this.HeightDetail = 155;
			}
			else
			{
				 this.HeightFilter = 210;
				 this.HeightDetail = 0;
			}
		}
		
		/// <summary>
		/// Limpia los campos del panel de búsqueda
		/// </summary>
		private void ResetFilterFields()
		{
			// Text boxes are emptied and combos set to "-1". On the next search, SearchStock
			// therefore omits the location, warehouse and product status keys for any combo left
			// at "-1", and sends condition as "0".
			mskTxtProductID.Text = "";
			mskTxtSerialNumber.Text = "";
			cmbProductConditionID.SelectedValue = "-1";
			cmbProductStatusID.SelectedValue = "-1";
			cmbSerialStatus.SelectedValue = "-1";
			// Resetting the filter puts the warehouse back to the session warehouse rather than
			// the empty choice.
			cmbWarehouseID.SelectedValue = wrhsID.ToString();
			cmbLocationID.SelectedValue = "-1";
			mskTxtSupplierID.Text = "";
			mskTxtLotID.Text = "";
			mskTxtLotCode.Text = "";
			// Each picker goes back to today and is unchecked. SearchStock adds a date key only
			// for a checked picker, so all four date bounds drop out of the next search.
			dtpExpirationDateMax.Value = DateTime.Today;
			dtpExpirationDateMax.Checked = false;
			dtpExpirationDateMin.Value = DateTime.Today;
			dtpExpirationDateMin.Checked = false;
			dtpIncomingDateMax.Value = DateTime.Today;
			dtpIncomingDateMax.Checked = false;
			dtpIncomingDateMin.Value = DateTime.Today;
			dtpIncomingDateMin.Checked = false;
			mskTxtUnitCostMax.Text = "";
			mskTxtUnitCostMin.Text = "";
			mskTxtDepreciationRateMax.Text = "";
			mskTxtDepreciationRateMin.Text = "";
			
		}
		
		/// <summary>
		/// Limpia los campos del Panel de Detalle
		/// </summary>
		private void ResetDetailFields()
		{
			
			// Called at the start of PrepareToAdd and PrepareToEdit, so the panel is blank before
			// it is refilled from the selected row.
			mskTxtAdmnProductID.Text = "";
			mskTxtAdmnSerialNumber.Text = "";
			mskTxtAdmnUnitaryCost.Text = "";
			cmbAdmnProductConditionID.SelectedValue = "-1";
			cmbAdmnProductStatusID.SelectedValue = "-1";
			cmbAdmnSerialStatus.SelectedValue = "-1";
			cmbAdmnWarehouseID.SelectedValue = "-1";
			cmbAdmnLocationID.SelectedValue = "-1";
			// In external mode the ids come from the caller and are kept. Otherwise they are reset
			// so a later add or edit cannot act on the previous row.
			if(!externalRequest)
			{
				serialId = "-1";
				stocklnId = "";
			}
		}
		
		#region "Funciones de Búsqueda"
		
		/// <summary>
		/// Prepara la ejecución de consulta de búsqueda en el inventario con base en los parámetros de búsqueda
		/// </summary>
		private void SearchStock()
		{
			// The values table is always given the fixed column and group-by placeholders, plus
			// the product id, product code, serial number and unit-cost entries, even when those
			// are empty text. Optional filters are then added only when chosen. The finished table
			// goes to ExecuteSearch, whose true or false result is not used here because
			// ExecuteSearch already shows its own error.
			Hashtable values = new Hashtable();
			// Each key is a placeholder in the stock query template that SearchStock fills in. The
			// column and groupby pairs must stay matched, because every selected column has to
			// appear in the grouping.
			values.Add("@product_status_column@","g.name AS product_status","False");
			values.Add("@product_status_groupby@","g.name","False");
			values.Add("@product_status_id_column@","a.product_status_id","False");
			values.Add("@product_status_id_groupby@","a.product_status_id","False");
			values.Add("@unitary_cost_column@","a.unitary_cost","False");
			values.Add("@unitary_cost_groupby@","a.unitary_cost","False");
			values.Add("@serial_id_column@","a.serial_id","False");
			values.Add("@serial_id_groupby@","a.serial_id","False");
			values.Add("@serial_number_column@","m.serial_number as serial_number","False");
			values.Add("@serial_number_groupby@","m.serial_number","False");
			values.Add("@incoming_date_column@","a.incoming_date","False");
			values.Add("@incoming_date_groupby@","a.incoming_date","False");
			values.Add("@loctn_id_column@","a.loctn_id","False");
			values.Add("@loctn_id_groupby@","a.loctn_id","False");
			values.Add("@loctn_code_column@","l.code as loctn_code","False");
			values.Add("@loctn_code_groupby@","l.code","False");
			values.Add("@expiration_date_column@","a.expiration_date","False");
			values.Add("@expiration_date_groupby@","a.expiration_date","False");
			values.Add("@stockln_id_column@","a.stockln_id,","False");
			values.Add("@stockln_id_groupby@","a.stockln_id","False");
			// These four placeholders are given empty text, so nothing is substituted at those
			// points of the query template.
			values.Add("@supplier_product_price@","","False");
			// Product id and product code are added even when their boxes are empty. The same
			// holds for the serial number and both unit-cost bounds below.
			values.Add("@product_id@",mskTxtProductID.Text,"False");
			values.Add("@product_code@",mskTxtProductCode.Text,"True");
			values.Add("@inner_group_products@","","False");
			values.Add("@query_from@","","False");
			values.Add("@query_where@","","False");

			// "-1" is the empty choice in the combos. The filter key is left out entirely so the
			// query does not restrict on that field.
			if(cmbLocationID.SelectedValue.ToString() != "-1")
			{
				values.Add("@loctn_id@",cmbLocationID.SelectedValue.ToString(),"True");
			}
			
			values.Add("@serial_number@",mskTxtSerialNumber.Text,"True");
			values.Add("@unitary_cost_min@",mskTxtUnitCostMin.Text,"False");
			values.Add("@unitary_cost_max@",mskTxtUnitCostMax.Text,"False");
			
			// Dates are added only when their picker is checked and are sent as yyyy-MM-dd. For
			// example, 5 March 2024 goes as "2024-03-05", whatever the display format of the
			// picker.
			if(dtpIncomingDateMin.Checked)
			{
				values.Add("@incoming_date_min@",dtpIncomingDateMin.Value.ToString("yyyy-MM-dd"),"True");
			}
			
			if(dtpIncomingDateMax.Checked)
			{
				values.Add("@incoming_date_max@",dtpIncomingDateMax.Value.ToString("yyyy-MM-dd"),"True");
			}
			
			if(dtpExpirationDateMin.Checked)
			{
				values.Add("@expiration_date_min@",dtpExpirationDateMin.Value.ToString("yyyy-MM-dd"),"True");
			}
			
			if(dtpExpirationDateMax.Checked)
			{
				values.Add("@expiration_date_max@",dtpExpirationDateMax.Value.ToString("yyyy-MM-dd"),"True");
			}
			
			if(cmbWarehouseID.SelectedValue.ToString() != "-1")
			{
				// InitializeControls selects the session warehouse in this combo, so by default a
				// search is limited to that warehouse unless the user picks the empty "-1" choice.
				values.Add("@wrhs_id@",cmbWarehouseID.SelectedValue.ToString(),"True");
			}
			
			if(cmbProductStatusID.SelectedValue.ToString() != "-1")
			{
				// The selected value object itself is passed here, not its string form as in the
				// warehouse and location entries.
				values.Add("@prod_status_id@",cmbProductStatusID.SelectedValue,"False");
			}
			
			// Both the empty choice "-1" and "0" are sent as condition "0", so either one gives
			// the same search.
			if(cmbProductConditionID.SelectedValue.ToString() == "-1" || cmbProductConditionID.SelectedValue.ToString() == "0")
			{
				values.Add("@condition_id@","0","False");
			}
			else
			{
				// Any other condition is passed as selected. For example, a choice of "2" sends
				// "2", while "-1" or "0" both send "0".
				values.Add("@condition_id@",cmbProductConditionID.SelectedValue,"False");
			}
			
			ExecuteSearch(values);
		}
		
		/// <summary>
		/// Ejecuta la consulta de búsqueda en el inventario con base a los resultados de la consulta
		/// </summary>
		private bool ExecuteSearch(Hashtable values)
		{
			// Shows the wait cursor, points invOp at the form's DataHelper and runs the search. On
			// success it binds the grid and returns true. On failure it shows the query and the
			// exception and returns false. SearchStock, AddSerial, EditSerial and
			// InitializeControls all refresh the grid through here.
			this.Cursor = Cursors.WaitCursor;
			invOp.DataHelper = DataHelper;
			if(invOp.SearchStock(values,false))
			{
				// The grid is bound to the DataTable that the shared DataHelper holds after the
				// query, so a later query on the same DataHelper replaces it.
				dataTable = DataHelper.DataTable;
				// Binding replaces the previous result, so the grid's current row now refers to
				// the new table. PrepareToAdd and PrepareToEdit read their ids from that row.
				this.dataGridResult.DataSource = dataTable;
				if(!firstSearch)
				{
					firstSearch = false;
					// Headers are renamed and the id columns are removed from the first table
					// style. The ids stay in the DataTable, where GetCurrentRowId reads them.
					dataGridResult.SetColumnName("wrhs_name","Almacén");
					dataGridResult.SetColumnName("product_id","ID Producto");
					dataGridResult.SetColumnName("product_code","Cod. Producto");
					dataGridResult.SetColumnName("product_name","Producto");
					dataGridResult.SetColumnName("quantity","Cantidad");
					dataGridResult.SetColumnName("loctn_code","Ubicación");
					dataGridResult.SetColumnName("product_status","Estatus");
					dataGridResult.SetColumnName("condition","Subinventario");
					dataGridResult.SetColumnName("unitary_cost","Costo Unitario");
					dataGridResult.SetColumnName("currency_code","Moneda");
					dataGridResult.SetColumnName("serial_number","SN");
					dataGridResult.SetColumnName("incoming_date","Entrada");
					dataGridResult.SetColumnName("expiration_date","Caducidad");
                    
                    // Each removal is guarded by Contains, so a column missing from the result is
                    // skipped instead of throwing. TableStyles must have at least one style for
                    // index 0 to exist.
                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("wrhs_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["wrhs_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("stockln_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["stockln_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("prod_status_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["prod_status_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("loctn_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["loctn_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("condition_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["condition_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("serial_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["serial_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("currency_id"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["currency_id"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("brand_name"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["brand_name"]); }

                    if (dataGridResult.TableStyles[0].GridColumnStyles.Contains("category_name"))
                    { dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["category_name"]); }

					this.Cursor = Cursors.Default;
				}
				
				return true;
			}
			else
			{
				// On failure the message shows the query text together with the exception, so the
				// failing statement can be seen.
				string msg = DataHelper.QueryCommand + "\n\n"+DataHelper.exception.ToString();
				// The error path also restores the normal cursor before returning false.
				MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.Cursor = Cursors.Default;
				return false;
			}
		}
		
		#endregion

		#region "Funciones Administrativas"
		
		/// <summary>
		/// Prepara la ventana para el agregado de un nuevo número de serie
		/// </summary>
		private void PrepareToAdd()
		{
			// The flag is set before any check. If the checks below refuse the row, a later Save
			// still goes to AddSerial.
			adding = true;
			// An external request goes ahead even with no selected row, because the caller's
			// search has already loaded the grid with the line to serialise.
			if(dataGridResult.CurrentRowIndex != -1 || this.externalRequest)
			{
				ResetDetailFields();
				// The stock line and serial ids come from hidden grid columns. A serial_id of "-1"
				// marks a line with no serial yet, and only such lines can take a new one.
				stocklnId = dataGridResult.GetCurrentRowId("stockln_id").ToString();
				serialId = dataGridResult.GetCurrentRowId("serial_id").ToString();
				
				if(serialId == "-1")
				{
					// Both helper objects get the form's DataHelper before anything is loaded, so
					// the stock line read and any later serial write use the same connection
					// helper.
					stockLine.DataHelper = DataHelper;
					serial.DataHelper = DataHelper;
					// A false result from LoadStockLine shows an error and leaves the detail panel
					// closed, because DetailPanelStatus(true) is only reached on success.
					if(stockLine.LoadStockLine(Convert.ToInt32(stocklnId)))
					{
						DetailPanelStatus(true);
						mskTxtAdmnProductID.Text = stockLine.ProductID.ToString();
						mskTxtAdmnUnitaryCost.Text = stockLine.UnitaryCost.ToString();
						cmbAdmnWarehouseID.SelectedValue = stockLine.WarehouseID.ToString();
						cmbAdmnLocationID.SelectedValue = stockLine.LocationID.ToString();
						cmbAdmnProductConditionID.SelectedValue = stockLine.ConditionID.ToString();
						cmbAdmnProductStatusID.SelectedValue = stockLine.ProdStatusID.ToString();
						// The expiration picker is checked before its value is set. If the stored
						// date cannot be assigned, it is left unchecked so the line shows no
						// expiration.
						try{
							dtpAdmnExpirationDate.Checked = true;
							dtpAdmnExpirationDate.Value = stockLine.ExpirationDate;
						}
						catch(Exception ex)
						{
							ex.ToString();
							if(dtpAdmnExpirationDate.Checked)
							{dtpAdmnExpirationDate.Checked = false;}
						}
						// The incoming date is assigned outside the try block, so a value the
						// picker refuses would not be caught here.
						dtpAdmnIncomingDate.Value = stockLine.IncomingDate;
						// New serials start with status "0" in the status list, because that combo
						// is disabled and the user cannot pick another status.
						cmbAdmnSerialStatus.SelectedValue = "0";
						invOp.DataHelper = DataHelper;
						// Only the product id is stored on the stock line, so the code shown in
						// the panel is looked up from that id.
						mskTxtAdmnProductCode.Text = invOp.GetProductCode(stockLine.ProductID);
						// Focus goes to the serial box so the user can type a serial and press
						// Enter, which runs AddSerial through the KeyDown handler.
						mskTxtAdmnSerialNumber.Focus();
					}
					else
					{
						MessageBox.Show("Error cargando datos de Inventario","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					}
				}
				else
				{
					MessageBox.Show("Para agregar un serial necesita seleccionar una linea de inventario que no tenga definido un número serial","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
		}
		
		/// <summary>
		/// Ejecuta la consulta para agregar un nuevo número de serie
		/// </summary>
		private void AddSerial()
		{
			// CurrentRowIndex is -1 when the grid has no selected row, so there is no stock line
			// to attach a serial to.
			if(dataGridResult.CurrentRowIndex.ToString() == "-1")
			{
				MessageBox.Show("No hay artículos disponibles en la linea, a los cuales agregar un Número Serial.","Aviso", MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
			else
			{
				// values carries every column AddInStock needs. serialConditions is the single
				// serial_number = typed text condition used for the lookups in serial_numbers.
				Hashtable values = new Hashtable();
				Hashtable serialConditions = new Hashtable();
				serial.DataHelper = DataHelper;
				// stocklnId was set by PrepareToAdd from the selected row. If stocklnId or the
				// serial status is changed here, it no longer matches the row the user picked.
				values.Add("@stockln_id@",this.stocklnId,"True");
				values.Add("@serial_number@",mskTxtAdmnSerialNumber.Text,"True");
				values.Add("@product_id@",mskTxtAdmnProductID.Text,"True");
				// The creator and the updater are both the logged-in user taken from AppSession.
				values.Add("@created_by@",AppSession.UserId,"True");
				values.Add("@updated_by@",AppSession.UserId,"True");
				values.Add("@serialnum_status_id@",cmbAdmnSerialStatus.SelectedValue.ToString(),"True");
				values.Add("@deleted@","0","True");	
				
				// The typed serial number is the only lookup condition, so the match is on the
				// number alone, whatever product it belongs to.
				serialConditions.Add("serial_number",mskTxtAdmnSerialNumber.Text,"True");
				// Looks up the typed serial number in serial_numbers. A non-null result means that
				// number is already on record, so the next steps decide whether it can be reused.
				object existingSerial = SqlHelper.TableOf("serial_numbers","serial_number",serialConditions);
				if(existingSerial!=null)
				{
					Hashtable stockLineConditions = new Hashtable();
					// Takes the id of the existing serial and checks whether any stock line
					// already points at it.
					stockLineConditions.Add("serial_id",SqlHelper.TableOf("serial_numbers","serial_id",serialConditions).ToString(),"True");
					// s receives the stockln_id of a stock line that already holds this serial, or
					// null when no line holds it.
					object s = SqlHelper.TableOf("stock_lines","stockln_id",stockLineConditions);
					// The serial exists but no stock line holds it. Its id is reused and existingSerial is
					// cleared so the add below goes ahead and attaches the existing record instead
					// of creating a duplicate.
					if(s == null)
					{
						s = SqlHelper.TableOf("serial_numbers","serial_id",serialConditions);
						serialId = s.ToString();
						existingSerial = null;
					}else{serialId = "-1";}
				}
				if(existingSerial == null)
				{
					// serialAvailable tells AddInStock whether serialId names a serial record that
					// already exists (true) or a new id just taken from the sequence (false).
					bool serialAvailable = true;
					SqlHelper.DataHelper = DataHelper;
					// A serialId of "-1" means no reusable serial was found, so a fresh id is
					// drawn from sq_serial_numbers. For example, with no match the sequence might
					// give 1042, and the serial is created with id 1042.
					if(serialId == "-1")
					{
						serialAvailable = false;
						serialId = SqlHelper.NextValue("sq_serial_numbers").ToString();
					}
					
					// The serial id goes into values only here, after it is settled whether it is
					// a reused existing id or a new sequence value.
					values.Add("@serial_id@",serialId,"True");
					// AddInStock gets the values together with the reuse flag. A false result
					// shows DataHelper's exception and leaves the typed serial in the box so it
					// can be corrected.
					if(serial.AddInStock(values, serialAvailable))
					{
						// The box is emptied after a successful save, ready for the next serial on
						// the same line.
						mskTxtAdmnSerialNumber.Text = "";
						// serialId goes back to "-1" so the next serial typed on the same line
						// starts the lookup from scratch and does not reuse the id just saved.
						serialId = "-1";
						// An external caller passes its own search parameters, so the grid is
						// refreshed with those instead of the filter fields, which are not filled
						// in that mode.
						if(!externalRequest)
						{
							SearchStock();
						}
						else
						{
							ExecuteSearch(externalSearchParameters);
						}
						mskTxtAdmnSerialNumber.Focus();
						// Reads the stock line again after the add. If the row is no longer found,
						// the line's quantity has dropped to zero and no more serials can go on
						// it, so the detail panel closes. An external caller is also released with
						// DialogResult.OK.
						DataHelper.Query("SELECT * FROM stock_lines WHERE stockln_id = '"+Convert.ToInt32(this.stocklnId).ToString()+"'");
						if(!DataHelper.Next())
						{
							string message = "La linea a la que desea seguir agregando seriales, ya tiene una cantidad igual a cero.";
							MessageBox.Show(message,"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
							if(externalRequest)
							{
								DetailPanelStatus(false);
								if(externalRequest){this.DialogResult = DialogResult.OK;}
							}
							else
							{
								DetailPanelStatus(false);
							}
						}
					}
					else
					{
						// The message warns that the save may not have completed and appends the
						// exception text from DataHelper.
						string message = "Hubo problemas guardando el registro y es posible que no se haya guardado correctamente.\n"+DataHelper.exception.ToString();
						MessageBox.Show(message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else
				{
					string message = "Los sentimos, el registro que desea agregar tiene los mismos datos basicos que el registro con el Número Serial "+existingSerial.ToString();
					MessageBox.Show(message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand );
				}
			}
		}
		
		/// <summary>
		/// Prepara la ventana para la edición de un serial
		/// </summary>
		private void PrepareToEdit()
		{
			// The flag is cleared first, so Save runs EditSerial afterwards. Unlike PrepareToAdd
			// there is no external-mode bypass: with no selected row nothing happens and the panel
			// stays as it was.
			adding = false;
			// Editing needs a selected row that already has a serial. Lines with serial_id "-1"
			// are refused with a message.
			if(dataGridResult.CurrentRowIndex != -1)
			{
				ResetDetailFields();
				stocklnId = dataGridResult.GetCurrentRowId("stockln_id").ToString();
				serialId = dataGridResult.GetCurrentRowId("serial_id").ToString();
				if(serialId != "-1")
				{
					stockLine.DataHelper = DataHelper;
					serial.DataHelper = DataHelper;
					// The stock line fields are filled first. The serial itself is then loaded
					// separately by LoadSerial below.
					if(stockLine.LoadStockLine(Convert.ToInt32(stocklnId)))
					{
						DetailPanelStatus(true);
						cmbAdmnLocationID.SelectedValue = stockLine.LocationID.ToString();
						mskTxtAdmnProductID.Text = stockLine.ProductID.ToString();
						mskTxtAdmnUnitaryCost.Text = stockLine.UnitaryCost.ToString();
						cmbAdmnWarehouseID.SelectedValue = stockLine.WarehouseID.ToString();
						cmbAdmnProductConditionID.SelectedValue = stockLine.ConditionID.ToString();
						cmbAdmnProductStatusID.SelectedValue = stockLine.ProdStatusID.ToString();
						// A stored expiration date that cannot be assigned leaves the picker on
						// today and unchecked rather than showing a wrong date.
						try{
							dtpAdmnExpirationDate.Value = stockLine.ExpirationDate;
							if(!dtpAdmnExpirationDate.Checked)
							{dtpAdmnExpirationDate.Checked = true;}
						}
						catch(Exception ex)
						{
							ex.ToString();
							dtpAdmnExpirationDate.Value = DateTime.Today;
							if(dtpAdmnExpirationDate.Checked)
							{dtpAdmnExpirationDate.Checked = false;}
						}
						// As in PrepareToAdd, the incoming date is assigned without the try block
						// used for the expiration date.
						dtpAdmnIncomingDate.Value = stockLine.IncomingDate;
						
						if(serialId != "-1")
						{
							// The stored serial number and status are shown. The status combo is
							// disabled in the designer, so the status EditSerial sends back is the
							// one loaded here.
							if(serial.LoadSerial(Convert.ToInt32(serialId)))
							{
								mskTxtAdmnSerialNumber.Text = serial.SerialNumber;
								cmbAdmnSerialStatus.SelectedValue = serial.SerialnumStatusID.ToString();
								invOp.DataHelper = DataHelper;
								mskTxtAdmnProductCode.Text = invOp.GetProductCode(stockLine.ProductID);
								mskTxtAdmnSerialNumber.Focus();
							}
							else
							{
								// At this point the detail panel is already open with the stock
								// line fields filled, but the serial fields stay blank.
								MessageBox.Show("Error datos del serial","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
							}
						}
					}
					else
					{
						MessageBox.Show("Error cargando datos de Inventario","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
					}
				}
				else
				{
					MessageBox.Show("Para editar necesita seleccionar una linea de inventario que tenga un número serial definido","Error",MessageBoxButtons.OK,MessageBoxIcon.Hand);
				}
			}
		}
		
		/// <summary>
		/// Prepara la ejecución de consulta para la edición de un número de serie
		/// </summary>
		private void EditSerial()
		{
			// Uses the serialId chosen by PrepareToEdit and sends the edited number with the
			// unchanged status, the product id from the panel and the current user as updater. On
			// success it closes the panel, refreshes the grid the same way AddSerial does and
			// confirms. On failure it shows DataHelper's exception and the panel stays open for
			// another try.
			Hashtable values = new Hashtable();
			serial.DataHelper = DataHelper;
			values.Add("@serial_id@",this.serialId,"True");
			values.Add("@serial_number@",mskTxtAdmnSerialNumber.Text,"True");
			values.Add("@serialnum_status_id@",cmbAdmnSerialStatus.SelectedValue.ToString(),"True");
			values.Add("@product_id@",mskTxtAdmnProductID.Text,"True");
			values.Add("@updated_by@",AppSession.UserId,"True");	
			
			if(serial.Edit(values))
			{
				DetailPanelStatus(false);
				if(!externalRequest)
				{
					SearchStock();
				}
				else
				{
					ExecuteSearch(externalSearchParameters);
				}
				MessageBox.Show("El registro ha sido modificado exitosamente","Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				string message = DataHelper.exception.ToString();
				MessageBox.Show(message,"Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
		
		#endregion
        
		#endregion
        #region "Override Methods"
		
		/// <summary>
		/// Base initialisation runs first. After that come, in order: the external-mode SqlHelper,
		/// all combo fills, the external add flow, the session values, and finally the warehouse
		/// selection. In external mode PrepareToAdd therefore runs before wrhsID and terminalID are
		/// read.
		/// </summary>
		protected override void InitializeControls()
        {
            base.InitializeControls();
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;

            // An external caller opens this form on its own, so it builds a SqlHelper tied to the
            // current DataHelper before the combos are filled.
            if(externalRequest)
            {
				this.SqlHelper = new SqlHelper();
				this.SqlHelper.DataHelper = DataHelper;
			}
			
            // Each ComboBox call takes the table, the value column, the display text, a null
            // argument, an optional condition and an ordering clause, and loads the list from that
            // table.
            this.SqlHelper.ComboBox(this.cmbSerialStatus, "serial_number_status", "serialnum_status_id", "name", null, null, "ORDER BY serialnum_status_id");
			// Only active, not deleted warehouses that the user may view are listed, taken from
			// the user's allowed warehouse list.
			this.SqlHelper.ComboBox(this.cmbWarehouseID, "warehouses", "wrhs_id", "name",null,"deleted != '1' AND activated = '1' AND wrhs_id IN ("+AppSession.UserAppPermissions.CsvAllowedWrhsView+")","ORDER BY name");
			// This first location fill uses whatever warehouse the combo holds at this moment. The
			// selection at the end of this method triggers the change handler, which fills it
			// again for the session warehouse.
			this.SqlHelper.ComboBox(this.cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "wrhs_id = '"+this.cmbWarehouseID.SelectedValue.ToString()+"' AND wrhs_id != '-1'", "ORDER BY code");

			this.SqlHelper.ComboBox(this.cmbProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
			this.SqlHelper.ComboBox(this.cmbProductStatusID, "product_status", "prod_status_id", "name", null, null, " ORDER BY prod_status_id ");

			// The detail-panel combos are filled from the same tables as the filter combos, so
			// values copied from a StockLine can be selected in them.
			this.SqlHelper.ComboBox(this.cmbAdmnSerialStatus, "serial_number_status", "serialnum_status_id", "name", null, null, "ORDER BY serialnum_status_id");
			this.SqlHelper.ComboBox(this.cmbAdmnWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN ("+AppSession.UserAppPermissions.CsvAllowedWrhsView+")", "ORDER BY name");
			// Like the filter location list, this one is first filled for the detail warehouse
			// combo's current value. It is refilled by cmbAdmnWarehouseID_SelectedIndexChanged
			// when PrepareToAdd or PrepareToEdit sets the warehouse.
			this.SqlHelper.ComboBox(this.cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "wrhs_id = '"+this.cmbAdmnWarehouseID.SelectedValue.ToString()+"' AND wrhs_id != '-1'", "ORDER BY code");
			this.SqlHelper.ComboBox(this.cmbAdmnProductConditionID, "product_condition_status", "prod_cond_status_id", "name", null, null, "ORDER BY prod_cond_status_id");
			this.SqlHelper.ComboBox(this.cmbAdmnProductStatusID, "product_status", "prod_status_id", "name", null, null, " ORDER BY prod_status_id ");
			// External mode skips the filter: it shows the detail panel, loads the caller's search
			// and prepares an add on the line that search returns.
			if(externalRequest)
			{
				this.DetailPanelStatus(true);
				this.ExecuteSearch(externalSearchParameters);
				this.PrepareToAdd();
			}
			// whrsID and terminalID must be present in the session variables and hold whole
			// numbers, otherwise Convert.ToInt32 throws while the form is opening.
			this.wrhsID = System.Convert.ToInt32(AppSession.EnvVariables["whrsID"].ToString());
			this.terminalID = System.Convert.ToInt32(AppSession.EnvVariables["terminalID"].ToString());
			// The search filter starts on the user's warehouse. This also fires the warehouse
			// change handler, which reloads the locations.
			cmbWarehouseID.SelectedValue = wrhsID.ToString();
        }

        #endregion
        
        #region "Region Build By User"

		/// <summary>
		/// Lays out the two filter tabs (by product and by lot) and the detail panel. It wires the
		/// search, add, edit, save, terminate and clear buttons, the Leave handlers on the product
		/// id and code boxes, the Enter key on the detail serial box and both warehouse change
		/// handlers. It sets HeightDetail to 155, which the constructor then sets back to 0.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialNoStdForm));
            this.tabPageLotInfo = new System.Windows.Forms.TabPage();
            this.panelLotInfoInt = new System.Windows.Forms.Panel();
            this.lblBtnLotID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtLotID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchLotCode = new System.Windows.Forms.Label();
            this.mskTxtLotCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtDepreciationRateMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchExpirationDateMax = new System.Windows.Forms.Label();
            this.lblSchIncomingDateMax = new System.Windows.Forms.Label();
            this.lblSchDepreciationRateMin = new System.Windows.Forms.Label();
            this.lblSchExpirationDate = new System.Windows.Forms.Label();
            this.lblSchIncomingDateMin = new System.Windows.Forms.Label();
            this.separator5 = new System.Windows.Forms.GroupBox();
            this.lblSchLotBasicInfo = new System.Windows.Forms.Label();
            this.lblSchIncomingDate = new System.Windows.Forms.Label();
            this.mskTxtUnitCostMax = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtUnitCostMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpExpirationDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpIncomingDateMin = new System.Windows.Forms.DateTimePicker();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSchUnitCostMax = new System.Windows.Forms.Label();
            this.lblSchUnitCost = new System.Windows.Forms.Label();
            this.lblSchDepreciationRate = new System.Windows.Forms.Label();
            this.lblSchExpirationDateMin = new System.Windows.Forms.Label();
            this.separator2 = new System.Windows.Forms.GroupBox();
            this.lblSchDepreciationRateMax = new System.Windows.Forms.Label();
            this.mskTxtDepreciationRateMin = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dtpExpirationDateMin = new System.Windows.Forms.DateTimePicker();
            this.dtpIncomingDateMax = new System.Windows.Forms.DateTimePicker();
            this.lblSchUnitCostMin = new System.Windows.Forms.Label();
            this.separator6 = new System.Windows.Forms.GroupBox();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.panelProductInfoInt = new System.Windows.Forms.Panel();
            this.cmbLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchLocationID = new System.Windows.Forms.Label();
            this.cmbSerialStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchSerialStatus = new System.Windows.Forms.Label();
            this.lblBtnSupplierID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtSupplierID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnProductID = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskTxtProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchWarehouse = new System.Windows.Forms.Label();
            this.cmbProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchProductCondition = new System.Windows.Forms.Label();
            this.lblSchProductStatus = new System.Windows.Forms.Label();
            this.mskTxtSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchSerialNumber = new System.Windows.Forms.Label();
            this.mskTxtProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSchProductCode = new System.Windows.Forms.Label();
            this.lblSchBasicInfo = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.panelDet = new System.Windows.Forms.Panel();
            this.cmbAdmnLocationID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnLocationID = new System.Windows.Forms.Label();
            this.lblAdmnProductID = new System.Windows.Forms.Label();
            this.cmbAdmnSerialStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnSerialStatus = new System.Windows.Forms.Label();
            this.lblAdmnExpirationDate = new System.Windows.Forms.Label();
            this.dtpAdmnExpirationDate = new System.Windows.Forms.DateTimePicker();
            this.lblAdmnIncomingDate = new System.Windows.Forms.Label();
            this.dtpAdmnIncomingDate = new System.Windows.Forms.DateTimePicker();
            this.mskTxtAdmnUnitaryCost = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnUnitaryCost = new System.Windows.Forms.Label();
            this.btnAdmnClear = new System.Windows.Forms.Button();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnOK = new System.Windows.Forms.Button();
            this.cmbAdmnWarehouseID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnWarehouse = new System.Windows.Forms.Label();
            this.cmbAdmnProductConditionID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnProductStatusID = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnProductCondition = new System.Windows.Forms.Label();
            this.lblAdmnProductStatus = new System.Windows.Forms.Label();
            this.mskTxtAdmnSerialNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnSerialNumber = new System.Windows.Forms.Label();
            this.mskTxtAdmnProductCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnProductCode = new System.Windows.Forms.Label();
            this.mskTxtAdmnProductID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnGeneralData = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabPageLotInfo.SuspendLayout();
            this.panelLotInfoInt.SuspendLayout();
            this.panelProductInfoInt.SuspendLayout();
            this.panelDet.SuspendLayout();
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
            // tabControlFilter
            // 
            this.tabControlFilter.Controls.Add(this.tabPageLotInfo);
            this.tabControlFilter.Size = new System.Drawing.Size(784, 178);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageLotInfo, 0);
            this.tabControlFilter.Controls.SetChildIndex(this.tabPageFilterGeneral, 0);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 152);
            this.tabPageFilterGeneral.Text = "Búsqueda por Producto";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelProductInfoInt);
            this.panelFilterGeneral.Size = new System.Drawing.Size(776, 152);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 160);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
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
            this.panelFilterTop.Size = new System.Drawing.Size(800, 178);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 128);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 104);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 2;
            this.buttonRefresh.Text = "Refrescar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelDet);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 155);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Nueva";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Text = "Detalle";
            // 
            // tabPageLotInfo
            // 
            this.tabPageLotInfo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageLotInfo.Controls.Add(this.panelLotInfoInt);
            this.tabPageLotInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageLotInfo.Name = "tabPageLotInfo";
            this.tabPageLotInfo.Size = new System.Drawing.Size(776, 152);
            this.tabPageLotInfo.TabIndex = 1;
            this.tabPageLotInfo.Text = "Búsqueda por Lote";
            // 
            // panelLotInfoInt
            // 
            this.panelLotInfoInt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelLotInfoInt.Controls.Add(this.lblBtnLotID);
            this.panelLotInfoInt.Controls.Add(this.lblSchLotCode);
            this.panelLotInfoInt.Controls.Add(this.mskTxtLotCode);
            this.panelLotInfoInt.Controls.Add(this.mskTxtDepreciationRateMax);
            this.panelLotInfoInt.Controls.Add(this.lblSchExpirationDateMax);
            this.panelLotInfoInt.Controls.Add(this.lblSchIncomingDateMax);
            this.panelLotInfoInt.Controls.Add(this.lblSchDepreciationRateMin);
            this.panelLotInfoInt.Controls.Add(this.lblSchExpirationDate);
            this.panelLotInfoInt.Controls.Add(this.lblSchIncomingDateMin);
            this.panelLotInfoInt.Controls.Add(this.separator5);
            this.panelLotInfoInt.Controls.Add(this.lblSchLotBasicInfo);
            this.panelLotInfoInt.Controls.Add(this.lblSchIncomingDate);
            this.panelLotInfoInt.Controls.Add(this.mskTxtUnitCostMax);
            this.panelLotInfoInt.Controls.Add(this.mskTxtUnitCostMin);
            this.panelLotInfoInt.Controls.Add(this.dtpExpirationDateMax);
            this.panelLotInfoInt.Controls.Add(this.dtpIncomingDateMin);
            this.panelLotInfoInt.Controls.Add(this.groupBox2);
            this.panelLotInfoInt.Controls.Add(this.lblSchUnitCostMax);
            this.panelLotInfoInt.Controls.Add(this.lblSchUnitCost);
            this.panelLotInfoInt.Controls.Add(this.lblSchDepreciationRate);
            this.panelLotInfoInt.Controls.Add(this.lblSchExpirationDateMin);
            this.panelLotInfoInt.Controls.Add(this.separator2);
            this.panelLotInfoInt.Controls.Add(this.lblSchDepreciationRateMax);
            this.panelLotInfoInt.Controls.Add(this.mskTxtLotID);
            this.panelLotInfoInt.Controls.Add(this.mskTxtDepreciationRateMin);
            this.panelLotInfoInt.Controls.Add(this.dtpExpirationDateMin);
            this.panelLotInfoInt.Controls.Add(this.dtpIncomingDateMax);
            this.panelLotInfoInt.Controls.Add(this.lblSchUnitCostMin);
            this.panelLotInfoInt.Controls.Add(this.separator6);
            this.panelLotInfoInt.Controls.Add(this.separator4);
            this.panelLotInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLotInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelLotInfoInt.Name = "panelLotInfoInt";
            this.panelLotInfoInt.Size = new System.Drawing.Size(776, 152);
            this.panelLotInfoInt.TabIndex = 3;
            // 
            // lblBtnLotID
            // 
            this.lblBtnLotID.Cancel = false;
            this.lblBtnLotID.Control = this.mskTxtLotID;
            this.lblBtnLotID.DialogAssemblyClass = "LotStdForm";
            this.lblBtnLotID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnLotID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnLotID.Location = new System.Drawing.Point(12, 29);
            this.lblBtnLotID.Name = "lblBtnLotID";
            this.lblBtnLotID.ParentForm = null;
            this.lblBtnLotID.Size = new System.Drawing.Size(90, 21);
            this.lblBtnLotID.TabIndex = 0;
            this.lblBtnLotID.Text = "Id Lote";
            // 
            // mskTxtLotID
            // 
            this.mskTxtLotID.AllowBlank = true;
            this.mskTxtLotID.AllowQuotes = false;
            this.mskTxtLotID.ExpErrorMessage = "";
            this.mskTxtLotID.Expression = "";
            this.mskTxtLotID.ForceValidation = false;
            this.mskTxtLotID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtLotID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtLotID.Max = 1.7976931348623157E+308;
            this.mskTxtLotID.Min = 0;
            this.mskTxtLotID.Name = "mskTxtLotID";
            this.mskTxtLotID.RangeValidator = false;
            this.mskTxtLotID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtLotID.TabIndex = 1;
            // 
            // lblSchLotCode
            // 
            this.lblSchLotCode.AutoSize = true;
            this.lblSchLotCode.Location = new System.Drawing.Point(12, 55);
            this.lblSchLotCode.Name = "lblSchLotCode";
            this.lblSchLotCode.Size = new System.Drawing.Size(84, 13);
            this.lblSchLotCode.TabIndex = 1218;
            this.lblSchLotCode.Text = "Código del Lote:";
            // 
            // mskTxtLotCode
            // 
            this.mskTxtLotCode.AllowBlank = true;
            this.mskTxtLotCode.AllowQuotes = false;
            this.mskTxtLotCode.ExpErrorMessage = "";
            this.mskTxtLotCode.Expression = "";
            this.mskTxtLotCode.ForceValidation = false;
            this.mskTxtLotCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtLotCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtLotCode.Max = 1.7976931348623157E+308;
            this.mskTxtLotCode.Min = 0;
            this.mskTxtLotCode.Name = "mskTxtLotCode";
            this.mskTxtLotCode.RangeValidator = false;
            this.mskTxtLotCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtLotCode.TabIndex = 2;
            // 
            // mskTxtDepreciationRateMax
            // 
            this.mskTxtDepreciationRateMax.AllowBlank = true;
            this.mskTxtDepreciationRateMax.AllowQuotes = false;
            this.mskTxtDepreciationRateMax.ExpErrorMessage = "";
            this.mskTxtDepreciationRateMax.Expression = "";
            this.mskTxtDepreciationRateMax.ForceValidation = false;
            this.mskTxtDepreciationRateMax.Location = new System.Drawing.Point(616, 125);
            this.mskTxtDepreciationRateMax.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtDepreciationRateMax.Max = 1.7976931348623157E+308;
            this.mskTxtDepreciationRateMax.Min = 0;
            this.mskTxtDepreciationRateMax.Name = "mskTxtDepreciationRateMax";
            this.mskTxtDepreciationRateMax.RangeValidator = false;
            this.mskTxtDepreciationRateMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDepreciationRateMax.TabIndex = 10;
            // 
            // lblSchExpirationDateMax
            // 
            this.lblSchExpirationDateMax.AutoSize = true;
            this.lblSchExpirationDateMax.Location = new System.Drawing.Point(264, 127);
            this.lblSchExpirationDateMax.Name = "lblSchExpirationDateMax";
            this.lblSchExpirationDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchExpirationDateMax.TabIndex = 1206;
            this.lblSchExpirationDateMax.Text = "Fecha Máxima:";
            // 
            // lblSchIncomingDateMax
            // 
            this.lblSchIncomingDateMax.AutoSize = true;
            this.lblSchIncomingDateMax.Location = new System.Drawing.Point(264, 55);
            this.lblSchIncomingDateMax.Name = "lblSchIncomingDateMax";
            this.lblSchIncomingDateMax.Size = new System.Drawing.Size(79, 13);
            this.lblSchIncomingDateMax.TabIndex = 1209;
            this.lblSchIncomingDateMax.Text = "Fecha Máxima:";
            // 
            // lblSchDepreciationRateMin
            // 
            this.lblSchDepreciationRateMin.AutoSize = true;
            this.lblSchDepreciationRateMin.Location = new System.Drawing.Point(516, 103);
            this.lblSchDepreciationRateMin.Name = "lblSchDepreciationRateMin";
            this.lblSchDepreciationRateMin.Size = new System.Drawing.Size(77, 13);
            this.lblSchDepreciationRateMin.TabIndex = 1210;
            this.lblSchDepreciationRateMin.Text = "Índice Mínimo:";
            // 
            // lblSchExpirationDate
            // 
            this.lblSchExpirationDate.AutoSize = true;
            this.lblSchExpirationDate.Location = new System.Drawing.Point(255, 79);
            this.lblSchExpirationDate.Name = "lblSchExpirationDate";
            this.lblSchExpirationDate.Size = new System.Drawing.Size(106, 13);
            this.lblSchExpirationDate.TabIndex = 1201;
            this.lblSchExpirationDate.Text = "Fecha de Caducidad";
            // 
            // lblSchIncomingDateMin
            // 
            this.lblSchIncomingDateMin.AutoSize = true;
            this.lblSchIncomingDateMin.Location = new System.Drawing.Point(264, 31);
            this.lblSchIncomingDateMin.Name = "lblSchIncomingDateMin";
            this.lblSchIncomingDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchIncomingDateMin.TabIndex = 1204;
            this.lblSchIncomingDateMin.Text = "Fecha Mínima:";
            // 
            // separator5
            // 
            this.separator5.Location = new System.Drawing.Point(275, 84);
            this.separator5.Name = "separator5";
            this.separator5.Size = new System.Drawing.Size(232, 4);
            this.separator5.TabIndex = 1202;
            this.separator5.TabStop = false;
            // 
            // lblSchLotBasicInfo
            // 
            this.lblSchLotBasicInfo.AutoSize = true;
            this.lblSchLotBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchLotBasicInfo.Name = "lblSchLotBasicInfo";
            this.lblSchLotBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblSchLotBasicInfo.TabIndex = 1190;
            this.lblSchLotBasicInfo.Text = "Datos Generales";
            // 
            // lblSchIncomingDate
            // 
            this.lblSchIncomingDate.AutoSize = true;
            this.lblSchIncomingDate.Location = new System.Drawing.Point(259, 7);
            this.lblSchIncomingDate.Name = "lblSchIncomingDate";
            this.lblSchIncomingDate.Size = new System.Drawing.Size(151, 13);
            this.lblSchIncomingDate.TabIndex = 1193;
            this.lblSchIncomingDate.Text = "Fecha de Entrada a Inventario";
            // 
            // mskTxtUnitCostMax
            // 
            this.mskTxtUnitCostMax.AllowBlank = true;
            this.mskTxtUnitCostMax.AllowQuotes = false;
            this.mskTxtUnitCostMax.ExpErrorMessage = "";
            this.mskTxtUnitCostMax.Expression = "";
            this.mskTxtUnitCostMax.ForceValidation = false;
            this.mskTxtUnitCostMax.Location = new System.Drawing.Point(616, 53);
            this.mskTxtUnitCostMax.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtUnitCostMax.Max = 1.7976931348623157E+308;
            this.mskTxtUnitCostMax.Min = 0;
            this.mskTxtUnitCostMax.Name = "mskTxtUnitCostMax";
            this.mskTxtUnitCostMax.RangeValidator = false;
            this.mskTxtUnitCostMax.Size = new System.Drawing.Size(140, 20);
            this.mskTxtUnitCostMax.TabIndex = 8;
            // 
            // mskTxtUnitCostMin
            // 
            this.mskTxtUnitCostMin.AllowBlank = true;
            this.mskTxtUnitCostMin.AllowQuotes = false;
            this.mskTxtUnitCostMin.ExpErrorMessage = "";
            this.mskTxtUnitCostMin.Expression = "";
            this.mskTxtUnitCostMin.ForceValidation = false;
            this.mskTxtUnitCostMin.Location = new System.Drawing.Point(616, 29);
            this.mskTxtUnitCostMin.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtUnitCostMin.Max = 1.7976931348623157E+308;
            this.mskTxtUnitCostMin.Min = 0;
            this.mskTxtUnitCostMin.Name = "mskTxtUnitCostMin";
            this.mskTxtUnitCostMin.RangeValidator = false;
            this.mskTxtUnitCostMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtUnitCostMin.TabIndex = 7;
            // 
            // dtpExpirationDateMax
            // 
            this.dtpExpirationDateMax.Checked = false;
            this.dtpExpirationDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpExpirationDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpirationDateMax.Location = new System.Drawing.Point(364, 125);
            this.dtpExpirationDateMax.Name = "dtpExpirationDateMax";
            this.dtpExpirationDateMax.ShowCheckBox = true;
            this.dtpExpirationDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpExpirationDateMax.TabIndex = 6;
            // 
            // dtpIncomingDateMin
            // 
            this.dtpIncomingDateMin.Checked = false;
            this.dtpIncomingDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpIncomingDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIncomingDateMin.Location = new System.Drawing.Point(364, 29);
            this.dtpIncomingDateMin.Name = "dtpIncomingDateMin";
            this.dtpIncomingDateMin.ShowCheckBox = true;
            this.dtpIncomingDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpIncomingDateMin.TabIndex = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(275, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(232, 4);
            this.groupBox2.TabIndex = 1194;
            this.groupBox2.TabStop = false;
            // 
            // lblSchUnitCostMax
            // 
            this.lblSchUnitCostMax.AutoSize = true;
            this.lblSchUnitCostMax.Location = new System.Drawing.Point(516, 55);
            this.lblSchUnitCostMax.Name = "lblSchUnitCostMax";
            this.lblSchUnitCostMax.Size = new System.Drawing.Size(76, 13);
            this.lblSchUnitCostMax.TabIndex = 1205;
            this.lblSchUnitCostMax.Text = "Costo Máximo:";
            // 
            // lblSchUnitCost
            // 
            this.lblSchUnitCost.AutoSize = true;
            this.lblSchUnitCost.Location = new System.Drawing.Point(511, 7);
            this.lblSchUnitCost.Name = "lblSchUnitCost";
            this.lblSchUnitCost.Size = new System.Drawing.Size(89, 13);
            this.lblSchUnitCost.TabIndex = 1200;
            this.lblSchUnitCost.Text = "Costo por Unidad";
            // 
            // lblSchDepreciationRate
            // 
            this.lblSchDepreciationRate.AutoSize = true;
            this.lblSchDepreciationRate.Location = new System.Drawing.Point(511, 79);
            this.lblSchDepreciationRate.Name = "lblSchDepreciationRate";
            this.lblSchDepreciationRate.Size = new System.Drawing.Size(117, 13);
            this.lblSchDepreciationRate.TabIndex = 1196;
            this.lblSchDepreciationRate.Text = "Índice de Depreciación";
            // 
            // lblSchExpirationDateMin
            // 
            this.lblSchExpirationDateMin.AutoSize = true;
            this.lblSchExpirationDateMin.Location = new System.Drawing.Point(264, 103);
            this.lblSchExpirationDateMin.Name = "lblSchExpirationDateMin";
            this.lblSchExpirationDateMin.Size = new System.Drawing.Size(78, 13);
            this.lblSchExpirationDateMin.TabIndex = 1211;
            this.lblSchExpirationDateMin.Text = "Fecha Mínima:";
            // 
            // separator2
            // 
            this.separator2.Location = new System.Drawing.Point(23, 12);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(232, 4);
            this.separator2.TabIndex = 1191;
            this.separator2.TabStop = false;
            // 
            // lblSchDepreciationRateMax
            // 
            this.lblSchDepreciationRateMax.AutoSize = true;
            this.lblSchDepreciationRateMax.Location = new System.Drawing.Point(516, 127);
            this.lblSchDepreciationRateMax.Name = "lblSchDepreciationRateMax";
            this.lblSchDepreciationRateMax.Size = new System.Drawing.Size(78, 13);
            this.lblSchDepreciationRateMax.TabIndex = 1199;
            this.lblSchDepreciationRateMax.Text = "Índice Máximo:";
            // 
            // mskTxtDepreciationRateMin
            // 
            this.mskTxtDepreciationRateMin.AllowBlank = true;
            this.mskTxtDepreciationRateMin.AllowQuotes = false;
            this.mskTxtDepreciationRateMin.ExpErrorMessage = "";
            this.mskTxtDepreciationRateMin.Expression = "";
            this.mskTxtDepreciationRateMin.ForceValidation = false;
            this.mskTxtDepreciationRateMin.Location = new System.Drawing.Point(616, 101);
            this.mskTxtDepreciationRateMin.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtDepreciationRateMin.Max = 1.7976931348623157E+308;
            this.mskTxtDepreciationRateMin.Min = 0;
            this.mskTxtDepreciationRateMin.Name = "mskTxtDepreciationRateMin";
            this.mskTxtDepreciationRateMin.RangeValidator = false;
            this.mskTxtDepreciationRateMin.Size = new System.Drawing.Size(140, 20);
            this.mskTxtDepreciationRateMin.TabIndex = 9;
            // 
            // dtpExpirationDateMin
            // 
            this.dtpExpirationDateMin.Checked = false;
            this.dtpExpirationDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpExpirationDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpirationDateMin.Location = new System.Drawing.Point(364, 101);
            this.dtpExpirationDateMin.Name = "dtpExpirationDateMin";
            this.dtpExpirationDateMin.ShowCheckBox = true;
            this.dtpExpirationDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpExpirationDateMin.TabIndex = 5;
            // 
            // dtpIncomingDateMax
            // 
            this.dtpIncomingDateMax.Checked = false;
            this.dtpIncomingDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpIncomingDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpIncomingDateMax.Location = new System.Drawing.Point(364, 53);
            this.dtpIncomingDateMax.Name = "dtpIncomingDateMax";
            this.dtpIncomingDateMax.ShowCheckBox = true;
            this.dtpIncomingDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpIncomingDateMax.TabIndex = 4;
            // 
            // lblSchUnitCostMin
            // 
            this.lblSchUnitCostMin.AutoSize = true;
            this.lblSchUnitCostMin.Location = new System.Drawing.Point(516, 31);
            this.lblSchUnitCostMin.Name = "lblSchUnitCostMin";
            this.lblSchUnitCostMin.Size = new System.Drawing.Size(75, 13);
            this.lblSchUnitCostMin.TabIndex = 1198;
            this.lblSchUnitCostMin.Text = "Costo Mínimo:";
            // 
            // separator6
            // 
            this.separator6.Location = new System.Drawing.Point(523, 84);
            this.separator6.Name = "separator6";
            this.separator6.Size = new System.Drawing.Size(245, 4);
            this.separator6.TabIndex = 1197;
            this.separator6.TabStop = false;
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(527, 12);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(241, 4);
            this.separator4.TabIndex = 1203;
            this.separator4.TabStop = false;
            // 
            // panelProductInfoInt
            // 
            this.panelProductInfoInt.Controls.Add(this.cmbLocationID);
            this.panelProductInfoInt.Controls.Add(this.lblSchLocationID);
            this.panelProductInfoInt.Controls.Add(this.cmbSerialStatus);
            this.panelProductInfoInt.Controls.Add(this.lblSchSerialStatus);
            this.panelProductInfoInt.Controls.Add(this.lblBtnSupplierID);
            this.panelProductInfoInt.Controls.Add(this.lblBtnProductID);
            this.panelProductInfoInt.Controls.Add(this.mskTxtSupplierID);
            this.panelProductInfoInt.Controls.Add(this.cmbWarehouseID);
            this.panelProductInfoInt.Controls.Add(this.lblSchWarehouse);
            this.panelProductInfoInt.Controls.Add(this.cmbProductConditionID);
            this.panelProductInfoInt.Controls.Add(this.cmbProductStatusID);
            this.panelProductInfoInt.Controls.Add(this.lblSchProductCondition);
            this.panelProductInfoInt.Controls.Add(this.lblSchProductStatus);
            this.panelProductInfoInt.Controls.Add(this.mskTxtSerialNumber);
            this.panelProductInfoInt.Controls.Add(this.lblSchSerialNumber);
            this.panelProductInfoInt.Controls.Add(this.mskTxtProductCode);
            this.panelProductInfoInt.Controls.Add(this.lblSchProductCode);
            this.panelProductInfoInt.Controls.Add(this.mskTxtProductID);
            this.panelProductInfoInt.Controls.Add(this.lblSchBasicInfo);
            this.panelProductInfoInt.Controls.Add(this.separator1);
            this.panelProductInfoInt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProductInfoInt.Location = new System.Drawing.Point(0, 0);
            this.panelProductInfoInt.Name = "panelProductInfoInt";
            this.panelProductInfoInt.Size = new System.Drawing.Size(776, 152);
            this.panelProductInfoInt.TabIndex = 3;
            // 
            // cmbLocationID
            // 
            this.cmbLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocationID.ItemHeight = 13;
            this.cmbLocationID.Location = new System.Drawing.Point(616, 29);
            this.cmbLocationID.Name = "cmbLocationID";
            this.cmbLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbLocationID.TabIndex = 7;
            // 
            // lblSchLocationID
            // 
            this.lblSchLocationID.AutoSize = true;
            this.lblSchLocationID.Location = new System.Drawing.Point(516, 31);
            this.lblSchLocationID.Name = "lblSchLocationID";
            this.lblSchLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblSchLocationID.TabIndex = 1209;
            this.lblSchLocationID.Text = "Localización:";
            // 
            // cmbSerialStatus
            // 
            this.cmbSerialStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSerialStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSerialStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialStatus.ItemHeight = 13;
            this.cmbSerialStatus.Location = new System.Drawing.Point(112, 53);
            this.cmbSerialStatus.Name = "cmbSerialStatus";
            this.cmbSerialStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbSerialStatus.TabIndex = 1;
            // 
            // lblSchSerialStatus
            // 
            this.lblSchSerialStatus.AutoSize = true;
            this.lblSchSerialStatus.Location = new System.Drawing.Point(12, 55);
            this.lblSchSerialStatus.Name = "lblSchSerialStatus";
            this.lblSchSerialStatus.Size = new System.Drawing.Size(91, 13);
            this.lblSchSerialStatus.TabIndex = 1203;
            this.lblSchSerialStatus.Text = "Estatus del Serial:";
            // 
            // lblBtnSupplierID
            // 
            this.lblBtnSupplierID.Cancel = false;
            this.lblBtnSupplierID.Control = this.mskTxtSupplierID;
            this.lblBtnSupplierID.DialogAssemblyClass = null;
            this.lblBtnSupplierID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSupplierID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSupplierID.Location = new System.Drawing.Point(516, 53);
            this.lblBtnSupplierID.Name = "lblBtnSupplierID";
            this.lblBtnSupplierID.ParentForm = null;
            this.lblBtnSupplierID.Size = new System.Drawing.Size(90, 20);
            this.lblBtnSupplierID.TabIndex = 9;
            this.lblBtnSupplierID.Text = "Id del Proveed";
            // 
            // mskTxtSupplierID
            // 
            this.mskTxtSupplierID.AllowBlank = true;
            this.mskTxtSupplierID.AllowQuotes = false;
            this.mskTxtSupplierID.ExpErrorMessage = "";
            this.mskTxtSupplierID.Expression = "";
            this.mskTxtSupplierID.ForceValidation = false;
            this.mskTxtSupplierID.Location = new System.Drawing.Point(616, 53);
            this.mskTxtSupplierID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtSupplierID.Max = 1.7976931348623157E+308;
            this.mskTxtSupplierID.Min = 0;
            this.mskTxtSupplierID.Name = "mskTxtSupplierID";
            this.mskTxtSupplierID.RangeValidator = false;
            this.mskTxtSupplierID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSupplierID.TabIndex = 8;
            // 
            // lblBtnProductID
            // 
            this.lblBtnProductID.Cancel = false;
            this.lblBtnProductID.Control = this.mskTxtProductID;
            this.lblBtnProductID.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnProductID.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductID.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductID.Location = new System.Drawing.Point(12, 77);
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
            this.mskTxtProductID.Location = new System.Drawing.Point(112, 77);
            this.mskTxtProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtProductID.Max = 1.7976931348623157E+308;
            this.mskTxtProductID.Min = 0;
            this.mskTxtProductID.Name = "mskTxtProductID";
            this.mskTxtProductID.RangeValidator = false;
            this.mskTxtProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductID.TabIndex = 3;
            this.mskTxtProductID.Leave += new System.EventHandler(this.mskTxtProductID_Leave);
            // 
            // cmbWarehouseID
            // 
            this.cmbWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouseID.DropDownWidth = 280;
            this.cmbWarehouseID.ItemHeight = 13;
            this.cmbWarehouseID.Location = new System.Drawing.Point(364, 53);
            this.cmbWarehouseID.Name = "cmbWarehouseID";
            this.cmbWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbWarehouseID.TabIndex = 5;
            this.cmbWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbWarehouseID_SelectedIndexChanged);
            // 
            // lblSchWarehouse
            // 
            this.lblSchWarehouse.AutoSize = true;
            this.lblSchWarehouse.Location = new System.Drawing.Point(264, 55);
            this.lblSchWarehouse.Name = "lblSchWarehouse";
            this.lblSchWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblSchWarehouse.TabIndex = 1195;
            this.lblSchWarehouse.Text = "Almacén:";
            // 
            // cmbProductConditionID
            // 
            this.cmbProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductConditionID.ItemHeight = 13;
            this.cmbProductConditionID.Location = new System.Drawing.Point(364, 77);
            this.cmbProductConditionID.Name = "cmbProductConditionID";
            this.cmbProductConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductConditionID.TabIndex = 6;
            // 
            // cmbProductStatusID
            // 
            this.cmbProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductStatusID.ItemHeight = 13;
            this.cmbProductStatusID.Location = new System.Drawing.Point(616, 75);
            this.cmbProductStatusID.Name = "cmbProductStatusID";
            this.cmbProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbProductStatusID.TabIndex = 9;
            // 
            // lblSchProductCondition
            // 
            this.lblSchProductCondition.AutoSize = true;
            this.lblSchProductCondition.Location = new System.Drawing.Point(264, 79);
            this.lblSchProductCondition.Name = "lblSchProductCondition";
            this.lblSchProductCondition.Size = new System.Drawing.Size(75, 13);
            this.lblSchProductCondition.TabIndex = 1192;
            this.lblSchProductCondition.Text = "Subinventario:";
            // 
            // lblSchProductStatus
            // 
            this.lblSchProductStatus.AutoSize = true;
            this.lblSchProductStatus.Location = new System.Drawing.Point(516, 77);
            this.lblSchProductStatus.Name = "lblSchProductStatus";
            this.lblSchProductStatus.Size = new System.Drawing.Size(45, 13);
            this.lblSchProductStatus.TabIndex = 1191;
            this.lblSchProductStatus.Text = "Estatus:";
            // 
            // mskTxtSerialNumber
            // 
            this.mskTxtSerialNumber.AllowBlank = true;
            this.mskTxtSerialNumber.AllowQuotes = false;
            this.mskTxtSerialNumber.ExpErrorMessage = "";
            this.mskTxtSerialNumber.Expression = "";
            this.mskTxtSerialNumber.ForceValidation = false;
            this.mskTxtSerialNumber.Location = new System.Drawing.Point(112, 29);
            this.mskTxtSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtSerialNumber.Max = 1.7976931348623157E+308;
            this.mskTxtSerialNumber.Min = 0;
            this.mskTxtSerialNumber.Name = "mskTxtSerialNumber";
            this.mskTxtSerialNumber.RangeValidator = false;
            this.mskTxtSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtSerialNumber.TabIndex = 0;
            // 
            // lblSchSerialNumber
            // 
            this.lblSchSerialNumber.AutoSize = true;
            this.lblSchSerialNumber.Location = new System.Drawing.Point(12, 31);
            this.lblSchSerialNumber.Name = "lblSchSerialNumber";
            this.lblSchSerialNumber.Size = new System.Drawing.Size(89, 13);
            this.lblSchSerialNumber.TabIndex = 1190;
            this.lblSchSerialNumber.Text = "Número de Serie:";
            // 
            // mskTxtProductCode
            // 
            this.mskTxtProductCode.AllowBlank = true;
            this.mskTxtProductCode.AllowQuotes = false;
            this.mskTxtProductCode.ExpErrorMessage = "";
            this.mskTxtProductCode.Expression = "";
            this.mskTxtProductCode.ForceValidation = false;
            this.mskTxtProductCode.Location = new System.Drawing.Point(364, 29);
            this.mskTxtProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtProductCode.Min = 0;
            this.mskTxtProductCode.Name = "mskTxtProductCode";
            this.mskTxtProductCode.RangeValidator = false;
            this.mskTxtProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtProductCode.TabIndex = 4;
            this.mskTxtProductCode.Leave += new System.EventHandler(this.mskTxtProductCode_Leave);
            // 
            // lblSchProductCode
            // 
            this.lblSchProductCode.AutoSize = true;
            this.lblSchProductCode.Location = new System.Drawing.Point(264, 31);
            this.lblSchProductCode.Name = "lblSchProductCode";
            this.lblSchProductCode.Size = new System.Drawing.Size(88, 13);
            this.lblSchProductCode.TabIndex = 1186;
            this.lblSchProductCode.Text = "Código del Prod.:";
            // 
            // lblSchBasicInfo
            // 
            this.lblSchBasicInfo.AutoSize = true;
            this.lblSchBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblSchBasicInfo.Name = "lblSchBasicInfo";
            this.lblSchBasicInfo.Size = new System.Drawing.Size(103, 13);
            this.lblSchBasicInfo.TabIndex = 1182;
            this.lblSchBasicInfo.Text = "Datos del Generales";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(23, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(745, 4);
            this.separator1.TabIndex = 1183;
            this.separator1.TabStop = false;
            // 
            // panelDet
            // 
            this.panelDet.Controls.Add(this.cmbAdmnLocationID);
            this.panelDet.Controls.Add(this.lblAdmnLocationID);
            this.panelDet.Controls.Add(this.lblAdmnProductID);
            this.panelDet.Controls.Add(this.cmbAdmnSerialStatus);
            this.panelDet.Controls.Add(this.lblAdmnSerialStatus);
            this.panelDet.Controls.Add(this.lblAdmnExpirationDate);
            this.panelDet.Controls.Add(this.dtpAdmnExpirationDate);
            this.panelDet.Controls.Add(this.lblAdmnIncomingDate);
            this.panelDet.Controls.Add(this.dtpAdmnIncomingDate);
            this.panelDet.Controls.Add(this.mskTxtAdmnUnitaryCost);
            this.panelDet.Controls.Add(this.lblAdmnUnitaryCost);
            this.panelDet.Controls.Add(this.btnAdmnClear);
            this.panelDet.Controls.Add(this.btnAdmnCancel);
            this.panelDet.Controls.Add(this.btnAdmnOK);
            this.panelDet.Controls.Add(this.cmbAdmnWarehouseID);
            this.panelDet.Controls.Add(this.lblAdmnWarehouse);
            this.panelDet.Controls.Add(this.cmbAdmnProductConditionID);
            this.panelDet.Controls.Add(this.cmbAdmnProductStatusID);
            this.panelDet.Controls.Add(this.lblAdmnProductCondition);
            this.panelDet.Controls.Add(this.lblAdmnProductStatus);
            this.panelDet.Controls.Add(this.mskTxtAdmnSerialNumber);
            this.panelDet.Controls.Add(this.lblAdmnSerialNumber);
            this.panelDet.Controls.Add(this.mskTxtAdmnProductCode);
            this.panelDet.Controls.Add(this.lblAdmnProductCode);
            this.panelDet.Controls.Add(this.mskTxtAdmnProductID);
            this.panelDet.Controls.Add(this.lblAdmnGeneralData);
            this.panelDet.Controls.Add(this.groupBox3);
            this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDet.Location = new System.Drawing.Point(0, 0);
            this.panelDet.Name = "panelDet";
            this.panelDet.Size = new System.Drawing.Size(800, 155);
            this.panelDet.TabIndex = 4;
            // 
            // cmbAdmnLocationID
            // 
            this.cmbAdmnLocationID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnLocationID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnLocationID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnLocationID.Enabled = false;
            this.cmbAdmnLocationID.ItemHeight = 13;
            this.cmbAdmnLocationID.Location = new System.Drawing.Point(364, 77);
            this.cmbAdmnLocationID.Name = "cmbAdmnLocationID";
            this.cmbAdmnLocationID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnLocationID.TabIndex = 6;
            // 
            // lblAdmnLocationID
            // 
            this.lblAdmnLocationID.AutoSize = true;
            this.lblAdmnLocationID.Location = new System.Drawing.Point(264, 79);
            this.lblAdmnLocationID.Name = "lblAdmnLocationID";
            this.lblAdmnLocationID.Size = new System.Drawing.Size(69, 13);
            this.lblAdmnLocationID.TabIndex = 1224;
            this.lblAdmnLocationID.Text = "Localización:";
            // 
            // lblAdmnProductID
            // 
            this.lblAdmnProductID.AutoSize = true;
            this.lblAdmnProductID.Location = new System.Drawing.Point(12, 79);
            this.lblAdmnProductID.Name = "lblAdmnProductID";
            this.lblAdmnProductID.Size = new System.Drawing.Size(65, 13);
            this.lblAdmnProductID.TabIndex = 1222;
            this.lblAdmnProductID.Text = "Id Producto:";
            // 
            // cmbAdmnSerialStatus
            // 
            this.cmbAdmnSerialStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnSerialStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnSerialStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnSerialStatus.Enabled = false;
            this.cmbAdmnSerialStatus.ItemHeight = 13;
            this.cmbAdmnSerialStatus.Location = new System.Drawing.Point(112, 53);
            this.cmbAdmnSerialStatus.Name = "cmbAdmnSerialStatus";
            this.cmbAdmnSerialStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnSerialStatus.TabIndex = 1;
            // 
            // lblAdmnSerialStatus
            // 
            this.lblAdmnSerialStatus.AutoSize = true;
            this.lblAdmnSerialStatus.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnSerialStatus.Name = "lblAdmnSerialStatus";
            this.lblAdmnSerialStatus.Size = new System.Drawing.Size(91, 13);
            this.lblAdmnSerialStatus.TabIndex = 1220;
            this.lblAdmnSerialStatus.Text = "Estatus del Serial:";
            // 
            // lblAdmnExpirationDate
            // 
            this.lblAdmnExpirationDate.AutoSize = true;
            this.lblAdmnExpirationDate.Location = new System.Drawing.Point(516, 55);
            this.lblAdmnExpirationDate.Name = "lblAdmnExpirationDate";
            this.lblAdmnExpirationDate.Size = new System.Drawing.Size(61, 13);
            this.lblAdmnExpirationDate.TabIndex = 1218;
            this.lblAdmnExpirationDate.Text = "Caducidad:";
            // 
            // dtpAdmnExpirationDate
            // 
            this.dtpAdmnExpirationDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnExpirationDate.Enabled = false;
            this.dtpAdmnExpirationDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnExpirationDate.Location = new System.Drawing.Point(616, 53);
            this.dtpAdmnExpirationDate.Name = "dtpAdmnExpirationDate";
            this.dtpAdmnExpirationDate.ShowCheckBox = true;
            this.dtpAdmnExpirationDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnExpirationDate.TabIndex = 9;
            // 
            // lblAdmnIncomingDate
            // 
            this.lblAdmnIncomingDate.AutoSize = true;
            this.lblAdmnIncomingDate.Location = new System.Drawing.Point(516, 79);
            this.lblAdmnIncomingDate.Name = "lblAdmnIncomingDate";
            this.lblAdmnIncomingDate.Size = new System.Drawing.Size(74, 13);
            this.lblAdmnIncomingDate.TabIndex = 1216;
            this.lblAdmnIncomingDate.Text = "Entrada a Inv:";
            // 
            // dtpAdmnIncomingDate
            // 
            this.dtpAdmnIncomingDate.Checked = false;
            this.dtpAdmnIncomingDate.CustomFormat = "dd/MMM/yyyy";
            this.dtpAdmnIncomingDate.Enabled = false;
            this.dtpAdmnIncomingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAdmnIncomingDate.Location = new System.Drawing.Point(616, 77);
            this.dtpAdmnIncomingDate.Name = "dtpAdmnIncomingDate";
            this.dtpAdmnIncomingDate.Size = new System.Drawing.Size(140, 20);
            this.dtpAdmnIncomingDate.TabIndex = 10;
            // 
            // mskTxtAdmnUnitaryCost
            // 
            this.mskTxtAdmnUnitaryCost.AllowBlank = true;
            this.mskTxtAdmnUnitaryCost.AllowQuotes = false;
            this.mskTxtAdmnUnitaryCost.Enabled = false;
            this.mskTxtAdmnUnitaryCost.ExpErrorMessage = "";
            this.mskTxtAdmnUnitaryCost.Expression = "";
            this.mskTxtAdmnUnitaryCost.ForceValidation = false;
            this.mskTxtAdmnUnitaryCost.Location = new System.Drawing.Point(616, 29);
            this.mskTxtAdmnUnitaryCost.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAdmnUnitaryCost.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnUnitaryCost.Min = 0;
            this.mskTxtAdmnUnitaryCost.Name = "mskTxtAdmnUnitaryCost";
            this.mskTxtAdmnUnitaryCost.RangeValidator = false;
            this.mskTxtAdmnUnitaryCost.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnUnitaryCost.TabIndex = 8;
            // 
            // lblAdmnUnitaryCost
            // 
            this.lblAdmnUnitaryCost.AutoSize = true;
            this.lblAdmnUnitaryCost.Location = new System.Drawing.Point(516, 31);
            this.lblAdmnUnitaryCost.Name = "lblAdmnUnitaryCost";
            this.lblAdmnUnitaryCost.Size = new System.Drawing.Size(76, 13);
            this.lblAdmnUnitaryCost.TabIndex = 1208;
            this.lblAdmnUnitaryCost.Text = "Costo Unitario:";
            // 
            // btnAdmnClear
            // 
            this.btnAdmnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnClear.Location = new System.Drawing.Point(12, 129);
            this.btnAdmnClear.Name = "btnAdmnClear";
            this.btnAdmnClear.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnClear.TabIndex = 13;
            this.btnAdmnClear.Text = "Limpiar";
            this.btnAdmnClear.Click += new System.EventHandler(this.btnAdmnClear_Click);
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(616, 129);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnCancel.TabIndex = 12;
            this.btnAdmnCancel.Text = "Terminar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnOK
            // 
            this.btnAdmnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnOK.Location = new System.Drawing.Point(712, 129);
            this.btnAdmnOK.Name = "btnAdmnOK";
            this.btnAdmnOK.Size = new System.Drawing.Size(80, 24);
            this.btnAdmnOK.TabIndex = 11;
            this.btnAdmnOK.Text = "Guardar";
            this.btnAdmnOK.Click += new System.EventHandler(this.btnAdmnOK_Click);
            // 
            // cmbAdmnWarehouseID
            // 
            this.cmbAdmnWarehouseID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnWarehouseID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnWarehouseID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnWarehouseID.Enabled = false;
            this.cmbAdmnWarehouseID.ItemHeight = 13;
            this.cmbAdmnWarehouseID.Location = new System.Drawing.Point(364, 29);
            this.cmbAdmnWarehouseID.Name = "cmbAdmnWarehouseID";
            this.cmbAdmnWarehouseID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnWarehouseID.TabIndex = 4;
            this.cmbAdmnWarehouseID.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnWarehouseID_SelectedIndexChanged);
            // 
            // lblAdmnWarehouse
            // 
            this.lblAdmnWarehouse.AutoSize = true;
            this.lblAdmnWarehouse.Location = new System.Drawing.Point(264, 31);
            this.lblAdmnWarehouse.Name = "lblAdmnWarehouse";
            this.lblAdmnWarehouse.Size = new System.Drawing.Size(51, 13);
            this.lblAdmnWarehouse.TabIndex = 1195;
            this.lblAdmnWarehouse.Text = "Almacén:";
            // 
            // cmbAdmnProductConditionID
            // 
            this.cmbAdmnProductConditionID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductConditionID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductConditionID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductConditionID.Enabled = false;
            this.cmbAdmnProductConditionID.ItemHeight = 13;
            this.cmbAdmnProductConditionID.Location = new System.Drawing.Point(364, 53);
            this.cmbAdmnProductConditionID.Name = "cmbAdmnProductConditionID";
            this.cmbAdmnProductConditionID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductConditionID.TabIndex = 5;
            // 
            // cmbAdmnProductStatusID
            // 
            this.cmbAdmnProductStatusID.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnProductStatusID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnProductStatusID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnProductStatusID.Enabled = false;
            this.cmbAdmnProductStatusID.ItemHeight = 13;
            this.cmbAdmnProductStatusID.Location = new System.Drawing.Point(364, 101);
            this.cmbAdmnProductStatusID.Name = "cmbAdmnProductStatusID";
            this.cmbAdmnProductStatusID.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnProductStatusID.TabIndex = 7;
            // 
            // lblAdmnProductCondition
            // 
            this.lblAdmnProductCondition.AutoSize = true;
            this.lblAdmnProductCondition.Location = new System.Drawing.Point(264, 55);
            this.lblAdmnProductCondition.Name = "lblAdmnProductCondition";
            this.lblAdmnProductCondition.Size = new System.Drawing.Size(75, 13);
            this.lblAdmnProductCondition.TabIndex = 1192;
            this.lblAdmnProductCondition.Text = "Subinventario:";
            // 
            // lblAdmnProductStatus
            // 
            this.lblAdmnProductStatus.AutoSize = true;
            this.lblAdmnProductStatus.Location = new System.Drawing.Point(264, 103);
            this.lblAdmnProductStatus.Name = "lblAdmnProductStatus";
            this.lblAdmnProductStatus.Size = new System.Drawing.Size(45, 13);
            this.lblAdmnProductStatus.TabIndex = 1191;
            this.lblAdmnProductStatus.Text = "Estatus:";
            // 
            // mskTxtAdmnSerialNumber
            // 
            this.mskTxtAdmnSerialNumber.AllowBlank = true;
            this.mskTxtAdmnSerialNumber.AllowQuotes = false;
            this.mskTxtAdmnSerialNumber.ExpErrorMessage = "";
            this.mskTxtAdmnSerialNumber.Expression = "";
            this.mskTxtAdmnSerialNumber.ForceValidation = false;
            this.mskTxtAdmnSerialNumber.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnSerialNumber.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnSerialNumber.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnSerialNumber.Min = 0;
            this.mskTxtAdmnSerialNumber.Name = "mskTxtAdmnSerialNumber";
            this.mskTxtAdmnSerialNumber.RangeValidator = false;
            this.mskTxtAdmnSerialNumber.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnSerialNumber.TabIndex = 0;
            this.mskTxtAdmnSerialNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskTxtAdmnSerialNumber_KeyDown);
            // 
            // lblAdmnSerialNumber
            // 
            this.lblAdmnSerialNumber.AutoSize = true;
            this.lblAdmnSerialNumber.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnSerialNumber.Name = "lblAdmnSerialNumber";
            this.lblAdmnSerialNumber.Size = new System.Drawing.Size(89, 13);
            this.lblAdmnSerialNumber.TabIndex = 1190;
            this.lblAdmnSerialNumber.Text = "Número de Serie:";
            // 
            // mskTxtAdmnProductCode
            // 
            this.mskTxtAdmnProductCode.AllowBlank = true;
            this.mskTxtAdmnProductCode.AllowQuotes = false;
            this.mskTxtAdmnProductCode.Enabled = false;
            this.mskTxtAdmnProductCode.ExpErrorMessage = "";
            this.mskTxtAdmnProductCode.Expression = "";
            this.mskTxtAdmnProductCode.ForceValidation = false;
            this.mskTxtAdmnProductCode.Location = new System.Drawing.Point(112, 101);
            this.mskTxtAdmnProductCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnProductCode.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductCode.Min = 0;
            this.mskTxtAdmnProductCode.Name = "mskTxtAdmnProductCode";
            this.mskTxtAdmnProductCode.RangeValidator = false;
            this.mskTxtAdmnProductCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductCode.TabIndex = 3;
            this.mskTxtAdmnProductCode.Leave += new System.EventHandler(this.mskTxtAdmnProductCode_Leave);
            // 
            // lblAdmnProductCode
            // 
            this.lblAdmnProductCode.AutoSize = true;
            this.lblAdmnProductCode.Location = new System.Drawing.Point(12, 103);
            this.lblAdmnProductCode.Name = "lblAdmnProductCode";
            this.lblAdmnProductCode.Size = new System.Drawing.Size(88, 13);
            this.lblAdmnProductCode.TabIndex = 1186;
            this.lblAdmnProductCode.Text = "Código del Prod.:";
            // 
            // mskTxtAdmnProductID
            // 
            this.mskTxtAdmnProductID.AllowBlank = true;
            this.mskTxtAdmnProductID.AllowQuotes = false;
            this.mskTxtAdmnProductID.Enabled = false;
            this.mskTxtAdmnProductID.ExpErrorMessage = "";
            this.mskTxtAdmnProductID.Expression = "";
            this.mskTxtAdmnProductID.ForceValidation = false;
            this.mskTxtAdmnProductID.Location = new System.Drawing.Point(112, 77);
            this.mskTxtAdmnProductID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtAdmnProductID.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnProductID.Min = 0;
            this.mskTxtAdmnProductID.Name = "mskTxtAdmnProductID";
            this.mskTxtAdmnProductID.RangeValidator = false;
            this.mskTxtAdmnProductID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnProductID.TabIndex = 2;
            this.mskTxtAdmnProductID.Leave += new System.EventHandler(this.mskTxtAdmnProductID_Leave);
            // 
            // lblAdmnGeneralData
            // 
            this.lblAdmnGeneralData.AutoSize = true;
            this.lblAdmnGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblAdmnGeneralData.Name = "lblAdmnGeneralData";
            this.lblAdmnGeneralData.Size = new System.Drawing.Size(103, 13);
            this.lblAdmnGeneralData.TabIndex = 1182;
            this.lblAdmnGeneralData.Text = "Datos del Generales";
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(23, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(745, 4);
            this.groupBox3.TabIndex = 1183;
            this.groupBox3.TabStop = false;
            // 
            // SerialNoStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 155;
            this.HeightFilter = 210;
            this.Name = "SerialNoStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Números de Serie";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabPageLotInfo.ResumeLayout(false);
            this.panelLotInfoInt.ResumeLayout(false);
            this.panelLotInfoInt.PerformLayout();
            this.panelProductInfoInt.ResumeLayout(false);
            this.panelProductInfoInt.PerformLayout();
            this.panelDet.ResumeLayout(false);
            this.panelDet.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
		
		#region "Button Events"
		/// <summary>
		/// Evento click de boton Buscar que que prepara la ejeccución de la consulta en el Inventario
		/// </summary>
		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			// Always builds the search from the filter fields, including in external mode, where
			// the refreshes after saving use the caller's parameters instead.
			SearchStock();
		}
		
		/// <summary>
		/// Evento click del boton agregar que prepara la ventana para el agregado
		/// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
        	// In external mode PrepareToAdd has already run once while the form opened. Pressing
        	// Add runs it again on the row that is now selected.
        	PrepareToAdd();
        }

		/// <summary>
		/// Evento del boton editar que prepara la ventana para la edición
		/// </summary>
		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			// Runs PrepareToEdit on whichever row is selected in the grid.
			PrepareToEdit();
		}
		/// <summary>
		/// Evento del boton OK, que dependiendo de su modo de guardado, decide como acomodar las variables para una ejecución de consulta para agregado o de edición
		/// </summary>
		private void btnAdmnOK_Click(object sender, System.EventArgs e)
		{
			// The same Save button serves both modes. The adding flag set by PrepareToAdd or
			// PrepareToEdit decides which one runs.
			if(adding)
			{
				AddSerial();
			}
			else
			{
				EditSerial();
			}
		}
		
		/// <summary>
		/// Evento click del boton Cancelar que oculta la ventana de agregado o edición
		/// </summary>
		private void btnAdmnCancel_Click(object sender, System.EventArgs e)
		{
			// Only the panel is closed. The detail fields and the adding, serialId and stocklnId
			// values remain until the next PrepareToAdd or PrepareToEdit.
			DetailPanelStatus(false);
			// In external mode, finishing also closes the dialog with OK so the caller can carry
			// on.
			if(externalRequest){this.DialogResult = DialogResult.OK;}
		}
		
		/// <summary>
		/// Evento del boton limpiar que limpia el textbox del serial
		/// </summary>
		private void btnAdmnClear_Click(object sender, System.EventArgs e)
		{
			// Only the serial number box is emptied. The stock line fields loaded into the panel
			// stay, so another serial can be typed for the same line.
			mskTxtAdmnSerialNumber.Text = "";
		}
		#endregion
		
		#region "MaskedTextBox Events"
		/// <summary>
		/// Evento Leave de la macara del Id del Producto, que carga el Codigo del producto en el textbox de codigo si el id es valido
		/// </summary>
		private void mskTxtProductID_Leave(object sender, System.EventArgs e)
		{
			// An empty box is skipped. Otherwise the code of the typed id is looked up and filled
			// in, and a null result leaves the code box as it was.
			if(mskTxtProductID.Text!="")
			{
				// The typed text goes through Convert.ToInt32 before the lookup, so the box must
				// hold a whole number when focus leaves it.
				invOp.DataHelper = DataHelper;
				object res = invOp.GetProductCode(System.Convert.ToInt32(mskTxtProductID.Text));
				if(res!=null)
				{
					mskTxtProductCode.Text = res.ToString();
				}
			}
		}
		
		/// <summary>
		/// Evento Leave de la macara del Codigo de Producto, que carga el Id del producto en su textbox si el codigo es valido
		/// </summary>
		private void mskTxtProductCode_Leave(object sender, System.EventArgs e)
		{
			// Looks up the product id for the typed code and fills it in. A null result leaves the
			// id box unchanged.
			if(mskTxtProductCode.Text!="")
			{
				invOp.DataHelper = DataHelper;
				object res = invOp.GetProductID(mskTxtProductCode.Text);
				if(res!=null)
				{
					mskTxtProductID.Text = res.ToString();
				}
			}
		}
		
		/// <summary>
		/// Evento Leave de la macara del Id del Producto, que carga el Codigo del producto en el textbox de codigo si el id es valido
		/// </summary>
		private void mskTxtAdmnProductID_Leave(object sender, System.EventArgs e)
		{
			// Same lookup as the filter product id handler, but it fills the detail panel's
			// product code box.
			if(mskTxtAdmnProductID.Text!="")
			{
				invOp.DataHelper = DataHelper;
				object res = invOp.GetProductCode(System.Convert.ToInt32(mskTxtAdmnProductID.Text));
				if(res!=null)
				{
					mskTxtAdmnProductCode.Text = res.ToString();
				}
			}
		}
		
		/// <summary>
		/// Evento Leave de la macara del Codigo de Producto, que carga el Id del producto en su textbox si el codigo es valido
		/// </summary>
		private void mskTxtAdmnProductCode_Leave(object sender, System.EventArgs e)
		{
			// Same lookup as the filter product code handler, but it fills the detail panel's
			// product id box.
			if(mskTxtAdmnProductCode.Text!="")
			{
				invOp.DataHelper = DataHelper;
				object res = invOp.GetProductID(mskTxtAdmnProductCode.Text);
				if(res!=null)
				{
					mskTxtAdmnProductID.Text = res.ToString();
				}
			}
		}
		
		/// <summary>
		/// Evento de tecla presionada que envía a guardar el serial a presionarse colocado el cursor en la macara del número de Serial
		/// </summary>
		private void mskTxtAdmnSerialNumber_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Pressing Enter in the serial box saves the same way as the Save button, so serials
			// can be entered one after another.
			if(e.KeyCode==Keys.Return)
			{
				if(adding)
				{
					AddSerial();
				}
				else
				{
					EditSerial();
				}
			}
		}
		#endregion
		#region "Combobox Events"
		/// <summary>
		/// Evento de selección del index del Combobox de Almacén, que depende del cambio del propio combo y recarga los valores del combo de Locaciones de Almacén con base en el ID del almacen recien seleccionado
		/// </summary>
        private void cmbWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The location list is unbound before it is reloaded for the newly chosen warehouse,
			// so no locations from the previous warehouse stay in it.
			cmbLocationID.DataSource = null;
			// This reload keeps only locations that are not deleted. The first fill in
			// InitializeControls instead excludes warehouse "-1". For example, choosing warehouse
			// 3 lists the non-deleted locations of warehouse '3', ordered by code, each shown as
			// its code followed by its three coordinates.
			this.SqlHelper.ComboBox(cmbLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '"+this.cmbWarehouseID.SelectedValue.ToString()+"'", "ORDER BY code");
		}
		
		/// <summary>
		/// Evento de selección del index del Combobox de Almacén, que depende del cambio del propio combo y recarga los valores del combo de Locaciones de Almacén con base en el ID del almacen recien seleccionado
		/// </summary>
		private void cmbAdmnWarehouseID_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Reloads the detail location list for the chosen warehouse, which lets a loaded stock
			// line's LocationID be selected.
			cmbAdmnLocationID.DataSource = null;
			// The detail list uses the same non-deleted filter and display text as the filter
			// location list, keyed on the detail warehouse combo.
			this.SqlHelper.ComboBox(cmbAdmnLocationID, "wrhs_locations", "wrhs_loctn_id", "code,' ',coord_x,',',coord_y,',',coord_z", null, "deleted != '1' AND wrhs_id = '"+this.cmbAdmnWarehouseID.SelectedValue.ToString()+"'", "ORDER BY code");
		}
		#endregion
		
		
	}
}
