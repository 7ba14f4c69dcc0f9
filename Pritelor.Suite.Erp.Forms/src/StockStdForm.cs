/*
 * Implements a stock ("Existencias") search screen on top of TemplateForm, with a filter panel, a
 * result grid and an admin detail panel that share the form area by swapping heights. The
 * constructor sets the base layout and starts every date filter unchecked.
 * PrepareColumnSearchParams turns the optional-column checkboxes and code text boxes into a
 * Hashtable of placeholder keys and SQL fragments, and as a side effect sets includeStocklnId.
 * SetDataGridTableStyle later reads includeStocklnId, searchOverWrhs and the same checkboxes to
 * decide which grid columns to drop or replace, so it must run after PrepareColumnSearchParams and
 * with the checkboxes unchanged. ResetFilterFields puts the main filters back to their defaults.
 */
namespace Pritelor.Suite.Erp.Forms {
    using System;
    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.General;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Forms;
    using Infragistics.Win.UltraWinChart;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
    using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;


    public partial class StockStdForm : TemplateForm {
        #region Properties
        #region UserInterface
        private Label lblAdmnGeneralData;
        private Label lblAdvancedFilters;
        private Label lblExpirationDateMax;
        private Label lblExpirationDate;
        private Label lblUnitCostMin;
        private Label lblWarehouse;
        private Label lblProductStatus;
        private Label lblSerialNumber;
        private Label lblProductCode;
        private Label lblBasicInfo;
        private Label lblAdmnWarehouse;
        private Label lblAdmnProductCode;
        private Label lblAdmnQty;
        private Label lblProductCondition;
        private Label lblAdmnProductCondition;
        private Label lblAdmnProductStatus;
        private Label lblAdmnSerialNumber;
        private Label lblIncomingDateMax;
        private Label lblIncomingDateMin;
        private Label lblIncomingDate;
        private Label lblAdmnUnitaryCost;
        private Label lblAdmnIncomingDate;
        private Label lblAdmnExpirationDate;
        private Label lblProductName;
        private Label lblLocationID;
        private Label lblAdmnLocationID;
        private Label labelOptionalColumns;
        private Label lblBrand;
        private Label lblCategory;
        private Label lblGroup;
        private Label lblIODocCode;
        private Label lblImportDocCode;
        private Label lblInvoiceCode;
        private Label lblImportDutyCode;
        private Label lblSOSeparating;
        private Label lblBoxCode;
        private Label lblUnitCostMax;
        private Label lblUnitCost;
        private Label lblExpirationDateMin;

        private MaskedTextBox mskTxtUnitCostMax;
        private MaskedTextBox mskTxtUnitCostMin;
        private MaskedTextBox mskTxtSerialNumber;
        private MaskedTextBox mskTxtProductCode;
        private MaskedTextBox mskTxtProductID;
        private MaskedTextBox mskTxtAdmnQuantity;
        private MaskedTextBox mskTxtAdmnSerialNumber;
        private MaskedTextBox mskTxtAdmnUnitaryCost;
        private MaskedTextBox mskTxtSupplierID;
        private MaskedTextBox mskTxtAdmnProductID;
        private MaskedTextBox mskTxtAdmnProductCode;
        private MaskedTextBox mskTxtProductName;
        private MaskedTextBox mskTxtIODocCode;
        private MaskedTextBox mskTxtImportDocCode;
        private MaskedTextBox mskTxtInvoiceCode;
        private MaskedTextBox mskTxtImportDutyCode;
        private MaskedTextBox mskTxtSOSeparating;
        private MaskedTextBox mskTxtBoxCode;
        private ComboBox cmbAdmnWarehouseID;
        private ComboBox cmbProductConditionID;
        private ComboBox cmbProductStatusID;
        private ComboBox cmbAdmnProductConditionID;
        private ComboBox cmbAdmnProductStatusID;
        private ComboBox cmbWarehouseID;
        private ComboBox cmbLocationID;
        private ComboBox cmbAdmnLocationID;
        private ComboBox cmbAdmnCurrencyID;
        private ComboBox cmbBrand;
        private ComboBox cmbCategory;
        private ComboBox cmbGroup;
        private DateTimePicker dtpExpirationDateMax;
        private DateTimePicker dtpExpirationDateMin;
        private DateTimePicker dtpIncomingDateMin;
        private DateTimePicker dtpIncomingDateMax;
        private DateTimePicker dtpAdmnIncomingDate;
        private DateTimePicker dtpAdmnExpirationDate;
        private CheckBox chkBoxAll;
        private CheckBox chkBoxIODocCodeColumn;
        private CheckBox chkBoxExpirationDateColumn;
        private CheckBox chkBoxLocationColumn;
        private CheckBox chkBoxIncomingDateColumn;
        private CheckBox chkBoxSerialNumberColumn;
        private CheckBox chkBoxUnitaryCostColumn;
        private CheckBox chkBoxStatusColumn;
        private CheckBox chkBoxBoxCode;
        private CheckBox chkBoxInvoiceCode;
        private CheckBox chkBoxImportDocCode;
        private CheckBox chkBoxIncomingPort;
        private CheckBox chkBoxImportDutyCode;
        private CheckBox chkBoxSOSeparating;
        private LabelButton lblBtnSupplierID;
        private LabelButton lblBtnProductID;
        private LabelButton lblBtnAdmnProductID;
        private Button btnAdmnClear;
        private Button btnAdmnCancel;
        private Button btnAdmnOK;
        private TabPage tabPageOptionalColumns;
        private TabPage tabAdvancedFilter;
        private TabPage tabPageDynamicFields;
        private Panel panelProductInfoInt;
        private Panel panelLotInfoInt;
        private Panel panelOptionalColumns;
        private Panel panelDet;
        private GroupBox separator5;
        private GroupBox separator3;
        private GroupBox separator4;
        private GroupBox separator1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private TabPage tabPageLotSearch;
        /// <summary>
        /// Handler and menu item pair for the relocation menu entry; they are held as fields so the
        /// same delegate instance can be attached and detached.
        /// </summary>
        private EventHandler complexRelocHdl;
        private MenuItem complexRelocMenu;
        /// <summary>
        /// Rebuilt on every SetDataGridTableStyle call that takes the editable-location branch,
        /// bound to the locations of the warehouse selected at that moment.
        /// </summary>
        private ComboBoxColumn cboLoctIdColumn;
        private DataTable dataTable;
        private CheckBox chkBoxProject;
        private ComboBox cmbProject;
        private Label lblProject;
        private CheckBox chkPendentInv;
        private Button btnAdmnPrintLabel;
        private PrintDocument print;
        private PrintPreviewDialog printPreviewDialog;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #region Fields
        private InventoryOperation invOp = new InventoryOperation();
        private Serial serial = new Serial();
        private StockLine stockLine = new StockLine();
        /// <summary>
        /// Flags and ids kept across searches and edits; stocklnId and serialId hold the selected
        /// stock line and serial as strings, empty when none.
        /// </summary>
        private bool firstSearch = false;
        private bool adding = false;
        private string stocklnId = "";
        private string serialId = "";
        /// <summary>
        /// True after PrepareColumnSearchParams only when every optional grouping column is
        /// requested, so each result row is a single stock line; SetDataGridTableStyle reads it to
        /// know whether stockln_id is in the result.
        /// </summary>
        private bool includeStocklnId = true;
        /// <summary>
        /// Default warehouse id; ResetFilterFields selects it instead of clearing the warehouse
        /// combo.
        /// </summary>
        private int wrhsID = 0;
        /// <summary>
        /// When true, and the location column is shown for individual stock lines, the location is
        /// shown as a combo column bound to wrhs_locations.
        /// </summary>
        private bool searchOverWrhs = false;
        private string warehouseTotals = "";
        private string productConditionStatus = "";
        private string productStatus = "";
        private string productLocation = "";
        private string prodId = "";
        /// <summary>
        /// When false, leaving the unit cost column unchecked does not clear includeStocklnId, so
        /// the unit cost checkbox only counts while it is shown.
        /// </summary>
        private bool showUnitaryCostCheckBox = false;
        private bool doubleClickShowSalePrice = false;
        private bool ClothingPOS = false;
        private DataTable labelDT = new DataTable();
        private int printIndex = 0;
        #endregion
        #endregion

        #region Constructor
        public StockStdForm() {
            InitializeComponent();

            // Filter height 182 with detail height 0 is the same state DetailPanelStatus(false)
            // restores.
            this.Text = "Existencias";
            base.HeightBottom = 0;
            base.HeightDetail = 0;
            base.HeightFilter = 182;
            base.HeightTop = 0;
            base.ShowDataGridResult = true;
            base.ShowFilter = true;
            base.ShowMultipleContent = false;
            base.ShowMultipleFilter = true;
            base.ShowButtonApply = true;
            base.ShowButtonDetail = true;
            base.ShowButtonCancel = true;
            base.ShowButtonDelete = false;
            base.ShowButtonAdd = true;
            base.ShowButtonEdit = false;

            // Each date picker is unchecked so no date range filter, and no admin expiration date,
            // is active until the user ticks it; dtpAdmnIncomingDate is left as the designer set
            // it.
            if (this.dtpIncomingDateMin.Checked == true) {
                this.dtpIncomingDateMin.Checked = false;
            }

            if (this.dtpIncomingDateMax.Checked == true) {
                this.dtpIncomingDateMax.Checked = false;
            }

            if (this.dtpExpirationDateMin.Checked == true) {
                this.dtpExpirationDateMin.Checked = false;
            }

            if (this.dtpExpirationDateMax.Checked == true) {
                this.dtpExpirationDateMax.Checked = false;
            }

            if (this.dtpAdmnExpirationDate.Checked == true) {
                this.dtpAdmnExpirationDate.Checked = false;
            }

        }

        #endregion

        #region Destructor
        /// <summary>
        /// Disposes the designer container before the base form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Swaps the visible area between the filter panel and the detail panel by setting one
        /// height to zero; true shows the 155-pixel detail, false returns to the 182-pixel filter
        /// used at startup.
        /// </summary>
        private void DetailPanelStatus(bool panelStatus) {
            if (panelStatus) {
                base.HeightFilter = 0;
                base.HeightDetail = 155;
            } else {
                base.HeightFilter = 182;
                base.HeightDetail = 0;
            }
        }

        /// <summary>
        /// Restores the main filters: text boxes emptied, condition and status combos set to "0",
        /// location and project combos to "-1", and the warehouse combo to wrhsID. The code text
        /// boxes for IO doc, box, invoice, import doc, import duty and SO, and the brand, category
        /// and group combos, are not touched here.
        /// </summary>
        private void ResetFilterFields() {
            this.mskTxtProductID.Text = "";
            this.mskTxtProductCode.Text = "";
            this.mskTxtProductName.Text = "";
            this.mskTxtSerialNumber.Text = "";
            this.cmbProductConditionID.SelectedValue = 0.ToString();
            this.cmbProductStatusID.SelectedValue = 0.ToString();
            this.cmbWarehouseID.SelectedValue = this.wrhsID.ToString();
            this.cmbLocationID.SelectedValue = "-1";
            this.cmbProject.SelectedValue = "-1";
            this.mskTxtSupplierID.Text = "";
            // Each date is set to today before being unchecked, so ticking it again starts from
            // the current day rather than a previous search.
            this.dtpExpirationDateMax.Value = DateTime.Today;
            this.dtpExpirationDateMax.Checked = false;
            this.dtpExpirationDateMin.Value = DateTime.Today;
            this.dtpExpirationDateMin.Checked = false;
            this.dtpIncomingDateMax.Value = DateTime.Today;
            this.dtpIncomingDateMax.Checked = false;
            this.dtpIncomingDateMin.Value = DateTime.Today;
            this.dtpIncomingDateMin.Checked = false;
            this.mskTxtUnitCostMax.Text = "";
            this.mskTxtUnitCostMin.Text = "";
            this.chkBoxAll.Checked = false;
            this.chkBoxBoxCode.Checked = false;
            this.chkBoxExpirationDateColumn.Checked = false;
            this.chkBoxImportDocCode.Checked = false;
            this.chkBoxImportDutyCode.Checked = false;
            this.chkBoxIncomingDateColumn.Checked = false;
            this.chkBoxIncomingPort.Checked = false;
            this.chkBoxInvoiceCode.Checked = false;
            this.chkBoxIODocCodeColumn.Checked = false;
            this.chkBoxLocationColumn.Checked = false;
            this.chkBoxProject.Checked = false;
            this.chkBoxSerialNumberColumn.Checked = false;
            this.chkBoxSOSeparating.Checked = false;
            this.chkBoxStatusColumn.Checked = false;
            this.chkBoxUnitaryCostColumn.Checked = false;

        }

        /// <summary>
        /// Cleans up the result grid's first table style after a search: drops the id columns that
        /// only back lookups and, when requested, reformats the location column. Each named column
        /// must exist in the style, since its index is looked up and removed without checking for
        /// -1.
        /// </summary>
        private void SetDataGridTableStyle() {

            // The location branch depends on includeStocklnId: only when rows are single stock
            // lines and searchOverWrhs is set does the location become an editable combo;
            // otherwise the plain code column is kept and renamed.
            if (this.chkBoxLocationColumn.Checked) {
                if (this.includeStocklnId) {
                    if (this.searchOverWrhs) {                        
                        // Loads the non-deleted locations of the selected warehouse, skipping the
                        // "-1" row, as the item list for the combo column; the warehouse id is
                        // joined into the SQL text.
                        base.DataHelper.Query(
                               "SELECT wrhs_loctn_id,code FROM wrhs_locations " +
                               "WHERE wrhs_loctn_id != '-1' AND " +
                               "wrhs_id = '" + this.cmbWarehouseID.SelectedValue.ToString() + "' AND "+
                               "deleted = '0'"
                               );
                        base.DataHelper.Next();
                        // The combo displays the location code, stores wrhs_loctn_id and is bound
                        // to the result's loctn_id field, so a choice edits the line's location id
                        // directly.
                        this.cboLoctIdColumn = new ComboBoxColumn(base.DataHelper.DataTable, "code", "wrhs_loctn_id");
                        this.cboLoctIdColumn.Width = 80;
                        this.cboLoctIdColumn.HeaderText = "Localización";
                        this.cboLoctIdColumn.MappingName = "loctn_id";
                        // The insertion position is the index the condition column had before the
                        // two location columns were removed.
                        int index = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["condition"]);
                        int locCodeIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["loctn_code"]);
                        this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(locCodeIndex);
                        int locIdIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["loctn_id"]);
                        this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(locIdIndex);
                        this.dataGridResult.InsertColumnAt(this.cboLoctIdColumn, index);
                    } else {
                        // Without the combo, only the id column is dropped and loctn_code is shown
                        // at width 80 under the "Localización" header.
                        int locIdIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["loctn_id"]);
                        this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(locIdIndex);
                        this.dataGridResult.SetColumnSize("loctn_code", 80);
                        this.dataGridResult.SetColumnName("loctn_code", "Localización");
                    }
                } else {
                    int locIdIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["loctn_id"]);
                    this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(locIdIndex);
                    this.dataGridResult.SetColumnSize("loctn_code", 80);
                    this.dataGridResult.SetColumnName("loctn_code", "Localización");
                }
            }
            int columnIndex = 0;
            // stockln_id is selected only when includeStocklnId is true, so it is removed only in
            // that case.
            if (this.includeStocklnId) {
                columnIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["stockln_id"]);
                this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);
            }
            // currency_id, prod_status_id and serial_id are removed only when their optional
            // column is checked, because PrepareColumnSearchParams selects them only then.
            if (this.chkBoxUnitaryCostColumn.Checked) {
                columnIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["currency_id"]);
                this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);
            }
            if (this.chkBoxStatusColumn.Checked) {
                columnIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["prod_status_id"]);
                this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);
            }
            if (this.chkBoxSerialNumberColumn.Checked) {
                columnIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["serial_id"]);
                this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);
            }
            // wrhs_id and condition_id are removed unconditionally, so every result set bound to
            // this grid has to contain both.
            columnIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["wrhs_id"]);
            this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);
            columnIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["condition_id"]);
            this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(columnIndex);
        }

        /// <summary>
        /// Builds the query parameters for the stock lines search, filling the given table or a new
        /// one when null and returning that same instance. Each checked optional column adds a
        /// "_column@" fragment and a matching "_groupby@" fragment so the grouped query selects and
        /// groups by the same fields, using the query's table aliases. Any requested column left
        /// off clears includeStocklnId. Example: status and location checked, serial unchecked
        /// gives status and location fragments, includeStocklnId false, and empty stockln_id
        /// fragments.
        /// </summary>
        private Hashtable PrepareColumnSearchParams(Hashtable stockLinesParams) {
            if (stockLinesParams == null) {
                stockLinesParams = new Hashtable();
            }
            // Starts true and is cleared by any unchecked optional column below; it is not
            // restored inside this method once cleared.
            this.includeStocklnId = true;
            if (this.chkBoxStatusColumn.Checked) {
                // The third argument is "True" only for entries whose value is raw user text (the
                // box, invoice, import doc and import duty codes) and "False" for entries that are
                // SQL fragments.
                stockLinesParams.Add("@product_status_column@", "g.name AS product_status", "False");
                stockLinesParams.Add("@product_status_groupby@", "g.name", "False");
                stockLinesParams.Add("@prod_status_id_column@", "a.prod_status_id", "False");
                stockLinesParams.Add("@prod_status_id_groupby@", "a.prod_status_id", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxUnitaryCostColumn.Checked) {
                // Unit cost brings currency id, currency code and real cost with it, so rows split
                // by each cost and currency combination.
                stockLinesParams.Add("@unitary_cost_column@", "a.unitary_cost,a.currency_id,k.code AS currency_code,a.real_cost", "False");
                stockLinesParams.Add("@unitary_cost_groupby@", "a.unitary_cost,a.currency_id,currency_code,a.real_cost", "False");
            } else if (this.showUnitaryCostCheckBox) {
                this.includeStocklnId = false;
            }
            if (this.chkBoxSerialNumberColumn.Checked) {
                stockLinesParams.Add("@serial_id_column@", "a.serial_id", "False");
                stockLinesParams.Add("@serial_id_groupby@", "a.serial_id", "False");
                stockLinesParams.Add("@serial_number_column@", "m.serial_number as serial_number", "False");
                stockLinesParams.Add("@serial_number_groupby@", "m.serial_number", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxIncomingDateColumn.Checked) {
                stockLinesParams.Add("@incoming_date_column@", "a.incoming_date", "False");
                stockLinesParams.Add("@incoming_date_groupby@", "a.incoming_date", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxLocationColumn.Checked) {
                stockLinesParams.Add("@loctn_id_column@", "a.loctn_id", "False");
                stockLinesParams.Add("@loctn_id_groupby@", "a.loctn_id", "False");
                stockLinesParams.Add("@loctn_code_column@", "l.code as loctn_code", "False");
                stockLinesParams.Add("@loctn_code_groupby@", "l.code", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxExpirationDateColumn.Checked) {
                stockLinesParams.Add("@expiration_date_column@", "a.expiration_date", "False");
                stockLinesParams.Add("@expiration_date_groupby@", "a.expiration_date", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxIODocCodeColumn.Checked) {
                stockLinesParams.Add("@io_doc_code_column@", "a.io_doc_code", "False");
                stockLinesParams.Add("@io_doc_code_groupby@", "a.io_doc_code", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.mskTxtIODocCode.Text != "") {
                // The IO doc code becomes a quoted SQL literal with single quotes doubled and
                // wrapped in UPPER, e.g. O'Neil becomes UPPER('O''Neil').
                stockLinesParams.Add("@io_doc_code@", "UPPER('" + this.mskTxtIODocCode.Text.Replace("'", "''") + "')", "False");
            }
            // Typing a box code turns on the box code column even if its checkbox is clear, and
            // the raw text goes in the "@box_code@" entry; the same pattern applies to invoice,
            // import doc and import duty codes.
            if (this.chkBoxBoxCode.Checked || (this.mskTxtBoxCode.Text != "")) {
                stockLinesParams.Add("@box_code_column@", "a.box_code", "False");
                stockLinesParams.Add("@box_code_groupby@", "a.box_code", "False");
                stockLinesParams.Add("@box_code@", this.mskTxtBoxCode.Text, "True");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxInvoiceCode.Checked || (this.mskTxtInvoiceCode.Text != "")) {
                stockLinesParams.Add("@invoice_code_column@", "a.invoice_code", "False");
                stockLinesParams.Add("@invoice_code_groupby@", "a.invoice_code", "False");
                stockLinesParams.Add("@invoice_code@", this.mskTxtInvoiceCode.Text, "True");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxImportDocCode.Checked || (this.mskTxtImportDocCode.Text != "")) {
                stockLinesParams.Add("@import_doc_code_column@", "a.import_doc_code", "False");
                stockLinesParams.Add("@import_doc_code_groupby@", "a.import_doc_code", "False");
                stockLinesParams.Add("@import_doc_code@", this.mskTxtImportDocCode.Text, "True");
            } else {
                this.includeStocklnId = false;
            }
            // The incoming port column comes from the port name under alias n; there is no
            // matching text filter.
            if (this.chkBoxIncomingPort.Checked) {
                stockLinesParams.Add("@in_port_name_column@", "n.name AS in_port_name", "False");
                stockLinesParams.Add("@in_port_name_groupby@", "n.name", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.chkBoxImportDutyCode.Checked || (this.mskTxtImportDutyCode.Text != "")) {
                stockLinesParams.Add("@import_duty_code_column@", "a.import_duty_code", "False");
                stockLinesParams.Add("@import_duty_code_groupby@", "a.import_duty_code", "False");
                stockLinesParams.Add("@import_duty_code@", this.mskTxtImportDutyCode.Text, "True");
            } else {
                this.includeStocklnId = false;
            }
            // Unlike the box and invoice codes, the SO column follows only its checkbox; the SO
            // text below adds a filter without adding the column.
            if (this.chkBoxSOSeparating.Checked) {
                stockLinesParams.Add("@so_code_column@", "b.code AS so_code", "False");
                stockLinesParams.Add("@so_code_groupby@", "b.code", "False");
            } else {
                this.includeStocklnId = false;
            }
            if (this.mskTxtSOSeparating.Text != "") {
                // Quoted the same way as the IO doc code: quotes doubled and wrapped in UPPER.
                stockLinesParams.Add("@so_separating@", "UPPER('" + this.mskTxtSOSeparating.Text.Replace("'", "''") + "')", "False");
            }
            // Both stockln_id keys are always added, empty when rows are grouped; the column
            // fragment ends with its own comma while the empty alternative adds none.
            if (this.includeStocklnId) {
                stockLinesParams.Add("@stockln_id_column@", "a.stockln_id,", "False");
                stockLinesParams.Add("@stockln_id_groupby@", "a.stockln_id", "False");
            } else {
                stockLinesParams.Add("@stockln_id_column@", "", "False");
                stockLinesParams.Add("@stockln_id_groupby@", "", "False");
            }
            // The groups join is added only when a group is selected ("-1" means none), otherwise
            // the key is still added with an empty fragment.
            if (this.cmbGroup.SelectedValue.ToString() != "-1") {
                stockLinesParams.Add("@inner_group_products@", "LEFT OUTER JOIN groups_products c ON (a.product_id = c.product_id) LEFT OUTER join groups d ON (c.group_id = d.group_id)", "False");
            } else {
                stockLinesParams.Add("@inner_group_products@", "", "False");
            }
            // With a specific project, only the projects join under alias a2 is added, and rows
            // whose a1.project_id is '-1' are excluded; the inouts join under alias a1 is added
            // only in the all-projects branch that follows.
            if (this.chkBoxProject.Checked && this.cmbProject.SelectedValue.ToString() != "-1") {
                stockLinesParams.Add("@project_column@", "COALESCE(a2.name,'Sin Proyecto') AS project_name", "False");
                stockLinesParams.Add("@project_where@", "LEFT JOIN projects a2 ON (a1.project_id = a2.project_id)", "False");
                stockLinesParams.Add("@project_group_by@", "a2.name", "False");
                stockLinesParams.Add("@project_where_null@", "AND a1.project_id != '-1'", "False");
            } else if (this.chkBoxProject.Checked && this.cmbProject.SelectedValue.ToString() == "-1") {
                // With "-1" selected the project column covers all projects, joining inouts of
                // type '0' by IO doc code and warehouse, and lines without a project are labelled
                // "Sin Proyecto".
                stockLinesParams.Add("@project_column@", "COALESCE(a2.name,'Sin Proyecto') AS project_name", "False");
                string projectWhere = "LEFT JOIN inouts a1 ON (a.io_doc_code = a1.code and a1.type = '0' AND a.wrhs_id = a1.wrhs_id) LEFT JOIN projects a2 ON (a1.project_id = a2.project_id)";
                stockLinesParams.Add("@project_where@", projectWhere, "False");
                stockLinesParams.Add("@project_group_by@", "a2.name", "False");
                stockLinesParams.Add("@project_where_null@", "", "False");
            } else {
                // All four project keys are added with empty values when the project column is
                // off, so each project placeholder receives a value on every search.
                stockLinesParams.Add("@project_column@", "", "False");
                stockLinesParams.Add("@project_where@", "", "False");
                stockLinesParams.Add("@project_group_by@", "", "False");
                stockLinesParams.Add("@project_where_null@", "", "False");
            }

            return stockLinesParams;
        }

        #endregion
    }
}
