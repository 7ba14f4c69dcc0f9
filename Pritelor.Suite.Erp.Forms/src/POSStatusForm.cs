/*
 * Shows a searchable list of points of sale with the date of their latest order, and lets the user
 * load one into a detail panel to edit it or enter a new one. On Load, six combos are filled from
 * three lookup tables and Search runs once. Search builds a parameter table and a SQL string from
 * the filter fields, binds the result to the grid and clears the detail fields. Edit loads the
 * current grid row through the shared pos object into the detail panel and switches the form to
 * update mode. Save sends the detail fields to pos.Add or pos.Edit, depending on the adding flag,
 * and then searches again. The adding flag and the pos object are the state shared between these
 * handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms
{

    /// <summary>
    /// Builds on TemplateForm, which supplies the grid, the filter and detail areas, the template
    /// buttons, and the DataHelper and SqlHelper used for every query.
    /// </summary>
    public class POSStatusForm : Pritelor.Suite.Forms.TemplateForm
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel panelPOSSearch;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCashier;
        private System.Windows.Forms.Label lblCashier;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskZone;
        private System.Windows.Forms.Label lblZone;
        private System.Windows.Forms.Label lblStore;
        private System.Windows.Forms.Label lblOptions;
        private System.Windows.Forms.Label lblKeyWord;
        private Pritelor.Next.Windows.Forms.ComboBox cmbType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWord;
        private System.Windows.Forms.Label lblType;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
        private System.Windows.Forms.Label lblName;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
        private System.Windows.Forms.Label lblCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblPOS;
        private System.Windows.Forms.Panel panelPOSNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStoreNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
        private System.Windows.Forms.Label lblDescriptionNew;
        private System.Windows.Forms.Label lblStoreNew;
        private System.Windows.Forms.Label lblOptionsNew;
        private System.Windows.Forms.Label lblKeyWordNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbTypeNew;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskKeyWordNew;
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
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatusNew;
        private System.Windows.Forms.Label lblStatusNew;
        private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnSessions;
        /// <summary>
        /// Detail panel height used when the panel opens; it is set to 140 to match the designed
        /// height of the detail panel.
        /// </summary>
        private int height;

        /// <summary>
        /// Gets the form's DataHelper in Search but does not run the grid query itself.
        /// </summary>
        private Pritelor.Suite.Core.Operations.PointOfSaleOperation posOp = new Pritelor.Suite.Core.Operations.PointOfSaleOperation();
        /// <summary>
        /// Holds the point of sale loaded by Edit. Add and Edit save through it, and its ID is what
        /// the Sessions button reads; it keeps that ID after a save.
        /// </summary>
        private Pritelor.Suite.Core.General.POS pos = new Pritelor.Suite.Core.General.POS();

        /// <summary>
        /// True means Save inserts and false means it updates. It starts as true, so Save before
        /// any Add or Edit press inserts.
        /// </summary>
        private bool adding = true;

        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent sets HeightDetail to 140 and HeightFilter to 136, and the
        /// assignments after it override those values. This is why the constructor must run them
        /// after InitializeComponent and not before.
        /// </summary>
        public POSStatusForm()
        {
            InitializeComponent();
            this.Text = "Puntos de Venta";

            this.HeightBottom = 0;
            this.HeightDetail = 0;
            this.HeightFilter = 0;
            this.HeightTop = 0;

            this.ShowDataGridResult = true;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;

            this.ShowButtonAdd = false;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = true;
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;

            height = 140;

        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the template form release its
        /// own parts.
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
		/// Shows the detail panel at the stored height (140) or collapses it to 0. The constructor
		/// sets every template height to 0, so the panel stays hidden until Add or Edit opens it.
		/// </summary>
		private void detailPanelStatus(bool panelStatus){
			if(panelStatus){
				this.HeightDetail = height;
			}else{
				this.HeightDetail = 0;
			}
		}
		/// <summary>
		/// Designer layout that builds two panels with the same field grid: a search panel docked
		/// in the filter area and an edit panel docked in the detail area. Each filter field has a
		/// matching "New" field at the same coordinates. The edit panel's ID box is read-only, so
		/// only Edit fills it. It also wires the Search, Cancel, Edit, Add, key and load handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelPOSSearch = new System.Windows.Forms.Panel();
			this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskCashier = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblCashier = new System.Windows.Forms.Label();
			this.mskZone = new Pritelor.Next.Windows.Forms.MaskedTextBox();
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
			this.panelResultContent.Size = new System.Drawing.Size(800, 249);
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
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 217);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.Size = new System.Drawing.Size(784, 193);
			this.dataGridResult.VoidEdit = true;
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
			this.buttonCancel.Location = new System.Drawing.Point(712, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.panelPOSNew);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 140);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(712, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(616, 8);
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
			this.panelPOSSearch.Controls.Add(this.cmbStatus);
			this.panelPOSSearch.Controls.Add(this.lblStatus);
			this.panelPOSSearch.Controls.Add(this.cmbStore);
			this.panelPOSSearch.Controls.Add(this.mskCashier);
			this.panelPOSSearch.Controls.Add(this.lblCashier);
			this.panelPOSSearch.Controls.Add(this.mskZone);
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
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Location = new System.Drawing.Point(616, 73);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbStatus.TabIndex = 325;
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(518, 75);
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
			this.mskCashier.ExpErrorMessage = "";
			this.mskCashier.Expression = "";
			this.mskCashier.ForceValidation = false;
			this.mskCashier.Location = new System.Drawing.Point(616, 49);
			this.mskCashier.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			// mskZone
			// 
			this.mskZone.AllowBlank = true;
			this.mskZone.ExpErrorMessage = "";
			this.mskZone.Expression = "";
			this.mskZone.ForceValidation = false;
			this.mskZone.Location = new System.Drawing.Point(616, 25);
			this.mskZone.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
			this.mskZone.Max = 1.7976931348623157E+308;
			this.mskZone.Min = 0;
			this.mskZone.Name = "mskZone";
			this.mskZone.RangeValidator = false;
			this.mskZone.Size = new System.Drawing.Size(140, 20);
			this.mskZone.TabIndex = 127;
			this.mskZone.Text = "";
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
			this.mskKeyWord.ExpErrorMessage = "";
			this.mskKeyWord.Expression = "";
			this.mskKeyWord.ForceValidation = false;
			this.mskKeyWord.Location = new System.Drawing.Point(364, 49);
			this.mskKeyWord.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskName.ExpErrorMessage = "";
			this.mskName.Expression = "";
			this.mskName.ForceValidation = false;
			this.mskName.Location = new System.Drawing.Point(112, 73);
			this.mskName.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskCode.ExpErrorMessage = "";
			this.mskCode.Expression = "";
			this.mskCode.ForceValidation = false;
			this.mskCode.Location = new System.Drawing.Point(112, 49);
			this.mskCode.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskID.ExpErrorMessage = "";
			this.mskID.Expression = "";
			this.mskID.ForceValidation = false;
			this.mskID.Location = new System.Drawing.Point(112, 25);
			this.mskID.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.panelPOSNew.Size = new System.Drawing.Size(800, 140);
			this.panelPOSNew.TabIndex = 133;
			// 
			// btnSessions
			// 
			this.btnSessions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSessions.Location = new System.Drawing.Point(425, 104);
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
			this.btnSave.Location = new System.Drawing.Point(712, 104);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 24);
			this.btnSave.TabIndex = 335;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(616, 104);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 334;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 104);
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
			this.mskDescriptionNew.ExpErrorMessage = "";
			this.mskDescriptionNew.Expression = "";
			this.mskDescriptionNew.ForceValidation = false;
			this.mskDescriptionNew.Location = new System.Drawing.Point(616, 49);
			this.mskDescriptionNew.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskKeyWordNew.ExpErrorMessage = "";
			this.mskKeyWordNew.Expression = "";
			this.mskKeyWordNew.ForceValidation = false;
			this.mskKeyWordNew.Location = new System.Drawing.Point(364, 49);
			this.mskKeyWordNew.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskNameNew.ExpErrorMessage = "";
			this.mskNameNew.Expression = "";
			this.mskNameNew.ForceValidation = false;
			this.mskNameNew.Location = new System.Drawing.Point(112, 73);
			this.mskNameNew.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskCodeNew.ExpErrorMessage = "";
			this.mskCodeNew.Expression = "";
			this.mskCodeNew.ForceValidation = false;
			this.mskCodeNew.Location = new System.Drawing.Point(112, 49);
			this.mskCodeNew.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			this.mskIDNew.ExpErrorMessage = "";
			this.mskIDNew.Expression = "";
			this.mskIDNew.ForceValidation = false;
			this.mskIDNew.Location = new System.Drawing.Point(112, 25);
			this.mskIDNew.Masked = ((Pritelor.Next.Windows.Forms.Mask)(0));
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
			// POSStatusForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 140;
			this.HeightFilter = 136;
			this.KeyPreview = true;
			this.Name = "POSStatusForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Puntos de Venta";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.POSStatusForm_KeyDown);
			this.Load += new System.EventHandler(this.POSStatusForm_Load);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelPOSSearch.ResumeLayout(false);
			this.panelPOSNew.ResumeLayout(false);

		}
        #region Eventos
        /// <summary>
        /// Sets insert mode before opening the panel, then clears the fields. Because the ID box is
        /// emptied, an old ID from an earlier edit is not shown, and the insert uses a sequence
        /// value instead.
        /// </summary>
        private void buttonAdd_Click(object sender, System.EventArgs e)
        {
            this.adding = true;
            detailPanelStatus(true);
            cleanAddFields();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
        }


        /// <summary>
        /// Only hides the panel. The field contents and the adding flag stay as they were, so
        /// reopening the panel through Add clears the fields, while Edit reloads them.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            detailPanelStatus(false);
        }

        /// <summary>
        /// Clears the detail fields without changing the mode, so in update mode Save afterwards
        /// sends an empty ID.
        /// </summary>
        private void btnClean_Click(object sender, System.EventArgs e)
        {
            cleanAddFields();
        }
        /// <summary>
        /// This clears the text fields and the branch choice only; the type and status combos keep
        /// their selection.
        /// </summary>
        private void cleanAddFields()
        {
            mskIDNew.Text = "";
            mskNameNew.Text = "";
            mskDescriptionNew.Text = "";            
            mskCodeNew.Text = "";
            mskKeyWordNew.Text = "";

            cmbStoreNew.SelectedIndex = -1;

        }
        /// <summary>
        /// Collects the detail fields into a parameter table and saves them through pos. The pos
        /// object is given the form's DataHelper first, so its command text and exception are the
        /// ones the error branch reports.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Hashtable ht = new Hashtable();
            pos.DataHelper = DataHelper;

            int id;
            string msg;

            // "adding" picks insert or update. The Add button sets it to true and the Edit button
            // to false, and it stays that way until one of them is pressed again, so Save after
            // Cancel keeps the last mode.
            if (adding)
            {
				id = 1;
				// The id comes from the "sq_point_of_sales" sequence, so each Save in add mode
				// takes a new number even when the insert then fails. The 1 set on the line above
				// is always overwritten.
				id = this.SqlHelper.NextValue("sq_point_of_sales");

                // Each key is a placeholder such as @pos_id@, and every value is passed as a
                // string, including the numeric id.
                ht.Add("@pos_id@", id.ToString(), "True");
                // Timestamps are sent as day/month/year text with a 24-hour clock, e.g. 05/03/2024
                // 14:07:09. The database side must parse that same order or day and month swap.
                ht.Add("@updated@", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), "True");
                ht.Add("@created@", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), "True");
                // The author and activation fields are sent as the fixed value "1" on insert, and
                // the update branch does the same for its own fields.
                ht.Add("@updated_by@", "1", "True");
                ht.Add("@created_by@", "1", "True");
                ht.Add("@activated@", "1", "True");
                ht.Add("@code@", mskCodeNew.Text, "True");
                ht.Add("@name@",mskNameNew.Text, "True");
                ht.Add("@description@", mskDescriptionNew.Text, "True");
                // Remark is sent as a fixed value; keyword, type and status are read from the
                // detail panel, with type and status falling back to 1 when nothing is chosen.
                ht.Add("@key_words@", mskKeyWordNew.Text, "True");   
                // Any SelectedIndex of 0 or less sends "1". For example, choosing the first entry
                // (index 0) sends "1" rather than that entry's own value, and so does no choice
                // (-1).
                ht.Add("@type@", cmbTypeNew.SelectedIndex > 0 ? cmbTypeNew.SelectedValue.ToString() : "1", "True");
                ht.Add("@remark@", "valor", "True");
                ht.Add("@status@", cmbStatusNew.SelectedIndex > 0 ? cmbStatusNew.SelectedValue.ToString() : "1", "True");
                // Version and terminal code are fixed values on every insert and are not sent on
                // update.
                ht.Add("@version@", "1.0", "True");
                ht.Add("@terminal_code@", "1", "True");

                // With no branch chosen, the point of sale is saved under store_id 1.
                if (cmbStoreNew.SelectedIndex != -1) ht.Add("@store_id@", cmbStoreNew.SelectedValue.ToString(), "True");
                else ht.Add("@store_id@", "1", "True");

                // pos.Add returns whether the insert worked. On success, Search reloads the grid
                // and, through cleanAddFields, empties the form. The mode stays insert, so the
                // next Save inserts again with a new sequence number.
                if (pos.Add(ht))
                {
                    MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Search();
                }
                else
                {
                    // On failure the message shows the last SQL command and the exception text
                    // from the data helper, which must both be set when Add or Edit returns false.
                    msg = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // The update sends no @created@ or @created_by@, so only the updated fields
                // change. The updated time uses the same day/month/year text format as the insert.
                ht.Add("@updated@", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"), "True");                
                ht.Add("@updated_by@", "1", "True");
                ht.Add("@activated@", "1", "True");
                ht.Add("@name@", mskNameNew.Text, "True");
                ht.Add("@code@", mskCodeNew.Text, "True");
                ht.Add("@description@", mskDescriptionNew.Text , "True");
                ht.Add("@key_words@", mskKeyWordNew.Text, "True");   
                ht.Add("@type@", cmbTypeNew.SelectedIndex > 0 ? cmbTypeNew.SelectedValue.ToString() : "1", "True");
                ht.Add("@remark@", "valor", "True");
                ht.Add("@status@", cmbStatusNew.SelectedIndex > 0 ? cmbStatusNew.SelectedValue.ToString() : "1", "True");
                // The update key is the text of the read-only ID box, which only the Edit button
                // fills. If the box is empty, the update has no id to match.
                ht.Add("@pos_id@", mskIDNew.Text, "True");

                if (cmbStoreNew.SelectedIndex != -1) ht.Add("@store_id@", cmbStoreNew.SelectedValue.ToString(), "True");
                else ht.Add("@store_id@", "1", "True");

                // On success, the grid reloads and the detail fields are cleared. The mode stays
                // update, but the ID box is now empty.
                if (pos.Edit(ht))
                {
					MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					Search();
                }
                else
                {
                    msg = this.DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
        #region Buscar Datos
        /// <summary>
        /// Does not read its arguments, which lets the Enter key handler call it with nulls.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            Search();
        }
		
		/// <summary>
		/// Reads only the filter fields and writes the grid, the dataTable field and, on success,
		/// the detail fields. The parameter table must be complete before the SQL is built, because
		/// the optional clauses are chosen by checking which keys it holds.
		/// </summary>
		private void Search()
		{
            posOp.DataHelper = DataHelper;
            Hashtable ht = new Hashtable();
            // The filter table is built from the search fields and handed to the query below.
            ht.Add("@pos_id@", mskID.Text, "True");
            // Code and name are upper-cased and wrapped in wildcards, so "ab" becomes "%AB%", and
            // an empty box gives "%%", which matches any value. Code goes through coalesce, so a
            // null code still matches. Name has no coalesce, so a row with a null name never
            // satisfies the like.
            ht.Add("@code@", "%" + mskCode.Text.ToUpper() + "%", "True");
            ht.Add("@name@", "%" + mskName.Text.ToUpper() + "%", "True");

            // These lines read SelectedValue with no null check, so each search combo must hold a
            // selected item when Search runs; the combos are filled in Load before the first call.
            if (cmbStore.SelectedValue.ToString() != "-1") ht.Add("@store_id@", cmbStore.SelectedValue.ToString(), "True");
            // A combo value of "-1" leaves its key out of ht, and the ContainsKey checks below
            // then omit that clause.
            if (cmbType.SelectedValue.ToString() != "-1") ht.Add("@type@", cmbType.SelectedValue.ToString(), "True");
            if (cmbStatus.SelectedValue.ToString() != "-1") ht.Add("@status@", cmbStatus.SelectedValue.ToString(), "True");

            // The grid query takes the filter values gathered above, each as the search of points
            // of sale does: an empty ID or an unset combo filters nothing. It lists the points of
            // sale that have at least one order, with the latest order date as "dte". A point of
            // sale with no orders never appears, so one just added stays off the list until it
            // records a sale.
            string sql = "select a.pos_id, b.name, max(date_ordered) as dte from orders a, point_of_sales b where a.pos_id=b.pos_id";
            // @pos_id@ is always in ht, but it is used only when the ID box has text. An empty box
            // therefore adds no ID condition.
            if (mskID.Text != "") sql += " and b.pos_id = @pos_id@";
            sql += " and upper(coalesce(b.code, '')) like upper(@code@) and upper(b.name) like upper(@name@)";
            if (ht.ContainsKey("@store_id@")) sql += " and b.store_id = @store_id@";
            if (ht.ContainsKey("@type@")) sql += " and b.type = @type@";
            if (ht.ContainsKey("@status@")) sql += " and b.status = @status@";
            // The group by is appended after every optional clause so that it ends the statement.
            // It groups on both selected columns, which is what lets max(date_ordered) sit beside
            // pos_id and name.
            if (DataHelper.Query(sql + " group by a.pos_id,b.name", ht))
            {
                // The grid shows the helper's result table, and the helper's column map is copied
                // to the grid before the captions are renamed.
                this.dataTable = DataHelper.DataTable;
                dataGridResult.DataSource = this.dataTable;
                this.dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;

                dataGridResult.SetColumnName("pos_id", "ID");
                dataGridResult.SetColumnName("name", "Punto de Venta");
                dataGridResult.SetColumnName("dte", "Fecha Ult Sinc.");
				
				// After each successful search the detail fields are cleared, so after a save the
				// edit box no longer shows the record just stored.
				cleanAddFields();
            }
            else
            {
                // On failure, the grid keeps its previous rows and the detail fields are left as
                // they were.
                string msg = DataHelper.QueryCommand + "\n\n" + this.DataHelper.exception.ToString();
                MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
		}
        #endregion

        /// <summary>
        /// Hides the detail button again at load time, in addition to the constructor and designer
        /// settings.
        /// </summary>
        private void POSStatusForm_Load(object sender, System.EventArgs e)
        {
            this.ShowButtonDetail = false;

            // The detail combos and the filter combos are filled from the same three tables. They
            // must be filled before Search, which reads the filter combo values.
            this.SqlHelper.ComboBox(this.cmbStoreNew, "stores", "store_id", "name", null, null, "ORDER BY store_id");
            this.SqlHelper.ComboBox(this.cmbStatusNew, "pos_status", "pos_status_id", "name", null, null, "ORDER BY pos_status_id");
            this.SqlHelper.ComboBox(this.cmbTypeNew , "pos_type", "pos_type_id", "name", null, null, "ORDER BY pos_type_id");

            this.SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, null, "ORDER BY store_id");
            this.SqlHelper.ComboBox(this.cmbStatus, "pos_status", "pos_status_id", "name", null, null, "ORDER BY pos_status_id");
            this.SqlHelper.ComboBox(this.cmbType , "pos_type", "pos_type_id", "name", null, null, "ORDER BY pos_type_id");

            // Runs the first search only after all six combos are filled, since Search reads the
            // filter combos' values.
            Search();
        }

        /// <summary>
        /// adding becomes false before the row check. Pressing Edit with no current row still
        /// switches Save to update mode, but loads nothing and keeps the panel as it was.
        /// </summary>
        private void buttonEdit_Click(object sender, System.EventArgs e) {
			this.adding = false;

			if(this.dataGridResult.CurrentRowIndex != -1)
			{
                Hashtable ht = new Hashtable();
                pos.DataHelper = DataHelper;
                // pos.ID stays set after the edit, and the Sessions button uses it to preselect
                // that point of sale in the history form.
                pos.ID = this.dataGridResult.GetCurrentRowId("pos_id");

                ht.Add("@pos_id@", this.pos.ID.ToString(), "True");

                // If LoadPOS fails, no field is filled and the panel is not opened, but pos.ID
                // already holds the selected row's id.
                if (pos.LoadPOS(ht))
				{
					mskIDNew.Text = pos.ID.ToString();
					mskNameNew.Text = pos.Name;
					mskDescriptionNew.Text = pos.Description;
					mskCodeNew.Text = pos.Code;
					#region cmbStore
                    string lblStore = pos.Store_ID.ToString();                                        
					// The branch combo may have no selection yet. In that case the stored store id
					// is assigned directly; otherwise it is assigned only when it differs from the
					// current choice.
					if(cmbStoreNew.SelectedValue != null)
					{
						if(lblStore != cmbStoreNew.SelectedValue.ToString()) cmbStoreNew.SelectedValue = lblStore;
					}
					else cmbStoreNew.SelectedValue = lblStore;

					#endregion
					// Type and status are assigned as strings from the loaded record, with no
					// check against the current selection, unlike the branch combo above.
					cmbTypeNew.SelectedValue = pos.Type.ToString();
					cmbStatusNew.SelectedValue = pos.Status.ToString();


                    // The panel opens only after every field is filled, so it never shows a
                    // half-loaded record.
                    detailPanelStatus(true);
				}
			}
        }

        /// <summary>
        /// Creates the history form and passes this form to InitializeForm. The preselection is set
        /// afterwards, so it depends on the history form's point-of-sale combo already being filled
        /// at that point.
        /// </summary>
        private void btnSessions_Click(object sender, System.EventArgs e)
        {
            POSSessionForm sessionForm = new POSSessionForm();
            sessionForm.InitializeForm(this);
            // An ID of 0 means no point of sale has been loaded through Edit, and the history form
            // then opens with no point of sale preselected.
            if (pos.ID != 0)
            {
                sessionForm.cmbPOS.SelectedValue = pos.ID;                
            }
        }

        private void POSStatusForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter anywhere on the form runs a search, because KeyPreview is on. Enter
            // in the multiline description box also triggers it.
            if (e.KeyCode == Keys.Enter)
            {
                // Passes nulls because the search handler ignores its sender and event arguments.
                buttonSearch_Click(null, null);
            }
        }
    }
}
