/*
 * Runs the inventory adjustment window on top of TemplateForm, covering both searching existing
 * adjustments and starting a new one. The constructor sets the template's layout flags and leaves
 * every expiration date picker unchecked. A search reads the filled search controls into a
 * parameter table in PrepareSearchParameters and hands it to InventoryOperation through the form's
 * DataHelper. It then binds the returned table to the result grid and swaps the processed column
 * for a check box column. PrepareToAdd swaps the edit tab for the new-adjustment tab, reserves the
 * next adjustment id from a sequence and clears the entry controls, relying on the adding flag and
 * the warehouse id held in fields.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Windows.Forms;

using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;
using Pritelor.Suite.Forms;

using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;

#endregion

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Heredada de FormTemplate. Obtiene, muestra y modifica información sobre los ajustes
    /// de inventario. Inicia los documentos de ajuste y también modifica los saldos
    /// de inventario del producto en la o las bodegas que se específiquen.
    /// </summary>
    public partial class AdjustmentStdForm : TemplateForm
    {
        /// <summary>
        /// Controls are grouped by prefix: the Sch controls are read by PrepareSearchParameters and
        /// cleared by ResetSchFields, and the Admn controls are cleared by ResetAdmnFields and
        /// ResetAdjmntActionFields.
        /// </summary>
        private Label lblSchExpirationDate;
        private Label lblSchProductBasicInfo;
        private Label lblSchExpirationDateMin;
        private Label lblSchProductCode;
        private Label lblSchSerialNumber;
        private Label lblSchExpirationDateMax;
        private Label lblSchBasicInfo;
        private Label lblSchCondtionID;
        private Label lblSchProdStatusID;
        private Label lblSchUnitaryCostMax;
        private Label lblSchUnitaryCost;
        private Label lblSchUnitaryCostMin;
        private Label lblSchCode;
        private Label lblSchLocationID;
        private Label lblSchExecuted;
        private Label lblSchMotiveID;
        private Label lblSchType;
        private Label lblSchWarehouseID;
        private Label lblAdmnQuantityAvailable;
        private Label lblAdmnUnitaryCost;
        private Label lblAdmnProductStatusID;
        private Label lblAdmnProductCode;
        private Label lblAdmnConditionID;
        private Label lblAdmnMotiveID;
        private Label lblAdmnType;
        private Label lblAdmnWarehouseID;
        private Label lblAdmnFinalConditionID;
        private Label lblAdmnFinalWarehouseID;
        private Label lblAdmnQuantityToChangeLocationID;
        private Label lblAdmnFinalProductCode;
        private Label lblAdmnQuantityToChangeProductID;
        private Label lblAdmnFinaQuantity;
        private Label lblAdmnComments;
        private Label lblAdmnExpirationDate;
        private Label lblAdmnLocationID;
        private Label lblAdmnFinalLocatoinID;
        private Label lblAdmnCode;
        private Label lblAdmnFinalUnitaryCost;
        private Label lblAdmnFinalProductStatusID;
        private Label lblAdmnSerialNumber;
        private Label lblAdmnProductName;
        private Label lblDetProductName;
        private Label lblDetFinalLocationID;
        private Label lblDetAdjustmentData;
        private Label lblDetWarehouseID;
        private Label lblDetMandatoryFields;
        private Label lblDetComments;
        private Label lblDetFinalConditionID;
        private Label lblDetFinalWarehouseID;
        private Label lblDetQuantityToChangeLocationID;
        private Label lblDetFinalProductCode;
        private Label lblDetQuantityToChangeProductID;
        private Label lblDetFinaQuantity;
        private Label lblDetExecuted;
        private Label lblDetLocationID;
        private Label lblDetFinalUnitaryCost;
        private Label lblDetFinalProductStatusID;
        private Label lblDetCode;
        private Label lblDetAvailableStock;
        private Label lblDetConditionID;
        private Label lblDetExpirationDate;
        private Label lblDetMotiveID;
        private Label lblDetOpcionalFields;
        private Label lblDetProductCode;
        private Label lblDetProductStatusID;
        private Label lblDetQuantityAvailable;
        private Label lblDetSerialNumber;
        private Label lblDetType;
        private Label lblDetUnitaryCost;
        private TabPage tabPageProductInfo;
        private TabPage tabPageNewOut;
        private TabPage tabPageEditOut;
        private LabelButton lblBtnSchProductID;
        private LabelButton lblBtnAdmnProductID;
        private LabelButton lblBtnAdmnFinalProductID;
        private LabelButton lblBtnDetProductID;
        private LabelButton lblBtnDetFinalProductID;
        private Button btnAdmnCheckAvailableStock;
        private Button btnAdmnCancel;
        private Button btnAdmnSave;
        private Button btnAdmnSaveAndExecute;
        private Button btnDetAccept;
        private Button btnDetPrint;
        /// <summary>
        /// The first search radio button filters for executed adjustments and the second for
        /// pending ones. The third adds no processed filter and is the one ResetSchFields selects.
        /// </summary>
        private RadioButton rdbSchExecuted1;
        private RadioButton rdbSchExecuted2;
        private RadioButton rdbSchExecuted3;
        private RadioButton rdbDetExecuted1;
        private RadioButton rdbDetExecuted2;
        private MaskedTextBox mskTxtSchSerialNumber;
        private MaskedTextBox mskTxtSchUnitaryCostMax;
        private MaskedTextBox mskTxtSchUnitaryCostMin;
        private MaskedTextBox mskTxtSchProductID;
        private MaskedTextBox mskTxtSchProductCode;
        private MaskedTextBox mskTxtSchCode;
        private MaskedTextBox mskTxtAdmnSerialNumber;
        private MaskedTextBox mskTxtAdmnProductID;
        private MaskedTextBox mskTxtAdmnProductCode;
        private MaskedTextBox mskTxtAdmnQuantityToChangeLocation;
        private MaskedTextBox mskTxtAdmnFinalProductCode;
        private MaskedTextBox mskTxtAdmnFinalProductID;
        private MaskedTextBox mskTxtAdmnQuantityToChangeProduct;
        private MaskedTextBox mskTxtAdmnFinalQuantity;
        private MaskedTextBox mskTxtAdmnRemark;
        private MaskedTextBox mskTxtAdmnUnitaryCost;
        private MaskedTextBox mskTxtAdmnCode;
        private MaskedTextBox mskTxtAdmnFinalUnitaryCost;
        private MaskedTextBox mskTxtAdmnQuantityAvailable;
        private MaskedTextBox mskTxtAdmnProductName;
        private MaskedTextBox mskTxtDetProductName;
        private MaskedTextBox mskTxtDetQuantityAvailable;
        private MaskedTextBox mskTxtDetUnitaryCost;
        private MaskedTextBox mskTxtDetSerialNumber;
        private MaskedTextBox mskTxtDetProductID;
        private MaskedTextBox mskTxtDetProductCode;
        private MaskedTextBox mskTxtDetRemark;
        private MaskedTextBox mskTxtDetQuantityToChangeLocationID;
        private MaskedTextBox mskTxtDetFinalProductCode;
        private MaskedTextBox mskTxtDetFinalProductID;
        private MaskedTextBox mskTxtDetQuantityToChangeProductID;
        private MaskedTextBox mskTxtDetFinaQuantity;
        private MaskedTextBox mskTxtDetCode;
        private MaskedTextBox mskTxtDetFinalUnitaryCost;
        private ComboBox cmbSchConditionID;
        private ComboBox cmbSchProductStatusID;
        private ComboBox cmbSchMotiveID;
        private ComboBox cmbSchType;
        private ComboBox cmbSchWarehouseID;
        private ComboBox cmbSchLocationID;
        private ComboBox cmbAdmnProductStatusID;
        private ComboBox cmbAdmnConditionID;
        private ComboBox cmbAdmnMotiveID;
        private ComboBox cmbAdmnType;
        private ComboBox cmbAdmnWarehouseID;
        private ComboBox cmbAdmnFinalConditionID;
        private ComboBox cmbAdmnFinalWarehouseID;
        private ComboBox cmbAdmnLocationID;
        private ComboBox cmbAdmnFinalLocationID;
        private ComboBox cmbAdmnCurrencyID;
        private ComboBox cmbAdmnFinalCurrencyID;
        private ComboBox cmbAdmnFinalProductStatusID;
        private ComboBox cmbDetProductStatusID;
        private ComboBox cmbDetConditionID;
        private ComboBox cmbDetMotiveID;
        private ComboBox cmbDetType;
        private ComboBox cmbDetWarehouseID;
        private ComboBox cmbDetFinalConditionID;
        private ComboBox cmbDetFinalWarehouseID;
        private ComboBox cmbDetLocationID;
        private ComboBox cmbDetFinalCurrencyID;
        private ComboBox cmbDetFinalProductStatusID;
        private ComboBox cmbDetCurrencyID;
        private ComboBox cmbDetFinalLocationID;
        /// <summary>
        /// The two search pickers bound the expiration date range; each adds a filter only while
        /// checked, and the constructor leaves both unchecked.
        /// </summary>
        private DateTimePicker dtpSchExpirationDateMax;
        private DateTimePicker dtpSchExpirationDateMin;
        private DateTimePicker dtpAdmnExpirationDate;
        private DateTimePicker dtpDetExpirationDate;
        private Panel panelBasicInfoInt;
        private Panel panelDocumentProductsInt;
        private Panel panelAdmnAdjustLocationID;
        private Panel panelAdmnAdjustProductID;
        private Panel panelAdmnAdjustQuantity;
        private Panel panelAdmnData;
        private Panel panelAdmnAction;
        private Panel panelAdmonButton;
        private Panel panelAdmnMain;
        private Panel panelDetAccept;
        private Panel panelDetHeader;
        private Panel panelDetData;
        private Panel panelDetAction;
        private Panel panelDetAdjustLocationID;
        private Panel panelDetAdjustProductID;
        private Panel panelDetAdjustQuantity;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private GroupBox separator3;
        private GroupBox separator4;
        private GroupBox separator5;
        private GroupBox separator84;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTableStyle dataGridTableStyle109;
        private Report report;
        /// <summary>
        /// Designer container whose components are released in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Core Objects
        private Adjustment adjmnt = new Adjustment();
        /// <summary>
        /// Runs the adjustment search; SearchAdjustments assigns it the form's DataHelper before
        /// every call so the result can be read back from that same helper.
        /// </summary>
        private InventoryOperation invOp = new InventoryOperation();
        private InOut inOut = new InOut();

        // Variables Globales
        private DataTable DataTable;
        private bool firstSearch = false;
        private bool watching = false;
        /// <summary>
        /// Set when PrepareToAdd first builds the new-adjustment tab; while it stays true, later
        /// calls only reselect that tab instead of reserving another id and clearing the fields.
        /// </summary>
        private bool adding = false;
        /// <summary>
        /// Cleared by PrepareToAdd whenever it switches the form into add mode.
        /// </summary>
        private bool editing = false;
        private bool executing = false;
        /// <summary>
        /// Supplies the default warehouse selection in ResetAdmnFields and, through a derived
        /// negative number, its default location selection.
        /// </summary>
        private int wrhsID;
        private int terminalID;
        private bool acceptQtyAsDecimal = true;
        /// <summary>
        /// Holds, as text, the sequence value PrepareToAdd reserves for the adjustment being
        /// created; it stays empty until then.
        /// </summary>
        private String adjmntId = "";
        private String detAdjmntId = "";
        private CheckBox chkAdmnSendMail;
        private string invoiceCode = "";
        private string importDocCode = "";
        private string importDutyCode = "";
        private bool mailChkBoxVisible = false;
        private bool mailChkBoxEnabled = false;
        private bool mailChkBoxChecked = false;

        // Constructores --------------------------------------------------------
        /// <summary>
        /// Configura los formatos iniciales en la ventana al ser cargado
        /// </summary>
        public AdjustmentStdForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The filter area gets a height of 185 while the top, detail and bottom areas get 0.
            // The result grid, filter and multiple-content areas are shown, along with the add,
            // delete, detail and edit buttons; apply and cancel stay hidden.
            this.Text = "Ajustes de Inventario";
            base.HeightBottom = 0;
            base.HeightDetail = 0;
            base.HeightFilter = 185;
            base.HeightTop = 0;
            base.ShowDataGridResult = true;
            base.ShowFilter = true;
            base.ShowMultipleContent = true;
            base.ShowMultipleFilter = true;
            base.ShowButtonAdd = true;
            base.ShowButtonApply = false;
            base.ShowButtonCancel = false;
            base.ShowButtonDelete = true;
            base.ShowButtonDetail = true;
            base.ShowButtonEdit = true;

            // Every picker starts at today's date, so one the user ticks opens on today, and each
            // is unchecked right after.
            dtpDetExpirationDate.Value = DateTime.Today.Date;
            dtpAdmnExpirationDate.Value = DateTime.Today.Date;
            dtpSchExpirationDateMax.Value = DateTime.Today.Date;
            dtpSchExpirationDateMin.Value = DateTime.Today.Date;

            // Unchecking means no expiration date is filtered on or entered until the user ticks
            // the picker.
            if (dtpDetExpirationDate.Checked)
            {
                dtpDetExpirationDate.Checked = false;
            }
            if (dtpAdmnExpirationDate.Checked)
            {
                dtpAdmnExpirationDate.Checked = false;
            }
            if (dtpSchExpirationDateMin.Checked)
            {
                dtpSchExpirationDateMin.Checked = false;
            }
            if (dtpSchExpirationDateMax.Checked)
            {
                dtpSchExpirationDateMax.Checked = false;
            }
        }

        /// <summary>
        /// Limpia los controles mostrados en el área de búsqueda.
        /// </summary>
        private void ResetSchFields()
        {
            // "-1" is the value this form treats as no selection, and PrepareSearchParameters
            // skips any combo holding it. Only these controls are reset here; the product id,
            // serial number, cost and date filters keep their values.
            cmbSchType.SelectedValue = "-1";
            cmbSchMotiveID.SelectedValue = "-1";
            cmbSchWarehouseID.SelectedValue = "-1";
            // Selecting the third radio button removes the processed filter from the next search.
            rdbSchExecuted3.Checked = true;
            cmbSchConditionID.SelectedValue = "-1";
            cmbSchProductStatusID.SelectedValue = "-1";
            cmbSchLocationID.SelectedValue = "-1";
            mskTxtSchCode.Text = "";
        }

        /// <summary>
        /// Limpia los controles mostrados en el área de adición de ajustes.
        /// </summary>
        private void ResetAdmnFields()
        {
            // Type and currency are cleared to "-1", while motive, condition and status receive
            // the fixed defaults "6", "0" and "0", and the warehouse follows wrhsID.
            cmbAdmnType.SelectedValue = "-1";
            cmbAdmnMotiveID.SelectedValue = "6";
            cmbAdmnWarehouseID.SelectedValue = wrhsID.ToString();
            // The location is derived from the warehouse id as (wrhsID + 1) * -1; for example,
            // wrhsID 3 gives -4 and wrhsID 0 gives -1.
            cmbAdmnLocationID.SelectedValue = (wrhsID + 1) * -1;
            cmbAdmnCurrencyID.SelectedValue = "-1";
            cmbAdmnConditionID.SelectedValue = "0";
            cmbAdmnProductStatusID.SelectedValue = "0";
            mskTxtAdmnCode.Text = "";
            mskTxtAdmnProductID.Text = "";
            mskTxtAdmnProductCode.Text = "";
            mskTxtAdmnProductName.Text = "";
            mskTxtAdmnUnitaryCost.Text = "";
            mskTxtAdmnSerialNumber.Text = "";
            // The available quantity starts at "0" rather than empty.
            mskTxtAdmnQuantityAvailable.Text = "0";
            mskTxtAdmnFinalUnitaryCost.Text = "";
            cmbAdmnFinalCurrencyID.SelectedValue = "-1";
            // The picker is left unchecked so no expiration date is assumed for a new adjustment.
            if (dtpAdmnExpirationDate.Checked)
            {
                dtpAdmnExpirationDate.Checked = false;
            }
            // Called last, so a single ResetAdmnFields call also clears the location move, product
            // change, final quantity and remark fields.
            ResetAdjmntActionFields();
        }

        /// <summary>
        /// Limpia los controles mostrados en el área de ajuste del producto.
        /// </summary>
        private void ResetAdjmntActionFields()
        {
            // Each combo in the action area returns to "-1" and each text box to empty, covering
            // the location move, the final condition and status, the product change, the final
            // quantity and the remark.
            mskTxtAdmnQuantityToChangeLocation.Text = "";
            cmbAdmnFinalWarehouseID.SelectedValue = "-1";
            cmbAdmnFinalLocationID.SelectedValue = "-1";
            cmbAdmnFinalConditionID.SelectedValue = "-1";
            cmbAdmnFinalProductStatusID.SelectedValue = "-1";
            mskTxtAdmnQuantityToChangeProduct.Text = "";
            mskTxtAdmnFinalProductCode.Text = "";
            mskTxtAdmnFinalProductID.Text = "";
            mskTxtAdmnFinalQuantity.Text = "";
            mskTxtAdmnRemark.Text = "";
        }

        // Funciones -------------------------------------------------------------
        /// <summary>
        /// Se ejecuta cuando la ventana es eliminada de memoria.
        /// </summary>
        /// <param name="disposing">Indica si la ventana está siendo eliminada.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Prepara HashTable de acuerdo a los datos proporcionados por el usuario en la
        /// sección de búsqueda.
        /// </summary>
        /// <returns>Retorna los datos agregados en la HashTable.</returns>
        private Hashtable PrepareSearchParameters()
        {
            // Each filled filter adds one entry, so if every text box is blank, every combo holds
            // "-1", no date is checked and the third radio is chosen, the table comes back empty.
            Hashtable htSearchParams = new Hashtable();

            // The code is upper-cased before it is sent; the other text filters pass through
            // exactly as typed.
            if (mskTxtSchCode.Text != "")
            {
                htSearchParams.Add("@code@", mskTxtSchCode.Text.ToUpper(), "True");
            }
            // Each combo contributes its parameter only when its selected value, taken as text,
            // differs from "-1".
            if (cmbSchType.SelectedValue.ToString() != "-1")
            {
                htSearchParams.Add("@type@", cmbSchType.SelectedValue.ToString(), "True");
            }
            if (cmbSchMotiveID.SelectedValue.ToString() != "-1")
            {
                htSearchParams.Add("@adjmnt_motive_id@", cmbSchMotiveID.SelectedValue.ToString(), "True");
            }
            if (cmbSchWarehouseID.SelectedValue.ToString() != "-1")
            {
                htSearchParams.Add("@wrhs_id@", cmbSchWarehouseID.SelectedValue.ToString(), "True");
            }
            if (cmbSchConditionID.SelectedValue.ToString() != "-1")
            {
                htSearchParams.Add("@condition_id@", cmbSchConditionID.SelectedValue.ToString(), "True");
            }
            if (cmbSchProductStatusID.SelectedValue.ToString() != "-1")
            {
                htSearchParams.Add("@prod_status_id@", cmbSchProductStatusID.SelectedValue.ToString(), "True");
            }
            if (cmbSchLocationID.SelectedValue.ToString() != "-1")
            {
                htSearchParams.Add("@loctn_id@", cmbSchLocationID.SelectedValue.ToString(), "True");
            }
            // The text filters are added only when non-empty. The minimum and maximum cost are
            // independent, so filling just one gives an open-ended range.
            if (mskTxtSchProductID.Text != "")
            {
                htSearchParams.Add("@product_id@", mskTxtSchProductID.Text, "True");
            }
            if (mskTxtSchSerialNumber.Text != "")
            {
                htSearchParams.Add("@serial_number@", mskTxtSchSerialNumber.Text, "True");
            }
            if (mskTxtSchUnitaryCostMin.Text != "")
            {
                htSearchParams.Add("@unitary_cost_min@", mskTxtSchUnitaryCostMin.Text, "True");
            }
            if (mskTxtSchUnitaryCostMax.Text != "")
            {
                htSearchParams.Add("@unitary_cost_max@", mskTxtSchUnitaryCostMax.Text, "True");
            }
            // Dates are sent only when their picker is checked, formatted as a four-digit year,
            // two-digit month and two-digit day regardless of the current culture.
            if (dtpSchExpirationDateMin.Checked)
            {
                htSearchParams.Add("@expiration_date_min@", dtpSchExpirationDateMin.Value.ToString("yyyy-MM-dd"), "True");
            }
            if (dtpSchExpirationDateMax.Checked)
            {
                htSearchParams.Add("@expiration_date_max@", dtpSchExpirationDateMax.Value.ToString("yyyy-MM-dd"), "True");
            }
            // Each branch also checks the other button, so at most one processed entry is added:
            // "1" for executed and "0" for pending. With the third button chosen, both kinds
            // match.
            if (rdbSchExecuted1.Checked == true && rdbSchExecuted2.Checked == false)
            {
                htSearchParams.Add("@processed@", "1", "True");
            }
            if (rdbSchExecuted2.Checked == true && rdbSchExecuted1.Checked == false)
            {
                htSearchParams.Add("@processed@", "0", "True");
            }
            return htSearchParams;
        }

        /// <summary>
        /// Procesa y muestra la búsqueda de los ajustes.
        /// </summary>
        private void SearchAdjustments()
        {
            // The parameters are rebuilt from the current controls on every search, so filter
            // changes take effect without any other step.
            Hashtable htSearchParams = PrepareSearchParameters();
            // Assigned before the search so that the table and column map read below come from the
            // helper the search filled.
            invOp.DataHelper = DataHelper;

            // On success the result is bound and styled; on failure the grid keeps its previous
            // content.
            if (invOp.SearchAdjustment(htSearchParams))
            {
                if (!firstSearch)
                {
                    firstSearch = false;
                }

                // The result table is kept in a field so it stays referenced after binding.
                DataTable = DataHelper.DataTable;

                //Poblar y ajustar el DataGrid de manera dinamica
                this.dataGridResult.DataSource = DataTable;
                // The column map is assigned before styling, and SetDataGridTableStyle runs before
                // SetColumnNames and SetColumnSizes, so names and sizes are applied to the final
                // set of columns.
                this.dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                SetDataGridTableStyle();
                this.dataGridResult.SetColumnNames();
                this.dataGridResult.SetColumnSizes();
            }
            else
            {
                // The error box shows the query command text followed by the exception, separated
                // by a blank line.
                MessageBox.Show(DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString(),
                  "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Establece el estilo de la tabla del resultado de la búsqueda.
        /// </summary>
        private void SetDataGridTableStyle()
        {
            // processed
            DataGridBoolColumn boolCol = new DataGridBoolColumn();
            // Builds a check box column for processed in which "1" shows as checked, "0" as
            // unchecked and a database null as the null state.
            boolCol.Width = -1;
            boolCol.HeaderText = "Ejecutada";
            boolCol.MappingName = "processed";
            boolCol.FalseValue = "0";
            boolCol.TrueValue = "1";
            boolCol.NullValue = System.DBNull.Value;
            // The index is taken before the old style is removed, so the check box column lands in
            // the same slot; this relies on the first table style containing a column mapped to
            // processed.
            int boolColNewIndex = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["processed"]);
            this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["processed"]);
            this.dataGridResult.InsertColumnAt(boolCol, boolColNewIndex);
            // Dropping the first column style shifts every later column left by one. For example,
            // if processed sat at index 4, the check box column is inserted at 4 and ends up at 3.
            this.dataGridResult.TableStyles[0].GridColumnStyles.RemoveAt(0);
        }

        /// <summary>
        /// Crea un nuevo ajuste.
        /// </summary>
        private void PrepareToAdd()
        {
            // Only the first call in add mode builds the tab; later calls keep whatever the user
            // has already typed.
            if (!adding)
            {
                adding = true;
                editing = false;
                // The edit tab is removed before the new one is added, so only one of them is in
                // the tab control, and the shared panelAdmnMain panel is moved into the new tab.
                tabControlContent.Controls.Remove(tabPageEditOut);
                tabControlContent.Controls.Add(tabPageNewOut);

                tabPageNewOut.Controls.Add(panelAdmnMain);

                // The next value of the sq_adjustments sequence is reserved and stored as text,
                // once for each fresh add.
                adjmntId = Convert.ToString(SqlHelper.NextValue("sq_adjustments"));
                tabControlContent.SelectedTab = tabPageNewOut;
                // The entry fields are cleared after the tab is selected, applying the
                // wrhsID-based warehouse and location defaults.
                ResetAdmnFields();
            }
            else
            {
                // Already adding, so the existing tab is only brought to the front.
                tabControlContent.SelectedTab = tabPageNewOut;
            }
        }
    }
}
