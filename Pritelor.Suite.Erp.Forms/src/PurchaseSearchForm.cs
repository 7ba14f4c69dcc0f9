/*
 * Searches purchases in a window built on TemplateForm. The designer code lays out a filter panel
 * with purchase id, code, addressee, attendant, status, type, project and season inputs, plus
 * start and finish date ranges. The constructor then sets the template's section heights so only
 * the filter area and result grid show. Clicking search takes the parent form's data helper and
 * validates the code and id boxes. If they pass, it binds the helper's table to the grid;
 * otherwise it shows the validator's message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
    public class PurchaseSearchForm : TemplateForm
    {
        private Label lblPFGeneralData;
        private Label lblPFPurchaseID;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnPFAttendant;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnPFAddressee;
        private Label lblPFType;
        private Label lblPFProject;
        private Label lblPFSeason;
        private Label lblPFStatus;
        private Label lblPFCode;
        private DateTimePicker dtpPFfinishedTo;
        private Label lblPFfinishedFrom;
        private Label lblPFfinishedTo;
        private DateTimePicker dtpPFfinishedFrom;
        private DateTimePicker dtpPFinitiatedTo;
        private Label lblPFinitiatedFrom;
        private Label lblPFinitiatedTo;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPFStatus;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPFType;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPFAttendant;
        private DateTimePicker dtpPFinitiatedFrom;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPFSeason;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPFProject;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPFAddressee;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPFCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPFPurchaseID;
        private Panel panelPurchaseFilters;
        private GroupBox separatorPF;
        private PurchaseOperation purchaseOperation = new PurchaseOperation();
        private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
        private System.ComponentModel.Container components = null;


        #region Constructor

        public PurchaseSearchForm()
        {
            // InitializeComponent must run first: it sets HeightFilter to 186 and its own title,
            // and the assignments below then override both, so the filter ends at 188 and the
            // title is the constructor's.
            InitializeComponent();
            this.Text = "Compras";
            this.HeightBottom = 0;
            this.HeightDetail = 0;
            this.HeightFilter = 188;
            this.HeightTop = 0;
            this.ShowFilter = true;
            ShowDataGridResult = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = true;
        } 

        #endregion


        #region Dispose

        /// <summary>
        /// Disposes the designer container only when disposing is true, then always passes the call
        /// to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Control.Text = "Id de compra";
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        } 
        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Layout is suspended on the template's panels while child controls are placed, so
        /// positions apply in one pass; each LabelButton is tied to its combo box through its
        /// Control property.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurchaseSearchForm));
            this.panelPurchaseFilters = new System.Windows.Forms.Panel();
            this.lblBtnPFAttendant = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbPFAttendant = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblBtnPFAddressee = new Pritelor.Next.Windows.Forms.LabelButton();
            this.cmbPFAddressee = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpPFfinishedTo = new System.Windows.Forms.DateTimePicker();
            this.lblPFfinishedFrom = new System.Windows.Forms.Label();
            this.lblPFfinishedTo = new System.Windows.Forms.Label();
            this.dtpPFfinishedFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpPFinitiatedTo = new System.Windows.Forms.DateTimePicker();
            this.lblPFinitiatedFrom = new System.Windows.Forms.Label();
            this.lblPFinitiatedTo = new System.Windows.Forms.Label();
            this.cmbPFStatus = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbPFType = new Pritelor.Next.Windows.Forms.ComboBox();
            this.dtpPFinitiatedFrom = new System.Windows.Forms.DateTimePicker();
            this.cmbPFSeason = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbPFProject = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblPFType = new System.Windows.Forms.Label();
            this.lblPFProject = new System.Windows.Forms.Label();
            this.lblPFSeason = new System.Windows.Forms.Label();
            this.lblPFStatus = new System.Windows.Forms.Label();
            this.mskTxtPFCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtPFPurchaseID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblPFPurchaseID = new System.Windows.Forms.Label();
            this.lblPFCode = new System.Windows.Forms.Label();
            this.lblPFGeneralData = new System.Windows.Forms.Label();
            this.separatorPF = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelPurchaseFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 531);
            this.panelBottom.Size = new System.Drawing.Size(792, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Size = new System.Drawing.Size(776, 154);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 128);
            this.tabPageFilterGeneral.Text = "Filtros Básicos";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelPurchaseFilters);
            this.panelFilterGeneral.Size = new System.Drawing.Size(768, 128);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(792, 345);
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(704, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Búsqueda";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(792, 154);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 313);
            this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(776, 289);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(131, 13);
            this.labelResult.Text = "Resultado de la búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(704, 8);
            this.buttonApply.Text = "Aceptar";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(512, 8);
            this.buttonCancel.Text = "Cancelar";
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Text = "Editar";
            // 
            // buttonDelete
            // 
            this.buttonDelete.Text = "Borrar";
            // 
            // buttonAdd
            // 
            this.buttonAdd.Text = "Agregar";
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(608, 8);
            this.buttonDetail.Text = "Detalle";
            // 
            // panelPurchaseFilters
            // 
            this.panelPurchaseFilters.Controls.Add(this.lblBtnPFAttendant);
            this.panelPurchaseFilters.Controls.Add(this.lblBtnPFAddressee);
            this.panelPurchaseFilters.Controls.Add(this.dtpPFfinishedTo);
            this.panelPurchaseFilters.Controls.Add(this.lblPFfinishedFrom);
            this.panelPurchaseFilters.Controls.Add(this.lblPFfinishedTo);
            this.panelPurchaseFilters.Controls.Add(this.dtpPFfinishedFrom);
            this.panelPurchaseFilters.Controls.Add(this.dtpPFinitiatedTo);
            this.panelPurchaseFilters.Controls.Add(this.lblPFinitiatedFrom);
            this.panelPurchaseFilters.Controls.Add(this.lblPFinitiatedTo);
            this.panelPurchaseFilters.Controls.Add(this.cmbPFStatus);
            this.panelPurchaseFilters.Controls.Add(this.cmbPFType);
            this.panelPurchaseFilters.Controls.Add(this.cmbPFAttendant);
            this.panelPurchaseFilters.Controls.Add(this.dtpPFinitiatedFrom);
            this.panelPurchaseFilters.Controls.Add(this.cmbPFSeason);
            this.panelPurchaseFilters.Controls.Add(this.cmbPFProject);
            this.panelPurchaseFilters.Controls.Add(this.lblPFType);
            this.panelPurchaseFilters.Controls.Add(this.lblPFProject);
            this.panelPurchaseFilters.Controls.Add(this.lblPFSeason);
            this.panelPurchaseFilters.Controls.Add(this.lblPFStatus);
            this.panelPurchaseFilters.Controls.Add(this.cmbPFAddressee);
            this.panelPurchaseFilters.Controls.Add(this.mskTxtPFCode);
            this.panelPurchaseFilters.Controls.Add(this.mskTxtPFPurchaseID);
            this.panelPurchaseFilters.Controls.Add(this.lblPFPurchaseID);
            this.panelPurchaseFilters.Controls.Add(this.lblPFCode);
            this.panelPurchaseFilters.Controls.Add(this.lblPFGeneralData);
            this.panelPurchaseFilters.Controls.Add(this.separatorPF);
            this.panelPurchaseFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPurchaseFilters.Location = new System.Drawing.Point(0, 0);
            this.panelPurchaseFilters.Name = "panelPurchaseFilters";
            this.panelPurchaseFilters.Size = new System.Drawing.Size(768, 128);
            this.panelPurchaseFilters.TabIndex = 109;
            // 
            // lblBtnPFAttendant
            // 
            this.lblBtnPFAttendant.Cancel = false;
            this.lblBtnPFAttendant.Control = this.cmbPFAttendant;
            this.lblBtnPFAttendant.DialogAssemblyClass = null;
            this.lblBtnPFAttendant.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnPFAttendant.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnPFAttendant.Location = new System.Drawing.Point(12, 101);
            this.lblBtnPFAttendant.Name = "lblBtnPFAttendant";
            this.lblBtnPFAttendant.ParentForm = null;
            this.lblBtnPFAttendant.Size = new System.Drawing.Size(81, 20);
            this.lblBtnPFAttendant.TabIndex = 140;
            this.lblBtnPFAttendant.Tag = "Datos Generales";
            this.lblBtnPFAttendant.Text = "Encargado";
            // 
            // cmbPFAttendant
            // 
            this.cmbPFAttendant.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPFAttendant.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPFAttendant.Location = new System.Drawing.Point(112, 101);
            this.cmbPFAttendant.Name = "cmbPFAttendant";
            this.cmbPFAttendant.Size = new System.Drawing.Size(140, 21);
            this.cmbPFAttendant.TabIndex = 9;
            // 
            // lblBtnPFAddressee
            // 
            this.lblBtnPFAddressee.Cancel = false;
            this.lblBtnPFAddressee.Control = this.cmbPFAddressee;
            this.lblBtnPFAddressee.DialogAssemblyClass = null;
            this.lblBtnPFAddressee.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnPFAddressee.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnPFAddressee.Location = new System.Drawing.Point(12, 77);
            this.lblBtnPFAddressee.Name = "lblBtnPFAddressee";
            this.lblBtnPFAddressee.ParentForm = null;
            this.lblBtnPFAddressee.Size = new System.Drawing.Size(81, 20);
            this.lblBtnPFAddressee.TabIndex = 138;
            this.lblBtnPFAddressee.Tag = "Datos Generales";
            this.lblBtnPFAddressee.Text = "Destinatario";
            // 
            // cmbPFAddressee
            // 
            this.cmbPFAddressee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPFAddressee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPFAddressee.Location = new System.Drawing.Point(112, 77);
            this.cmbPFAddressee.Name = "cmbPFAddressee";
            this.cmbPFAddressee.Size = new System.Drawing.Size(140, 21);
            this.cmbPFAddressee.TabIndex = 6;
            // 
            // dtpPFfinishedTo
            // 
            this.dtpPFfinishedTo.CustomFormat = "dd/MMM/yyyy hh:mm";
            this.dtpPFfinishedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPFfinishedTo.Location = new System.Drawing.Point(616, 101);
            this.dtpPFfinishedTo.Name = "dtpPFfinishedTo";
            this.dtpPFfinishedTo.Size = new System.Drawing.Size(140, 20);
            this.dtpPFfinishedTo.TabIndex = 11;
            // 
            // lblPFfinishedFrom
            // 
            this.lblPFfinishedFrom.AutoSize = true;
            this.lblPFfinishedFrom.Location = new System.Drawing.Point(516, 79);
            this.lblPFfinishedFrom.Name = "lblPFfinishedFrom";
            this.lblPFfinishedFrom.Size = new System.Drawing.Size(75, 13);
            this.lblPFfinishedFrom.TabIndex = 163;
            this.lblPFfinishedFrom.Tag = "Llave";
            this.lblPFfinishedFrom.Text = "Terminada de:";
            // 
            // lblPFfinishedTo
            // 
            this.lblPFfinishedTo.AutoSize = true;
            this.lblPFfinishedTo.Location = new System.Drawing.Point(516, 103);
            this.lblPFfinishedTo.Name = "lblPFfinishedTo";
            this.lblPFfinishedTo.Size = new System.Drawing.Size(69, 13);
            this.lblPFfinishedTo.TabIndex = 162;
            this.lblPFfinishedTo.Tag = "Llave";
            this.lblPFfinishedTo.Text = "Terminada a:";
            // 
            // dtpPFfinishedFrom
            // 
            this.dtpPFfinishedFrom.CustomFormat = "dd/MMM/yyyy hh:mm";
            this.dtpPFfinishedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPFfinishedFrom.Location = new System.Drawing.Point(616, 77);
            this.dtpPFfinishedFrom.Name = "dtpPFfinishedFrom";
            this.dtpPFfinishedFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpPFfinishedFrom.TabIndex = 8;
            // 
            // dtpPFinitiatedTo
            // 
            this.dtpPFinitiatedTo.CustomFormat = "dd/MMM/yyyy hh:mm";
            this.dtpPFinitiatedTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPFinitiatedTo.Location = new System.Drawing.Point(616, 53);
            this.dtpPFinitiatedTo.Name = "dtpPFinitiatedTo";
            this.dtpPFinitiatedTo.Size = new System.Drawing.Size(140, 20);
            this.dtpPFinitiatedTo.TabIndex = 5;
            // 
            // lblPFinitiatedFrom
            // 
            this.lblPFinitiatedFrom.AutoSize = true;
            this.lblPFinitiatedFrom.Location = new System.Drawing.Point(516, 31);
            this.lblPFinitiatedFrom.Name = "lblPFinitiatedFrom";
            this.lblPFinitiatedFrom.Size = new System.Drawing.Size(62, 13);
            this.lblPFinitiatedFrom.TabIndex = 156;
            this.lblPFinitiatedFrom.Tag = "Llave";
            this.lblPFinitiatedFrom.Text = "Iniciada de:";
            // 
            // lblPFinitiatedTo
            // 
            this.lblPFinitiatedTo.AutoSize = true;
            this.lblPFinitiatedTo.Location = new System.Drawing.Point(516, 55);
            this.lblPFinitiatedTo.Name = "lblPFinitiatedTo";
            this.lblPFinitiatedTo.Size = new System.Drawing.Size(56, 13);
            this.lblPFinitiatedTo.TabIndex = 155;
            this.lblPFinitiatedTo.Tag = "Llave";
            this.lblPFinitiatedTo.Text = "Iniciada a:";
            // 
            // cmbPFStatus
            // 
            this.cmbPFStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPFStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPFStatus.Location = new System.Drawing.Point(364, 29);
            this.cmbPFStatus.Name = "cmbPFStatus";
            this.cmbPFStatus.Size = new System.Drawing.Size(140, 21);
            this.cmbPFStatus.TabIndex = 1;
            // 
            // cmbPFType
            // 
            this.cmbPFType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPFType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPFType.Location = new System.Drawing.Point(364, 53);
            this.cmbPFType.Name = "cmbPFType";
            this.cmbPFType.Size = new System.Drawing.Size(140, 21);
            this.cmbPFType.TabIndex = 4;
            // 
            // dtpPFinitiatedFrom
            // 
            this.dtpPFinitiatedFrom.CustomFormat = "dd/MMM/yyyy hh:mm";
            this.dtpPFinitiatedFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPFinitiatedFrom.Location = new System.Drawing.Point(616, 29);
            this.dtpPFinitiatedFrom.Name = "dtpPFinitiatedFrom";
            this.dtpPFinitiatedFrom.Size = new System.Drawing.Size(140, 20);
            this.dtpPFinitiatedFrom.TabIndex = 2;
            // 
            // cmbPFSeason
            // 
            this.cmbPFSeason.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPFSeason.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPFSeason.Location = new System.Drawing.Point(364, 101);
            this.cmbPFSeason.Name = "cmbPFSeason";
            this.cmbPFSeason.Size = new System.Drawing.Size(140, 21);
            this.cmbPFSeason.TabIndex = 10;
            // 
            // cmbPFProject
            // 
            this.cmbPFProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPFProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPFProject.Location = new System.Drawing.Point(364, 77);
            this.cmbPFProject.Name = "cmbPFProject";
            this.cmbPFProject.Size = new System.Drawing.Size(140, 21);
            this.cmbPFProject.TabIndex = 7;
            // 
            // lblPFType
            // 
            this.lblPFType.AutoSize = true;
            this.lblPFType.Location = new System.Drawing.Point(264, 55);
            this.lblPFType.Name = "lblPFType";
            this.lblPFType.Size = new System.Drawing.Size(31, 13);
            this.lblPFType.TabIndex = 147;
            this.lblPFType.Tag = "Llave";
            this.lblPFType.Text = "Tipo:";
            // 
            // lblPFProject
            // 
            this.lblPFProject.AutoSize = true;
            this.lblPFProject.Location = new System.Drawing.Point(264, 79);
            this.lblPFProject.Name = "lblPFProject";
            this.lblPFProject.Size = new System.Drawing.Size(52, 13);
            this.lblPFProject.TabIndex = 146;
            this.lblPFProject.Tag = "Llave";
            this.lblPFProject.Text = "Proyecto:";
            // 
            // lblPFSeason
            // 
            this.lblPFSeason.AutoSize = true;
            this.lblPFSeason.Location = new System.Drawing.Point(264, 103);
            this.lblPFSeason.Name = "lblPFSeason";
            this.lblPFSeason.Size = new System.Drawing.Size(64, 13);
            this.lblPFSeason.TabIndex = 145;
            this.lblPFSeason.Tag = "Llave";
            this.lblPFSeason.Text = "Temporada:";
            // 
            // lblPFStatus
            // 
            this.lblPFStatus.AutoSize = true;
            this.lblPFStatus.Location = new System.Drawing.Point(264, 31);
            this.lblPFStatus.Name = "lblPFStatus";
            this.lblPFStatus.Size = new System.Drawing.Size(45, 13);
            this.lblPFStatus.TabIndex = 144;
            this.lblPFStatus.Tag = "Llave";
            this.lblPFStatus.Text = "Estatus:";
            // 
            // mskTxtPFCode
            // 
            this.mskTxtPFCode.AllowBlank = true;
            this.mskTxtPFCode.AllowQuotes = false;
            this.mskTxtPFCode.ExpErrorMessage = "";
            this.mskTxtPFCode.Expression = "";
            this.mskTxtPFCode.ForceValidation = false;
            this.mskTxtPFCode.Location = new System.Drawing.Point(112, 53);
            this.mskTxtPFCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtPFCode.Max = 1.7976931348623157E+308;
            this.mskTxtPFCode.Min = 0;
            this.mskTxtPFCode.Name = "mskTxtPFCode";
            this.mskTxtPFCode.RangeValidator = false;
            this.mskTxtPFCode.Size = new System.Drawing.Size(140, 20);
            this.mskTxtPFCode.TabIndex = 3;
            // 
            // mskTxtPFPurchaseID
            // 
            this.mskTxtPFPurchaseID.AllowBlank = true;
            this.mskTxtPFPurchaseID.AllowQuotes = false;
            this.mskTxtPFPurchaseID.ExpErrorMessage = "";
            this.mskTxtPFPurchaseID.Expression = "";
            this.mskTxtPFPurchaseID.ForceValidation = false;
            this.mskTxtPFPurchaseID.Location = new System.Drawing.Point(112, 29);
            this.mskTxtPFPurchaseID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskTxtPFPurchaseID.Max = 1.7976931348623157E+308;
            this.mskTxtPFPurchaseID.Min = 0;
            this.mskTxtPFPurchaseID.Name = "mskTxtPFPurchaseID";
            this.mskTxtPFPurchaseID.RangeValidator = false;
            this.mskTxtPFPurchaseID.Size = new System.Drawing.Size(140, 20);
            this.mskTxtPFPurchaseID.TabIndex = 0;
            // 
            // lblPFPurchaseID
            // 
            this.lblPFPurchaseID.AutoSize = true;
            this.lblPFPurchaseID.Location = new System.Drawing.Point(12, 31);
            this.lblPFPurchaseID.Name = "lblPFPurchaseID";
            this.lblPFPurchaseID.Size = new System.Drawing.Size(84, 13);
            this.lblPFPurchaseID.TabIndex = 139;
            this.lblPFPurchaseID.Tag = "Llave";
            this.lblPFPurchaseID.Text = "Id de la Compra:";
            // 
            // lblPFCode
            // 
            this.lblPFCode.AutoSize = true;
            this.lblPFCode.Location = new System.Drawing.Point(12, 55);
            this.lblPFCode.Name = "lblPFCode";
            this.lblPFCode.Size = new System.Drawing.Size(43, 13);
            this.lblPFCode.TabIndex = 137;
            this.lblPFCode.Tag = "Datos Generales";
            this.lblPFCode.Text = "Código:";
            // 
            // lblPFGeneralData
            // 
            this.lblPFGeneralData.AutoSize = true;
            this.lblPFGeneralData.Location = new System.Drawing.Point(7, 7);
            this.lblPFGeneralData.Name = "lblPFGeneralData";
            this.lblPFGeneralData.Size = new System.Drawing.Size(86, 13);
            this.lblPFGeneralData.TabIndex = 135;
            this.lblPFGeneralData.Tag = "Datos Generales";
            this.lblPFGeneralData.Text = "Datos Generales";
            // 
            // separatorPF
            // 
            this.separatorPF.Location = new System.Drawing.Point(58, 12);
            this.separatorPF.Name = "separatorPF";
            this.separatorPF.Size = new System.Drawing.Size(700, 4);
            this.separatorPF.TabIndex = 136;
            this.separatorPF.TabStop = false;
            this.separatorPF.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // PurchaseSearchForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 553);
            this.HeightFilter = 186;
            this.Name = "PurchaseSearchForm";
            this.ShowButtonAdd = false;
            this.ShowButtonDelete = false;
            this.ShowButtonEdit = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.Text = "Búsqueda de Compras";
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelPurchaseFilters.ResumeLayout(false);
            this.panelPurchaseFilters.PerformLayout();
            this.ResumeLayout(false);

        } 
        #endregion




        // EVENTOS
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only defers to the base implementation.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
        }
   
       

        #region Búsqueda general

        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // DataHelper is re-read from ParentForm on every click, so ParentForm must be set
            // before searching; a null ParentForm throws here.
            DataHelper = ParentForm.DataHelper;
            Pritelor.Next.Windows.Forms.ControlsValidator validator = new Pritelor.Next.Windows.Forms.ControlsValidator();
            // Only the code and purchase id boxes are validated; the combo boxes and date pickers
            // are not checked.
            validator.AddRange(new Control[] { mskTxtPFCode, mskTxtPFPurchaseID});
            if (validator.IsValid)
            {
                // The inventory operation is given the same helper, and the grid is bound to the
                // helper's current DataTable as it stands.
                invOp.DataHelper = DataHelper;
                dataGridResult.DataSource = DataHelper.DataTable;
            }
            else
            {
                // The validator's message follows a newline so the detected errors appear under
                // the heading.
                MessageBox.Show("No todos los campos son válidos. Se detectaron los siguientes errores:\n" + validator.Message,
                    "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
 
        }

       



        #endregion
    }
}
