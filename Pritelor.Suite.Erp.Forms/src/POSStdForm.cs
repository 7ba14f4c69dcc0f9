/*
 * Windows Forms screen for finding, adding and editing point-of-sale terminal records, built on
 * TemplateForm's filter, result grid and detail areas. The filter panel feeds Search, which sends
 * the typed ID, code and name and the chosen store, type and status to
 * PointOfSaleOperation.SearchPOS, then binds the result to the grid. The detail panel opens from
 * Add with blank fields, or from Edit with fields loaded through the POS object for the selected
 * row. Save then calls POS.Add or POS.Edit, depending on the shared adding flag. The pos field
 * also passes the loaded terminal ID to the session history button, and the config button writes
 * an XML appSettings file for the loaded terminal, using its store's priority-1 warehouse.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.IO;

using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms
{
    /// <summary>
    /// Database work goes through the inherited DataHelper and SqlHelper, either directly or
    /// through the posOp and pos objects, which are given DataHelper before each call. The form
    /// itself keeps only selection state in pos, adding and dataTable.
    /// </summary>
    public class POSStdForm : TemplateForm
    {
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private GroupBox groupBox4;
        private GroupBox groupBox5;
        /// <summary>
        /// Used only by Search. It is given the form's DataHelper right before each SearchPOS call.
        /// </summary>
        private PointOfSaleOperation posOp = new PointOfSaleOperation();
        /// <summary>
        /// Shared by buttonEdit_Click, btnSave_Click and btnSessions_Click. Its ID is set when a
        /// row is loaded for editing, and nothing in this form resets it, so a later search or save
        /// leaves it in place.
        /// </summary>
        private Pritelor.Suite.Core.General.POS pos = new Pritelor.Suite.Core.General.POS();
        #region Controles
        private Panel panelPOSSearch;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Next.Windows.Forms.MaskedTextBox mskCashier;
        private Label lblCashier;
        private Label lblZone;
        private Label lblStore;
        private Label lblOptions;
        private Label lblKeyWord;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private Next.Windows.Forms.MaskedTextBox mskKeyWord;
        private Label lblType;
        private Next.Windows.Forms.MaskedTextBox mskName;
        private Label lblName;
        private Next.Windows.Forms.MaskedTextBox mskCode;
        private Label lblCode;
        private Next.Windows.Forms.MaskedTextBox mskID;
        private Label lblID;
        private Label lblPOS;
        private Panel panelPOSNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStoreNew;
        private Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
        private Label lblDescriptionNew;
        private Label lblStoreNew;
        private Label lblOptionsNew;
        private Label lblKeyWordNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTypeNew;
        private Next.Windows.Forms.MaskedTextBox mskKeyWordNew;
        private Label lblTypeNew;
        private Next.Windows.Forms.MaskedTextBox mskNameNew;
        private Label lblNameNew;
        private Next.Windows.Forms.MaskedTextBox mskCodeNew;
        private Label lblCodeNew;
        private Next.Windows.Forms.MaskedTextBox mskIDNew;
        private Label lblIDNew;
        private Label lblPOSNew;
        private Button btnSave;
        private Button btnCancel;
        private Button btnClean;
        /// <summary>
        /// Holds the DataTable from the last successful search, which is also the grid's data
        /// source.
        /// </summary>
        private System.Data.DataTable dataTable;
        private int height;
        /// <summary>
        /// True picks the insert branch in btnSave_Click and false the update branch. It starts
        /// true, buttonAdd_Click sets it true and buttonEdit_Click sets it false. Cancel and clean
        /// leave it unchanged.
        /// </summary>
        private bool adding = true;
        #endregion

        private Pritelor.Next.Windows.Forms.ComboBox cmbStatusNew;
        private Label lblStatusNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private Label lblStatus;
        private Button btnSessions;
        private CheckBox chkRemotePrint;
        private CheckBox chkCoaster;
        private Button btnConfig;
        private Pritelor.Next.Windows.Forms.ComboBox cmbZone;
        /// <summary>
        /// InitializeComponent here does not assign it, so Dispose disposes it only if it has been
        /// set elsewhere.
        /// </summary>
        System.ComponentModel.Container components = null;

        public POSStdForm()
        {
            // InitializeComponent runs first, so the values below replace the ones it sets.
            // HeightFilter goes from 136 to 155, and HeightDetail goes from 160 to 0, which keeps
            // the detail panel hidden until Add or Edit opens it.
            InitializeComponent();
            Text = "Puntos de Venta";

            HeightBottom = 0;
            HeightDetail = 0;
            HeightFilter = 155;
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
            // 160 matches the designed height of panelDetailContent and panelPOSNew.
            height = 160;
        }

        /// <summary>
        /// Releases the components container only when disposing managed resources, then lets
        /// TemplateForm release its own.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Shows or hides the detail panel by changing its height. The shown height comes from the
        /// height field.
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
        /// These settings are applied after the base class initializes its controls, so they
        /// override the constructor's button flags.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();

            ShowButtonAdd = true;
            ShowButtonEdit = true;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonCancel = false;
        }

        #region InitializeComponent
        /// <summary>
        /// Builds the filter panel (panelPOSSearch inside panelFilterGeneral) and the detail panel
        /// (panelPOSNew inside panelDetailContent). It also sizes the inherited TemplateForm
        /// controls and wires the button, Load and KeyDown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelPOSSearch = new System.Windows.Forms.Panel();
            this.cmbZone = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskCashier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblCashier = new System.Windows.Forms.Label();
            this.lblZone = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.lblOptions = new System.Windows.Forms.Label();
            this.lblKeyWord = new System.Windows.Forms.Label();
            this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskKeyWord = new Pritelor.Next.Windows.Forms.MaskedTextBox();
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
            this.btnConfig = new System.Windows.Forms.Button();
            this.chkCoaster = new System.Windows.Forms.CheckBox();
            this.chkRemotePrint = new System.Windows.Forms.CheckBox();
            this.btnSessions = new System.Windows.Forms.Button();
            this.cmbStatusNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblStatusNew = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            this.cmbStoreNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskDescriptionNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblDescriptionNew = new System.Windows.Forms.Label();
            this.lblStoreNew = new System.Windows.Forms.Label();
            this.lblOptionsNew = new System.Windows.Forms.Label();
            this.lblKeyWordNew = new System.Windows.Forms.Label();
            this.cmbTypeNew = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskKeyWordNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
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
            this.panelFilterGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelPOSSearch.SuspendLayout();
            this.panelPOSNew.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Name = "tabControlContent";
            this.tabControlContent.Size = new System.Drawing.Size(800, 547);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Name = "tabPageMaster";
            this.tabPageMaster.Size = new System.Drawing.Size(792, 521);
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Name = "tabPageDetail";
            this.tabPageDetail.Size = new System.Drawing.Size(792, 499);
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Name = "tabControlFilter";
            this.tabControlFilter.Size = new System.Drawing.Size(784, 104);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 78);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelPOSSearch);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Name = "panelFilterGeneral";
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 104);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Name = "panelResultContent";
            this.panelResultContent.Size = new System.Drawing.Size(800, 229);
            // 
            // buttonClear
            // 
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Text = "Limpiar";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.DockPadding.Left = 8;
            this.panelFilterTop.DockPadding.Right = 8;
            this.panelFilterTop.Name = "panelFilterTop";
            this.panelFilterTop.Size = new System.Drawing.Size(800, 104);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.DockPadding.Left = 8;
            this.panelResultContentBottom.DockPadding.Right = 8;
            this.panelResultContentBottom.DockPadding.Top = 8;
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 197);
            this.panelResultContentBottom.Name = "panelResultContentBottom";
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.Name = "dataGridResult";
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.ReadOnly = true;
            this.dataGridResult.Size = new System.Drawing.Size(784, 173);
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
            this.buttonRefresh.Text = "Recargar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(704, 8);
            this.buttonApply.Name = "buttonApply";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(424, 8);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Text = "Cancelar";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelPOSNew);
            this.panelDetailContent.Name = "panelDetailContent";
            this.panelDetailContent.Size = new System.Drawing.Size(800, 160);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Text = "Eliminar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(704, 8);
            this.buttonDetail.Name = "buttonDetail";
            // 
            // panelPOSSearch
            // 
            this.panelPOSSearch.Controls.Add(this.cmbZone);
            this.panelPOSSearch.Controls.Add(this.cmbStatus);
            this.panelPOSSearch.Controls.Add(this.lblStatus);
            this.panelPOSSearch.Controls.Add(this.cmbStore);
            this.panelPOSSearch.Controls.Add(this.mskCashier);
            this.panelPOSSearch.Controls.Add(this.lblCashier);
            this.panelPOSSearch.Controls.Add(this.lblZone);
            this.panelPOSSearch.Controls.Add(this.lblStore);
            this.panelPOSSearch.Controls.Add(this.lblOptions);
            this.panelPOSSearch.Controls.Add(this.lblKeyWord);
            this.panelPOSSearch.Controls.Add(this.cmbType);
            this.panelPOSSearch.Controls.Add(this.mskKeyWord);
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
            // cmbZone
            // 
            this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZone.Location = new System.Drawing.Point(608, 24);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(140, 21);
            this.cmbZone.TabIndex = 326;
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(608, 73);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbStatus.TabIndex = 325;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(516, 75);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(39, 16);
            this.lblStatus.TabIndex = 324;
            this.lblStatus.Text = "Status:";
            // 
            // cmbStore
            // 
            this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStore.Location = new System.Drawing.Point(364, 73);
            this.cmbStore.Name = "cmbStore";
            this.cmbStore.Size = new System.Drawing.Size(140, 21);
            this.cmbStore.TabIndex = 130;
            // 
            // mskCashier
            // 
            this.mskCashier.AllowBlank = true;
            this.mskCashier.AllowQuotes = false;
            this.mskCashier.ExpErrorMessage = "";
            this.mskCashier.Expression = "";
            this.mskCashier.ForceValidation = false;
            this.mskCashier.Location = new System.Drawing.Point(608, 49);
            this.mskCashier.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskCashier.Max = 1.7976931348623157E+308;
            this.mskCashier.Min = 0;
            this.mskCashier.Name = "mskCashier";
            this.mskCashier.RangeValidator = false;
            this.mskCashier.Size = new System.Drawing.Size(140, 20);
            this.mskCashier.TabIndex = 129;
            this.mskCashier.Text = "";
            // 
            // lblCashier
            // 
            this.lblCashier.AutoSize = true;
            this.lblCashier.Location = new System.Drawing.Point(516, 51);
            this.lblCashier.Name = "lblCashier";
            this.lblCashier.Size = new System.Drawing.Size(41, 16);
            this.lblCashier.TabIndex = 128;
            this.lblCashier.Text = "Cajero:";
            // 
            // lblZone
            // 
            this.lblZone.AutoSize = true;
            this.lblZone.Location = new System.Drawing.Point(516, 28);
            this.lblZone.Name = "lblZone";
            this.lblZone.Size = new System.Drawing.Size(33, 16);
            this.lblZone.TabIndex = 126;
            this.lblZone.Text = "Zona:";
            // 
            // lblStore
            // 
            this.lblStore.AutoSize = true;
            this.lblStore.Location = new System.Drawing.Point(264, 76);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(51, 16);
            this.lblStore.TabIndex = 124;
            this.lblStore.Text = "Sucursal:";
            // 
            // lblOptions
            // 
            this.lblOptions.AutoSize = true;
            this.lblOptions.Location = new System.Drawing.Point(258, 7);
            this.lblOptions.Name = "lblOptions";
            this.lblOptions.Size = new System.Drawing.Size(79, 16);
            this.lblOptions.TabIndex = 122;
            this.lblOptions.Text = "Características";
            // 
            // lblKeyWord
            // 
            this.lblKeyWord.AutoSize = true;
            this.lblKeyWord.Location = new System.Drawing.Point(264, 52);
            this.lblKeyWord.Name = "lblKeyWord";
            this.lblKeyWord.Size = new System.Drawing.Size(78, 16);
            this.lblKeyWord.TabIndex = 121;
            this.lblKeyWord.Text = "Palabra Clave:";
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Location = new System.Drawing.Point(364, 25);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(140, 21);
            this.cmbType.TabIndex = 120;
            // 
            // mskKeyWord
            // 
            this.mskKeyWord.AllowBlank = true;
            this.mskKeyWord.AllowQuotes = false;
            this.mskKeyWord.ExpErrorMessage = "";
            this.mskKeyWord.Expression = "";
            this.mskKeyWord.ForceValidation = false;
            this.mskKeyWord.Location = new System.Drawing.Point(364, 49);
            this.mskKeyWord.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskKeyWord.Max = 1.7976931348623157E+308;
            this.mskKeyWord.Min = 0;
            this.mskKeyWord.Name = "mskKeyWord";
            this.mskKeyWord.RangeValidator = false;
            this.mskKeyWord.Size = new System.Drawing.Size(140, 20);
            this.mskKeyWord.TabIndex = 118;
            this.mskKeyWord.Text = "";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(264, 28);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(29, 16);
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
            this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskName.Max = 1.7976931348623157E+308;
            this.mskName.Min = 0;
            this.mskName.Name = "mskName";
            this.mskName.RangeValidator = false;
            this.mskName.Size = new System.Drawing.Size(140, 20);
            this.mskName.TabIndex = 113;
            this.mskName.Text = "";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 76);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 16);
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
            this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskCode.Max = 1.7976931348623157E+308;
            this.mskCode.Min = 0;
            this.mskCode.Name = "mskCode";
            this.mskCode.RangeValidator = false;
            this.mskCode.Size = new System.Drawing.Size(140, 20);
            this.mskCode.TabIndex = 111;
            this.mskCode.Text = "";
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(12, 52);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(43, 16);
            this.lblCode.TabIndex = 110;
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
            this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskID.Max = 1.7976931348623157E+308;
            this.mskID.Min = 0;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 109;
            this.mskID.Text = "";
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(12, 28);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(19, 16);
            this.lblID.TabIndex = 108;
            this.lblID.Text = "ID:";
            // 
            // lblPOS
            // 
            this.lblPOS.AutoSize = true;
            this.lblPOS.Location = new System.Drawing.Point(7, 7);
            this.lblPOS.Name = "lblPOS";
            this.lblPOS.Size = new System.Drawing.Size(82, 16);
            this.lblPOS.TabIndex = 106;
            this.lblPOS.Text = "Punto de Venta";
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
            this.panelPOSNew.Controls.Add(this.btnConfig);
            this.panelPOSNew.Controls.Add(this.chkCoaster);
            this.panelPOSNew.Controls.Add(this.chkRemotePrint);
            this.panelPOSNew.Controls.Add(this.btnSessions);
            this.panelPOSNew.Controls.Add(this.cmbStatusNew);
            this.panelPOSNew.Controls.Add(this.lblStatusNew);
            this.panelPOSNew.Controls.Add(this.btnSave);
            this.panelPOSNew.Controls.Add(this.btnCancel);
            this.panelPOSNew.Controls.Add(this.btnClean);
            this.panelPOSNew.Controls.Add(this.cmbStoreNew);
            this.panelPOSNew.Controls.Add(this.mskDescriptionNew);
            this.panelPOSNew.Controls.Add(this.lblDescriptionNew);
            this.panelPOSNew.Controls.Add(this.lblStoreNew);
            this.panelPOSNew.Controls.Add(this.lblOptionsNew);
            this.panelPOSNew.Controls.Add(this.lblKeyWordNew);
            this.panelPOSNew.Controls.Add(this.cmbTypeNew);
            this.panelPOSNew.Controls.Add(this.mskKeyWordNew);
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
            this.panelPOSNew.Size = new System.Drawing.Size(800, 160);
            this.panelPOSNew.TabIndex = 133;
            // 
            // btnConfig
            // 
            this.btnConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfig.Location = new System.Drawing.Point(525, 133);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(80, 24);
            this.btnConfig.TabIndex = 341;
            this.btnConfig.Text = "Arch. Config";
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // chkCoaster
            // 
            this.chkCoaster.Location = new System.Drawing.Point(186, 101);
            this.chkCoaster.Name = "chkCoaster";
            this.chkCoaster.Size = new System.Drawing.Size(168, 24);
            this.chkCoaster.TabIndex = 340;
            this.chkCoaster.Text = "Habilitar Manejo de Coaster";
            // 
            // chkRemotePrint
            // 
            this.chkRemotePrint.Location = new System.Drawing.Point(16, 100);
            this.chkRemotePrint.Name = "chkRemotePrint";
            this.chkRemotePrint.Size = new System.Drawing.Size(168, 24);
            this.chkRemotePrint.TabIndex = 339;
            this.chkRemotePrint.Text = "Habilitar Impresión Remota";
            // 
            // btnSessions
            // 
            this.btnSessions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSessions.Location = new System.Drawing.Point(425, 132);
            this.btnSessions.Name = "btnSessions";
            this.btnSessions.Size = new System.Drawing.Size(80, 24);
            this.btnSessions.TabIndex = 338;
            this.btnSessions.Text = "Historial ";
            this.btnSessions.Click += new System.EventHandler(this.btnSessions_Click);
            // 
            // cmbStatusNew
            // 
            this.cmbStatusNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatusNew.Location = new System.Drawing.Point(616, 24);
            this.cmbStatusNew.Name = "cmbStatusNew";
            this.cmbStatusNew.Size = new System.Drawing.Size(140, 21);
            this.cmbStatusNew.TabIndex = 337;
            // 
            // lblStatusNew
            // 
            this.lblStatusNew.AutoSize = true;
            this.lblStatusNew.Location = new System.Drawing.Point(516, 28);
            this.lblStatusNew.Name = "lblStatusNew";
            this.lblStatusNew.Size = new System.Drawing.Size(39, 16);
            this.lblStatusNew.TabIndex = 336;
            this.lblStatusNew.Text = "Status:";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(712, 132);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 335;
            this.btnSave.Text = "Guardar";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(616, 132);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 334;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(8, 132);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 24);
            this.btnClean.TabIndex = 333;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // cmbStoreNew
            // 
            this.cmbStoreNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStoreNew.Location = new System.Drawing.Point(364, 73);
            this.cmbStoreNew.Name = "cmbStoreNew";
            this.cmbStoreNew.Size = new System.Drawing.Size(140, 21);
            this.cmbStoreNew.TabIndex = 130;
            // 
            // mskDescriptionNew
            // 
            this.mskDescriptionNew.AllowBlank = true;
            this.mskDescriptionNew.AllowQuotes = false;
            this.mskDescriptionNew.ExpErrorMessage = "";
            this.mskDescriptionNew.Expression = "";
            this.mskDescriptionNew.ForceValidation = false;
            this.mskDescriptionNew.Location = new System.Drawing.Point(616, 49);
            this.mskDescriptionNew.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskDescriptionNew.Max = 1.7976931348623157E+308;
            this.mskDescriptionNew.Min = 0;
            this.mskDescriptionNew.Multiline = true;
            this.mskDescriptionNew.Name = "mskDescriptionNew";
            this.mskDescriptionNew.RangeValidator = false;
            this.mskDescriptionNew.Size = new System.Drawing.Size(140, 40);
            this.mskDescriptionNew.TabIndex = 127;
            this.mskDescriptionNew.Text = "";
            // 
            // lblDescriptionNew
            // 
            this.lblDescriptionNew.AutoSize = true;
            this.lblDescriptionNew.Location = new System.Drawing.Point(516, 48);
            this.lblDescriptionNew.Name = "lblDescriptionNew";
            this.lblDescriptionNew.Size = new System.Drawing.Size(67, 16);
            this.lblDescriptionNew.TabIndex = 126;
            this.lblDescriptionNew.Text = "Descripción:";
            // 
            // lblStoreNew
            // 
            this.lblStoreNew.AutoSize = true;
            this.lblStoreNew.Location = new System.Drawing.Point(264, 76);
            this.lblStoreNew.Name = "lblStoreNew";
            this.lblStoreNew.Size = new System.Drawing.Size(51, 16);
            this.lblStoreNew.TabIndex = 124;
            this.lblStoreNew.Text = "Sucursal:";
            // 
            // lblOptionsNew
            // 
            this.lblOptionsNew.AutoSize = true;
            this.lblOptionsNew.Location = new System.Drawing.Point(258, 7);
            this.lblOptionsNew.Name = "lblOptionsNew";
            this.lblOptionsNew.Size = new System.Drawing.Size(79, 16);
            this.lblOptionsNew.TabIndex = 122;
            this.lblOptionsNew.Text = "Características";
            // 
            // lblKeyWordNew
            // 
            this.lblKeyWordNew.AutoSize = true;
            this.lblKeyWordNew.Location = new System.Drawing.Point(264, 52);
            this.lblKeyWordNew.Name = "lblKeyWordNew";
            this.lblKeyWordNew.Size = new System.Drawing.Size(78, 16);
            this.lblKeyWordNew.TabIndex = 121;
            this.lblKeyWordNew.Text = "Palabra Clave:";
            // 
            // cmbTypeNew
            // 
            this.cmbTypeNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTypeNew.Location = new System.Drawing.Point(364, 25);
            this.cmbTypeNew.Name = "cmbTypeNew";
            this.cmbTypeNew.Size = new System.Drawing.Size(140, 21);
            this.cmbTypeNew.TabIndex = 120;
            // 
            // mskKeyWordNew
            // 
            this.mskKeyWordNew.AllowBlank = true;
            this.mskKeyWordNew.AllowQuotes = false;
            this.mskKeyWordNew.ExpErrorMessage = "";
            this.mskKeyWordNew.Expression = "";
            this.mskKeyWordNew.ForceValidation = false;
            this.mskKeyWordNew.Location = new System.Drawing.Point(364, 49);
            this.mskKeyWordNew.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskKeyWordNew.Max = 1.7976931348623157E+308;
            this.mskKeyWordNew.Min = 0;
            this.mskKeyWordNew.Name = "mskKeyWordNew";
            this.mskKeyWordNew.RangeValidator = false;
            this.mskKeyWordNew.Size = new System.Drawing.Size(140, 20);
            this.mskKeyWordNew.TabIndex = 118;
            this.mskKeyWordNew.Text = "";
            // 
            // lblTypeNew
            // 
            this.lblTypeNew.AutoSize = true;
            this.lblTypeNew.Location = new System.Drawing.Point(264, 28);
            this.lblTypeNew.Name = "lblTypeNew";
            this.lblTypeNew.Size = new System.Drawing.Size(29, 16);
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
            this.mskNameNew.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskNameNew.Max = 1.7976931348623157E+308;
            this.mskNameNew.Min = 0;
            this.mskNameNew.Name = "mskNameNew";
            this.mskNameNew.RangeValidator = false;
            this.mskNameNew.Size = new System.Drawing.Size(140, 20);
            this.mskNameNew.TabIndex = 113;
            this.mskNameNew.Text = "";
            // 
            // lblNameNew
            // 
            this.lblNameNew.AutoSize = true;
            this.lblNameNew.Location = new System.Drawing.Point(12, 76);
            this.lblNameNew.Name = "lblNameNew";
            this.lblNameNew.Size = new System.Drawing.Size(48, 16);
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
            this.mskCodeNew.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskCodeNew.Max = 1.7976931348623157E+308;
            this.mskCodeNew.Min = 0;
            this.mskCodeNew.Name = "mskCodeNew";
            this.mskCodeNew.RangeValidator = false;
            this.mskCodeNew.Size = new System.Drawing.Size(140, 20);
            this.mskCodeNew.TabIndex = 111;
            this.mskCodeNew.Text = "";
            // 
            // lblCodeNew
            // 
            this.lblCodeNew.AutoSize = true;
            this.lblCodeNew.Location = new System.Drawing.Point(12, 52);
            this.lblCodeNew.Name = "lblCodeNew";
            this.lblCodeNew.Size = new System.Drawing.Size(43, 16);
            this.lblCodeNew.TabIndex = 110;
            this.lblCodeNew.Text = "Código:";
            // 
            // mskIDNew
            // 
            this.mskIDNew.AllowBlank = true;
            this.mskIDNew.AllowQuotes = false;
            this.mskIDNew.ExpErrorMessage = "";
            this.mskIDNew.Expression = "";
            this.mskIDNew.ForceValidation = false;
            this.mskIDNew.Location = new System.Drawing.Point(112, 25);
            this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.NotMasked;
            this.mskIDNew.Max = 1.7976931348623157E+308;
            this.mskIDNew.Min = 0;
            this.mskIDNew.Name = "mskIDNew";
            this.mskIDNew.RangeValidator = false;
            this.mskIDNew.ReadOnly = true;
            this.mskIDNew.Size = new System.Drawing.Size(140, 20);
            this.mskIDNew.TabIndex = 109;
            this.mskIDNew.Text = "";
            // 
            // lblIDNew
            // 
            this.lblIDNew.AutoSize = true;
            this.lblIDNew.Location = new System.Drawing.Point(12, 28);
            this.lblIDNew.Name = "lblIDNew";
            this.lblIDNew.Size = new System.Drawing.Size(19, 16);
            this.lblIDNew.TabIndex = 108;
            this.lblIDNew.Text = "ID:";
            // 
            // lblPOSNew
            // 
            this.lblPOSNew.AutoSize = true;
            this.lblPOSNew.Location = new System.Drawing.Point(7, 7);
            this.lblPOSNew.Name = "lblPOSNew";
            this.lblPOSNew.Size = new System.Drawing.Size(82, 16);
            this.lblPOSNew.TabIndex = 106;
            this.lblPOSNew.Text = "Punto de Venta";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(276, 12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(484, 4);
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
            // POSStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 160;
            this.HeightFilter = 136;
            this.Name = "POSStdForm";
            this.ShowButtonApply = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Puntos de Venta";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSStdForm_KeyDown);
            this.Load += new System.EventHandler(this.POSStdForm_Load);
            this.panelFilterGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelPOSSearch.ResumeLayout(false);
            this.panelPOSNew.ResumeLayout(false);

        }
        #endregion

        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            // adding must be true before the panel opens so that Save inserts rather than updates.
            adding = true;
            // The panel is shown first and then cleared. A new record starts with empty text
            // fields, no store and both boxes unchecked, while type and status keep their last
            // selection.
            detailPanelStatus(true);
            cleanAddFields();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Only hides the panel. The fields and the adding flag keep their values, and the next
            // Add or Edit overwrites them.
            detailPanelStatus(false);
        }

        private void btnClean_Click(object sender, System.EventArgs e)
        {
            // adding is not changed here, so after an Edit the next Save still takes the update
            // branch.
            cleanAddFields();
        }

        /// <summary>
        /// Resets the detail fields, including the ID, which makes btnConfig_Click refuse to
        /// export. The type and status combos are not reset.
        /// </summary>
        private void cleanAddFields()
        {
            mskIDNew.Text = "";
            mskNameNew.Text = "";
            mskDescriptionNew.Text = "";
            mskCodeNew.Text = "";
            mskKeyWordNew.Text = "";
            // With the store index at -1, btnSave_Click falls back to its default store value.
            cmbStoreNew.SelectedIndex = -1;
            chkRemotePrint.Checked = false;
            chkCoaster.Checked = false;
        }

        /// <summary>
        /// Saves the detail panel. The adding flag picks the branch: true inserts a new terminal
        /// and false updates the one whose ID is in mskIDNew. It is set by buttonAdd_Click and
        /// buttonEdit_Click.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Both branches fill this table with the same named placeholders. The insert branch
            // also adds created, created_by, version and terminal_code, and pos_id comes either
            // from the sequence or from mskIDNew.
            Hashtable parameters = new Hashtable();
            // pos is given the form's DataHelper, and on failure the message is built from that
            // same helper's QueryCommand and exception.
            pos.DataHelper = this.DataHelper;
            if (adding)
            {
                int id = 1;
                // The id is taken from the sequence before the insert runs. A failed Add still
                // uses up that sequence value.
                id = this.SqlHelper.NextValue("sq_point_of_sales");
                parameters.Add("@pos_id@", id.ToString(), "True");
                // Timestamps are sent as local-time strings on a 24-hour clock, not as DateTime
                // values.
                parameters.Add("@updated@", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                parameters.Add("@created@", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                parameters.Add("@updated_by@", AppSession.UserId, "True");
                parameters.Add("@created_by@", AppSession.UserId, "True");
                parameters.Add("@activated@", "1", "True");
                parameters.Add("@code@", mskCodeNew.Text, "True");
                parameters.Add("@name@", mskNameNew.Text, "True");
                parameters.Add("@description@", mskDescriptionNew.Text, "True");
                // remark, version and terminal_code are fixed values. Type and status fall back to
                // "1" when no item is selected in their combos.
                parameters.Add("@key_words@", mskKeyWordNew.Text, "True");
                // Because the test is SelectedIndex > 0, the first item (index 0) sends "1", and
                // so does no selection (-1). Only items from index 1 on send their own value.
                parameters.Add("@type@", cmbTypeNew.SelectedIndex > 0 ? cmbTypeNew.SelectedValue.ToString() : "1", "True");
                parameters.Add("@remark@", "valor", "True");
                parameters.Add("@status@", cmbStatusNew.SelectedIndex > 0 ? cmbStatusNew.SelectedValue.ToString() : "1", "True");
                parameters.Add("@version@", "1.0", "True");
                parameters.Add("@terminal_code@", "1", "True");
                // With no store selected, the record is saved under store_id "1".
                if (cmbStoreNew.SelectedIndex != -1)
                    parameters.Add("@store_id@", cmbStoreNew.SelectedValue.ToString(), "True");
                else
                    parameters.Add("@store_id@", "1", "True");
                // Each check box becomes the string "1" when checked and "0" when not.
                if (chkRemotePrint.Checked) parameters.Add("@remote_print@", "1", "True");
                else parameters.Add("@remote_print@", "0", "True");
                if (chkCoaster.Checked) parameters.Add("@coaster_enabled@", "1", "True");
                else parameters.Add("@coaster_enabled@", "0", "True");
                // On success the grid is refreshed through Search, which also clears the detail
                // fields. The panel itself stays open.
                if (pos.Add(parameters))
                {
                    MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    Search();
                }
                else
                {
                    // The error text shows the last query command, a blank line, then the helper's
                    // exception.
                    string exception = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                    MessageBox.Show(exception, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
            else
            {
                parameters.Add("@updated@", System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                // The update branch sets updated_by to "1", while the insert branch uses
                // AppSession.UserId.
                parameters.Add("@updated_by@", "1", "True");
                parameters.Add("@activated@", "1", "True");
                parameters.Add("@name@", mskNameNew.Text, "True");
                parameters.Add("@code@", mskCodeNew.Text, "True");
                parameters.Add("@description@", mskDescriptionNew.Text, "True");
                parameters.Add("@key_words@", mskKeyWordNew.Text, "True");
                parameters.Add("@type@", cmbTypeNew.SelectedIndex > 0 ? cmbTypeNew.SelectedValue.ToString() : "1", "True");
                parameters.Add("@remark@", "valor", "True");
                parameters.Add("@status@", cmbStatusNew.SelectedIndex > 0 ? cmbStatusNew.SelectedValue.ToString() : "1", "True");
                // The update targets the ID shown in the read-only mskIDNew field, which
                // buttonEdit_Click fills from the loaded record.
                parameters.Add("@pos_id@", mskIDNew.Text, "True");
                if (cmbStoreNew.SelectedIndex != -1)
                    parameters.Add("@store_id@", cmbStoreNew.SelectedValue.ToString(), "True");
                else
                    parameters.Add("@store_id@", "1", "True");
                if (chkRemotePrint.Checked) parameters.Add("@remote_print@", "1", "True");
                else parameters.Add("@remote_print@", "0", "True");
                if (chkCoaster.Checked) parameters.Add("@coaster_enabled@", "1", "True");
                else parameters.Add("@coaster_enabled@", "0", "True");
                // Same success path as the insert: refresh and clear, with the panel left open.
                if (pos.Edit(parameters))
                {
                    MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    Search();
                }
                else
                {
                    string exception = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                    MessageBox.Show(exception, "Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                }
            }
        }

        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Runs the terminal search from the filter panel and binds the result to the grid. When it
        /// succeeds, the detail fields are cleared as well.
        /// </summary>
        private void Search()
        {
            // posOp is given the current DataHelper each time, and the results are read back below
            // from that helper's DataTable and ColumnHashTable.
            posOp.DataHelper = DataHelper;
            Hashtable parameters = new Hashtable();
            // The ID is passed exactly as typed, without the % wrapping used for code and name.
            parameters.Add("@pos_id@", mskID.Text, "True");
            // Code and name are uppercased and wrapped in % for a contains match. An empty box
            // becomes "%%" and matches every row.
            parameters.Add("@code@", "%" + mskCode.Text.ToUpper() + "%", "True");
            parameters.Add("@name@", "%" + mskName.Text.ToUpper() + "%", "True");
            // A value of "-1" in these combos means no filter, so that parameter is left out
            // entirely.
            if (cmbStore.SelectedValue.ToString() != "-1") parameters.Add("@store_id@", cmbStore.SelectedValue.ToString(), "True");
            if (cmbType.SelectedValue.ToString() != "-1") parameters.Add("@type@", cmbType.SelectedValue.ToString(), "True");
            if (cmbStatus.SelectedValue.ToString() != "-1") parameters.Add("@status@", cmbStatus.SelectedValue.ToString(), "True");
            if (posOp.SearchPOS(parameters))
            {
                dataTable = DataHelper.DataTable;
                // DbRecords is set to the row count, so an empty result gives 0 and an empty grid.
                DbRecords = dataTable.Rows.Count;
                dataGridResult.DataSource = dataTable;
                // Column metadata comes from the helper, and SetColumnFormat runs only after both
                // the data source and the column table are set.
                dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
                dataGridResult.SetColumnFormat();
                // This empties mskIDNew, so after any successful search or save btnConfig_Click
                // asks again for a record to be selected.
                cleanAddFields();
            }
            else
            {
                string exception = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
                MessageBox.Show(exception, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Fills the lookup combos. Only stores with deleted = '0' are offered, in both the filter
        /// panel and the detail panel.
        /// </summary>
        private void POSStdForm_Load(object sender, System.EventArgs e)
        {
            // The filter panel and the detail panel each have their own combos, loaded with the
            // same queries, so a choice in one does not change the other.
            this.SqlHelper.ComboBox(cmbStoreNew, "stores", "store_id", "name", null, "deleted = '0'", "ORDER BY store_id");
            this.SqlHelper.ComboBox(cmbStatusNew, "pos_status", "pos_status_id", "name", null, null, "ORDER BY pos_status_id");
            this.SqlHelper.ComboBox(cmbTypeNew, "pos_type", "pos_type_id", "name", null, null, "ORDER BY pos_type_id");
            this.SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, "deleted = '0'", "ORDER BY store_id");
            this.SqlHelper.ComboBox(cmbStatus, "pos_status", "pos_status_id", "name", null, null, "ORDER BY pos_status_id");
            this.SqlHelper.ComboBox(cmbType, "pos_type", "pos_type_id", "name", null, null, "ORDER BY pos_type_id");
            this.SqlHelper.ComboBox(cmbZone, "zones", "zone_id", "name", null, null, "ORDER BY zone_id");

            // This runs on Load, after InitializeControls has turned the edit button on, so the
            // edit button stays shown.
            ShowButtonEdit = true;
        }

        /// <summary>
        /// Loads the selected grid row into the detail panel for editing. adding is cleared before
        /// the row check, so a later save takes the update branch even when no row was selected.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            adding = false;
            // CurrentRowIndex -1 means no row is selected. The method then does nothing more and
            // leaves the panel as it was.
            if (dataGridResult.CurrentRowIndex != -1)
            {
                Hashtable parameters = new Hashtable();
                pos.DataHelper = this.DataHelper;
                // pos.ID is set from the grid before the load, so it keeps this value even if
                // LoadPOS fails.
                pos.ID = dataGridResult.GetCurrentRowId("pos_id");
                parameters.Add("@pos_id@", pos.ID.ToString(), "True");
                if (pos.LoadPOS(parameters))
                {
                    mskIDNew.Text = pos.ID.ToString();
                    mskNameNew.Text = pos.Name;
                    mskDescriptionNew.Text = pos.Description;
                    mskCodeNew.Text = pos.Code;
                    string store_id = pos.Store_ID.ToString();
                    // The store is reassigned only when it differs from the current selection, or
                    // when nothing is selected yet.
                    if (cmbStoreNew.SelectedValue != null)
                    {
                        if (store_id != cmbStoreNew.SelectedValue.ToString())
                            cmbStoreNew.SelectedValue = store_id;
                    }
                    else
                        cmbStoreNew.SelectedValue = store_id;
                    // Type and status are set by value string, the same form that Save reads back
                    // through SelectedValue.ToString().
                    cmbTypeNew.SelectedValue = pos.Type.ToString();
                    cmbStatusNew.SelectedValue = pos.Status.ToString();

                    chkRemotePrint.Checked = pos.RemotePrint;
                    chkCoaster.Checked = pos.CoasterEnabled;
                    // The panel opens only after every field is filled, and only when LoadPOS
                    // succeeded.
                    detailPanelStatus(true);
                }
            }
        }

        /// <summary>
        /// Opens the session history. The terminal is preselected only when pos.ID is non-zero,
        /// which in this form happens only after buttonEdit_Click has loaded a record.
        /// </summary>
        private void btnSessions_Click(object sender, System.EventArgs e)
        {
            POSSessionForm posSessionForm = new POSSessionForm();
            // The session form receives this form first. cmbPOS is then given the numeric pos.ID
            // directly.
            posSessionForm.InitializeForm(this);
            if (this.pos.ID != 0)
            {
                posSessionForm.cmbPOS.SelectedValue = this.pos.ID;
            }
        }

        /// <summary>
        /// Enter anywhere on the form runs the search.
        /// </summary>
        private void POSStdForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // buttonSearch_Click ignores its arguments, so null sender and args can be passed.
                buttonSearch_Click(null, null);
            }
        }

        /// <summary>
        /// Writes a terminal settings file for the record shown in the detail panel. mskIDNew is
        /// read-only and is filled only by buttonEdit_Click, so an empty ID means no saved record
        /// is loaded, and the user is asked to save and select one first.
        /// </summary>
        private void btnConfig_Click(object sender, System.EventArgs e)
        {
            if (mskIDNew.Text != "")
            {
                long posId;
                // If the text does not parse, posId stays 0 and the query below returns no row, so
                // the user gets the "no warehouse assigned" message.
                long.TryParse(mskIDNew.Text, out posId);
                // Joins the terminal to its store's warehouses and keeps only those with priority
                // 1. If no such warehouse exists, no row comes back. If several exist, only the
                // first row read by Next() is used.
                this.DataHelper.Query("select b.wrhs_id,a.store_id from point_of_sales a,stores_warehouses b where a.store_id=b.store_id and b.priority=1 and a.pos_id=" + posId.ToString());
                if (this.DataHelper.Next())
                {
                    // The terminal name in this notice comes from mskNameNew, which may have been
                    // edited since the record was loaded.
                    System.Windows.Forms.MessageBox.Show("Se generará un archivo de configuración para el Punto de Venta \n| " + this.mskNameNew.Text + " |", "Generar Archivo de Configuración", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    System.Windows.Forms.SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.DefaultExt = "*.config";
                    // Only the suggested file name is set here. The user can still pick any folder
                    // and name.
                    saveFileDialog.FileName = "envVariables.config";
                    saveFileDialog.Title = "Generar Archivo de Configuración";

                    if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // FileMode.Create replaces any existing file at the chosen path, so an
                        // earlier settings file is overwritten, not appended to.
                        FileStream reportFile = new FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                        // Closing fileWriter at the end also closes reportFile beneath it.
                        StreamWriter fileWriter = new StreamWriter(reportFile);

                        // The stream is new and empty, so this flush and seek leave the writer at
                        // offset 0 and the XML starts at the beginning of the file.
                        fileWriter.Flush();
                        fileWriter.BaseStream.Seek(0, SeekOrigin.Begin);
                        fileWriter.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                        fileWriter.WriteLine("<configuration>");
                        fileWriter.WriteLine("\t<appSettings>");
                        // The field values come from the row read by Next() above, so the query
                        // must stay the last one run on DataHelper before these lines.
                        fileWriter.WriteLine("\t\t<add key=\"whrsID\" value=\"" + this.DataHelper.FieldValue("wrhs_id").ToString() + "\" />");
                        // posID is written from the text box, while whrsID and storeID come from
                        // the query row.
                        fileWriter.WriteLine("\t\t<add key=\"posID\" value=\"" + mskIDNew.Text + "\" />");
                        fileWriter.WriteLine("\t\t<add key=\"storeID\" value=\"" + this.DataHelper.FieldValue("store_id").ToString() + "\" />");
                        // terminalID gets the same warehouse id as whrsID, not the terminal id.
                        fileWriter.WriteLine("\t\t<add key=\"terminalID\" value=\"" + this.DataHelper.FieldValue("wrhs_id").ToString() + "\" />");
                        // The ticket texts, payment id and refresh interval are fixed values
                        // written for every terminal. They are not read from the record.
                        fileWriter.WriteLine("\t\t<add key=\"ticketHeader\" value=\"\"/>");
                        fileWriter.WriteLine("\t\t<add key=\"ticketFooter\" value=\"\"/>");
                        fileWriter.WriteLine("\t\t<add key=\"defaultPaymentID\" value=\"1\"/>");
                        fileWriter.WriteLine("\t\t<add key=\"refreshInterval\" value=\"600000\" />");
                        fileWriter.WriteLine("\t</appSettings>");
                        fileWriter.WriteLine("</configuration>");

                        fileWriter.Flush();

                        fileWriter.Close();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show("Verificar que la tienda a la que pertenece el punto de venta, tenga un almacén asignado");
            }
            else
                System.Windows.Forms.MessageBox.Show("Favor de Guardar y Seleccionar el Registro para generar el archivo de Configuración", "Generar Archivo de Configuración", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);


        }

    }
}
