/*
 * Holds the state of an order window built on TemplateForm2: many labels, masked text boxes, combo
 * boxes, date pickers, grids, tab pages, buttons and table styles, plus helper objects, two
 * DataTables, double running totals and a block of string settings. Fields with initializers are
 * created first, then the TemplateForm2 constructor runs, then the constructor body calls
 * InitializeComponent. Fields without initializers, which include every control, start as null.
 * Dispose releases the components container only when called with disposing set to true, and
 * always passes the call on to the base class.
 */
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Core.Documents;


using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Xml.XPath;
using Pritelor.Suite.Core.Operations;
using Excel = Microsoft.Office.Interop.Excel;

using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core;


namespace Pritelor.Suite.Erp.Forms
{
    public partial class OrderStdForm : Pritelor.Suite.Forms.TemplateForm2
    {
        /// <summary>
        /// Control fields mix System.Windows.Forms types with Pritelor.Next.Windows.Forms types
        /// that share simple names such as ComboBox and MaskedTextBox. Keep each declaration's full
        /// namespace when moving or retyping a field, because a shortened name could bind to the
        /// other library's type.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panelDetailHeader;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Panel panelOrderSearch;
        private System.Windows.Forms.Label lblPOS;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Label lblKeyWord;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblInitDate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblOrder;
        private System.Windows.Forms.Label lblCommentDet;
        private System.Windows.Forms.Label lblPriceList;
        private System.Windows.Forms.Label lblCurrencyDet;
        private System.Windows.Forms.Label lblTaxTypeDet;
        private System.Windows.Forms.Label lblSalesRepDet;
        private System.Windows.Forms.Label lblOrderDateDet;
        private System.Windows.Forms.Label lblTypeDet;
        private System.Windows.Forms.Label lblProjectDet;
        private System.Windows.Forms.Label lblStatusDet;
        private System.Windows.Forms.Label lblIDDet;
        private System.Windows.Forms.Label lblWarehouseDet;
        private System.Windows.Forms.Label lblCodeDet;
        private System.Windows.Forms.Label lblGeneralData;
        private System.Windows.Forms.Panel panelOrderLineList;
        private System.Windows.Forms.Panel panelInfoDet;
        /// <summary>
        /// dgdPaymentsDet and dgdChargesDet are of the Next DataGrid type, while dgdOrderLineList
        /// further down is of the Next DataGridView type. Code written against one grid's members
        /// cannot be assumed to fit the other.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdPaymentsDet;
        private Pritelor.Next.Windows.Forms.DataGrid dgdChargesDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCommentsDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPriceListDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrencyTypeDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTaxTypeDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCodeDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatusDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTypeDet;
        private System.Windows.Forms.DateTimePicker dteOrderDateDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProjectDet;
        private Pritelor.Next.Windows.Forms.ComboBox cmbWareHouseDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCustomerDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCustomer;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWord;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPOS;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskProduct;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnProduct;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSalesRepDet;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomerDet;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnCustomer;
        private System.Windows.Forms.Label lblPaymentsDet;
        private System.Windows.Forms.Label lblChargesDet;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panelOrderAdvancedFilter;
        private Pritelor.Next.Windows.Forms.ComboBox cmbSalesRep;
        private Pritelor.Next.Windows.Forms.ComboBox cmbCashier;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSupplier;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTypeOfPayment;
        private System.Windows.Forms.Label lblOptionsAdv;
        private System.Windows.Forms.Label lblOrderAdv;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label lblDeliveryToDate;
        private System.Windows.Forms.DateTimePicker dteDeliveryToDate;
        private System.Windows.Forms.DateTimePicker dteDeliveryInitDate;
        private System.Windows.Forms.Label lblDeliveryInitDate;
        private System.Windows.Forms.Label lblPromisedToDate;
        private System.Windows.Forms.DateTimePicker dtePromisedToDate;
        private System.Windows.Forms.DateTimePicker dtePromisedInitDate;
        private System.Windows.Forms.Label lblPromisedInitDate;
        private System.Windows.Forms.Label lblCashier;
        private System.Windows.Forms.Label lblSalesRep;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskSupplier;
        private System.Windows.Forms.Label lblToToPay;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskToPay;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitToPay;
        private System.Windows.Forms.Label lblToPay;
        private System.Windows.Forms.Label lblToTotalPayed;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskToTotalPayed;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitTotalPayed;
        private System.Windows.Forms.Label lblTotalPayed;
        private System.Windows.Forms.Label lblToTotalSale;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskToTotalSale;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitTotalSale;
        private System.Windows.Forms.Label lblTotalSale;
        private System.Windows.Forms.Label lblTypeOfPaymentDate;
        private System.Windows.Forms.Label lblToDiscount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskToDiscount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitDiscount;
        private System.Windows.Forms.Label lblDiscount;
        /// <summary>
        /// Declared without an initializer, so it is null unless something assigns it. That is why
        /// Dispose checks it for null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCustomerName;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Label lblProductList;
        private System.Windows.Forms.GroupBox groupBox5;
        /// <summary>
        /// These are System.Windows.Forms.DataGridTableStyle objects, which map a table to column
        /// styles for a DataGrid. The numbers in their names do not run in order or without gaps,
        /// so they say nothing about position or pairing.
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
        private Pritelor.Next.Windows.Forms.DataGridView dgdOrderLineList;
        /// <summary>
        /// C# runs instance field initializers before the base constructor call. This
        /// OrderOperation therefore already exists while TemplateForm2's constructor runs, and the
        /// form uses one instance for its whole life.
        /// </summary>
        private Pritelor.Suite.Core.Operations.OrderOperation orderOp = new OrderOperation();
        
        /// <summary>
        /// Created the same way as orderOp: one OrderSync per form instance, in place before the
        /// base constructor and InitializeComponent run.
        /// </summary>
        private Pritelor.Suite.Core.Operations.OrderSync orderSync = new OrderSync();
        
        private System.Windows.Forms.Panel panel2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox7;
        private Pritelor.Next.Windows.Forms.MaskedTextBox maskedTextBox6;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTotalDet;
        private System.Windows.Forms.Label lblGranTotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskSubTotalDet;
        private System.Windows.Forms.Label lblSubTotalDet;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTaxDet;
        private System.Windows.Forms.Label lblTaxDet2;
        private Pritelor.Next.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.Button buttonSaveNew;
        /// <summary>
        /// Starts as an empty table with no columns and no rows. Columns must be added before rows
        /// can hold any values. It is a separate object from dtProd, so changes to one never appear
        /// in the other.
        /// </summary>
        private System.Data.DataTable productDataTable = new System.Data.DataTable();
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle42;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle48;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle50;


        /// <summary>
        /// The five amounts start at zero and are doubles, so they use binary floating point. For
        /// example, 0.1 + 0.2 gives 0.30000000000000004, so round before showing or comparing money
        /// values.
        /// </summary>
        private double total = 0;
        private double subtotal = 0;
        private double discountAmt = 0;
        private double discountPct = 0;
        private double taxAmt = 0;
        /// <summary>
        /// A second, independent DataTable that also starts with no columns or rows. Code that
        /// fills or binds it does not affect productDataTable.
        /// </summary>
        private DataTable dtProd=new DataTable();
        private System.Windows.Forms.Label lblCharges;
        private System.Windows.Forms.Label lblDiscounts;
        /// <summary>
        /// One InventoryOperation per form, made by a field initializer, so like orderOp it exists
        /// before the base constructor runs.
        /// </summary>
        private InventoryOperation invOp = new InventoryOperation();
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle60;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle61;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle59;
        private System.Windows.Forms.Label lblPaymentCondition;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle67;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle64;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle66;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle51;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle53;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductID;
        private System.Windows.Forms.Button btnSaveProd;
        private Pritelor.Next.Windows.Forms.LabelButton lblProdID;
        private System.Windows.Forms.Label label1;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductCode;
        private System.Windows.Forms.Label label2;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskQty;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskProductName;
        private System.Windows.Forms.Button btnDelProd;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
        private System.Windows.Forms.Button btnClean;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPchOrder;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
        private System.Windows.Forms.DateTimePicker dteToDate;
        /// <summary>
        /// Unlike the other controls, this date picker is public, so code outside the form can read
        /// or set it directly. Narrowing its access would break any such outside caller.
        /// </summary>
        public System.Windows.Forms.DateTimePicker dteInitDate;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
        private System.Windows.Forms.CheckBox chkDelivered;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
        private System.Windows.Forms.CheckBox chkIsProcessable;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProduct;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.Button btnPrint;

        /// <summary>
        /// One InOut and one InOutLine per form, built before the base constructor. Every method of
        /// this form that uses them works on the same two objects for the form's whole life.
        /// </summary>
        private InOut inOut = new InOut();
        private InOutLine inOutLine = new InOutLine();

        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPayment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Button btnAddPayType;
        private System.Windows.Forms.Label label7;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskReference;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPaidAmt;
        private System.Windows.Forms.Label label6;
        private DataGridTableStyle dataGridTableStyle35;
        private DataGridTableStyle dataGridTableStyle37;
        private DataGridTableStyle dataGridTableStyle39;
        private DataGridTableStyle dataGridTableStyle40;
        /// <summary>
        /// Has no initializer, so it starts as null rather than the empty string the settings
        /// fields below start with. Checks on it need string.IsNullOrEmpty rather than a comparison
        /// with "".
        /// </summary>
        private string orderLocalCode;
        private DataGridTableStyle dataGridTableStyle45;
        private DataGridTableStyle dataGridTableStyle46;
        private DataGridTableStyle dataGridTableStyle47;
        private DataGridTableStyle dataGridTableStyle49;
        private DataGridTableStyle dataGridTableStyle54;
        private DataGridTableStyle dataGridTableStyle55;
        private DataGridTableStyle dataGridTableStyle56;
        private DataGridTableStyle dataGridTableStyle57;
        private DataGridTableStyle dataGridTableStyle58;
        private DataGridTableStyle dataGridTableStyle62;
        private System.Windows.Forms.Label label8;
        private DataGridTableStyle dataGridTableStyle63;
        private DataGridTableStyle dataGridTableStyle65;




        /// <summary>
        /// Each of these settings starts as an empty string instead of null, so calls such as
        /// Length, Trim or concatenation work on them before any value is assigned.
        /// </summary>
        private string cerRoute = "";
        private string keyRoute = "";
        private string origSerie = "";
        /// <summary>
        /// The only numeric setting in this block. It starts at -1 rather than the int default of
        /// 0, so any comparison or arithmetic on it must allow for that starting value.
        /// </summary>
        private int initFolio = -1;
        private string emitRFC = "";
        private string emitName = "";
        private string regimeID = "";
        private string regime = "";
        private string address = "";
        private string address2 = "";
        private string address3 = "";
        private string phones = "";
        private string webpage = "";
        private string csdPwd = "";
        private string certSerial = "";
        private string certData = "";
        private string emitCP = "";
        private string ftpPassword ="";
        private string ftpUser = "";
        private string ftpRoute = "";

        /// <summary>
        /// These two strings also start empty, like the block above, so reading them before
        /// assignment yields "" rather than null.
        /// </summary>
        private string timbradoUser = "";
        private string timbradoPassword = "";

        /// <summary>
        /// The only flag here that starts true. The others, loading and editing, start false.
        /// </summary>
        private bool showNum = true;
        private DataGridTableStyle dataGridTableStyle68;
        private DataGridTableStyle dataGridTableStyle69;
        private Button btnSendMail;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskEmail;
        private Label label15;
        private DataGridTableStyle dataGridTableStyle70;
        private DataGridTableStyle dataGridTableStyle71;
        private DataGridTableStyle dataGridTableStyle72;
        private DataGridTableStyle dataGridTableStyle73;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskNameDet;
        private Label label9;
        private DataGridTableStyle dataGridTableStyle74;
        private DataGridTableStyle dataGridTableStyle75;
        private Label label10;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskPersNum;
        private DataGridTableStyle dataGridTableStyle76;
        private DataGridTableStyle dataGridTableStyle77;
        private DataGridTableStyle dataGridTableStyle78;
        private DataGridTableStyle dataGridTableStyle79;
        private DataGridTableStyle dataGridTableStyle80;
        private DataGridTableStyle dataGridTableStyle81;

        /// <summary>
        /// Both flags start false for every new form. Any code that sets one of them is responsible
        /// for clearing it again.
        /// </summary>
        private bool loading = false;
        private bool editing = false;
        /// <summary>
        /// Starts empty rather than null, the same as the settings strings above.
        /// </summary>
        private string outId = "";

        /// <summary>
        /// Order on construction: field initializers run first, then TemplateForm2's constructor,
        /// then InitializeComponent. Any base-class code that runs during construction therefore
        /// sees the helper objects already created but sees the control fields still null.
        /// </summary>
        public OrderStdForm():base()
        {
            // Control fields are null before this call. Code placed above it must not touch any
            // control.
            InitializeComponent();
        }


        #region Dispose
        /// <summary>
        /// Standard dispose pattern: disposing is true when called through Dispose() and false when
        /// called from a finalizer. Managed objects are touched only in the true case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, this branch is skipped and only the base class cleanup
            // below runs.
            if (disposing)
            {
                // components has no initializer, so it can still be null here, and calling Dispose
                // on null would throw.
                if (components != null)
                {
                    // Only the components container is disposed explicitly here. Helper objects
                    // and DataTables created by field initializers are not handled in this method.
                    components.Dispose();
                }
            }
            // Called whether or not disposing is true, so the base class always gets its own
            // cleanup.
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Public and parameterless, with an empty body. Calling it leaves the form's controls and
        /// fields exactly as they were.
        /// </summary>
        public void llenateCombo()
        {
        
        }
    }
}
