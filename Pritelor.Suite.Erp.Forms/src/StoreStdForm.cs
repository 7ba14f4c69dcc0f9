/*
 * Keeps a list of stores with a search section and an add/edit section. search turns the filter
 * fields into a parameter table, runs storeOp.SearchStore and binds the rows to the result grid.
 * btnSave_Click writes the store row through the shared store object and then the warehouse link
 * row. InitializeControls reads config flags that choose between zone and country/state/city
 * location, between price lists and price categories, and whether the tax and language combos are
 * shown. Add takes a store id from the sequence before any save, Cancel deletes rows under that
 * id, Edit loads the selected row, and the adding flag decides which path Save and Cancel take.
 */
using System;

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Next;
using ListView = System.Windows.Forms.ListView;



namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Builds on TemplateForm. The panel heights, Show flags, DataHelper, SqlHelper, Variables and
	/// dataGridResult used here are not declared in this class, so they are inherited from it.
	/// </summary>
	public class StoreStdForm : TemplateForm
	{
		/// <summary>
		/// Open height of the detail panel. detailPanelStatus applies it, and it matches the 260
		/// height the designer gives panelDetailContent.
		/// </summary>
		private int height;

		private System.Windows.Forms.Button btnClean;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSave;
		/// <summary>
		/// Holds price lists or price categories, depending on PriceListCategoriesEnabled. Save and
		/// Edit read and set it under the matching key.
		/// </summary>
		private Pritelor.Next.Windows.Forms.ComboBox cmbPriceNew;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnPrices;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
        private LabelButton lblBtnProductGroup;
        /// <summary>
        /// Filled by buttonEdit_Click and also reached by lblBtnProductGroup, whose Control
        /// property points at this list.
        /// </summary>
        private ListView lstProductGroup;
        private LabelButton lblBtnTOP;
        /// <summary>
        /// Payment-type list. lblBtnTOP has this list as its Control, and buttonEdit_Click reloads
        /// it from the database.
        /// </summary>
        private ListView lstTOP;
        private Label lblWareHouseNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWhsNew;
        /// <summary>
        /// Read-only in the designer. Only Add, Edit and cleanAddFields change its text, and
        /// btnPrices_Click and the edit save path read the store id from it.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private Panel panelStoreSearch;
        private Label lblPOS;
        private Label lblCashier;
        private Label lblSupervisor;
        private Label lblZone;
        private Label lblOptions;
        private Label lblKeyWord;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private Label lblToDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWord;
        private Label lblType;
        private DateTimePicker dteToDate;
        private Label lblInitDate;
        private DateTimePicker dteInitDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
        private Label lblName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
        private Label lblCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
        private Label lblID;
        private Label lblStore;
        private Label lblOptionsNew;
        private Label lblCodeNew;
        private Label lblIDNew;
        private Label lblStoreNew;
        private Panel panelStoreNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
        private Label lblDescriptionNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatusNew;
        private Label lblSupervisorNew;
        private Label lblZoneNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTypeNew;
        private Label lblTypeNew;
        private Label lblStatusNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskNameNew;
        private Label lblNameNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCodeNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private Label lblStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbZone;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPOS;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSupervisor;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCashier;
        private Pritelor.Next.Windows.Forms.ComboBox cmbZoneNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSupervisorNew;
        /// <summary>
        /// Set from DataHelper.DataTable by each successful search and bound to the result grid.
        /// </summary>
        private DataTable dataTable;
        private LabelButton lblBtnTicket;
        private Panel panelCitiesNew;
        private Label lblCountryNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCountriesNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatesNew;
        private Label lblStateNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCitiesNew;
        private Label lblCityNew;
        private Panel panelCities;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCities;
        private Label lblCity;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStates;
        private Label lblState;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCountries;
        private Label lblCountry;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTaxList;
        private Pritelor.Next.Windows.Forms.ComboBox cmbLanguage;

		/// <summary>
		/// Selects zone when true and country/state/city when false. It keeps this default of true
		/// if reading the config throws before its value is set.
		/// </summary>
		private bool relationByZone = true;

		private System.ComponentModel.Container components = null;
		
		/// <summary>
		/// Stays false if the config read fails, and then InitializeControls hides the tax combo
		/// and its label.
		/// </summary>
		private bool taxListsEnabled;
		private bool LanguageListsEnabled;
		private Label lblLanguage;

		private Label lblTaxes;
		/// <summary>
		/// One Store instance serves every add, edit and delete. Add and Edit overwrite its ID, and
		/// delete and save give it the current DataHelper before use.
		/// </summary>
		private Store store=new Store();

		/// <summary>
		/// Runs the search, the duplicate-code check and the three assigned-list queries. search
		/// and btnSave_Click set its DataHelper to the form's.
		/// </summary>
		private StoreOperation storeOp=new StoreOperation();

		/// <summary>
		/// True sends Save down the insert path and makes Cancel and cleanAddFields clear the
		/// reserved id and the lists. buttonAdd_Click sets it to true and buttonEdit_Click sets it
		/// to false.
		/// </summary>
		private bool adding=true;
		
		/// <summary>
		/// The id most recently taken from 'sq_stores' by Add. The add path of Save and the cleanup
		/// in Cancel both use it, and Edit leaves it unchanged.
		/// </summary>
		private int IDtemp=0;

		private bool PriceListCategoriesEnabled;

		/// <summary>
		/// Returns the field used by all handlers. Assigning it after InitializeControls does not
		/// change the "Store" entry already placed in Variables.
		/// </summary>
		public Store Store
		{
			get
			{
				return store;
			}
			set
			{
				store = value;
			}
		}

		public StoreStdForm()
		{
			// InitializeComponent sets HeightDetail to 260 and several Show flags. The assignments
			// below run after it and override those values, so the detail panel starts at 0.
			InitializeComponent();	
			
			this.Text = "Sucursales";
			// The detail panel starts with zero height and is opened only by Add or Edit, through
			// detailPanelStatus.
			HeightBottom = 0;
			HeightDetail = 0;
			HeightFilter = 180;
			HeightTop = 0;
			ShowDataGridResult = true;
			ShowFilter = true;
			ShowMultipleContent = false;
			ShowMultipleFilter = false;
			ShowButtonAdd = true;
			ShowButtonApply = false;
			ShowButtonCancel = true;
			ShowButtonDelete = true;
			ShowButtonDetail = false;
			ShowButtonEdit = true;

			// This is the detail panel height used when the panel is opened.
			height = 260;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Methods

		/// <summary>
		/// Shows the detail panel at the stored height, or collapses it to zero.
		/// </summary>
		private void detailPanelStatus(bool panelStatus)
        {
            if (panelStatus)
            {
                HeightDetail = height;
            }
            else
            {
                HeightDetail = 0;
            }
        }

		/// <summary>
		/// Builds a new parameter table on each call from the id, code and name boxes and the
		/// location combos of the current scheme, then fills the grid from DataHelper.
		/// </summary>
		private void search()
		{
			// storeOp uses the form's DataHelper, so the rows are read back from
			// DataHelper.DataTable after the query.
			storeOp.DataHelper = DataHelper;
			Hashtable parameters = new Hashtable();
			parameters.Add("@store_id@", mskID.Text, "True");
			// Code and name are uppercased and wrapped in % so that they match anywhere in the
			// value.
			parameters.Add("@code@", "%" + mskCode.Text.ToUpper() + "%", "True");
			parameters.Add("@name@", "%" + mskName.Text.ToUpper() + "%", "True");
            // Only one location scheme is filtered: zone, or city/state/country. This follows the
            // relationByZone setting read from config.
            if (relationByZone)
            {
                // "-1" is the value of the extra item loaded by SqlHelper.ComboBox in these
                // combos. It means no filter, so the parameter is left out.
                if (cmbZone.SelectedValue.ToString() != "-1")
                    parameters.Add("@zone_id@", cmbZone.SelectedValue.ToString(), "False");
            }
            else
            {
                // Each location level is added on its own. Choosing only a country, for example,
                // sends just @country_id@, and any mix of the three narrows the search.
                if (cmbCities.SelectedValue.ToString() != "-1")
                    parameters.Add("@city_id@", cmbCities.SelectedValue.ToString(), "False");
                if (cmbStates.SelectedValue.ToString() != "-1")
                    parameters.Add("@state_id@", cmbStates.SelectedValue.ToString(), "False");
                if (cmbCountries.SelectedValue.ToString() != "-1")
                    parameters.Add("@country_id@", cmbCountries.SelectedValue.ToString(), "False");
            }
            // Success is returned as a bool, and the rows themselves stay in DataHelper.
            if (storeOp.SearchStore(parameters))
            {
                dataTable = DataHelper.DataTable;
                dataGridResult.DataSource = dataTable;
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                // Formatting runs after the data source and column table are set, and the hiding
                // below runs after formatting.
                dataGridResult.SetColumnFormat();
                // Columns of the location scheme that is not in use are hidden.
                if (relationByZone)
                {
                    dataGridResult.HideColumn("city");
                    dataGridResult.HideColumn("state");
                    dataGridResult.HideColumn("country");
                }
                else
                {
                    dataGridResult.HideColumn("zone");
                }
                // After a successful search the add/edit fields are reset.
                cleanAddFields();
            }
            else
            {
                // On failure, the query text and the exception are shown to the user.
                string error = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}

		/// <summary>
		/// Called at the start of Add, after Cancel, by the Clean button and after each successful
		/// search. A save that reruns search therefore also empties these fields.
		/// </summary>
		private void cleanAddFields()
        {
            mskIDNew.Text = "";
            mskNameNew.Text = "";
            mskDescriptionNew.Text = "";
            mskCodeNew.Text = "";
            // The price combo is cleared by index, because its items may not include a -1 value.
            cmbPriceNew.SelectedIndex = -1;
            // cmbTaxList, cmbLanguage, cmbStatusNew, cmbTypeNew and cmbSupervisorNew are not reset
            // here, so they keep whatever was selected last, for example a store's tax list after
            // an Edit.
            cmbWhsNew.SelectedValue = -1;
            cmbZoneNew.SelectedValue = -1;
            cmbCountriesNew.SelectedValue = -1;
            cmbStatesNew.SelectedValue = -1;
            cmbCitiesNew.SelectedValue = -1;

            // Payment-type and group lists are cleared only while adding. In edit mode
            // buttonEdit_Click reloads them itself.
            if (adding)
            {
                lstTOP.Items.Clear();
                lstProductGroup.Items.Clear();
            }
        }

		/// <summary>
		/// Called only by the Clear button. cmbZone is not among the reset combos, so a zone filter
		/// is kept after Clear.
		/// </summary>
		private void cleanFilterFields()
        {
            mskID.Text = "";
            mskCode.Text = "";
            mskName.Text = "";
            dteInitDate.Checked = false;
            dteToDate.Checked = false;
            cmbType.SelectedValue = -1;
            mskKeyWord.Text = "";
            cmbStatus.SelectedValue = -1;
            cmbSupervisor.SelectedValue = -1;
            cmbCashier.SelectedValue = -1;
            cmbPOS.SelectedValue = -1;
            // Changing the country can fire cmbCountries_SelectedValueChanged and reload the
            // states, and the states and cities are reset after that.
            cmbCountries.SelectedValue = -1;
            cmbStates.SelectedValue = -1;
            cmbCities.SelectedValue = -1;
        }

		#endregion
		#region InitializeControls
		/// <summary>
		/// Runs the base setup first, then reads four config flags and fills the combos through
		/// SqlHelper.ComboBox. Its fifth argument is the value of the extra item: "-1" for the
		/// price-category, zone and location combos and null for the others.
		/// </summary>
		protected override void InitializeControls()
        {
            base.InitializeControls();
            // All four reads share one try. If one key throws, the keys after it are not read and
            // keep their defaults, which are true for relationByZone and false for the other
            // three. The empty catch lets the form open anyway.
            try
            {
                // Obtiene el valor del config
                relationByZone = Convert.ToBoolean(ThemeConfig.GetValue("relationByZone"));
                PriceListCategoriesEnabled = Convert.ToBoolean(ThemeConfig.GetValue("priceListCategoriesEnabled"));
				LanguageListsEnabled=Convert.ToBoolean(ThemeConfig.GetValue("languageListsEnabled"));
				taxListsEnabled=Convert.ToBoolean(ThemeConfig.GetValue("taxListsEnabled"));
				
				
			}
            catch
            {
            }

            // With categories enabled, the combo holds price categories, and its label is changed
            // to match.
            if (PriceListCategoriesEnabled)
            {
                // Cargamos las categorias de lista de precios
                SqlHelper.ComboBox(cmbPriceNew, "price_category", "price_category_id", "name", "-1", "deleted != 1", "order by name");
                label1.Text = "Categoría de Lista de Precios";
            }
            else
            {
                // Cargamos las listas de precios
                SqlHelper.ComboBox(cmbPriceNew, "prices", "price_list_id", "name", null, "deleted <> '1'", "ORDER BY price_list_id");
            }

            // Cargamos los estatus posibles de las sucursales
            SqlHelper.ComboBox(cmbStatusNew, "store_status", "store_status_id", "name", null, "deleted <> '1'", "ORDER BY store_status_id");
            // Cargamos los tipos de las sucursales
            SqlHelper.ComboBox(cmbTypeNew, "store_type", "store_type_id", "name", null, "deleted <> '1'", "ORDER BY store_type_id");
            // Cargamos los estatus posibles de la sección Filtrado de las sucursales
            SqlHelper.ComboBox(cmbStatus, "store_status", "store_status_id", "name", null, "deleted <> '1'", "ORDER BY store_status_id");
            // Cargamos los tipos de las sucursales para la sección Filtrado
            SqlHelper.ComboBox(cmbType, "store_type", "store_type_id", "name", null, "deleted <> '1'", "ORDER BY store_type_id");

            // Only the controls for the configured location scheme are shown and loaded.
            if (relationByZone)
            {
                panelCities.Visible = false;
                panelCitiesNew.Visible = false;
                // Carga el combobox de zonas
                SqlHelper.ComboBox(cmbZone, "zones", "zone_id", "name", "-1", "deleted <> '1'", "ORDER BY zone_id");
                // Carga el combobox de zonas
                SqlHelper.ComboBox(cmbZoneNew, "zones", "zone_id", "name", "-1", "deleted <> '1'", "ORDER BY zone_id");
            }
            else
            {
                panelCities.Visible = true;
                panelCitiesNew.Visible = true;

                // Carga el combobox de la sección Filtrado
                SqlHelper.ComboBox(cmbCountries, "countries", "country_id", "country_name", "-1", null, "ORDER BY country_name ASC");
                // At start the states and cities are loaded in full, not limited to a country. The
                // SelectedValueChanged handlers narrow them once a country or state is chosen.
                SqlHelper.ComboBox(cmbStates, "states", "state_id", "state_name", "-1", null, "ORDER BY state_name ASC");
                SqlHelper.ComboBox(cmbCities, "cities", "city_id", "city_name", "-1", null, "ORDER BY city_name ASC");

                // Carga el combobox de la sección Nuevo
                SqlHelper.ComboBox(cmbCountriesNew, "countries", "country_id", "country_name", "-1", null, "ORDER BY country_name ASC");
                SqlHelper.ComboBox(cmbStatesNew, "states", "state_id", "state_name", "-1", null, "ORDER BY state_name ASC");
                SqlHelper.ComboBox(cmbCitiesNew, "cities", "city_id", "city_name", "-1", null, "ORDER BY city_name ASC");
            }

            // Carga el combobox de Punto de venta
            SqlHelper.ComboBox(cmbPOS, "point_of_sales", "pos_id", "name", null, "deleted <> '1'", "ORDER BY pos_id");
            // Cargamos los valores posibles de los almacenes
            SqlHelper.ComboBox(cmbWhsNew, "warehouses", "wrhs_id", "name", null, "deleted <> '1'", "ORDER BY wrhs_id");
            // Cargamos los encargados
            SqlHelper.ComboBox(cmbCashier, "employees a,employee_type_relation b", "a.employee_id", "a.name", null, "a.employee_id = b.employee_id AND b.employee_type_id = '" + 2 + "' ", "ORDER BY name");
            
            // Se crea referencia al objeto mediante variable y objetos
            Variables.Add("Store", store);

			//Cargamos las listas de Lenguaje
			SqlHelper.ComboBox(cmbLanguage, "language_list_names", "language_list_id", "name", null, "deleted != 1", "order by name");
			//Cargamos las listas de Impuesto
            SqlHelper.ComboBox(cmbTaxList, "tax_list_names", "tax_list_id", "name", null, "deleted != 1", "ORDER BY name");

	
			// The language and tax lists are loaded even when their controls are hidden. The save
			// code reads their SelectedValue either way.
			if (!LanguageListsEnabled)
			{
				cmbLanguage.Visible=false;
				lblLanguage.Visible=false;
			}
			if (!taxListsEnabled)
			{
				cmbTaxList.Visible=false;
				lblTaxes.Visible=false;
			}
            
			// Set again at the end of setup, after the base InitializeControls has run.
			this.ShowButtonDetail = false;
		}

		#endregion
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout. It places the filter controls in panelStoreSearch and the add/edit
		/// controls in panelStoreNew, and it wires every click and SelectedValueChanged handler in
		/// this class.
		/// </summary>
		private void InitializeComponent()
		{
            this.panelStoreSearch = new System.Windows.Forms.Panel();
            this.panelCities = new System.Windows.Forms.Panel();
            this.cmbCities = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.cmbStates = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cmbCountries = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cmbSupervisor = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbCashier = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbPOS = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbZone = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblPOS = new System.Windows.Forms.Label();
            this.lblCashier = new System.Windows.Forms.Label();
            this.lblSupervisor = new System.Windows.Forms.Label();
            this.lblZone = new System.Windows.Forms.Label();
            this.lblOptions = new System.Windows.Forms.Label();
            this.lblKeyWord = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.mskKeyWord = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.lblInitDate = new System.Windows.Forms.Label();
            this.dteInitDate = new System.Windows.Forms.DateTimePicker();
            this.mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelStoreNew = new System.Windows.Forms.Panel();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblTaxes = new System.Windows.Forms.Label();
            this.cmbLanguage = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbTaxList = new Pritelor.Next.Windows.Forms.ComboBox();
            this.panelCitiesNew = new System.Windows.Forms.Panel();
            this.cmbCitiesNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCityNew = new System.Windows.Forms.Label();
            this.cmbStatesNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStateNew = new System.Windows.Forms.Label();
            this.cmbCountriesNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCountryNew = new System.Windows.Forms.Label();
            this.lblBtnTicket = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbWhsNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblWareHouseNew = new System.Windows.Forms.Label();
            this.lblBtnProductGroup = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lstProductGroup = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblBtnTOP = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lstTOP = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnPrices = new System.Windows.Forms.Button();
            this.cmbPriceNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            this.cmbZoneNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbSupervisorNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskDescriptionNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDescriptionNew = new System.Windows.Forms.Label();
            this.cmbStatusNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSupervisorNew = new System.Windows.Forms.Label();
            this.lblZoneNew = new System.Windows.Forms.Label();
            this.lblOptionsNew = new System.Windows.Forms.Label();
            this.cmbTypeNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblTypeNew = new System.Windows.Forms.Label();
            this.lblStatusNew = new System.Windows.Forms.Label();
            this.mskNameNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNameNew = new System.Windows.Forms.Label();
            this.mskCodeNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCodeNew = new System.Windows.Forms.Label();
            this.lblIDNew = new System.Windows.Forms.Label();
            this.lblStoreNew = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.panelFilterGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelStoreSearch.SuspendLayout();
            this.panelCities.SuspendLayout();
            this.panelStoreNew.SuspendLayout();
            this.panelCitiesNew.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(794, 568);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(786, 542);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 696);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(794, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(778, 148);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(770, 122);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelStoreSearch);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(778, 148);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(794, 256);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(706, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(794, 148);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 224);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.SingleSelect = true;
            this.dataGridResult.Size = new System.Drawing.Size(778, 200);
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
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(698, 8);
            this.buttonApply.Name = "buttonApply";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(418, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelStoreNew);
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(794, 260);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(610, 8);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(514, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "Eliminar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(706, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(698, 8);
            this.buttonDetail.Name = "buttonDetail";
            this.buttonDetail.Visible = false;
            // 
            // panelStoreSearch
            // 
            this.panelStoreSearch.Controls.Add(this.panelCities);
            this.panelStoreSearch.Controls.Add(this.cmbSupervisor);
            this.panelStoreSearch.Controls.Add(this.cmbCashier);
            this.panelStoreSearch.Controls.Add(this.cmbPOS);
            this.panelStoreSearch.Controls.Add(this.cmbZone);
            this.panelStoreSearch.Controls.Add(this.cmbStatus);
            this.panelStoreSearch.Controls.Add(this.lblStatus);
            this.panelStoreSearch.Controls.Add(this.lblPOS);
            this.panelStoreSearch.Controls.Add(this.lblCashier);
            this.panelStoreSearch.Controls.Add(this.lblSupervisor);
            this.panelStoreSearch.Controls.Add(this.lblZone);
            this.panelStoreSearch.Controls.Add(this.lblOptions);
            this.panelStoreSearch.Controls.Add(this.lblKeyWord);
            this.panelStoreSearch.Controls.Add(this.cmbType);
            this.panelStoreSearch.Controls.Add(this.lblToDate);
            this.panelStoreSearch.Controls.Add(this.mskKeyWord);
            this.panelStoreSearch.Controls.Add(this.lblType);
            this.panelStoreSearch.Controls.Add(this.dteToDate);
            this.panelStoreSearch.Controls.Add(this.lblInitDate);
            this.panelStoreSearch.Controls.Add(this.dteInitDate);
            this.panelStoreSearch.Controls.Add(this.mskName);
            this.panelStoreSearch.Controls.Add(this.lblName);
            this.panelStoreSearch.Controls.Add(this.mskCode);
            this.panelStoreSearch.Controls.Add(this.lblCode);
            this.panelStoreSearch.Controls.Add(this.mskID);
            this.panelStoreSearch.Controls.Add(this.lblID);
            this.panelStoreSearch.Controls.Add(this.lblStore);
            this.panelStoreSearch.Controls.Add(this.groupBox2);
            this.panelStoreSearch.Controls.Add(this.groupBox3);
            this.panelStoreSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStoreSearch.Location = new System.Drawing.Point(0, 0);
            this.panelStoreSearch.Name = "panelStoreSearch";
            this.panelStoreSearch.Size = new System.Drawing.Size(778, 148);
            this.panelStoreSearch.TabIndex = 168;
            // 
            // panelCities
            // 
            this.panelCities.Controls.Add(this.cmbCities);
            this.panelCities.Controls.Add(this.lblCity);
            this.panelCities.Controls.Add(this.cmbStates);
            this.panelCities.Controls.Add(this.lblState);
            this.panelCities.Controls.Add(this.cmbCountries);
            this.panelCities.Controls.Add(this.lblCountry);
            this.panelCities.Location = new System.Drawing.Point(516, 46);
            this.panelCities.Name = "panelCities";
            this.panelCities.Size = new System.Drawing.Size(250, 88);
            this.panelCities.TabIndex = 348;
            // 
            // cmbCities
            // 
            this.cmbCities.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCities.Location = new System.Drawing.Point(100, 56);
            this.cmbCities.Name = "cmbCities";
            this.cmbCities.Size = new System.Drawing.Size(140, 21);
            this.cmbCities.TabIndex = 5;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(4, 60);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(43, 16);
            this.lblCity.TabIndex = 4;
            this.lblCity.Text = "Ciudad:";
            // 
            // cmbStates
            // 
            this.cmbStates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStates.Location = new System.Drawing.Point(100, 30);
            this.cmbStates.Name = "cmbStates";
            this.cmbStates.Size = new System.Drawing.Size(140, 21);
            this.cmbStates.TabIndex = 3;
            this.cmbStates.SelectedValueChanged += new System.EventHandler(this.cmbStates_SelectedValueChanged);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(4, 34);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(43, 16);
            this.lblState.TabIndex = 2;
            this.lblState.Text = "Estado:";
            // 
            // cmbCountries
            // 
            this.cmbCountries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountries.Location = new System.Drawing.Point(100, 4);
            this.cmbCountries.Name = "cmbCountries";
            this.cmbCountries.Size = new System.Drawing.Size(140, 21);
            this.cmbCountries.TabIndex = 1;
            this.cmbCountries.SelectedValueChanged += new System.EventHandler(this.cmbCountries_SelectedValueChanged);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(4, 8);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(29, 16);
            this.lblCountry.TabIndex = 0;
            this.lblCountry.Text = "País:";
            // 
            // cmbSupervisor
            // 
            this.cmbSupervisor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupervisor.Location = new System.Drawing.Point(364, 98);
            this.cmbSupervisor.Name = "cmbSupervisor";
            this.cmbSupervisor.Size = new System.Drawing.Size(140, 21);
            this.cmbSupervisor.TabIndex = 327;
            // 
            // cmbCashier
            // 
            this.cmbCashier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCashier.Location = new System.Drawing.Point(364, 122);
            this.cmbCashier.Name = "cmbCashier";
            this.cmbCashier.Size = new System.Drawing.Size(140, 21);
            this.cmbCashier.TabIndex = 326;
            // 
            // cmbPOS
            // 
            this.cmbPOS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPOS.Location = new System.Drawing.Point(616, 25);
            this.cmbPOS.Name = "cmbPOS";
            this.cmbPOS.Size = new System.Drawing.Size(140, 21);
            this.cmbPOS.TabIndex = 325;
            // 
            // cmbZone
            // 
            this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZone.Location = new System.Drawing.Point(616, 48);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(140, 21);
            this.cmbZone.TabIndex = 324;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(364, 73);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbStatus.TabIndex = 323;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(263, 77);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 16);
            this.lblStatus.TabIndex = 322;
            this.lblStatus.Text = "Status:";
            // 
            // lblPOS
            // 
            this.lblPOS.AutoSize = true;
            this.lblPOS.Location = new System.Drawing.Point(520, 29);
            this.lblPOS.Name = "lblPOS";
            this.lblPOS.Size = new System.Drawing.Size(85, 16);
            this.lblPOS.TabIndex = 164;
            this.lblPOS.Text = "Punto de Venta:";
            // 
            // lblCashier
            // 
            this.lblCashier.AutoSize = true;
            this.lblCashier.Location = new System.Drawing.Point(264, 126);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(41, 16);
            this.lblCashier.TabIndex = 158;
            this.lblCashier.Text = "Cajero:";
            // 
            // lblSupervisor
            // 
            this.lblSupervisor.AutoSize = true;
            this.lblSupervisor.Location = new System.Drawing.Point(264, 102);
            this.lblSupervisor.Name = "lblSupervisor";
            this.lblSupervisor.Size = new System.Drawing.Size(62, 16);
            this.lblSupervisor.TabIndex = 156;
            this.lblSupervisor.Text = "Encargado:";
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.lblZone.Location = new System.Drawing.Point(520, 53);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(33, 16);
            this.lblZone.TabIndex = 154;
            this.lblZone.Text = "Zona:";
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(258, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(79, 16);
            this.lblOptions.TabIndex = 152;
            this.lblOptions.Text = "Características";
            // 
            // lblKeyWord
            // 
            this.lblKeyWord.AutoSize = true;
            this.lblKeyWord.Location = new System.Drawing.Point(264, 52);
            this.lblKeyWord.Name = "lblKeyWord";
            this.lblKeyWord.Size = new System.Drawing.Size(78, 16);
            this.lblKeyWord.TabIndex = 151;
            this.lblKeyWord.Text = "Palabra Clave:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(364, 25);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 150;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(56, 126);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(14, 16);
            this.lblToDate.TabIndex = 149;
            this.lblToDate.Text = "a:";
            // 
            // mskKeyWord
            // 
            this.mskKeyWord.AllowBlank = true;
            this.mskKeyWord.AllowQuotes = false;
            this.mskKeyWord.ExpErrorMessage = "";
            this.mskKeyWord.Expression = "";
            this.mskKeyWord.ForceValidation = false;
            this.mskKeyWord.Location = new System.Drawing.Point(364, 49);
            this.mskKeyWord.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskKeyWord.Max = 1.7976931348623157E+308;
            this.mskKeyWord.Min = 0;
            this.mskKeyWord.Name = "mskKeyWord";
            this.mskKeyWord.RangeValidator = false;
            this.mskKeyWord.Size = new System.Drawing.Size(140, 20);
            this.mskKeyWord.TabIndex = 148;
            this.mskKeyWord.Text = "";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(264, 28);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(29, 16);
            this.lblType.TabIndex = 147;
            this.lblType.Text = "Tipo:";
            // 
            // dteToDate
            // 
            this.dteToDate.CustomFormat = "dd/MMM/yyyy";
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteToDate.Location = new System.Drawing.Point(112, 122);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.ShowCheckBox = true;
            this.dteToDate.Size = new System.Drawing.Size(140, 20);
            this.dteToDate.TabIndex = 146;
            // 
            // lblInitDate
            // 
            this.lblInitDate.AutoSize = true;
            this.lblInitDate.Location = new System.Drawing.Point(12, 100);
            this.lblInitDate.Name = "lblInitDate";
            this.lblInitDate.Size = new System.Drawing.Size(60, 16);
            this.lblInitDate.TabIndex = 145;
            this.lblInitDate.Text = "Fecha   de:";
            // 
            // dteInitDate
            // 
            this.dteInitDate.CustomFormat = "dd/MMM/yyyy";
            this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteInitDate.Location = new System.Drawing.Point(112, 97);
            this.dteInitDate.Name = "dteInitDate";
            this.dteInitDate.ShowCheckBox = true;
            this.dteInitDate.Size = new System.Drawing.Size(140, 20);
            this.dteInitDate.TabIndex = 144;
            this.dteInitDate.Value = new System.DateTime(2004, 12, 19, 15, 30, 0, 0);
            // 
            // mskName
            // 
            this.mskName.AllowBlank = true;
            this.mskName.AllowQuotes = false;
            this.mskName.ExpErrorMessage = "";
            this.mskName.Expression = "";
            this.mskName.ForceValidation = false;
            this.mskName.Location = new System.Drawing.Point(112, 73);
            this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskName.Max = 1.7976931348623157E+308;
            this.mskName.Min = 0;
            this.mskName.Name = "mskName";
            this.mskName.RangeValidator = false;
            this.mskName.Size = new System.Drawing.Size(140, 20);
            this.mskName.TabIndex = 143;
            this.mskName.Text = "";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 16);
            this.lblName.TabIndex = 142;
            this.lblName.Text = "Nombre:";
            // 
            // mskCode
            // 
            this.mskCode.AllowBlank = true;
            this.mskCode.AllowQuotes = false;
            this.mskCode.ExpErrorMessage = "";
            this.mskCode.Expression = "";
            this.mskCode.ForceValidation = false;
            this.mskCode.Location = new System.Drawing.Point(112, 49);
            this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskCode.Max = 1.7976931348623157E+308;
            this.mskCode.Min = 0;
            this.mskCode.Name = "mskCode";
            this.mskCode.RangeValidator = false;
            this.mskCode.Size = new System.Drawing.Size(140, 20);
            this.mskCode.TabIndex = 141;
            this.mskCode.Text = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(43, 16);
            this.lblCode.TabIndex = 140;
            this.lblCode.Text = "Código:";
            // 
            // mskID
            // 
            this.mskID.AllowBlank = true;
            this.mskID.AllowQuotes = false;
            this.mskID.ExpErrorMessage = "";
            this.mskID.Expression = "";
            this.mskID.ForceValidation = false;
            this.mskID.Location = new System.Drawing.Point(112, 25);
            this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskID.Max = 1.7976931348623157E+308;
            this.mskID.Min = 0;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 139;
            this.mskID.Text = "";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(13, 28);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(19, 16);
            this.lblID.TabIndex = 138;
            this.lblID.Text = "ID:";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(7, 7);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(48, 16);
            this.lblStore.TabIndex = 136;
            this.lblStore.Text = "Sucursal";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(276, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 4);
            this.groupBox2.TabIndex = 153;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(20, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 4);
            this.groupBox3.TabIndex = 137;
            this.groupBox3.TabStop = false;
            // 
            // panelStoreNew
            // 
            this.panelStoreNew.Controls.Add(this.lblLanguage);
            this.panelStoreNew.Controls.Add(this.lblTaxes);
            this.panelStoreNew.Controls.Add(this.cmbLanguage);
            this.panelStoreNew.Controls.Add(this.cmbTaxList);
            this.panelStoreNew.Controls.Add(this.panelCitiesNew);
            this.panelStoreNew.Controls.Add(this.lblBtnTicket);
            this.panelStoreNew.Controls.Add(this.mskIDNew);
            this.panelStoreNew.Controls.Add(this.cmbWhsNew);
            this.panelStoreNew.Controls.Add(this.lblWareHouseNew);
            this.panelStoreNew.Controls.Add(this.lblBtnProductGroup);
            this.panelStoreNew.Controls.Add(this.lstProductGroup);
            this.panelStoreNew.Controls.Add(this.lblBtnTOP);
            this.panelStoreNew.Controls.Add(this.lstTOP);
            this.panelStoreNew.Controls.Add(this.btnPrices);
            this.panelStoreNew.Controls.Add(this.cmbPriceNew);
            this.panelStoreNew.Controls.Add(this.label1);
            this.panelStoreNew.Controls.Add(this.btnSave);
            this.panelStoreNew.Controls.Add(this.btnCancel);
            this.panelStoreNew.Controls.Add(this.btnClean);
            this.panelStoreNew.Controls.Add(this.cmbZoneNew);
            this.panelStoreNew.Controls.Add(this.cmbSupervisorNew);
            this.panelStoreNew.Controls.Add(this.mskDescriptionNew);
            this.panelStoreNew.Controls.Add(this.lblDescriptionNew);
            this.panelStoreNew.Controls.Add(this.cmbStatusNew);
            this.panelStoreNew.Controls.Add(this.lblSupervisorNew);
            this.panelStoreNew.Controls.Add(this.lblZoneNew);
            this.panelStoreNew.Controls.Add(this.lblOptionsNew);
            this.panelStoreNew.Controls.Add(this.cmbTypeNew);
            this.panelStoreNew.Controls.Add(this.lblTypeNew);
            this.panelStoreNew.Controls.Add(this.lblStatusNew);
            this.panelStoreNew.Controls.Add(this.mskNameNew);
            this.panelStoreNew.Controls.Add(this.lblNameNew);
            this.panelStoreNew.Controls.Add(this.mskCodeNew);
            this.panelStoreNew.Controls.Add(this.lblCodeNew);
            this.panelStoreNew.Controls.Add(this.lblIDNew);
            this.panelStoreNew.Controls.Add(this.lblStoreNew);
            this.panelStoreNew.Controls.Add(this.groupBox4);
            this.panelStoreNew.Controls.Add(this.groupBox5);
            this.panelStoreNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStoreNew.Location = new System.Drawing.Point(0, 0);
            this.panelStoreNew.Name = "panelStoreNew";
            this.panelStoreNew.Size = new System.Drawing.Size(794, 260);
            this.panelStoreNew.TabIndex = 169;
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(528, 56);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(58, 16);
            this.lblLanguage.TabIndex = 351;
            this.lblLanguage.Text = "Lenguage:";
            // 
            // lblTaxes
            // 
            this.lblTaxes.AutoSize = true;
            this.lblTaxes.Location = new System.Drawing.Point(528, 32);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(60, 16);
            this.lblTaxes.TabIndex = 350;
            this.lblTaxes.Text = "Impuestos:";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.Location = new System.Drawing.Point(616, 48);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(140, 21);
            this.cmbLanguage.TabIndex = 349;
            // 
            // cmbTaxList
            // 
            this.cmbTaxList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTaxList.Location = new System.Drawing.Point(616, 25);
            this.cmbTaxList.Name = "cmbTaxList";
            this.cmbTaxList.Size = new System.Drawing.Size(140, 21);
            this.cmbTaxList.TabIndex = 348;
            // 
            // panelCitiesNew
            // 
            this.panelCitiesNew.Controls.Add(this.cmbCitiesNew);
            this.panelCitiesNew.Controls.Add(this.lblCityNew);
            this.panelCitiesNew.Controls.Add(this.cmbStatesNew);
            this.panelCitiesNew.Controls.Add(this.lblStateNew);
            this.panelCitiesNew.Controls.Add(this.cmbCountriesNew);
            this.panelCitiesNew.Controls.Add(this.lblCountryNew);
            this.panelCitiesNew.Location = new System.Drawing.Point(516, 128);
            this.panelCitiesNew.Name = "panelCitiesNew";
            this.panelCitiesNew.Size = new System.Drawing.Size(268, 88);
            this.panelCitiesNew.TabIndex = 347;
            // 
            // cmbCitiesNew
            // 
            this.cmbCitiesNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCitiesNew.Location = new System.Drawing.Point(100, 56);
            this.cmbCitiesNew.Name = "cmbCitiesNew";
            this.cmbCitiesNew.Size = new System.Drawing.Size(140, 21);
            this.cmbCitiesNew.TabIndex = 5;
            // 
            // lblCityNew
            // 
            this.lblCityNew.AutoSize = true;
            this.lblCityNew.Location = new System.Drawing.Point(16, 60);
            this.lblCityNew.Name = "lblCityNew";
            this.lblCityNew.Size = new System.Drawing.Size(43, 16);
            this.lblCityNew.TabIndex = 4;
            this.lblCityNew.Text = "Ciudad:";
            // 
            // cmbStatesNew
            // 
            this.cmbStatesNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatesNew.Location = new System.Drawing.Point(100, 30);
            this.cmbStatesNew.Name = "cmbStatesNew";
            this.cmbStatesNew.Size = new System.Drawing.Size(140, 21);
            this.cmbStatesNew.TabIndex = 3;
            this.cmbStatesNew.SelectedValueChanged += new System.EventHandler(this.cmbStatesNew_SelectedValueChanged);
            // 
            // lblStateNew
            // 
            this.lblStateNew.AutoSize = true;
            this.lblStateNew.Location = new System.Drawing.Point(16, 34);
            this.lblStateNew.Name = "lblStateNew";
            this.lblStateNew.Size = new System.Drawing.Size(43, 16);
            this.lblStateNew.TabIndex = 2;
            this.lblStateNew.Text = "Estado:";
            // 
            // cmbCountriesNew
            // 
            this.cmbCountriesNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountriesNew.Location = new System.Drawing.Point(100, 4);
            this.cmbCountriesNew.Name = "cmbCountriesNew";
            this.cmbCountriesNew.Size = new System.Drawing.Size(140, 21);
            this.cmbCountriesNew.TabIndex = 1;
            this.cmbCountriesNew.SelectedValueChanged += new System.EventHandler(this.cmbCountriesNew_SelectedValueChanged);
            // 
            // lblCountryNew
            // 
            this.lblCountryNew.AutoSize = true;
            this.lblCountryNew.Location = new System.Drawing.Point(16, 8);
            this.lblCountryNew.Name = "lblCountryNew";
            this.lblCountryNew.Size = new System.Drawing.Size(29, 16);
            this.lblCountryNew.TabIndex = 0;
            this.lblCountryNew.Text = "País:";
            // 
            // lblBtnTicket
            // 
            this.lblBtnTicket.Cancel = false;
            this.lblBtnTicket.Control = null;
            this.lblBtnTicket.DialogAssemblyClass = "TicketConfigStdForm";
            this.lblBtnTicket.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnTicket.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnTicket.Location = new System.Drawing.Point(418, 232);
            this.lblBtnTicket.Name = "lblBtnTicket";
            this.lblBtnTicket.ParentForm = this;
            this.lblBtnTicket.Size = new System.Drawing.Size(80, 24);
            this.lblBtnTicket.TabIndex = 346;
            this.lblBtnTicket.Text = "Ticket";
            this.lblBtnTicket.Click += new System.EventHandler(this.lblBtnTicket_Click);
            // 
            // mskIDNew
            // 
            this.mskIDNew.AllowBlank = true;
            this.mskIDNew.AllowQuotes = false;
            this.mskIDNew.ExpErrorMessage = "";
            this.mskIDNew.Expression = "";
            this.mskIDNew.ForceValidation = false;
            this.mskIDNew.Location = new System.Drawing.Point(112, 24);
            this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskIDNew.Max = 1.7976931348623157E+308;
            this.mskIDNew.Min = 0;
            this.mskIDNew.Name = "mskIDNew";
            this.mskIDNew.RangeValidator = false;
            this.mskIDNew.ReadOnly = true;
            this.mskIDNew.Size = new System.Drawing.Size(140, 20);
            this.mskIDNew.TabIndex = 345;
            this.mskIDNew.Text = "";
            // 
            // cmbWhsNew
            // 
            this.cmbWhsNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWhsNew.Location = new System.Drawing.Point(364, 73);
            this.cmbWhsNew.Name = "cmbWhsNew";
            this.cmbWhsNew.Size = new System.Drawing.Size(140, 21);
            this.cmbWhsNew.TabIndex = 344;
            // 
            // lblWareHouseNew
            // 
            this.lblWareHouseNew.AutoSize = true;
            this.lblWareHouseNew.Location = new System.Drawing.Point(265, 76);
            this.lblWareHouseNew.Name = "lblWareHouseNew";
            this.lblWareHouseNew.Size = new System.Drawing.Size(51, 16);
            this.lblWareHouseNew.TabIndex = 343;
            this.lblWareHouseNew.Text = "Almacén:";
            // 
            // lblBtnProductGroup
            // 
            this.lblBtnProductGroup.Cancel = false;
            this.lblBtnProductGroup.Control = this.lstProductGroup;
            this.lblBtnProductGroup.DialogAssemblyClass = "GroupAsignForm";
            this.lblBtnProductGroup.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnProductGroup.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnProductGroup.Location = new System.Drawing.Point(264, 152);
            this.lblBtnProductGroup.Name = "lblBtnProductGroup";
            this.lblBtnProductGroup.ParentForm = this;
            this.lblBtnProductGroup.Size = new System.Drawing.Size(91, 20);
            this.lblBtnProductGroup.TabIndex = 342;
            this.lblBtnProductGroup.Text = "Gpo Productos:";
            this.lblBtnProductGroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstProductGroup
            // 
            this.lstProductGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lstProductGroup.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstProductGroup.Location = new System.Drawing.Point(364, 145);
            this.lstProductGroup.Name = "lstProductGroup";
            this.lstProductGroup.Size = new System.Drawing.Size(140, 79);
            this.lstProductGroup.TabIndex = 341;
            this.lstProductGroup.Tag = "";
            this.lstProductGroup.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Nombre";
            this.columnHeader4.Width = 118;
            // 
            // lblBtnTOP
            // 
            this.lblBtnTOP.Cancel = false;
            this.lblBtnTOP.Control = this.lstTOP;
            this.lblBtnTOP.DialogAssemblyClass = "TOPAsignForm";
            this.lblBtnTOP.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnTOP.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnTOP.Location = new System.Drawing.Point(10, 144);
            this.lblBtnTOP.Name = "lblBtnTOP";
            this.lblBtnTOP.ParentForm = this;
            this.lblBtnTOP.Size = new System.Drawing.Size(91, 20);
            this.lblBtnTOP.TabIndex = 340;
            this.lblBtnTOP.Text = "Tipos de Pago:";
            this.lblBtnTOP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lstTOP
            // 
            this.lstTOP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lstTOP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstTOP.Location = new System.Drawing.Point(111, 144);
            this.lstTOP.Name = "lstTOP";
            this.lstTOP.Size = new System.Drawing.Size(140, 80);
            this.lstTOP.TabIndex = 339;
            this.lstTOP.Tag = "";
            this.lstTOP.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 0;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nombre";
            this.columnHeader2.Width = 118;
            // 
            // btnPrices
            // 
            this.btnPrices.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrices.Location = new System.Drawing.Point(514, 232);
            this.btnPrices.Name = "btnPrices";
            this.btnPrices.Size = new System.Drawing.Size(80, 24);
            this.btnPrices.TabIndex = 335;
            this.btnPrices.Text = "Variables";
            this.btnPrices.Click += new System.EventHandler(this.btnPrices_Click);
            // 
            // cmbPriceNew
            // 
            this.cmbPriceNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceNew.Location = new System.Drawing.Point(364, 97);
            this.cmbPriceNew.Name = "cmbPriceNew";
            this.cmbPriceNew.Size = new System.Drawing.Size(140, 21);
            this.cmbPriceNew.TabIndex = 334;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(264, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 16);
            this.label1.TabIndex = 333;
            this.label1.Text = "Precio :";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.Location = new System.Drawing.Point(706, 232);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 332;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(610, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 331;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(8, 232);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 24);
            this.btnClean.TabIndex = 330;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // cmbZoneNew
            // 
            this.cmbZoneNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZoneNew.Location = new System.Drawing.Point(616, 128);
            this.cmbZoneNew.Name = "cmbZoneNew";
            this.cmbZoneNew.Size = new System.Drawing.Size(140, 21);
            this.cmbZoneNew.TabIndex = 329;
            // 
            // cmbSupervisorNew
            // 
            this.cmbSupervisorNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupervisorNew.Location = new System.Drawing.Point(364, 121);
            this.cmbSupervisorNew.Name = "cmbSupervisorNew";
            this.cmbSupervisorNew.Size = new System.Drawing.Size(140, 21);
            this.cmbSupervisorNew.TabIndex = 328;
            // 
            // mskDescriptionNew
            // 
            this.mskDescriptionNew.AllowBlank = true;
            this.mskDescriptionNew.AllowQuotes = false;
            this.mskDescriptionNew.ExpErrorMessage = "";
            this.mskDescriptionNew.Expression = "";
            this.mskDescriptionNew.ForceValidation = false;
            this.mskDescriptionNew.Location = new System.Drawing.Point(112, 96);
            this.mskDescriptionNew.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDescriptionNew.Max = 1.7976931348623157E+308;
            this.mskDescriptionNew.Min = 0;
            this.mskDescriptionNew.Multiline = true;
            this.mskDescriptionNew.Name = "mskDescriptionNew";
            this.mskDescriptionNew.RangeValidator = false;
            this.mskDescriptionNew.Size = new System.Drawing.Size(140, 40);
            this.mskDescriptionNew.TabIndex = 168;
            this.mskDescriptionNew.Text = "";
            // 
            // lblDescriptionNew
            // 
            this.lblDescriptionNew.AutoSize = true;
            this.lblDescriptionNew.Location = new System.Drawing.Point(16, 104);
            this.lblDescriptionNew.Name = "lblDescriptionNew";
            this.lblDescriptionNew.Size = new System.Drawing.Size(67, 16);
            this.lblDescriptionNew.TabIndex = 167;
            this.lblDescriptionNew.Text = "Descripción:";
            // 
            // cmbStatusNew
            // 
            this.cmbStatusNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusNew.Location = new System.Drawing.Point(364, 48);
            this.cmbStatusNew.Name = "cmbStatusNew";
            this.cmbStatusNew.Size = new System.Drawing.Size(140, 21);
            this.cmbStatusNew.TabIndex = 166;
            // 
            // lblSupervisorNew
            // 
            this.lblSupervisorNew.AutoSize = true;
            this.lblSupervisorNew.Location = new System.Drawing.Point(264, 122);
            this.lblSupervisorNew.Name = "lblSupervisorNew";
            this.lblSupervisorNew.Size = new System.Drawing.Size(62, 16);
            this.lblSupervisorNew.TabIndex = 156;
            this.lblSupervisorNew.Text = "Encargado:";
            // 
            // lblZoneNew
            // 
            this.lblZoneNew.AutoSize = true;
            this.lblZoneNew.Location = new System.Drawing.Point(520, 128);
            this.lblZoneNew.Name = "lblZoneNew";
            this.lblZoneNew.Size = new System.Drawing.Size(33, 16);
            this.lblZoneNew.TabIndex = 154;
            this.lblZoneNew.Text = "Zona:";
            // 
            // lblOptionsNew
            // 
            this.lblOptionsNew.AutoSize = true;
            this.lblOptionsNew.Location = new System.Drawing.Point(258, 7);
            this.lblOptionsNew.Name = "lblOptionsNew";
            this.lblOptionsNew.Size = new System.Drawing.Size(79, 16);
            this.lblOptionsNew.TabIndex = 152;
            this.lblOptionsNew.Text = "Características";
            // 
            // cmbTypeNew
            // 
            this.cmbTypeNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeNew.Location = new System.Drawing.Point(364, 25);
            this.cmbTypeNew.Name = "cmbTypeNew";
            this.cmbTypeNew.Size = new System.Drawing.Size(140, 21);
            this.cmbTypeNew.TabIndex = 150;
            // 
            // lblTypeNew
            // 
            this.lblTypeNew.AutoSize = true;
            this.lblTypeNew.Location = new System.Drawing.Point(264, 28);
            this.lblTypeNew.Name = "lblTypeNew";
            this.lblTypeNew.Size = new System.Drawing.Size(29, 16);
            this.lblTypeNew.TabIndex = 147;
            this.lblTypeNew.Text = "Tipo:";
            // 
            // lblStatusNew
            // 
            this.lblStatusNew.AutoSize = true;
            this.lblStatusNew.Location = new System.Drawing.Point(264, 53);
            this.lblStatusNew.Name = "lblStatusNew";
            this.lblStatusNew.Size = new System.Drawing.Size(39, 16);
            this.lblStatusNew.TabIndex = 145;
            this.lblStatusNew.Text = "Status:";
            // 
            // mskNameNew
            // 
            this.mskNameNew.AllowBlank = true;
            this.mskNameNew.AllowQuotes = false;
            this.mskNameNew.ExpErrorMessage = "";
            this.mskNameNew.Expression = "";
            this.mskNameNew.ForceValidation = false;
            this.mskNameNew.Location = new System.Drawing.Point(112, 73);
            this.mskNameNew.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskNameNew.Max = 1.7976931348623157E+308;
            this.mskNameNew.Min = 0;
            this.mskNameNew.Name = "mskNameNew";
            this.mskNameNew.RangeValidator = false;
            this.mskNameNew.Size = new System.Drawing.Size(140, 20);
            this.mskNameNew.TabIndex = 143;
            this.mskNameNew.Text = "";
            // 
            // lblNameNew
            // 
            this.lblNameNew.AutoSize = true;
            this.lblNameNew.Location = new System.Drawing.Point(12, 76);
            this.lblNameNew.Name = "lblNameNew";
            this.lblNameNew.Size = new System.Drawing.Size(48, 16);
            this.lblNameNew.TabIndex = 142;
            this.lblNameNew.Text = "Nombre:";
            // 
            // mskCodeNew
            // 
            this.mskCodeNew.AllowBlank = true;
            this.mskCodeNew.AllowQuotes = false;
            this.mskCodeNew.ExpErrorMessage = "";
            this.mskCodeNew.Expression = "";
            this.mskCodeNew.ForceValidation = false;
            this.mskCodeNew.Location = new System.Drawing.Point(112, 49);
            this.mskCodeNew.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskCodeNew.Max = 1.7976931348623157E+308;
            this.mskCodeNew.Min = 0;
            this.mskCodeNew.Name = "mskCodeNew";
            this.mskCodeNew.RangeValidator = false;
            this.mskCodeNew.Size = new System.Drawing.Size(140, 20);
            this.mskCodeNew.TabIndex = 141;
            this.mskCodeNew.Text = "";
            // 
            // lblCodeNew
            // 
            this.lblCodeNew.AutoSize = true;
            this.lblCodeNew.Location = new System.Drawing.Point(12, 52);
            this.lblCodeNew.Name = "lblCodeNew";
            this.lblCodeNew.Size = new System.Drawing.Size(43, 16);
            this.lblCodeNew.TabIndex = 140;
            this.lblCodeNew.Text = "Código:";
            // 
            // lblIDNew
            // 
            this.lblIDNew.AutoSize = true;
            this.lblIDNew.Location = new System.Drawing.Point(13, 28);
            this.lblIDNew.Name = "lblIDNew";
            this.lblIDNew.Size = new System.Drawing.Size(19, 16);
            this.lblIDNew.TabIndex = 138;
            this.lblIDNew.Text = "ID:";
            // 
            // lblStoreNew
            // 
            this.lblStoreNew.AutoSize = true;
            this.lblStoreNew.Location = new System.Drawing.Point(7, 7);
            this.lblStoreNew.Name = "lblStoreNew";
            this.lblStoreNew.Size = new System.Drawing.Size(48, 16);
            this.lblStoreNew.TabIndex = 136;
            this.lblStoreNew.Text = "Sucursal";
            this.lblStoreNew.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(276, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(484, 4);
            this.groupBox4.TabIndex = 153;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(20, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(232, 4);
            this.groupBox5.TabIndex = 137;
            this.groupBox5.TabStop = false;
            // 
            // StoreStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(794, 718);
            this.HeightDetail = 260;
            this.HeightFilter = 180;
            this.Name = "StoreStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Sucursales";
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelStoreSearch.ResumeLayout(false);
            this.panelCities.ResumeLayout(false);
            this.panelStoreNew.ResumeLayout(false);
            this.panelCitiesNew.ResumeLayout(false);

		}
		#endregion
		#region Combobox changed functions
		/// <summary>
		/// Selecting a country reloads the states of the filter section, which in turn reloads the
		/// cities.
		/// </summary>
		private void cmbCountries_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Actualizamos el combobox de la seccion Filtrado
            SqlHelper.ComboBox(cmbStates, "states", "state_id", "state_name", "-1", "country_id=" + cmbCountries.SelectedValue.ToString(), "ORDER BY state_name ASC");
		}

		/// <summary>
		/// Selecting a state reloads the cities filtered by that state id.
		/// </summary>
		private void cmbStates_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // The selected state id is placed directly into the where clause, so choosing the "-1"
            // item reloads the cities with state_id=-1 as the filter.
            SqlHelper.ComboBox(cmbCities, "cities", "city_id", "city_name", "-1", "state_id=" + cmbStates.SelectedValue.ToString(), "ORDER BY city_name ASC");
		}

		/// <summary>
		/// Same cascade as in the filter section, but for the add/edit section.
		/// </summary>
		private void cmbCountriesNew_SelectedValueChanged(object sender, System.EventArgs e)
        {
            SqlHelper.ComboBox(cmbStatesNew, "states", "state_id", "state_name", "-1", "country_id=" + cmbCountriesNew.SelectedValue.ToString(), "ORDER BY state_name ASC");
		}

		/// <summary>
		/// Second step of the detail cascade. buttonEdit_Click sets country, then state, then city,
		/// so each list is reloaded before the next value is chosen from it.
		/// </summary>
		private void cmbStatesNew_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // The cities are rebuilt from the new state id, and any city selected before is
            // replaced by the reload.
            SqlHelper.ComboBox(cmbCitiesNew, "cities", "city_id", "city_name", "-1", "state_id=" + cmbStatesNew.SelectedValue.ToString(), "ORDER BY city_name ASC");
		}
		#endregion
		#region Event Handling Methodos

		/// <summary>
		/// Takes id and name from the shared store object, which holds the reserved id and an empty
		/// name after Add, or the loaded row after Edit.
		/// </summary>
		private void lblBtnTicket_Click(object sender, System.EventArgs e)
		{

            // This replaces the whole Variables table. The "Store" entry added in
            // InitializeControls is dropped, leaving only storeID and storeName.
            Variables = new System.Collections.Hashtable();
            Variables.Add("storeID", store.ID);
            Variables.Add("storeName", store.Name);
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// adding is set before cleanAddFields runs, so the payment-type and group lists are
			// cleared for the new store.
			adding=true;
			detailPanelStatus(true);
			cleanAddFields();
			// The store id is taken from 'sq_stores' when Add is pressed, before any save. It is
			// shown at once and held in store.ID and IDtemp. The Cancel handler deletes
			// payment-type and group rows under this id, so such rows can exist before the store
			// row does.
			IDtemp = int.Parse(DataHelper.QueryScalar("select nextval('sq_stores')").ToString());
			store.ID = IDtemp;
			mskIDNew.Text = IDtemp.ToString();
			// The name is blanked, so the Ticket button sends an empty storeName for a store that
			// has not been saved yet.
			store.Name = "";
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// The panel is closed first. When editing, only the fields are reset and no rows are
			// touched.
			detailPanelStatus(false);
			if (adding)
			{
				DataHelper.Query("DELETE FROM stores_payment_type WHERE store_id=" + IDtemp);
				DataHelper.Query("DELETE FROM stores_groups WHERE store_id=" + IDtemp);
				// Undoes the work done for an add that was never saved. The payment-type and group
				// rows already written under the reserved id are deleted, then the sequence is set
				// back one step, if no other id has been taken since, so the next add gets the same
				// id again. For example, IDtemp 57 sets 'sq_stores' to 56, and the next nextval
				// returns 57.
				DataHelper.Query("SELECT setval('sq_stores'," + (IDtemp-1).ToString() + ") FROM sq_stores WHERE last_value=" + IDtemp.ToString());
			}
			// adding stays as it was, so a Cancel after Add also clears both lists, while a Cancel
			// after Edit leaves them for the next Edit to reload.
			cleanAddFields();
		}

		/// <summary>
		/// Writes in two steps. First store.Add or store.Edit writes the store row, and only if
		/// that succeeds a direct query inserts or updates the stores_warehouses row.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
        {
          
			Hashtable parameters = new Hashtable();
			// store.Add and store.Edit work through this DataHelper, so it is assigned before
			// either call.
			store.DataHelper = DataHelper;
			// The code is trimmed, so " A1 " is both checked and saved as "A1".
			string codigo = mskCodeNew.Text.Trim();
			// A blank code skips the duplicate check entirely and is saved as an empty code.
			if (codigo == "")
			{
				codigo = "";
			}
			else
			{
				storeOp.DataHelper = DataHelper;
				// mskIDNew holds the reserved id when adding and the loaded id when editing, and
				// it is sent along with the code.
				parameters.Add("@store_id@", mskIDNew.Text, "True");
				// The code reaches the query already wrapped as a quoted LIKE pattern, with single
				// quotes doubled, and it is flagged "False" rather than "True" like the other
				// values. For example, O'K becomes '%O''K%'.
				parameters.Add("@code@", "'%" + codigo.Replace("'", "''") + "%'", "False");
				// Only a "repeated" value of exactly 1 in the first row blocks the save. No rows,
				// any other value, or a failed query all let the save go on.
				if (storeOp.SelectRepeatedStoreCode(parameters))
				{
					if (storeOp.DataHelper.DataTable.Rows.Count > 0)
					{
						if (Convert.ToInt32(storeOp.DataHelper.DataTable.Rows[0]["repeated"]) == 1)
						{
							MessageBox.Show("Favor de seleccionar un nuevo código para la tienda. \nEl valor seleccionado ya existe.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
							mskCodeNew.Text = "";
							mskCodeNew.Focus();
							return;
						}
					}
				}
			}
			// A new table is used for the write, so the quoted LIKE pattern built for the check is
			// not sent with the save.
			parameters = new Hashtable();
			// A null warehouse is the only thing that stops the save here. Name and description
			// are not checked, so a blank name is saved as it is.
			if (cmbWhsNew.SelectedValue == null)
			{
				MessageBox.Show("Favor de seleccionar un almacén para la tienda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbWhsNew.Focus();
				return;
			}
			if (adding)
			{
				int counter = 1;
				counter = IDtemp;
				// The insert uses the id reserved by Add, which matches the id on screen and any
				// payment-type or group rows already written under it.
				parameters.Add("@store_id@", counter.ToString(), "True");
				parameters.Add("@updated_by@", AppSession.UserId, "True");
				parameters.Add("@created_by@", AppSession.UserId, "True");
				parameters.Add("@activated@", "1", "True");
				parameters.Add("@name@", mskNameNew.Text, "True");
				parameters.Add("@code@", codigo, "True");
				parameters.Add("@description@", mskDescriptionNew.Text, "True");
				parameters.Add("@key_words@", "clave", "True");
				parameters.Add("@type@", "1", "True");
				parameters.Add("@remark@", "valor", "True");
				parameters.Add("@status@", "1", "True");

				// A key is left out of the parameters only when its selected value is "-1";
				// otherwise the selected value is sent as it is.
				if (cmbLanguage.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@language_list_id@", cmbLanguage.SelectedValue, "False");
				}if (cmbTaxList.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@tax_list_id@", cmbTaxList.SelectedValue, "False");
				}
				// Only one location id is saved, matching the scheme. In city mode the city alone
				// is sent, without its state or country.
				if (relationByZone)
					parameters.Add("@zone_id@", cmbZoneNew.SelectedValue, "False");
				else
					parameters.Add("@city_id@", cmbCitiesNew.SelectedValue, "False");
				// When no price entry is picked, a fixed "@price_list_id@" is sent even with price
				// categories enabled. The add path and the edit path send different fixed values.
				if (cmbPriceNew.SelectedIndex != -1)
					parameters.Add(PriceListCategoriesEnabled ? "@price_category_id@" : "@price_list_id@", cmbPriceNew.SelectedValue.ToString(), "True");
				else
					parameters.Add("@price_list_id@", "12", "True");
				// After a success the add fields end up empty, because search calls
				// cleanAddFields.
				if (store.Add(parameters))
				{
					// The warehouse link is inserted only after the store row has been added. Its
					// values are positional: store id, warehouse id, 1, timestamp.
					string query = "INSERT INTO stores_warehouses VALUES(" + IDtemp.ToString();
					query = query + "," + cmbWhsNew.SelectedValue.ToString();
					query = query + ",1,current_timestamp)";
					DataHelper.Query(query);
					MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Reruns the search with the current filter, so the grid shows the new store
					// only if it matches that filter.
					search();
				}
				else
				{
					string error = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			else
			{
				// The edit path sends no @created_by@, and it takes the store id from the text box
				// instead of IDtemp.
				parameters.Add("@updated_by@", AppSession.UserId, "True");
				parameters.Add("@activated@", 1, "True");
				parameters.Add("@name@", mskNameNew.Text, "True");
				parameters.Add("@code@", codigo, "True");
				parameters.Add("@description@", mskDescriptionNew.Text, "True");
				parameters.Add("@key_words@", "clave", "True");
				parameters.Add("@type@", "1", "True");
				parameters.Add("@remark@", "valor", "True");
				parameters.Add("@status@", "1", "True");
				parameters.Add("@store_id@", mskIDNew.Text, "True");

				if (cmbLanguage.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@language_list_id@", cmbLanguage.SelectedValue, "False");
				}if (cmbTaxList.SelectedValue.ToString() != "-1")
				{
					parameters.Add("@tax_list_id@", cmbTaxList.SelectedValue, "False");
				}
				
				if (relationByZone)
					parameters.Add("@zone_id@", cmbZoneNew.SelectedValue, "False");
				else
					parameters.Add("@city_id@", cmbCitiesNew.SelectedValue, "False");
				if (cmbPriceNew.SelectedIndex != -1)
					parameters.Add(PriceListCategoriesEnabled ? "@price_category_id@" : "@price_list_id@", cmbPriceNew.SelectedValue.ToString(), "True");
				else
					parameters.Add("@price_list_id@", "1", "True");
				// The warehouse update below runs only when this edit returns true.
				if (store.Edit(parameters))
				{
					// The warehouse link is updated by store.ID, which buttonEdit_Click set from
					// the selected row.
					string query = "UPDATE stores_warehouses SET wrhs_id = " + cmbWhsNew.SelectedValue.ToString();
					// Updates every stores_warehouses row with this store_id to the one selected
					// warehouse.
					query = query + ", updated=current_timestamp WHERE store_id = " + store.ID.ToString();
					DataHelper.Query(query);
					MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// search reruns the filter and clears the add fields, leaving adding false
					// until Add is pressed again.
					search();
				}
				else
				{
					string error = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
					MessageBox.Show(error, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			// The detail panel closes after save whether the save succeeded or not. The
			// duplicate-code return above leaves it open.
			detailPanelStatus(false);
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			search();
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			// The Refresh button opens the price list form; it does not run the search again.
			PriceListStdForm form = new PriceListStdForm();
            form.InitializeForm(this);
		}

		private void btnPrices_Click(object sender, System.EventArgs e)
		{
			// A non-empty id box counts as a chosen store. The text is then parsed as an int for
			// the variables form.
			if (Convert.ToBoolean(mskIDNew.Text.Length))
			{
                // The box is read-only and filled only by Add and Edit. After a successful save,
                // search clears it, so pressing this button then shows the message instead.
                Catalogos.StoreVariablesStdForm form = new Catalogos.StoreVariablesStdForm(Convert.ToInt32(mskIDNew.Text));
                form.InitializeForm(this);
			}
			else
				MessageBox.Show("No se ha seleccionado alguna tienda, no es posible asignar sus variables");
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			// The form switches to edit mode only when a row is selected. A later save then takes
			// the edit path.
			if (dataGridResult.CurrentRowIndex != -1)
            {
                adding=false;
                Hashtable parameters = new Hashtable();
                store.DataHelper = DataHelper;
                // The id is read from the store_id column of the current grid row and drives the
                // load and all three list queries below.
                store.ID = dataGridResult.GetCurrentRowId("store_id");
                parameters.Add("@store_id@", store.ID.ToString(), "True");
                // If the load fails, the fields are not filled and the panel stays closed, but the
                // warehouse and list queries below still run with the same id.
                if (store.LoadStore(parameters))
                {
                    mskIDNew.Text = store.ID.ToString();
                    mskNameNew.Text = store.Name;
                    mskDescriptionNew.Text = store.Description;
                    mskCodeNew.Text = store.Code;
                    // Tax and language are assigned from the loaded store without the "-1" check
                    // that Save applies.
                    cmbTaxList.SelectedValue = store.TaxListID;
                    cmbLanguage.SelectedValue = store.LanguageListID;
                    // The price value comes from the category id or the price list id, matching
                    // whichever table InitializeControls loaded into cmbPriceNew.
                    string priceList = PriceListCategoriesEnabled ? store.PriceListCategoryID.ToString() : store.Price_List_ID.ToString();
                    if (relationByZone)
                    {
                        cmbZoneNew.SelectedValue = store.ZoneID;
                    }
                    else
                    {
                        // Each assignment can fire that combo's SelectedValueChanged handler and
                        // reload the next list, so the three are set country first, then state,
                        // then city.
                        cmbCountriesNew.SelectedValue = store.CountryID;
                        cmbStatesNew.SelectedValue = store.StateID;
                        cmbCitiesNew.SelectedValue = store.CityID;
                    }
                    // The price value is assigned only when it differs from the current selection,
                    // or when nothing is selected yet.
                    if (cmbPriceNew.SelectedValue != null)
                    {
                        if (priceList != cmbPriceNew.SelectedValue.ToString())
                            cmbPriceNew.SelectedValue = priceList;
                    }
                    else
                        cmbPriceNew.SelectedValue = priceList;
                    // The panel opens only after a successful load.
                    detailPanelStatus(true);

                }

                // The same parameter table, holding only @store_id@, is reused for all three
                // assigned-list queries.
                if (storeOp.GetAsignedWarehouses(parameters))
                {
                    // Each returned row overwrites the selection, so when several warehouses are
                    // assigned, the last one read is the one shown.
                    while (DataHelper.Next())
                    {
                        cmbWhsNew.SelectedValue = (int)DataHelper.FieldValue("wrhs_id");
                    }
                }
                if (storeOp.GetAsignedPaymentTypes(parameters))
                {
                    // The list is cleared here and not by cleanAddFields, because that method
                    // leaves both lists alone when not adding.
                    lstTOP.Items.Clear();
                    string[] lsvdata = new string[2];
                    while (DataHelper.Next())
                    {
                        // The id goes into the first column, which is 0 wide, so it stays on the
                        // item without showing. The name fills the visible second column.
                        lsvdata[0] = DataHelper.FieldValue("payment_type_id").ToString();
                        lsvdata[1] = DataHelper.FieldValue("name").ToString();
                        lstTOP.Items.Add(new ListViewItem(lsvdata));
                    }
                }
                if (storeOp.GetAsignedGroups(parameters))
                {
                    lstProductGroup.Items.Clear();
                    // Group items carry three values, id, name and group_order, but the list has
                    // only two columns. The order stays on the item without being shown.
                    string[] lsvdata = new string[3];
                    while (DataHelper.Next())
                    {
                        lsvdata[0] = DataHelper.FieldValue("group_id").ToString();
                        lsvdata[1] = DataHelper.FieldValue("name").ToString();
                        lsvdata[2] = DataHelper.FieldValue("group_order").ToString();
                        lstProductGroup.Items.Add(new ListViewItem(lsvdata));
                    }
                }
            }
		}

		private void btnClean_Click(object sender, System.EventArgs e)
		{
			cleanAddFields();
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			cleanFilterFields();
		}

		/// <summary>
		/// Closes the whole form. btnCancel_Click, by contrast, only closes the detail panel.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			Hashtable parameters = new Hashtable();
			store.DataHelper = DataHelper;
			// A CurrentRowIndex below 0 means no row is selected, and nothing is sent in that
			// case.
			if (dataGridResult.CurrentRowIndex < 0)
			{
				MessageBox.Show("Favor de seleccionar una sucursal para que pueda ser eliminada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			else
			{
				// Nothing is changed unless the user confirms with Yes.
				if (MessageBox.Show("¿Está seguro que desea borrar la sucursal seleccionada?", "Aviso", 
					MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
				{
					parameters.Add("@updated_by@", AppSession.UserId, "True");
					// Deleting is a soft delete: the store row is edited with deleted set to 1.
					// Search results come from storeOp.SearchStore.
					parameters.Add("@store_id@", dataGridResult.GetCurrentCellValue("store_id").ToString(), "False");
					parameters.Add("@deleted@", "1", "True");
				
					// Delete goes through store.Edit with only three keys. The detail fields are
					// not read, and adding is left unchanged.
					if (store.Edit(parameters))
					{
						MessageBox.Show("La sucursal ha sido elimnada correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						// The search is run again, so the deleted store drops out of the grid if
						// SearchStore leaves out deleted rows.
						search();
					}
					else
					{
						MessageBox.Show("Error al tratar de eliminar la sucursal seleccionada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}
			}
		}
		#endregion
	}
}
