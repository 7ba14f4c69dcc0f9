/*
 * Manages customer credit accounts in a search-and-edit form built on TemplateForm. The filter
 * panel narrows customer_accounts, the result grid lists them, and a detail panel opened by Edit
 * lets the user change the chosen account. Edit loads the account and its card into the detail
 * fields and keeps the loaded available credit, customer ID and code in fields the save reads
 * later. Typing an amount recalculates the available credit from the loaded value. Save writes a
 * credit_history row, updates customer_accounts and updates or inserts the card in one DataHelper
 * transaction, which is rolled back when a step fails. The History and Sales buttons reuse the
 * same grid to show credit history or charges for the selected account.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using POS = Pritelor.Suite.Core.Operations.POS;
//custom DLL


namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Puts panelPOSSearch inside the base form's panelFilterGeneral and panelPOSNew inside its
    /// panelDetailContent, and controls both through the base height and button properties.
    /// </summary>
    public class CreditStdForm : TemplateForm
    {
        #region CONTROLS
        //Declare controls
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panelPOSSearch;
        private System.Windows.Forms.Label lblOptions;
        /// <summary>
        /// Credit-type filter for Search; while its value is -1, no type condition is added.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
        private System.Windows.Forms.Label lblName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
        private System.Windows.Forms.Label lblCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblPOS;
        private System.Windows.Forms.Panel panelPOSNew;
        private System.Windows.Forms.Label lblStoreNew;
        private System.Windows.Forms.Label lblOptionsNew;
        private System.Windows.Forms.Label lblKeyWordNew;
        /// <summary>
        /// Filled from credit_type on load; validateData rejects -1, and the save writes the
        /// selected value to customer_accounts.type.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbTypeNew;
        private System.Windows.Forms.Label lblTypeNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskNameNew;
        private System.Windows.Forms.Label lblNameNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCodeNew;
        private System.Windows.Forms.Label lblCodeNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
        private System.Windows.Forms.Label lblIDNew;
        private System.Windows.Forms.Label lblPOSNew;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClean;
        private System.Data.DataTable dataTable;
        private System.Windows.Forms.Label lblStatusNew;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnCreditHistory;
        /// <summary>
        /// Written to cards.expiration_date on save; Edit sets it from the account's card when one
        /// exists, otherwise it keeps its last value.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dteExpiration;
        /// <summary>
        /// Read-only; Edit fills it from customer_accounts.credit_limit, and the save never writes
        /// it back.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskInitialCredit;
        /// <summary>
        /// Disabled, so it changes only through mskAmount_TextChanged; its text is what the save
        /// stores as available_credit and in credit_history.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskAvailableCredit;
        /// <summary>
        /// Charge-account filter on super_account_id, listing only customer_accounts of type 1; -1
        /// adds no condition.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbChargeAcct;
        /// <summary>
        /// Same list as cmbChargeAcct; its value is saved as super_account_id, and
        /// CreateSuperAccount reads its text as an account code.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbChargeAcctNew;
        /// <summary>
        /// Must parse as a number; validateData puts 0 back when it does not, and the save writes
        /// the text to cards.discount_pct.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDiscount;
        private System.Windows.Forms.Button btnSales;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblExpiration;
        /// <summary>
        /// Upper bound on customer_accounts.created, used only while its checkbox is ticked; the
        /// bound is inclusive.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dteToDate;
        /// <summary>
        /// Lower bound on customer_accounts.created, used only while its checkbox is ticked; the
        /// bound is inclusive.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dteInitDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Amount added to the loaded available credit; it is not saved itself, only through the
        /// recalculated mskAvailableCredit.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskAmount;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Detail panel height that detailPanelStatus restores when the panel is shown.
        /// </summary>
        private int height;
        #endregion

        /// <summary>
        /// Receives the form's DataHelper at each Search.
        /// </summary>
        PointOfSaleOperation posOp = new PointOfSaleOperation();//operacion POS
        POS pos = new POS();
        /// <summary>
        /// Starts true and becomes false only in buttonEdit_Click; btnSave_Click writes only while
        /// it is false, so Save writes nothing until an account has been opened with Edit.
        /// </summary>
        private bool adding = true;//para boton de guardar
        /// <summary>
        /// Upper-cased code of the account loaded by Edit; btnSave_Click compares the edited code
        /// with it to decide whether to ask before changing the code.
        /// </summary>
        private string auxcode = "";
        /// <summary>
        /// customer_id of the edited account, written into the credit_history row and into a newly
        /// created card.
        /// </summary>
        private string customerID = "";
        /// <summary>
        /// Available credit, as text, at the moment Edit loaded the account; it is inserted
        /// unchanged as credit_before in credit_history.
        /// </summary>
        private string creditBefore = "";
        /// <summary>
        /// Numeric copy of the loaded available credit and the base for the amount recalculation;
        /// cleanAddFields sets it back to 0.
        /// </summary>
        private double originalCredit = 0;
        /// <summary>
        /// InitializeComponent never assigns it, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        public CreditStdForm() :
            base()
        {
            // InitializeComponent must run first: it sets HeightDetail to 140, and the lines below
            // then set it to 0 so the detail panel starts hidden.
            InitializeComponent();
            this.Text = "Administración de Créditos";
            this.HeightBottom = 0;
            this.HeightDetail = 0;
            this.HeightFilter = 155;
            this.HeightTop = 0;
            this.ShowDataGridResult = true;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.ShowButtonAdd = true;
            this.ShowButtonApply = false;
            // Cancel and Delete are switched on here, but InitializeControls switches them off
            // again after the base setup.
            this.ShowButtonCancel = true;
            this.ShowButtonDelete = true;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = true;
            // Kept apart from HeightDetail so the panel can be hidden with 0 and restored to this
            // height.
            height = 140;
        }

        /// <summary>
        /// Main disposition
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose (bool disposing)
        {
            // Owned components are disposed only on the managed path; the base call runs in both
            // cases.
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
        /// Update panel status
        /// </summary>
        /// <param name="panelStatus"></param>
        private void detailPanelStatus(bool panelStatus)
        {
            // Hides the panel by giving it zero height instead of removing it, so its controls
            // keep their values between shows.
            if (panelStatus)
            {
                this.HeightDetail = height;
            }
            else
            {
                this.HeightDetail = 0;
            }
        }

        
        /// <summary>
        /// Inicializacion de valores
        /// </summary>
        protected override void InitializeControls()
        {
            // The base setup runs first, so the button flags set after it are the ones that stay.
            base.InitializeControls();
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowButtonDelete = false;
            // Presets the range to the whole current day, 00:00:00 to 23:59:59, so ticking both
            // boxes filters on today.
            this.dteInitDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
            this.dteToDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));
            // Unticked pickers add no date condition in Search, so the date filter starts off.
            if (dteInitDate.Checked)
                dteInitDate.Checked = false;
            if (dteToDate.Checked)
                dteToDate.Checked = false;
        }


        #region Inicializar Componentes
        /// <summary>
        /// Este codigo genera la pantalla y sus respectivas propiedades
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditStdForm));
            this.panelPOSSearch = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.dteInitDate = new System.Windows.Forms.DateTimePicker();
            this.cmbChargeAcct = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblOptions = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.lblPOS = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panelPOSNew = new System.Windows.Forms.Panel();
            this.mskAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSales = new System.Windows.Forms.Button();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.mskDiscount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.dteExpiration = new System.Windows.Forms.DateTimePicker();
            this.lblExpiration = new System.Windows.Forms.Label();
            this.mskAvailableCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.btnCreditHistory = new System.Windows.Forms.Button();
            this.cmbChargeAcctNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStatusNew = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            this.lblStoreNew = new System.Windows.Forms.Label();
            this.lblOptionsNew = new System.Windows.Forms.Label();
            this.lblKeyWordNew = new System.Windows.Forms.Label();
            this.cmbTypeNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskInitialCredit = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTypeNew = new System.Windows.Forms.Label();
            this.mskNameNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblNameNew = new System.Windows.Forms.Label();
            this.mskCodeNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCodeNew = new System.Windows.Forms.Label();
            this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblIDNew = new System.Windows.Forms.Label();
            this.lblPOSNew = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelPOSSearch.SuspendLayout();
            this.panelPOSNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelPOSSearch);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 104);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 249);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 0;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 1;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 104);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 217);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 193);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Recargar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(424, 8);
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelPOSNew);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 140);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.Text = "Eliminar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelPOSSearch
            // 
            this.panelPOSSearch.Controls.Add(this.label2);
            this.panelPOSSearch.Controls.Add(this.label1);
            this.panelPOSSearch.Controls.Add(this.dteToDate);
            this.panelPOSSearch.Controls.Add(this.dteInitDate);
            this.panelPOSSearch.Controls.Add(this.cmbChargeAcct);
            this.panelPOSSearch.Controls.Add(this.lblStatus);
            this.panelPOSSearch.Controls.Add(this.lblOptions);
            this.panelPOSSearch.Controls.Add(this.cmbType);
            this.panelPOSSearch.Controls.Add(this.lblType);
            this.panelPOSSearch.Controls.Add(this.mskName);
            this.panelPOSSearch.Controls.Add(this.lblName);
            this.panelPOSSearch.Controls.Add(this.mskCode);
            this.panelPOSSearch.Controls.Add(this.lblCode);
            this.panelPOSSearch.Controls.Add(this.mskID);
            this.panelPOSSearch.Controls.Add(this.lblID);
            this.panelPOSSearch.Controls.Add(this.lblPOS);
            this.panelPOSSearch.Controls.Add(this.groupBox2);
            this.panelPOSSearch.Controls.Add(this.groupBox3);
            this.panelPOSSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPOSSearch.Location = new System.Drawing.Point(0, 0);
            this.panelPOSSearch.Name = "panelPOSSearch";
            this.panelPOSSearch.Size = new System.Drawing.Size(784, 104);
            this.panelPOSSearch.TabIndex = 132;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(510, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 328;
            this.label2.Text = "Hasta:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(509, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 327;
            this.label1.Text = "Creado Desde:";
            // 
            // dteToDate
            // 
            this.dteToDate.Checked = false;
            this.dteToDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteToDate.Location = new System.Drawing.Point(592, 50);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.ShowCheckBox = true;
            this.dteToDate.Size = new System.Drawing.Size(168, 20);
            this.dteToDate.TabIndex = 326;
            // 
            // dteInitDate
            // 
            this.dteInitDate.Checked = false;
            this.dteInitDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
            this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteInitDate.Location = new System.Drawing.Point(592, 25);
            this.dteInitDate.Name = "dteInitDate";
            this.dteInitDate.ShowCheckBox = true;
            this.dteInitDate.Size = new System.Drawing.Size(168, 20);
            this.dteInitDate.TabIndex = 325;
            // 
            // cmbChargeAcct
            // 
            this.cmbChargeAcct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbChargeAcct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbChargeAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAcct.Location = new System.Drawing.Point(364, 51);
            this.cmbChargeAcct.Name = "cmbChargeAcct";
            this.cmbChargeAcct.Size = new System.Drawing.Size(140, 21);
            this.cmbChargeAcct.TabIndex = 4;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(266, 55);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(90, 13);
            this.lblStatus.TabIndex = 324;
            this.lblStatus.Text = "Cuenta de Cargo:";
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(258, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(78, 13);
            this.lblOptions.TabIndex = 122;
            this.lblOptions.Text = "Características";
            // 
            // cmbType
            // 
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(364, 25);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 3;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(264, 28);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 117;
            this.lblType.Text = "Tipo:";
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
            this.mskName.Max = double.MaxValue;
            this.mskName.Min = 0;
            this.mskName.Name = "mskName";
            this.mskName.RangeValidator = false;
            this.mskName.Size = new System.Drawing.Size(140, 20);
            this.mskName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(47, 13);
            this.lblName.TabIndex = 112;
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
            this.mskCode.Max = double.MaxValue;
            this.mskCode.Min = 0;
            this.mskCode.Name = "mskCode";
            this.mskCode.RangeValidator = false;
            this.mskCode.Size = new System.Drawing.Size(140, 20);
            this.mskCode.TabIndex = 1;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(34, 13);
            this.lblCode.TabIndex = 110;
            this.lblCode.Text = "Clave";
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
            this.mskID.Max = double.MaxValue;
            this.mskID.Min = 0;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 0;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 28);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(21, 13);
            this.lblID.TabIndex = 108;
            this.lblID.Text = "ID:";
            // 
            // lblPOS
            // 
            this.lblPOS.AutoSize = true;
            this.lblPOS.Location = new System.Drawing.Point(7, 7);
            this.lblPOS.Name = "lblPOS";
            this.lblPOS.Size = new System.Drawing.Size(39, 13);
            this.lblPOS.TabIndex = 106;
            this.lblPOS.Text = "Cliente";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(276, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 4);
            this.groupBox2.TabIndex = 123;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(20, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 4);
            this.groupBox3.TabIndex = 107;
            this.groupBox3.TabStop = false;
            // 
            // panelPOSNew
            // 
            this.panelPOSNew.Controls.Add(this.mskAmount);
            this.panelPOSNew.Controls.Add(this.label3);
            this.panelPOSNew.Controls.Add(this.btnSales);
            this.panelPOSNew.Controls.Add(this.lblDiscount);
            this.panelPOSNew.Controls.Add(this.mskDiscount);
            this.panelPOSNew.Controls.Add(this.dteExpiration);
            this.panelPOSNew.Controls.Add(this.lblExpiration);
            this.panelPOSNew.Controls.Add(this.mskAvailableCredit);
            this.panelPOSNew.Controls.Add(this.btnCreditHistory);
            this.panelPOSNew.Controls.Add(this.cmbChargeAcctNew);
            this.panelPOSNew.Controls.Add(this.lblStatusNew);
            this.panelPOSNew.Controls.Add(this.btnSave);
            this.panelPOSNew.Controls.Add(this.btnCancel);
            this.panelPOSNew.Controls.Add(this.btnClean);
            this.panelPOSNew.Controls.Add(this.lblStoreNew);
            this.panelPOSNew.Controls.Add(this.lblOptionsNew);
            this.panelPOSNew.Controls.Add(this.lblKeyWordNew);
            this.panelPOSNew.Controls.Add(this.cmbTypeNew);
            this.panelPOSNew.Controls.Add(this.mskInitialCredit);
            this.panelPOSNew.Controls.Add(this.lblTypeNew);
            this.panelPOSNew.Controls.Add(this.mskNameNew);
            this.panelPOSNew.Controls.Add(this.lblNameNew);
            this.panelPOSNew.Controls.Add(this.mskCodeNew);
            this.panelPOSNew.Controls.Add(this.lblCodeNew);
            this.panelPOSNew.Controls.Add(this.mskIDNew);
            this.panelPOSNew.Controls.Add(this.lblIDNew);
            this.panelPOSNew.Controls.Add(this.lblPOSNew);
            this.panelPOSNew.Controls.Add(this.groupBox4);
            this.panelPOSNew.Controls.Add(this.groupBox5);
            this.panelPOSNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPOSNew.Location = new System.Drawing.Point(0, 0);
            this.panelPOSNew.Name = "panelPOSNew";
            this.panelPOSNew.Size = new System.Drawing.Size(800, 140);
            this.panelPOSNew.TabIndex = 0;
            // 
            // mskAmount
            // 
            this.mskAmount.AllowBlank = true;
            this.mskAmount.AllowQuotes = false;
            this.mskAmount.ExpErrorMessage = "";
            this.mskAmount.Expression = "";
            this.mskAmount.ForceValidation = false;
            this.mskAmount.Location = new System.Drawing.Point(363, 71);
            this.mskAmount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskAmount.Max = double.MaxValue;
            this.mskAmount.Min = 0;
            this.mskAmount.Name = "mskAmount";
            this.mskAmount.RangeValidator = false;
            this.mskAmount.Size = new System.Drawing.Size(71, 20);
            this.mskAmount.TabIndex = 346;
            this.mskAmount.TextChanged += new System.EventHandler(this.mskAmount_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(266, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 345;
            this.label3.Text = "Monto a Aplicar";
            // 
            // btnSales
            // 
            this.btnSales.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSales.Location = new System.Drawing.Point(440, 104);
            this.btnSales.Name = "btnSales";
            this.btnSales.Size = new System.Drawing.Size(80, 24);
            this.btnSales.TabIndex = 344;
            this.btnSales.Text = "Ventas";
            this.btnSales.Click += new System.EventHandler(this.btnSales_Click);
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(520, 53);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(62, 13);
            this.lblDiscount.TabIndex = 343;
            this.lblDiscount.Text = "Descuento:";
            // 
            // mskDiscount
            // 
            this.mskDiscount.AllowBlank = true;
            this.mskDiscount.AllowQuotes = false;
            this.mskDiscount.ExpErrorMessage = "";
            this.mskDiscount.Expression = "";
            this.mskDiscount.ForceValidation = false;
            this.mskDiscount.Location = new System.Drawing.Point(616, 48);
            this.mskDiscount.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDiscount.Max = double.MaxValue;
            this.mskDiscount.Min = 0;
            this.mskDiscount.Multiline = true;
            this.mskDiscount.Name = "mskDiscount";
            this.mskDiscount.RangeValidator = false;
            this.mskDiscount.Size = new System.Drawing.Size(138, 21);
            this.mskDiscount.TabIndex = 7;
            // 
            // dteExpiration
            // 
            this.dteExpiration.CustomFormat = "dd/MM/yyyy";
            this.dteExpiration.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dteExpiration.Location = new System.Drawing.Point(616, 74);
            this.dteExpiration.Name = "dteExpiration";
            this.dteExpiration.Size = new System.Drawing.Size(142, 20);
            this.dteExpiration.TabIndex = 8;
            // 
            // lblExpiration
            // 
            this.lblExpiration.AutoSize = true;
            this.lblExpiration.Location = new System.Drawing.Point(519, 78);
            this.lblExpiration.Name = "lblExpiration";
            this.lblExpiration.Size = new System.Drawing.Size(59, 13);
            this.lblExpiration.TabIndex = 340;
            this.lblExpiration.Text = "Expiración:";
            // 
            // mskAvailableCredit
            // 
            this.mskAvailableCredit.AllowBlank = true;
            this.mskAvailableCredit.AllowQuotes = false;
            this.mskAvailableCredit.Enabled = false;
            this.mskAvailableCredit.ExpErrorMessage = "";
            this.mskAvailableCredit.Expression = "";
            this.mskAvailableCredit.ForceValidation = false;
            this.mskAvailableCredit.Location = new System.Drawing.Point(436, 71);
            this.mskAvailableCredit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskAvailableCredit.Max = double.MaxValue;
            this.mskAvailableCredit.Min = 0;
            this.mskAvailableCredit.Name = "mskAvailableCredit";
            this.mskAvailableCredit.RangeValidator = false;
            this.mskAvailableCredit.Size = new System.Drawing.Size(71, 20);
            this.mskAvailableCredit.TabIndex = 5;
            // 
            // btnCreditHistory
            // 
            this.btnCreditHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreditHistory.Location = new System.Drawing.Point(336, 104);
            this.btnCreditHistory.Name = "btnCreditHistory";
            this.btnCreditHistory.Size = new System.Drawing.Size(80, 24);
            this.btnCreditHistory.TabIndex = 10;
            this.btnCreditHistory.Text = "Historial ";
            this.btnCreditHistory.Click += new System.EventHandler(this.btnCreditHistory_Click);
            // 
            // cmbChargeAcctNew
            // 
            this.cmbChargeAcctNew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbChargeAcctNew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbChargeAcctNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAcctNew.Location = new System.Drawing.Point(616, 24);
            this.cmbChargeAcctNew.Name = "cmbChargeAcctNew";
            this.cmbChargeAcctNew.Size = new System.Drawing.Size(140, 21);
            this.cmbChargeAcctNew.TabIndex = 6;
            // 
            // lblStatusNew
            // 
            this.lblStatusNew.AutoSize = true;
            this.lblStatusNew.Location = new System.Drawing.Point(516, 28);
            this.lblStatusNew.Name = "lblStatusNew";
            this.lblStatusNew.Size = new System.Drawing.Size(87, 13);
            this.lblStatusNew.TabIndex = 336;
            this.lblStatusNew.Text = "Cuenta de Cargo";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(712, 104);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(616, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(8, 104);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 24);
            this.btnClean.TabIndex = 9;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // lblStoreNew
            // 
            this.lblStoreNew.AutoSize = true;
            this.lblStoreNew.Location = new System.Drawing.Point(440, 52);
            this.lblStoreNew.Name = "lblStoreNew";
            this.lblStoreNew.Size = new System.Drawing.Size(67, 13);
            this.lblStoreNew.TabIndex = 124;
            this.lblStoreNew.Text = "Crédito Disp:";
            // 
            // lblOptionsNew
            // 
            this.lblOptionsNew.AutoSize = true;
            this.lblOptionsNew.Location = new System.Drawing.Point(258, 7);
            this.lblOptionsNew.Name = "lblOptionsNew";
            this.lblOptionsNew.Size = new System.Drawing.Size(78, 13);
            this.lblOptionsNew.TabIndex = 122;
            this.lblOptionsNew.Text = "Características";
            // 
            // lblKeyWordNew
            // 
            this.lblKeyWordNew.AutoSize = true;
            this.lblKeyWordNew.Location = new System.Drawing.Point(264, 52);
            this.lblKeyWordNew.Name = "lblKeyWordNew";
            this.lblKeyWordNew.Size = new System.Drawing.Size(70, 13);
            this.lblKeyWordNew.TabIndex = 121;
            this.lblKeyWordNew.Text = "Crédito Inicial";
            // 
            // cmbTypeNew
            // 
            this.cmbTypeNew.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTypeNew.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTypeNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeNew.Location = new System.Drawing.Point(363, 25);
            this.cmbTypeNew.Name = "cmbTypeNew";
            this.cmbTypeNew.Size = new System.Drawing.Size(140, 21);
            this.cmbTypeNew.TabIndex = 3;
            // 
            // mskInitialCredit
            // 
            this.mskInitialCredit.AllowBlank = true;
            this.mskInitialCredit.AllowQuotes = false;
            this.mskInitialCredit.ExpErrorMessage = "";
            this.mskInitialCredit.Expression = "";
            this.mskInitialCredit.ForceValidation = false;
            this.mskInitialCredit.Location = new System.Drawing.Point(363, 49);
            this.mskInitialCredit.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskInitialCredit.Max = double.MaxValue;
            this.mskInitialCredit.Min = 0;
            this.mskInitialCredit.Name = "mskInitialCredit";
            this.mskInitialCredit.RangeValidator = false;
            this.mskInitialCredit.ReadOnly = true;
            this.mskInitialCredit.Size = new System.Drawing.Size(70, 20);
            this.mskInitialCredit.TabIndex = 4;
            // 
            // lblTypeNew
            // 
            this.lblTypeNew.AutoSize = true;
            this.lblTypeNew.Location = new System.Drawing.Point(264, 28);
            this.lblTypeNew.Name = "lblTypeNew";
            this.lblTypeNew.Size = new System.Drawing.Size(31, 13);
            this.lblTypeNew.TabIndex = 117;
            this.lblTypeNew.Text = "Tipo:";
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
            this.mskNameNew.Max = double.MaxValue;
            this.mskNameNew.Min = 0;
            this.mskNameNew.Name = "mskNameNew";
            this.mskNameNew.RangeValidator = false;
            this.mskNameNew.Size = new System.Drawing.Size(140, 20);
            this.mskNameNew.TabIndex = 2;
            // 
            // lblNameNew
            // 
            this.lblNameNew.AutoSize = true;
            this.lblNameNew.Location = new System.Drawing.Point(12, 76);
            this.lblNameNew.Name = "lblNameNew";
            this.lblNameNew.Size = new System.Drawing.Size(47, 13);
            this.lblNameNew.TabIndex = 112;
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
            this.mskCodeNew.Max = double.MaxValue;
            this.mskCodeNew.Min = 0;
            this.mskCodeNew.Name = "mskCodeNew";
            this.mskCodeNew.RangeValidator = false;
            this.mskCodeNew.Size = new System.Drawing.Size(140, 20);
            this.mskCodeNew.TabIndex = 1;
            // 
            // lblCodeNew
            // 
            this.lblCodeNew.AutoSize = true;
            this.lblCodeNew.Location = new System.Drawing.Point(12, 52);
            this.lblCodeNew.Name = "lblCodeNew";
            this.lblCodeNew.Size = new System.Drawing.Size(34, 13);
            this.lblCodeNew.TabIndex = 110;
            this.lblCodeNew.Text = "Clave";
            // 
            // mskIDNew
            // 
            this.mskIDNew.AllowBlank = true;
            this.mskIDNew.AllowQuotes = false;
            this.mskIDNew.ExpErrorMessage = "";
            this.mskIDNew.Expression = "";
            this.mskIDNew.ForceValidation = false;
            this.mskIDNew.Location = new System.Drawing.Point(112, 25);
            this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskIDNew.Max = double.MaxValue;
            this.mskIDNew.Min = 0;
            this.mskIDNew.Name = "mskIDNew";
            this.mskIDNew.RangeValidator = false;
            this.mskIDNew.ReadOnly = true;
            this.mskIDNew.Size = new System.Drawing.Size(140, 20);
            this.mskIDNew.TabIndex = 0;
            // 
            // lblIDNew
            // 
            this.lblIDNew.AutoSize = true;
            this.lblIDNew.Location = new System.Drawing.Point(12, 28);
            this.lblIDNew.Name = "lblIDNew";
            this.lblIDNew.Size = new System.Drawing.Size(21, 13);
            this.lblIDNew.TabIndex = 108;
            this.lblIDNew.Text = "ID:";
            // 
            // lblPOSNew
            // 
            this.lblPOSNew.AutoSize = true;
            this.lblPOSNew.Location = new System.Drawing.Point(7, 7);
            this.lblPOSNew.Name = "lblPOSNew";
            this.lblPOSNew.Size = new System.Drawing.Size(39, 13);
            this.lblPOSNew.TabIndex = 106;
            this.lblPOSNew.Text = "Cliente";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(276, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(508, 4);
            this.groupBox4.TabIndex = 123;
            this.groupBox4.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(20, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(232, 4);
            this.groupBox5.TabIndex = 107;
            this.groupBox5.TabStop = false;
            // 
            // CreditStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 140;
            this.HeightFilter = 136;
            this.Name = "CreditStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Administración de Creditos";
            this.Load += new System.EventHandler(this.CreditStdForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CreditStdForm_KeyDown);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelPOSSearch.ResumeLayout(false);
            this.panelPOSSearch.PerformLayout();
            this.panelPOSNew.ResumeLayout(false);
            this.panelPOSNew.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Controladores de acciones
        /// <summary>
        /// Sets customer_id to 0 and store_id to the session's store ID in the shared Variables,
        /// then opens CustomerSearchForm with this form as its parent; each key is overwritten when
        /// present and added otherwise.
        /// </summary>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (Variables.ContainsKey("customer_id"))
                Variables["customer_id"] = 0;
            else
                Variables.Add("customer_id", 0);
            if (Variables.ContainsKey("store_id"))
                Variables["store_id"] = Convert.ToInt32(AppSession.EnvVariables["storeID"]);
            else
                Variables.Add("store_id", Convert.ToInt32(AppSession.EnvVariables["storeID"]));
            // The search form gets this form's DataHelper instance.
            CustomerSearchForm f = new CustomerSearchForm();
            f.ParentForm = this;
            f.DataHelper = DataHelper;
            f.InitializeForm(this);
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the detail panel; the fields keep their contents until they are cleaned or
        /// reloaded.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            detailPanelStatus(false);
        }

        #region metodos privados
        //Eventos 
        private void btnClean_Click (object sender, System.EventArgs e)
        {
            cleanAddFields();
        }

        /// <summary>
        /// Resets the detail text fields and the credit baseline without touching adding, the
        /// combos or the expiration date; the discount goes to 0 so it still parses in
        /// validateData.
        /// </summary>
        private void cleanAddFields()
        {
            mskIDNew.Text = "";
            mskNameNew.Text = "";
            mskDiscount.Text = "0";
            mskCodeNew.Text = "";
            mskInitialCredit.Text = "";
            mskAvailableCredit.Text = "";
            // With originalCredit at 0, an amount typed afterwards becomes the whole available
            // credit; for example, 150 shows 150.
            originalCredit = 0;
            mskAmount.Text = "";
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a SQL string literal, e.g. it's
        /// becomes it''s; null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Passes on only text that parses as a long, rewritten by ToString, so "0042" gives "42";
        /// anything else, such as "12a" or an empty string, gives "-1", and the ID condition
        /// becomes customer_account_id= -1.
        /// </summary>
        private static string SafeNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "-1";
        }

        /// <summary>
        /// Collects one message line per problem and returns an empty string when every check
        /// passes. A blank code and a blank name, with valid numbers elsewhere, give "Agregar
        /// Clave\nAgregar Nombre". Only later lines start with a newline.
        /// </summary>
        private string validateData()
        {
            string msg = "";

            if (mskCodeNew.Text == "")
                msg += "Agregar Clave";

            if (mskNameNew.Text == "")
                msg += "\nAgregar Nombre";

            try
            {
                // double.Parse throws on empty or non-numeric text, and the catch turns that into
                // a message; the parsed value itself is not kept.
                double.Parse(mskInitialCredit.Text);
            }
            catch
            {
                msg += "\nAgregar Credito Inicial";
            }

            try
            {
                double.Parse(mskAvailableCredit.Text);
            }
            catch
            {
                msg += "\nAgregar Credito Disponible";
            }

            // -1 counts as no credit type chosen.
            if (cmbTypeNew.SelectedValue.ToString() == "-1")
                msg += "\nSeleccionar Tipo de Crédito";

            try
            {
                double.Parse(mskDiscount.Text);
            }
            catch
            {
                msg += "\nAgregar un descuento válido";
                // Unlike the other checks, a bad discount is also replaced with 0, so a second
                // Save passes this check.
                mskDiscount.Text = "0";
            }

            return msg;
        }


        /// <summary>
        /// Permite guardar la informacion del credito en la base de datos
        /// </summary>
        private void btnSave_Click (object sender, EventArgs e)
        {
            string SQL = "";
            // Becomes false only when the user cancels the code-change prompt, which skips every
            // write.
            bool action = true;
            #region Generando strings basicos a partir de controles
            string validate = "";
            validate = validateData();
            #endregion

            // Any validation message stops the save before anything reaches the database.
            if (validate != "")
            {
                MessageBox.Show(validate, "Validar Datos", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                #region Guardando Datos
                // Every write below runs only after Edit has set adding to false.
                if (!adding)
                {
                    try
                    {
                        // auxcode is upper-cased, so a change only in letter case, e.g. abc to
                        // ABC, asks nothing; any other change asks, and Cancel leaves everything
                        // unsaved.
                        if (mskCodeNew.Text.ToUpper() != auxcode)
                        {
                            if (MessageBox.Show("La Clave ingresada es distinta, el historial e información de credito de este cliente será reasignado a esta nueva clave.\n esta seguro que desea cambiarla?", "Cambio de Clave", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                            {
                                action = false;
                            }
                        }
                        if (action)
                        {
                            // Begin opens the transaction that Commit or the catch's Rollback
                            // closes, so the history, account and card writes succeed or fail
                            // together.
                            DataHelper.Begin();
                            // The next value of sq_credit_history becomes the history row's key.
                            int userID = SqlHelper.NextValue("sq_credit_history");

                            SQL = "insert into credit_history (credit_history_id,code,name, type, created_by, created,credit_before, credit_after, amount,customer_id,customer_account_id)";
                            SQL += " values (" + userID + ",'" + EscapeSql(mskCodeNew.Text) + "','" + EscapeSql(mskNameNew.Text) + "'";
                            SQL += ",4," + AppSession.UserId.ToString();
                            // credit_before is the value captured at Edit, while credit_after and
                            // amount both take the current mskAvailableCredit text; loading 500
                            // and typing 150 stores 500, 650 and 650.
                            SQL += ",current_timestamp," + creditBefore;
                            SQL += "," + mskAvailableCredit.Text + "," + mskAvailableCredit.Text + "," + customerID + "," + mskIDNew.Text + ")";
                            DataHelper.Update(SQL);
                            // Failure is read from DataHelper.exception; any message other than
                            // "No Exception" is rethrown so the catch below rolls back.
                            if (DataHelper.exception.Message != "No Exception")
                                throw new Exception(DataHelper.exception.Message, DataHelper.exception);


                            // Updates the account row named by mskIDNew, which Edit filled and
                            // which the user cannot type into.
                            SQL = "update customer_accounts set available_credit=" + mskAvailableCredit.Text;
                            SQL += ",name='" + EscapeSql(mskNameNew.Text) + "'";
                            // The charge account selected in the detail panel is stored; -1 or no
                            // selection stores null.
                            SQL += ",super_account_id=" + ((cmbChargeAcctNew.SelectedValue == null || cmbChargeAcctNew.SelectedValue.ToString() == "-1") ? "null" : cmbChargeAcctNew.SelectedValue.ToString());
                            SQL += ",type=" + cmbTypeNew.SelectedValue.ToString() + ", updated=current_timestamp, code='" + EscapeSql(mskCodeNew.Text) + "' where customer_account_id='" + mskIDNew.Text + "'";
                            DataHelper.Update(SQL);
                            if (DataHelper.exception.Message != "No Exception")
                                throw new Exception(DataHelper.exception.Message, DataHelper.exception);

                            // Looks for the account's card with payment_type_id 6 to choose
                            // between updating it and creating one.
                            SQL = "select 1 from cards where customer_account_id='" + mskIDNew.Text + "' and payment_type_id=6";
                            DataHelper.Query(SQL);
                            if (DataHelper.Next()) //si existe entonces actualizamos datos
                            {
                                SQL = "update cards set updated=current_timestamp";
                                SQL += ",name='" + EscapeSql(mskNameNew.Text) + "'";
                                // In .NET formats the "/" stands for the culture's date separator,
                                // so the stored text follows the current culture.
                                SQL += ",expiration_date='" + dteExpiration.Value.ToString("yyyy/MM/dd") + "'";
                                SQL += ",discount_pct=" + mskDiscount.Text + " , code='" + EscapeSql(mskCodeNew.Text) + "'";
                                SQL += " where customer_account_id='" + mskIDNew.Text + "' and payment_type_id=6";
                                DataHelper.Update(SQL);
                                if (DataHelper.exception.Message != "No Exception")
                                    throw new Exception(DataHelper.exception.Message, DataHelper.exception);
                            }
                            else //sino existe se crea
                            {
                                // A new card takes its key from sq_cards, uses the name as both
                                // name and description, and starts with activated '1' and deleted
                                // '0'.
                                SQL = "insert into cards (card_id,customer_account_id,customer_id,code,name,description,payment_type_id,expiration_date,activated,deleted,updated,discount_pct)";
                                SQL += " values (" + SqlHelper.NextValue("sq_cards").ToString();
                                SQL += ", '" + mskIDNew.Text + "'";
                                SQL += "," + customerID + ",'" + EscapeSql(mskCodeNew.Text) + "'";
                                SQL += ",'" + EscapeSql(mskNameNew.Text) + "'";
                                SQL += ",'" + EscapeSql(mskNameNew.Text) + "'";
                                SQL += ",6";
                                SQL += ",'" + dteExpiration.Value.ToString("yyyy/MM/dd") + "'";
                                SQL += ",'1','0',CURRENT_TIMESTAMP," + mskDiscount.Text + ")";
                                DataHelper.Update(SQL);
                                if (DataHelper.exception.Message != "No Exception")
                                    throw new Exception(DataHelper.exception.Message, DataHelper.exception);
                            }
                            // Commit runs only after every write has passed its check.
                            DataHelper.Commit();
                            MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Rerunning the search refreshes the grid and, through cleanAddFields,
                            // empties the detail fields.
                            buttonSearch.PerformClick();
                        }
                    }
                    catch (Exception ex)
                    {
                        // The user is told the save failed, and the fields keep their edited
                        // values.
                        DataHelper.Rollback();
                        MessageBox.Show("No se pudo guardar el registro:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion
            }
        }
        /// <summary>
        /// Returns the ID of the customer account whose code matches the charge-account combo text,
        /// ignoring case. When none exists, it creates a business partner, a customer and a
        /// customer account named by that text in one transaction and returns the new account ID.
        /// If anything throws, it returns an empty string.
        /// </summary>
        private string CreateSuperAccount()
        {
            try
            {
                // Both sides are upper-cased, so "abc" finds an account coded "ABC".
                DataHelper.Query("SELECT customer_account_id from customer_accounts where upper(code)='" + EscapeSql(cmbChargeAcctNew.Text.ToUpper()) + "'");
                if (DataHelper.Next())
                    return DataHelper.FieldValue("customer_account_id").ToString();
                else
                {
                    // Begin comes after the lookup, so only the three inserts are inside the
                    // transaction.
                    DataHelper.Begin();
                    int bpartnerID = SqlHelper.NextValue("sq_business_partners");
                    string valoresBus = "";
                    valoresBus = "insert into business_partners (bpartner_id,code,name,description,activated,updated_by,created_by,updated,created,deleted)";
                    valoresBus += " values(" + bpartnerID.ToString() + ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    // AppSession.BpartnerId fills both updated_by and created_by.
                    valoresBus += ",'1'," + AppSession.BpartnerId.ToString();
                    valoresBus += "," + AppSession.BpartnerId.ToString();
                    valoresBus += ",current_timestamp,current_timestamp,'0')";
                    DataHelper.Update(valoresBus);

                    if (DataHelper.exception.Message != "No Exception")
                        throw new Exception(DataHelper.exception.Message, DataHelper.exception);

                    int customerID = SqlHelper.NextValue("sq_customers");
                    valoresBus = "insert into customers (customer_id,bpartner_id,code,name,description,activated,updated_by,created_by,updated,created,deleted)";
                    valoresBus += " values (" + customerID.ToString() + ",";
                    // The customer row is linked to the business partner just inserted through
                    // bpartnerID.
                    valoresBus += "" + bpartnerID.ToString() + ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",'1'," + AppSession.BpartnerId.ToString();
                    valoresBus += "," + AppSession.BpartnerId.ToString();
                    valoresBus += ",current_timestamp,current_timestamp,'0')";
                    DataHelper.Update(valoresBus);

                    if (DataHelper.exception.Message != "No Exception")
                        throw new Exception(DataHelper.exception.Message, DataHelper.exception);

                    // The new account points to itself as super_account_id. It has type 1, the
                    // type the charge-account combos load, with credit_limit and available_credit
                    // both 10000000 and balance 0.
                    int accountID = SqlHelper.NextValue("sq_customer_accounts");
                    valoresBus = "insert into customer_accounts (customer_account_id,super_account_id,customer_id,code,name,type,credit_limit,available_credit,balance,activated,deleted,updated)";
                    valoresBus += " values (" + accountID.ToString() + ",";
                    valoresBus += "" + accountID.ToString();
                    valoresBus += "," + customerID.ToString() + ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",'" + EscapeSql(cmbChargeAcctNew.Text) + "'";
                    valoresBus += ",1,10000000,10000000,0";
                    valoresBus += ",'1','0',CURRENT_TIMESTAMP)";
                    DataHelper.Update(valoresBus);
                    if (DataHelper.exception.Message != "No Exception")
                        throw new Exception(DataHelper.exception.Message, DataHelper.exception);

                    DataHelper.Commit();

                    object[] parameters = new object[2];
                    parameters[0] = accountID.ToString();
                    parameters[1] = cmbChargeAcctNew.Text;
                    return accountID.ToString();
                }
            }
            catch
            {
                DataHelper.Rollback();
                // After the rollback, the empty string is the only sign of failure given to the
                // caller.
                return "";
            }

        }
        #endregion

        /// <summary>
        /// Busca las cuentas de credito segun los filtros
        /// </summary>
        private void buttonSearch_Click (object sender, System.EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Builds one SELECT from the filled filters, binds the result to the grid, relabels the
        /// columns and clears the detail fields.
        /// </summary>
        private void Search()
        {
            posOp.DataHelper = DataHelper;
            Pritelor.Next.Collections.Hashtable filters = new Pritelor.Next.Collections.Hashtable();
            string SQL = "select customer_accounts.customer_account_id,customer_accounts.code, customer_accounts.name,customer_accounts.super_account_id, credit_type.name, customer_accounts.credit_limit, customer_accounts.available_credit,balance, customer_accounts.created, customer_accounts.updated, expiration_date,discount_pct ";
            SQL += " from customer_accounts LEFT JOIN credit_type ON  credit_type.credit_type_id=customer_accounts.type ";
            // The LEFT JOINs keep accounts that have no credit type or no card and leave those
            // columns empty. Cards are matched by code and payment_type_id 6, so an account with
            // several such cards appears once per card. WHERE 1>0 is always true, which lets every
            // filter start with AND.
            SQL += " left join cards ON customer_accounts.code=cards.code and cards.payment_type_id=6 WHERE 1>0 ";

            // The ID match is exact and goes through SafeNumber; the code and name below are
            // case-insensitive substring matches.
            if (this.mskID.Text != "")
                SQL += " AND customer_accounts.customer_account_id= " + SafeNumber(this.mskID.Text);
            if (this.mskCode.Text != "")
                SQL += " AND upper(customer_accounts.code) like '%" + EscapeSql(this.mskCode.Text.ToUpper()) + "%'";
            if (this.mskName.Text != "")
            {
                SQL += " and upper(customer_accounts.name) like '%" + EscapeSql(this.mskName.Text.ToUpper()) + "%'";
            }
            // -1 in either combo means no filter on that column.
            if (this.cmbChargeAcct.SelectedValue.ToString() != "-1")
            {
                SQL += " and super_account_id=" + cmbChargeAcct.SelectedValue.ToString();
            }

            if (this.cmbType.SelectedValue.ToString() != "-1")
                SQL += " and customer_accounts.type=" + cmbType.SelectedValue.ToString();

            // With the default values and both boxes ticked, this keeps accounts created between
            // today 00:00:00 and 23:59:59, inclusive.
            if (dteInitDate.Checked)
                SQL += " and customer_accounts.created >= '" + dteInitDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            if (dteToDate.Checked)
                SQL += " and customer_accounts.created <= '" + dteToDate.Value.ToString("yyyy-MM-dd HH:mm:ss") + "'";

            DataHelper.Query(SQL);
            dataTable = DataHelper.DataTable;
            // DbRecords receives the row count for the base form.
            DbRecords = dataTable.Rows.Count;
            dataGridResult.DataSource = dataTable;
            dataGridResult.SetColumnName("customer_account_id", "ID");
            dataGridResult.SetColumnName("code", "Clave");
            dataGridResult.SetColumnName("name", "Nombre");
            dataGridResult.SetColumnSize("name", 150);
            dataGridResult.SetColumnName("super_account_id", "Cta.Cargo");
            // The second name column in the select, from credit_type, is addressed as name1.
            dataGridResult.SetColumnName("name1", "Tipo Pago");
            dataGridResult.SetColumnName("credit_limit", "Credito Inicial");
            dataGridResult.SetColumnName("available_credit", "Credito Disponible");
            dataGridResult.SetColumnName("balance", "Balance");
            dataGridResult.SetColumnName("created", "Fecha Creacion");
            dataGridResult.SetColumnName("updated", "Fecha Modificación");
            dataGridResult.SetColumnName("expiration_date","Fecha Expiración");
            dataGridResult.SetColumnName("discount_pct", "Descuento");
            dataGridResult.Update();

            // Any detail edit in progress is cleared, including after a save.
            cleanAddFields();
        }

        private void CreditStdForm_Load(object sender, System.EventArgs e)
        {
            // The charge-account combos list only accounts of type 1; all four lists are ordered
            // by ID.
            SqlHelper.ComboBox(cmbChargeAcct, "customer_accounts", "customer_account_id", "name", null, "type=1", "ORDER BY customer_account_id");
            SqlHelper.ComboBox(cmbTypeNew, "credit_type", "credit_type_id", "name", null, null, "ORDER BY credit_type_id");
            SqlHelper.ComboBox(cmbChargeAcctNew, "customer_accounts", "customer_account_id", "name", null, "type=1", "ORDER BY customer_account_id");
            SqlHelper.ComboBox(cmbType, "credit_type", "credit_type_id", "name", null, null, "ORDER BY credit_type_id");
        }

        /// <summary>
        /// Switches to edit mode and loads the grid's current account into the detail fields. It
        /// keeps the values the save needs as a baseline, then loads expiration and discount from
        /// the account's card.
        /// </summary>
        private void buttonEdit_Click (object sender, System.EventArgs e)
        {
            // adding becomes false even when no row is selected.
            adding = false;
            

            // -1 means there is no current row, and nothing is loaded.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                DataHelper.Query("select customer_account_id,code, name,super_account_id, type, credit_limit, available_credit,balance, created, updated,customer_id from customer_accounts where customer_account_id = " + dataGridResult.GetCurrentRowId("customer_account_id"));
                if (DataHelper.Next())
                {
                    mskIDNew.Text = DataHelper.FieldValue("customer_account_id").ToString();
                    mskNameNew.Text = DataHelper.FieldValue("name").ToString();
                    customerID = DataHelper.FieldValue("customer_id").ToString();
                    mskInitialCredit.Text = DataHelper.FieldValue("credit_limit").ToString();
                    mskAvailableCredit.Text = DataHelper.FieldValue("available_credit").ToString();
                    // creditBefore and originalCredit hold the loaded value, so later amounts are
                    // added to it and not to an edited value.
                    creditBefore = mskAvailableCredit.Text;
                    originalCredit = Convert.ToDouble(creditBefore);
                    if (DataHelper.FieldValue("code").ToString() != "")
                        mskCodeNew.Text = DataHelper.FieldValue("code").ToString();
                    else
                        mskCodeNew.Text = "";
                    // An empty type leaves the combo on its previous selection, while an empty
                    // super account selects -1.
                    if (DataHelper.FieldValue("type").ToString() != "")
                        cmbTypeNew.SelectedValue = Convert.ToInt32(DataHelper.FieldValue("type"));
                    if (DataHelper.FieldValue("super_account_id").ToString() != "")
                        cmbChargeAcctNew.SelectedValue = Convert.ToInt32(DataHelper.FieldValue("super_account_id"));
                    else cmbChargeAcctNew.SelectedValue = -1;
                    // Taken after mskCodeNew is set, so it matches the loaded code.
                    auxcode = mskCodeNew.Text.ToUpper();
                    // The panel opens only when the account row was found.
                    detailPanelStatus(true);
                }

                // With no card row, expiration and discount keep whatever they held before.
                DataHelper.Query("select expiration_date, discount_pct from cards where customer_account_id = " + dataGridResult.GetCurrentRowId("customer_account_id") + " AND payment_type_id=6");
                if (DataHelper.Next()) 
                {
                    dteExpiration.Value = Convert.ToDateTime(DataHelper.FieldValue("expiration_date").ToString());
                    mskDiscount.Text = DataHelper.FieldValue("discount_pct").ToString();
                }
            }

        }

        /// <summary>
        /// Replaces the grid content with credit_history rows, for the selected account or for all
        /// accounts when none is selected; errors are swallowed, and the grid stays as it was.
        /// </summary>
        private void btnCreditHistory_Click (object sender, System.EventArgs e)
        {
            try
            {
                string SQL = "";
                if (dataGridResult.CurrentRowIndex != -1)
                {
                    // deposit is credit_after minus credit_before: 500 before and 650 after give
                    // 150, and a withdrawal gives a negative value. The query for all accounts has
                    // no deposit column.
                    SQL = "select credit_history_id, customer_id, card_id, code, name,type, created, credit_before,(credit_after-credit_before) as deposit, credit_after,amount,customer_account_id from credit_history where customer_account_id=" + dataGridResult.GetCurrentRowId("customer_account_id");
                    
                }
                else
                    SQL = "select credit_history_id, customer_id, card_id, code, name,type, created, credit_before, credit_after,amount,customer_account_id from credit_history";


                DataHelper.Query(SQL);
                // With no rows, the grid keeps its previous content.
                if (DataHelper.Next())
                {
                    // Clearing DataSource first drops the old binding before the new table is
                    // bound.
                    dataGridResult.DataSource = null;
                    dataGridResult.DataSource = DataHelper.DataTable;
                    dataGridResult.SetColumnName("credit_history_id", "ID");
                    dataGridResult.SetColumnName("customer_id", "Cliente");
                    dataGridResult.SetColumnName("code", "Clave");
                    dataGridResult.SetColumnName("name", "Nombre");
                    dataGridResult.SetColumnName("card_id", "ID Credito");
                    dataGridResult.SetColumnName("type", "Tipo");
                    dataGridResult.SetColumnName("credit_before", "Credito Anterior");
                    dataGridResult.SetColumnName("deposit", "Depósito o Retiro");
                    dataGridResult.SetColumnName("credit_after", "Credito Nuevo");
                    dataGridResult.SetColumnName("created", "Fecha Creacion");
                    dataGridResult.SetColumnName("amount", "Cantidad");
                    dataGridResult.SetColumnName("customer_account_id", "ID Cte");
                    dataGridResult.UpdateData();
                    DbRecords = DataHelper.DataTable.Rows.Count;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Return anywhere on the form runs the search; the handler ignores its arguments, so null
        /// is passed.
        /// </summary>
        private void CreditStdForm_KeyDown (object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonSearch_Click (null, null);
            }
        }

        /// <summary>
        /// Lists the charges made to the selected account, joined to store, point of sale and
        /// payment type names; errors are swallowed.
        /// </summary>
        private void btnSales_Click (object sender, System.EventArgs e)
        {
            try
            {
                string SQL = "";
                if (dataGridResult.CurrentRowIndex != -1)
                {
                    // The three joined name columns are addressed as name, name1 and name2, and
                    // labelled payment type, store and point of sale below.
                    SQL = "select a.order_id,a.local_code,a.code,a.payment_amt,a.created,d.name,b.name,c.name,a.customer_account_id from charges a,stores b,point_of_sales c,payment_type d ";
                    SQL += " where a.pos_id=c.pos_id and a.store_id=b.store_id and d.payment_type_id=a.payment_type_id ";
                    SQL += " and customer_account_id=" + dataGridResult.GetCurrentRowId("customer_account_id");
                    DataHelper.Query(SQL);

                }
                if (DataHelper.Next())
                {
                    dataGridResult.DataSource = null;
                    dataGridResult.DataSource = DataHelper.DataTable;
                    dataGridResult.SetColumnName("order_id", "ID");
                    dataGridResult.SetColumnName("local_code", "ID Único");
                    dataGridResult.SetColumnName("code", "Clave");
                    dataGridResult.SetColumnName("payment_amt", "Pagado");
                    dataGridResult.SetColumnName("created", "Fecha Creacion");
                    dataGridResult.SetColumnName("name", "Tipo de Pago");
                    dataGridResult.SetColumnName("name1", "Tienda");
                    dataGridResult.SetColumnName("name2", "Punto de Venta");
                    dataGridResult.SetColumnName("customer_account_id", "ID Cte");
                    dataGridResult.UpdateData();
                    DbRecords = DataHelper.DataTable.Rows.Count;
                }
                else
                {
                    // An empty result only shows this message and leaves the grid as it was.
                    MessageBox.Show("No hay ventas registradas");
                }
            }
            catch
            {
            }
        }
        
        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonClear_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Runs on every change to the amount text, so the available credit follows each keystroke.
        /// </summary>
        private void mskAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Shows the stored balance plus the amount typed, e.g. balance 500 and amount 150
                // gives 650. A cleared amount shows the stored balance again; other text that does
                // not parse (a lone minus sign) leaves the available credit as it was.
                mskAvailableCredit.Text = (Convert.ToDouble(mskAmount.Text) + originalCredit).ToString();
            }
            catch
            {
                if (mskAmount.Text.Trim() == "" && mskAvailableCredit.Text != "")
                    mskAvailableCredit.Text = originalCredit.ToString();
            }
        }
    }
}
