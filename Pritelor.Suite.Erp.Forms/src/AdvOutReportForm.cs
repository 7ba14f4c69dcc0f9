/*
 * Drives the search panel of an outbound-document report form built on TemplateForm. The
 * constructor sets the template's panel heights and visibility flags, resets the date pickers and
 * product checkbox, and then runs the clear-button handler. CleanSchFields puts every search
 * control back to an empty or "-1" value. ValidateSchOutType reads the chosen out type and asks
 * the shared inOut object for its destination type and whether destination equals source. It then
 * shows or hides the destination, warehouse and sales-agent controls, rebinds the source-warehouse
 * combo for warehouse destinations, and falls back to wrhsID when no source warehouse is selected.
 */
#region Using directives

using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Catalogs;
using Pritelor.Suite.Core.Documents;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;


#endregion

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AdvOutReportForm : TemplateForm
    {
        // Tipos de destino de las salidas
        private const int TransferToWarehouse = 1;
        /// <summary>
        /// Along with TransferToWarehouse above, these codes are compared with the destination type
        /// that ValidateSchOutType gets for the selected out type. A value outside 1 to 6 falls
        /// into its final else branch.
        /// </summary>
        private const int TransferOutWarranty = 2;
        private const int TransferToCustomer = 3;
        private const int TransferToSupplier = 4;
        private const int TransferConsumption = 5;
        private const int TransferOutEcommerce = 6;

        /// <summary>
        /// Shared lookup object used by ValidateSchOutType. Its DataHelper is reassigned from the
        /// form on every call, before any lookup runs.
        /// </summary>
        private Pritelor.Suite.Core.Documents.InOut inOut = new Pritelor.Suite.Core.Documents.InOut();
        private Pritelor.Suite.Core.Documents.InOutLine inOutLine = new Pritelor.Suite.Core.Documents.InOutLine();
        private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();

        /// <summary>
        /// Fallback source warehouse. ValidateSchOutType writes it into cmbSchSourceWarehouseID
        /// whenever that combo's selected value is "-1". It starts at 0, so the fallback selects
        /// "0" unless something sets it.
        /// </summary>
        int wrhsID = 0;
        int terminalID = 0;

        bool watching = false;

        private string detOutId = "";
        private bool mailDetBtnVisible = true;
        private bool mailDetBtnEnabled = true;
        private bool askAddressToPrint = true;
        private bool boxFieldsVisible = true;
        private bool printNoPricesCopy = false;
        private string actualSchSourceWrhsID = "";

        public AdvOutReportForm()
        {
            // Must run first: every control touched below is created here, and using one earlier
            // would throw a NullReferenceException.
            InitializeComponent();

            this.Text = "Reporte de Salidas";

            // The top, bottom and detail areas are collapsed to zero height. The filter area gets
            // 190, so the search controls are the main visible part of the template layout.
            HeightBottom = 0;

            HeightDetail = 0;

            HeightFilter = 190;

            HeightTop = 0;

            // These four flags switch on the template's result grid, filter area and multiple
            // content/filter handling for this report.
            ShowDataGridResult = true;
            ShowFilter = true;
            ShowMultipleContent = true;
            ShowMultipleFilter = true;

            // Each picker gets today's date as its starting value and is then unchecked, so no
            // date bound is active until the user ticks it. The guards only skip the setter when
            // the picker is already unchecked; the end state is the same either way.
            dtpSchExpirationDateMin.Value = System.DateTime.Today;
            if (dtpSchExpirationDateMin.Checked == true) dtpSchExpirationDateMin.Checked = false;
            dtpSchExpirationDateMax.Value = System.DateTime.Today;
            if (dtpSchExpirationDateMax.Checked == true) dtpSchExpirationDateMax.Checked = false;
            dtpSchPromRecepDateMin.Value = System.DateTime.Today;
            if (dtpSchPromRecepDateMin.Checked == true) dtpSchPromRecepDateMin.Checked = false;
            dtpSchPromRecepDateMax.Value = System.DateTime.Today;
            if (dtpSchPromRecepDateMax.Checked == true) dtpSchPromRecepDateMax.Checked = false;

            // Starts with the show-products option off. CleanSchFields and the clear handler apply
            // the same reset later.
            if (chkBoxSchShowProducts.Checked == true) chkBoxSchShowProducts.Checked = false;

            // Evento del Botón Limpiar de la Barra de Búsqueda
            this.buttonClear_Click(null, null);
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Controls, grid table styles and grids referenced by the search and detail areas of the
        /// form. They are assigned when InitializeComponent runs.
        /// </summary>
        private Label lblDetProductListTemp;
        private Label lblDetProductListTotalsTemp;
        private DataGridTableStyle dataGridTableStyle12;
        private DataGridTableStyle dataGridTableStyle13;
        private DataGridTableStyle dataGridTableStyle14;
        private DataGridTableStyle dataGridTableStyle15;
        private DataGridTableStyle dataGridTableStyle16;
        private DataGridTableStyle dataGridTableStyle17;
        private DataGridTableStyle dataGridTableStyle18;
        private DataGridTableStyle dataGridTableStyle26;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductListTotalsTemp;
        private GroupBox groupBox3;
        private DataGridTableStyle dataGridTableStyle2;
        private DataGridTableStyle dataGridTableStyle20;
        private DataGridTableStyle dataGridTableStyle21;
        private DataGridTableStyle dataGridTableStyle23;
        private DataGridTableStyle dataGridTableStyle24;
        private DataGridTableStyle dataGridTableStyle25;
        private DataGridTableStyle dataGridTableStyle27;
        private DataGridTableStyle dataGridTableStyle28;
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
        private DataGridTableStyle dataGridTableStyle44;
        private DataGridTableStyle dataGridTableStyle45;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductListTemp;
        private GroupBox groupBox5;
        private Panel panel1;
        private Panel panel2;
        private Button btnSchDetail;
        private Button btnSchPrint;
        private DataGridTableStyle dataGridTableStyle3;
        private DataGridTableStyle dataGridTableStyle36;
        private Pritelor.Next.Windows.Forms.DataGrid dgdTotals;
        private GroupBox groupBox2;
        private TabPage tabPageProductInfo;
        private Panel panelBasicInfoInt;
        private GroupBox separator3;
        private Panel panelDocumentProductsInt;
        private GroupBox separator4;
        private GroupBox separator5;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchProductConditionID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchProductStatusID;
        private System.Windows.Forms.Label lblSchProductCondtionID;
        private System.Windows.Forms.Label lblSchProductStatusID;
        private System.Windows.Forms.Label lblSchExpirationDate;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductID;
        private System.Windows.Forms.Label lblSchProductBasicInfo;
        private System.Windows.Forms.Label lblSchExpirationDateMin;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchSerialNumber;
        private System.Windows.Forms.DateTimePicker dtpSchExpirationDateMax;
        private System.Windows.Forms.Label lblSchProductCode;
        private System.Windows.Forms.Label lblSchSerialNumber;
        private System.Windows.Forms.DateTimePicker dtpSchExpirationDateMin;
        private System.Windows.Forms.Label lblSchExpirationDateMax;
        private System.Windows.Forms.CheckBox chkBoxSchShowProducts;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchInvoiceCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchIODocCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchType;
        private Label lblSchType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchCode;
        private Label lblSchBasicInfo;
        private DateTimePicker dtpSchPromRecepDateMax;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchStatus;
        private Label lblSchTransport;
        private DateTimePicker dtpSchPromRecepDateMin;
        private Label lblSchCode;
        private Label lblSchStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchTransportID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchDestinationID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSchProductID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProductCode;
        private Label lblSchSourceWarehouse;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchDestinationID;
        private Label lblSchDestinatedWarehouseID;
        private Label lblSchIODocCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchSourceWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchDestinatedWarehouseID;
        private Label lblSchInvoiceCode;
        private Label lblSchPromRecepDateMin;
        private Label lblSchPromRecepDateMax;
        private Panel panelDetHeader;
        private TabControl tabControlDet;
        private TabPage tabPageDetHeader;
        private Panel panelDetHeaderButtom;
        private Panel panelDetHeaderDet;
        private Panel panelDetHeaderTop;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetIODocCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetInvoiceCode;
        private Label lblDetInvoiceCode;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetSourceWarehouseID;
        private Label lblDetSourceWarehouseID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetRemark;
        private Label lblDetComments;
        private LabelButton lblBtnDetDestinationID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetType;
        protected internal Label lblDetType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetDestinationID;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetCode;
        private Label lblDetBasicInfo;
        private GroupBox groupBox28;
        private DateTimePicker dtpDetPromissedReceptionDate;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetStatus;
        private Label lblDetTransportID;
        private Label lblDetPromissedReceptionDate;
        private Label lblDetCode;
        private Label lblDetStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetTransportID;
        private Label lblDetDestinatedWarehouseID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetDestinatedWarehouseID;
        private TabPage tabPageDetProductDetail;
        private Panel panelDetItems;
        private Panel panelDetItemsTop;
        private Label lblDetProductDetail;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductDetail;
        private GroupBox groupBox30;
        private Panel panelDetAccept;
        private Button btnDetAccept;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchLocationID;
        private Label lblSchLocationID;
        private Label lblDetTransportDocNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetTransportDocNumber;
        private Label lblSchTransportDocNumber;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchTransportDocNumber;
        private Button btnDetPrint;
        private Label lblDetProductTotal;
        private DataGridTableStyle dataGridTableStyle19;
        private Pritelor.Next.Windows.Forms.DataGrid dgdDetProductTotal;
        private GroupBox groupBox22;
        private Button btnDetSendMail;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle48;
        private Label lblDetDocumentCode;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle50;
        private DataGridTableStyle dataGridTableStyle51;
        private Label lblSchOutTotals;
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
        private Label lblSchSalesAgent;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchSalesAgent;
        private Label lblDetSalesAgent;
        private Pritelor.Next.Windows.Forms.ComboBox cmbDetSalesAgent;
        private DataGridTableStyle dataGridTableStyle67;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle81;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle86;
        private DataGridTableStyle dataGridTableStyle82;
        private DataGridTableStyle dataGridTableStyle85;
        private DataGridTableStyle dataGridTableStyle84;
        private DataGridTableStyle dataGridTableStyle83;
        private DataGridTableStyle dataGridTableStyle88;
        private DataGridTableStyle dataGridTableStyle91;
        private DataGridTableStyle dataGridTableStyle87;
        private DataGridTableStyle dataGridTableStyle89;
        private DataGridTableStyle dataGridTableStyle90;
        private DataGridTableStyle dataGridTableStyle96;
        private DataGridTableStyle dataGridTableStyle92;
        private DataGridTableStyle dataGridTableStyle95;
        private DataGridTableStyle dataGridTableStyle94;
        private DataGridTableStyle dataGridTableStyle93;
        private DataGridTableStyle dataGridTableStyle98;
        private DataGridTableStyle dataGridTableStyle101;
        private DataGridTableStyle dataGridTableStyle97;
        private DataGridTableStyle dataGridTableStyle99;
        private DataGridTableStyle dataGridTableStyle100;
        private Label lblSchProjectName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchProjectName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDetProjectName;
        private Label lblDetProjectName;
        private DataGridTableStyle dataGridTableStyle106;
        private DataGridTableStyle dataGridTableStyle102;
        private DataGridTableStyle dataGridTableStyle105;
        private DataGridTableStyle dataGridTableStyle104;
        private DataGridTableStyle dataGridTableStyle103;
        /// <summary>
        /// Data tables held by the form for the result, detail-line, detail-total and total grids.
        /// </summary>
        private System.Data.DataTable DataTable;
        private System.Data.DataTable DataTableDetLines;
        private System.Data.DataTable DataTableDetTotalLines;
        private System.Data.DataTable DataTableTotals;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSchCustomer;
        private DataGridTableStyle dataGridTableStyle109;
        private DataGridTableStyle dataGridTableStyle112;
        private DataGridTableStyle dataGridTableStyle108;
        private DataGridTableStyle dataGridTableStyle110;
        private DataGridTableStyle dataGridTableStyle111;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; on a finalizer path
            // (false) they are left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths, so the base form always releases its own resources after this
            // class has released its components.
            base.Dispose(disposing);
        }
        #endregion


        //---------------------------------------
        // Search Options
        //---------------------------------------
        #region Search Options
        private void CleanSchFields()
        {
            // Text filters are blanked first; an empty text box is how an unused text filter looks
            // to the rest of the form.
            mskTxtSchCode.Text = "";
            mskTxtSchDestinationID.Text = "";

            mskTxtSchIODocCode.Text = "";
            mskTxtSchInvoiceCode.Text = "";
            mskTxtSchTransportDocNumber.Text = "";

            mskTxtSchProductID.Text = "";
            mskTxtSchProductCode.Text = "";
            mskTxtSchSerialNumber.Text = "";

            // "-1" is the sentinel string for "no selection" in these combos. ValidateSchOutType
            // tests cmbSchSourceWarehouseID for exactly this string before applying the wrhsID
            // fallback.
            cmbSchType.SelectedValue = "-1";
            cmbSchSourceWarehouseID.SelectedValue = "-1";
            cmbSchDestinatedWarehouseID.SelectedValue = "-1";
            cmbSchSalesAgent.SelectedValue = "-1";
            cmbSchTransportID.SelectedValue = "-1";
            cmbSchStatus.SelectedValue = "-1";
            cmbSchProductConditionID.SelectedValue = "-1";
            cmbSchLocationID.SelectedValue = "-1";
            cmbSchProductStatusID.SelectedValue = "-1";

            // As in the constructor, dates are reset to today before the pickers are unchecked. A
            // bound the user re-ticks therefore starts from today, not from the last value
            // searched.
            dtpSchPromRecepDateMin.Value = System.DateTime.Today;
            dtpSchPromRecepDateMax.Value = System.DateTime.Today;
            dtpSchExpirationDateMin.Value = System.DateTime.Today;
            dtpSchExpirationDateMax.Value = System.DateTime.Today;

            dtpSchPromRecepDateMin.Checked = false;
            dtpSchPromRecepDateMax.Checked = false;
            dtpSchExpirationDateMin.Checked = false;
            dtpSchExpirationDateMax.Checked = false;

            // Turns off the product-detail search option so a cleared search starts with it off.
            chkBoxSchShowProducts.Checked = false;

            mskTxtSchProjectName.Text = "";
            // The customer combo gets an integer -1, not the string "-1" used for the other
            // combos, so its match depends on the value type of its own bound data.
            this.cmbSchCustomer.SelectedValue = -1;
        }

        /// <summary>
        /// Reconfigures the search panel for the out type currently chosen in cmbSchType. Each
        /// branch sets destination and sales-agent control visibility; only the warehouse branch
        /// rebinds the source-warehouse list. Any exception is caught at the end, so a failure
        /// leaves whatever changes were already made.
        /// </summary>
        private void ValidateSchOutType()
        {
            try
            {
                // For example, a selected value of "3" gives outTypeId 3. A null SelectedValue
                // throws on ToString and a non-numeric one throws FormatException; both jump
                // straight to the catch and leave the panel untouched.
                int outTypeId = System.Convert.ToInt32(cmbSchType.SelectedValue.ToString());

                // Both lookups below go through inOut, so it must carry the form's data helper
                // before they run.
                inOut.DataHelper = this.DataHelper;

                // Passes the "destination_type", "out_type" and "out_type_id" names together with
                // outTypeId. The returned code picks one of the branches below.
                int destinationType = inOut.GetDestinationSourceType("destination_type", "out_type", "out_type_id", outTypeId);

                // Only read in the TransferToWarehouse branch, where it decides which warehouses
                // are listed and whether the destination copies the source.
                bool destinationEqualsSource = inOut.GetDestinationSourceEqual("destination_equal_source", "out_type", "out_type_id", outTypeId);

                // The single | is a non-short-circuit OR. Both comparisons are evaluated, which
                // gives the same result as || because neither has side effects.
                if (destinationType == TransferToSupplier |
                    destinationType == TransferToCustomer)
                {
                    //Para Salidas destinadas a Proveedor o Cliente //Habilitamos el determinar el Id del destino
                    //Ocultamos el ComboBox de los almacenes disponibles como destinos
                    this.lblBtnSchDestinationID.Visible = true;
                    // Supplier or customer destinations are entered by ID, so the free-text
                    // destination and its button are shown and the warehouse combo is hidden. Both
                    // values are cleared so a filter left from another out type does not stay
                    // applied.
                    this.mskTxtSchDestinationID.Visible = true;
                    this.lblSchDestinatedWarehouseID.Visible = false;
                    this.cmbSchDestinatedWarehouseID.Visible = false;

                    this.lblBtnSchDestinationID.Enabled = true;
                    this.mskTxtSchDestinationID.Text = "";
                    this.cmbSchDestinatedWarehouseID.SelectedValue = "-1";

                    // The sales-agent filter is shown only for TransferOutEcommerce; this and
                    // every other branch except that one hide it.
                    lblSchSalesAgent.Visible = false;
                    cmbSchSalesAgent.Visible = false;

                    //Y determinamos la forma de búscar el destino según el tipo
                    if (destinationType == TransferToSupplier)
                    {
                        // Code 4 sets the button's dialog class to SupplierSearchForm; code 3
                        // reaches the else and gets CustomerSearchForm.
                        this.lblBtnSchDestinationID.DialogAssemblyClass = "SupplierSearchForm";
                    }
                    else
                    {
                        this.lblBtnSchDestinationID.DialogAssemblyClass = "CustomerSearchForm";
                    }

                }
                else if (destinationType == TransferToWarehouse |
                         destinationType == TransferOutWarranty)
                {
                    //Para Salidas Destinadas a Almacén, la misma garantía, //Ocultamos los controles de seleccionar un destino,
                    //y habilitamos el ComboBox de los Almacenes Disponibles
                    this.lblBtnSchDestinationID.Visible = false;
                    // Warehouse and warranty destinations use the warehouse combo instead. The
                    // destination button is disabled, loses its dialog class, and the free-text ID
                    // is cleared.
                    this.mskTxtSchDestinationID.Visible = false;
                    this.lblSchDestinatedWarehouseID.Visible = true;
                    this.cmbSchDestinatedWarehouseID.Visible = true;

                    this.lblBtnSchDestinationID.DialogAssemblyClass = "";
                    this.lblBtnSchDestinationID.Enabled = false;
                    this.mskTxtSchDestinationID.Text = "";
                    this.cmbSchDestinatedWarehouseID.SelectedValue = "-1";

                    // The source list is unbound here and always rebound by exactly one of the
                    // three SqlHelper.ComboBox calls below, since destinationType is 1 or 2 in
                    // this branch.
                    cmbSchSourceWarehouseID.DataSource = null;

                    lblSchSalesAgent.Visible = false;
                    cmbSchSalesAgent.Visible = false;

                    //Y determinamos la forma de búscar el destino
                    if (destinationType == TransferToWarehouse)
                    {
                        if (destinationEqualsSource)
                        {
                            // With destination equal to source, every non-deleted warehouse is
                            // listed by name, and the destination combo is set to whatever source
                            // the fresh binding selected. For example, type 1 with the flag true
                            // leaves both combos on the same warehouse.
                            SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1'", "ORDER BY name");
                            this.cmbSchDestinatedWarehouseID.SelectedValue = this.cmbSchSourceWarehouseID.SelectedValue;
                        }
                        else
                        {
                            // Without that flag, only non-deleted warehouses whose type column is
                            // '0' are offered as sources.
                            SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '0'", "ORDER BY name");
                        }
                    }
                    else if (destinationType == TransferOutWarranty)
                    {
                        // Warranty destinations (code 2) list only non-deleted warehouses with
                        // type '1'.
                        SqlHelper.ComboBox(cmbSchSourceWarehouseID, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND type = '1'", "ORDER BY name");
                    }
                }
                else if (destinationType == TransferConsumption)
                {
                    //Para Consumo Interno no se dispone de ningun almacén al que pueda ser Destinada
                    //Ocultamos el ComboBox y el botón de seleccionar un destino
                    this.lblBtnSchDestinationID.Visible = false;
                    // Internal consumption has no destination to filter on, so all destination
                    // controls and the sales agent are hidden. The source combo keeps its current
                    // binding and selection.
                    this.mskTxtSchDestinationID.Visible = false;
                    this.lblSchDestinatedWarehouseID.Visible = false;
                    this.cmbSchDestinatedWarehouseID.Visible = false;
                    this.lblSchSalesAgent.Visible = false;
                    this.cmbSchSalesAgent.Visible = false;
                }
                else if (destinationType == TransferOutEcommerce)
                {
                    //Ocultamos el ComboBox y el botón de seleccionar un destino
                    this.lblBtnSchDestinationID.Visible = false;
                    // E-commerce outputs hide every destination control and are the only case that
                    // shows the sales-agent filter.
                    this.mskTxtSchDestinationID.Visible = false;
                    this.lblSchDestinatedWarehouseID.Visible = false;
                    this.cmbSchDestinatedWarehouseID.Visible = false;

                    lblSchSalesAgent.Visible = true;
                    cmbSchSalesAgent.Visible = true;
                }
                else
                {
                    // Para otro tipo de salidas
                    this.lblBtnSchDestinationID.Visible = true;
                    // Any other code keeps the destination box visible but disables its button and
                    // clears its dialog class and value. The user can type an ID but cannot open a
                    // search dialog.
                    this.mskTxtSchDestinationID.Visible = true;
                    this.lblSchDestinatedWarehouseID.Visible = false;
                    this.cmbSchDestinatedWarehouseID.Visible = false;

                    this.lblBtnSchDestinationID.DialogAssemblyClass = "";
                    this.lblBtnSchDestinationID.Enabled = false;
                    this.mskTxtSchDestinationID.Text = "";
                    this.cmbSchDestinatedWarehouseID.SelectedValue = "-1";

                    lblSchSalesAgent.Visible = false;
                    cmbSchSalesAgent.Visible = false;
                }

                // Fallback applied after every branch. If the source combo shows the "-1"
                // sentinel, it is moved to wrhsID, for example "0" when wrhsID is still 0. A null
                // SelectedValue here throws and ends in the catch.
                if (cmbSchSourceWarehouseID.SelectedValue.ToString() == "-1")
                {
                    cmbSchSourceWarehouseID.SelectedValue = wrhsID.ToString();
                }
            }
            catch (Exception exp)
            {
                // The exception is only written to the console; nothing is shown to the user.
                // Steps completed before the failure stay applied, so the panel can be left half
                // reconfigured.
                Console.WriteLine(exp.ToString());
            }
        }
        #endregion
    }
}
