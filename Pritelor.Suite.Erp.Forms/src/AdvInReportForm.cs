/*
 * An inventory report screen built on TemplateForm, whose search filter adapts itself to the entry
 * type the user picks. The constructor sets up the template layout: only the filter and result
 * areas are in use, and every editing button is hidden. It also resets the filter date pickers and
 * the show-products checkbox. ValidateSchInType reads the selected type id from cmbSchType and
 * asks InOut for two values stored for that type: its source kind and whether source must equal
 * destination. With those it switches the source filter between a partner lookup (LabelButton plus
 * masked text box) and a warehouse combo filled through SqlHelper.ComboBox, then clears the
 * pedimento and incoming port filters.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using MaskedTextBox = Pritelor.Next.Windows.Forms.MaskedTextBox;
using ComboBox = Pritelor.Next.Windows.Forms.ComboBox;
using DataGrid = Pritelor.Next.Windows.Forms.DataGrid;

namespace Pritelor.Suite.Erp.Forms {
    /// <summary>
    /// Form that shows a inventory reports.
    /// </summary>
    public partial class AdvInReportForm : TemplateForm {

        #region variables

        private Label lblDetInternalDocument;
        private MaskedTextBox mskTxtDetInternalDocument;
        private Label lblSchInternalDocument;
        /// <summary>
        /// Shared InOut instance used for the type lookups in ValidateSchInType, which assigns the
        /// form's DataHelper to it before each query.
        /// </summary>
        private InOut inOut = new InOut();
        private InOutLine inOutLine = new InOutLine();
        private InventoryOperation invOp = new InventoryOperation();
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle100;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGrid dgdTotals;
        private GroupBox groupBox4;
        private Label lblDetProductListTotalsTemp;
        private Label lblDetProductListTemp;
        private GroupBox groupBox5;
        private DataGrid dgdDetProductListTotalsTemp;
        private DataGrid dgdDetProductListTemp;
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private GroupBox groupBox3;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle26;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
        private DataGridTableStyle dataGridTableStyle29;
        private DataGridTableStyle dataGridTableStyle30;
        private DataGridTableStyle dataGridTableStyle31;
        private DataGridTableStyle dataGridTableStyle32;
        private DataGridTableStyle dataGridTableStyle33;
        private DataGridTableStyle dataGridTableStyle34;
        private DataGridTableStyle dataGridTableStyle35;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle38;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle40;
        private DataGridTableStyle dataGridTableStyle41;
        private DataGridTableStyle dataGridTableStyle42;
        private DataGridTableStyle dataGridTableStyle43;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle48;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle51;
        private DataGridTableStyle dataGridTableStyle52;
        private DataGridTableStyle dataGridTableStyle53;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle59;
        private DataGridTableStyle dataGridTableStyle60;
        private DataGridTableStyle dataGridTableStyle61;
        private DataGridTableStyle dataGridTableStyle62;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle64;
        private DataGridTableStyle dataGridTableStyle65;
        private DataGridTableStyle dataGridTableStyle66;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle73;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle75;
        private DataGridTableStyle dataGridTableStyle76;
        private Panel panel1;
        private GroupBox groupBox2;
        private Button btnSchPrint;
        private Button btnSchDetail;
        private DataGridTableStyle dataGridTableStyle36;
        private Report report;
        private TabPage tabPageProductInfo;
        private Panel panelBasicInfoInt;
        private GroupBox separator3;
        private Label lblSchType;
        private Label lblSchBasicInfo;
        private Label lblSchTransport;
        private Label lblSchCode;
        private Label lblSchStatus;
        private LabelButton lblBtnSchSourceID;
        private Label lblSchDestinatedWarehouse;
        /// <summary>
        /// Container for components created with the form; Dispose releases it when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panelDetAccept;
        private Panel panelDetHeader;
        private Panel panelDetHeaderButtom;
        private Panel panelDetHeaderTop;
        private GroupBox groupBox28;
        private Panel panelDetItems;
        private Panel panelDetItemsTop;
        private GroupBox groupBox30;
        private TabControl tabControlDet;
        private TabPage tabPageDetHeader;
        private Panel panelDetHeaderDet;
        private Label lblDetComments;
        protected internal Label lblDetType;
        private Label lblDetBasicInfo;
        private Label lblDetCode;
        private Label lblDetStatus;
        private TabPage tabPageDetProductDetail;
        private Label lblDetInvoiceCode;
        private Label lblDetPromissedReceptionDate;
        private MaskedTextBox mskTxtDetInvoiceCode;
        private MaskedTextBox mskTxtDetRemark;
        private MaskedTextBox mskTxtDetCode;
        private DataGrid dgdDetProductDetail;
        private Button btnDetAccept;
        private Label lblDetDestinatedWarehouseID;
        private ComboBox cmbDetStatus;
        private Label lblDetTransportID;
        private ComboBox cmbDetTransportID;
        private Label lblDetProductDetail;
        private DateTimePicker dtpDetPromissedReceptionDate;
        private Label lblSchSourceWarehouseID;
        private Label lblSchIODocCode;
        private Label lblSchInvoiceCode;
        private Label lblSchCreateDateMin;
        private Label lblSchCreateDateMax;
        private MaskedTextBox mskTxtDetIODocCode;
        private Panel panelDocumentProductsInt;
        private LabelButton lblBtnSchProductID;
        private Label lblSchProductStatusID;
        private Label lblSchExpirationDate;
        private GroupBox separator4;
        private Label lblSchProductBasicInfo;
        private GroupBox separator5;
        private Label lblSchExpirationDateMin;
        private Label lblSchProductCode;
        private Label lblSchSerialNumber;
        private Label lblSchExpirationDateMax;
        private Label lblSchIncomingPort;
        private Label lblDetIncomingPort;
        private Button btnDetPrint;
        private Button btnDetSendMail;
        private Label lblDetProductTotal;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGrid dgdDetProductTotal;
        private GroupBox groupBox31;
        private Label lblDetDocumentNumber;
        private Label lblSchInTotals;
        private DataGridTableStyle dataGridTableStyle103;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle107;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTableStyle dataGridTableStyle111;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle114;
        private DataGridTableStyle dataGridTableStyle116;
        private DataGridTableStyle dataGridTableStyle115;
        private DataGridTableStyle dataGridTableStyle117;
        private DataGridTableStyle dataGridTableStyle113;
        private DataGridTableStyle dataGridTableStyle121;
        private DataGridTableStyle dataGridTableStyle122;
        private DataGridTableStyle dataGridTableStyle120;
        private DataGridTableStyle dataGridTableStyle119;
        private DataGridTableStyle dataGridTableStyle118;
        private DataGridTableStyle dataGridTableStyle132;
        private DataGridTableStyle dataGridTableStyle131;
        private DataGridTableStyle dataGridTableStyle130;
        private DataGridTableStyle dataGridTableStyle129;
        private DataGridTableStyle dataGridTableStyle128;
        private DataGridTableStyle dataGridTableStyle135;
        private DataGridTableStyle dataGridTableStyle136;
        private DataGridTableStyle dataGridTableStyle137;
        private DataGridTableStyle dataGridTableStyle134;
        private DataGridTableStyle dataGridTableStyle133;
        private DataGridTableStyle dataGridTableStyle141;
        private DataGridTableStyle dataGridTableStyle142;
        private DataGridTableStyle dataGridTableStyle140;
        private DataGridTableStyle dataGridTableStyle139;
        private DataGridTableStyle dataGridTableStyle138;
        private Label lblSchPedimento;
        private Panel panelSchInternational;
        private DataGridTableStyle dataGridTableStyle147;
        private DataGridTableStyle dataGridTableStyle145;
        private DataGridTableStyle dataGridTableStyle146;
        private DataGridTableStyle dataGridTableStyle144;
        private DataGridTableStyle dataGridTableStyle143;
        private MaskedTextBox mskTxtDetPedimento;
        private Label lblDetPedimento;
        private Label lblDetInvoiceDate;
        private DateTimePicker dtpDetInvoiceDate;
        private Panel panelDetInternational;
        private DataGridTableStyle dataGridTableStyle149;
        private DataGridTableStyle dataGridTableStyle151;
        private DataGridTableStyle dataGridTableStyle150;
        private DataGridTableStyle dataGridTableStyle152;
        private DataGridTableStyle dataGridTableStyle148;
        private Label lblSchProject;
        private DataGridTableStyle dataGridTableStyle156;
        private DataGridTableStyle dataGridTableStyle157;
        private DataGridTableStyle dataGridTableStyle155;
        private DataGridTableStyle dataGridTableStyle154;
        private DataGridTableStyle dataGridTableStyle153;
        private DataGridTableStyle dataGridTableStyle162;
        private DataGridTableStyle dataGridTableStyle161;
        private DataGridTableStyle dataGridTableStyle160;
        private DataGridTableStyle dataGridTableStyle159;
        private DataGridTableStyle dataGridTableStyle158;
        private MaskedTextBox mskTxtDetProjectName;
        private Label lblDetProjectName;
        private DataGridTableStyle dataGridTableStyle165;
        private DataGridTableStyle dataGridTableStyle166;
        private DataGridTableStyle dataGridTableStyle167;
        private DataGridTableStyle dataGridTableStyle164;
        private DataGridTableStyle dataGridTableStyle163;
        /// <summary>
        /// Data tables held by the form for its grids and totals.
        /// </summary>
        private DataTable DataTable;
        private DataTable DataTableDetLines;
        private DataTable DataTableDetTotalLines;
        private DataTable DataTableTotals;
        /// <summary>
        /// Numeric ids start at 0 and detInId starts as an empty string until something assigns
        /// them.
        /// </summary>
        private int wrhsID = 0;
        private string detInId = "";
        private int terminalID = 0;
        /// <summary>
        /// These option flags all start true, so each related option is on until it is set to
        /// false.
        /// </summary>
        private bool mailDetBtnVisible = true;
        private bool mailDetBtnEnabled = true;
        private bool boxFieldsVisible = true;
        private bool printReportWithCosts = true;
        private bool showInternalDocument = true;
        #endregion variables

        /// <summary>
        /// Constructor of the clas.
        /// </summary>
        public AdvInReportForm() {
            // Must run before anything else in the constructor, because every line below touches
            // controls that InitializeComponent creates; moving code above it would dereference
            // null control fields.
            InitializeComponent();

            // Only the filter area gets a fixed height of 205; the top, detail and bottom areas
            // are set to 0 so the template gives them no space.
            this.HeightBottom = 0;
            this.HeightDetail = 0;
            this.HeightFilter = 205;
            this.HeightTop = 0;
            // Turns on the result grid and the filter, including the multi-content and
            // multi-filter modes, so the form works as a search-and-report screen.
            this.ShowDataGridResult = true;
            this.ShowFilter = true;
            this.ShowMultipleContent = true;
            this.ShowMultipleFilter = true;
            // All add, apply, cancel, delete, detail and edit buttons are hidden, which leaves the
            // form without the template's record-editing actions.
            this.ShowButtonAdd = false;//nuevo
            this.ShowButtonApply = false;//aplicar
            this.ShowButtonCancel = false;//cancelar
            this.ShowButtonDelete = false;//eliminar
            this.ShowButtonDetail = false;//duplicar
            this.ShowButtonEdit = false;//editar
            

            // Giving the pickers today's date means that a bound the user later ticks starts at
            // today rather than at the designer's default value.
            this.dtpSchPromRecepDateMax.Value = DateTime.Today;
            this.dtpSchPromRecepDateMin.Value = DateTime.Today;

            this.dtpSchExpirationDateMax.Value = DateTime.Today;
            this.dtpSchExpirationDateMin.Value = DateTime.Today;

            // Each picker is unchecked only if it is currently checked; after this block all four
            // pickers end up unchecked, whatever state InitializeComponent left them in.
            if (dtpSchPromRecepDateMin.Checked)
                dtpSchPromRecepDateMin.Checked = false;
            if (dtpSchPromRecepDateMax.Checked)
                dtpSchPromRecepDateMax.Checked = false;
            if (dtpSchExpirationDateMin.Checked)
                dtpSchExpirationDateMin.Checked = false;
            if (dtpSchExpirationDateMax.Checked)
                dtpSchExpirationDateMax.Checked = false;

            // Starts the search with the show-products option off.
            if (chkBoxSchShowProducts.Checked)
                chkBoxSchShowProducts.Checked = false;

            // Repeats the unchecking for three of the pickers; the expiration maximum relies on
            // the conditional step above.
            this.dtpSchPromRecepDateMin.Checked = false;
            this.dtpSchPromRecepDateMax.Checked = false;
            this.dtpSchExpirationDateMin.Checked = false;

            
            // Forces the show-products checkbox off again after the date pickers are reset.
            this.chkBoxSchShowProducts.Checked = false;
            
        }
        #region Dispose
        /// <summary>
        /// Standard dispose pattern: components are released only when disposing is true, meaning
        /// an explicit Dispose rather than finalization, while base.Dispose runs in both cases so
        /// the template form can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region To Watch

        /// <summary>
        /// Reconfigures the source filter for the entry type chosen in cmbSchType, based on the
        /// source kind stored for that type. Kinds 3 and 4 get a partner lookup, 1 and 2 get a
        /// warehouse combo, and any other kind gets a disabled lookup. Every failure is caught at
        /// the end, so a bad selection leaves the controls partly updated rather than raising an
        /// error to the caller.
        /// </summary>
        private void ValidateSchInType() {
            try {
                // SelectedValue is converted through its string form; if nothing is selected,
                // ToString on null throws, and a non-numeric value makes Convert.ToInt32 throw.
                // Either way control jumps to the catch and none of the filter controls change.
                int inType = Convert.ToInt32(cmbSchType.SelectedValue.ToString());
                // Must be set before the two lookups below, so that InOut queries through the same
                // data helper as the form.
                inOut.DataHelper = DataHelper;
                // Passes the column, table and key column names together with the type id. The
                // integer returned picks one of the three branches below, and the boolean from the
                // next call matters only for kind 1.
                int type = inOut.GetDestinationSourceType("source_type", "in_type", "in_type_id", inType);
                bool equal = inOut.GetDestinationSourceEqual("source_equal_destination", "in_type", "in_type_id", inType);
                // The non-short-circuit | on two bools gives the same result as || here. Example:
                // kind 3 selects CustomerSearchForm as the dialog, and kind 4 selects
                // SupplierSearchForm.
                if (type == 4 | type == 3) {
                    lblBtnSchSourceID.Visible = true;
                    mskTxtSchSourceID.Visible = true;
                    lblSchSourceWarehouseID.Visible = false;
                    cmbSchSourceWarehouseID.Visible = false;
                    lblBtnSchSourceID.Enabled = true;
                    mskTxtSchSourceID.Text = "";
                    // Clears any warehouse picked under a previous type, because this branch hides
                    // the combo and filters by the partner field instead.
                    cmbSchSourceWarehouseID.SelectedValue = "-1";
                    if (type == 3)
                        lblBtnSchSourceID.DialogAssemblyClass = "CustomerSearchForm";
                    else
                        lblBtnSchSourceID.DialogAssemblyClass = "SupplierSearchForm";
                    // This test uses the entry type id, not the source kind. For example, entry
                    // type 4 with source kind 4 gives a supplier lookup with the international
                    // panel enabled, while entry type 5 with source kind 3 gives a customer lookup
                    // with the panel disabled.
                    if (inType == 4 | inType == 7)
                        panelSchInternational.Enabled = true;
                    else
                        panelSchInternational.Enabled = false;
                }
                else if ((type == 1 | type == 2)) {
                    // Warehouse-based kinds hide the partner lookup, clear its dialog class and
                    // text, and show the warehouse combo instead.
                    lblBtnSchSourceID.Visible = false;
                    mskTxtSchSourceID.Visible = false;
                    lblSchSourceWarehouseID.Visible = true;
                    cmbSchSourceWarehouseID.Visible = true;
                    lblBtnSchSourceID.DialogAssemblyClass = "";
                    lblBtnSchSourceID.Enabled = false;
                    mskTxtSchSourceID.Text = "";
                    // The combo is reset and then unbound before SqlHelper.ComboBox refills it, so
                    // rows from the previous type's warehouse list do not remain.
                    cmbSchSourceWarehouseID.SelectedValue = "-1";
                    cmbSchSourceWarehouseID.Enabled = true;
                    cmbSchSourceWarehouseID.DataSource = null;
                    if (type == 1) {
                        if (equal) {
                            // Lists every warehouse not marked deleted, preselects the destination
                            // warehouse and locks the combo, so the source cannot differ from the
                            // destination. This depends on cmbSchDestinatedWarehouseID already
                            // holding a value; if it does not, the source combo is left without a
                            // selection.
                            SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'", "ORDER BY name");
                            cmbSchSourceWarehouseID.SelectedValue = cmbSchDestinatedWarehouseID.SelectedValue;
                            cmbSchSourceWarehouseID.Enabled = false;
                        }
                        else {
                            // only allow not spares as source warehouse (for tranfers or returns)
                            cmbSchSourceWarehouseID.Enabled = true;
                            // Here the user can pick the source freely, but only from warehouses
                            // whose type column is '0'.
                            SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '0'", "ORDER BY name");
                        }
                    }
                    else if (type == 2) {
                        // Kind 2 limits the choice to non-deleted warehouses whose type column is
                        // '1'.
                        cmbSchSourceWarehouseID.Enabled = true;
                        SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '1'", "ORDER BY name");
                    }
                }
                else {
                    // Any other kind, for example 0 or 5, shows the partner field but disables its
                    // button and clears the dialog class, so no search dialog can open. It also
                    // empties the source values and disables the international filters.
                    lblBtnSchSourceID.Visible = true;
                    mskTxtSchSourceID.Visible = true;
                    lblSchSourceWarehouseID.Visible = false;
                    cmbSchSourceWarehouseID.Visible = false;
                    lblBtnSchSourceID.DialogAssemblyClass = "";
                    lblBtnSchSourceID.Enabled = false;
                    mskTxtSchSourceID.Text = "";
                    cmbSchSourceWarehouseID.SelectedValue = "-1";
                    panelSchInternational.Enabled = false;
                }
                // These two filters are reset after every branch that completes, so pedimento and
                // incoming port values chosen under the previous type do not carry over into the
                // next search.
                mskTxtSchPedimento.Text = "";
                cmbSchIncomingPortID.SelectedValue = "-1";
            } catch (Exception e) {
                // The exception is only written to the console: the user sees no message, and any
                // steps after the failing line are skipped, which can leave the source controls
                // half switched.
                Console.WriteLine(e.ToString());
            }
        }

        #endregion
    }
}
