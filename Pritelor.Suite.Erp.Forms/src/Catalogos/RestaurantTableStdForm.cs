/*
 * Searches, adds, edits and deletes restaurant tables on a TemplateForm that has a filter panel
 * and a detail panel. The filter controls feed PrepareSearchParams, which SearchTables hands to a
 * shared RestaurantOperation; the detail controls feed PrepareSaveParams, which SaveTable uses. In
 * both panels the store, zone and section combos cascade: picking a store reloads the zones, and
 * picking a zone reloads the sections. The adding flag, set by Add or Edit, decides whether a save
 * goes to AddTable or EditTable and whether the duplicate check runs. PrepareToEdit uses
 * flagEvent, zoneValue and sectionValue to steer the detail-panel cascade handlers while it fills
 * the combos itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;
using Pritelor.Suite.Forms;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	public class RestaurantTableStdForm : TemplateForm
	{

		#region Controls
		private Pritelor.Next.Windows.Forms.ComboBox cmbZone;
		private System.Windows.Forms.Label lblZone;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		private System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblChar;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private System.Windows.Forms.Label lblStore;
		private System.Windows.Forms.GroupBox separator1;
		private Pritelor.Next.Windows.Forms.ComboBox cmbZoneNew;
		private System.Windows.Forms.Label lblZoneNew;
		private System.Windows.Forms.Button btnCleanNew;
		private System.Windows.Forms.Button buttonCancel2;
		private System.Windows.Forms.Button buttonSave;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
		private System.Windows.Forms.Label lblIDNew;
		private System.Windows.Forms.Label lblCharNew;
		private System.Windows.Forms.GroupBox separator2;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStoreNew;
		private System.Windows.Forms.Label lblStoreNew;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSection;
		private System.Windows.Forms.Label lblSection;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSectionNew;
		private System.Windows.Forms.Label lblSectionNew;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTableNumber;
		private System.Windows.Forms.Label lblTableNumber;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTableNumberNew;
		private System.Windows.Forms.Label lblTableNumberNew;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskChairQuantityNew;
		private System.Windows.Forms.Label lblChairQuantityNew;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskChairQuantity;
		private System.Windows.Forms.Label lblChairQuantity;
		private System.Windows.Forms.CheckBox chkActivatedNew;
		/// <summary>
		/// Holds the result of the last successful search, which is bound to dataGridResult.
		/// </summary>
		private DataTable dataTable;
		private System.Windows.Forms.RadioButton rdbAssigned;
		private System.Windows.Forms.RadioButton rdbNotAssigned;
		private System.Windows.Forms.RadioButton rdbAll;
		private Pritelor.Next.Windows.Forms.ComboBox cmbTableType;
		private System.Windows.Forms.Label lblTableType;
		/// <summary>
		/// True after Add and false after Edit. ValidateFieldsSave and SaveTable branch on it, so
		/// it must be set before the detail panel is saved.
		/// </summary>
		private bool adding = false;
		/// <summary>
		/// Zone and section ids that PrepareToEdit captures for reselection. The cascade handlers
		/// apply each one once and then reset it to "", which they treat as nothing pending.
		/// </summary>
		private string zoneValue = "";
		private string sectionValue = "";
		/// <summary>
		/// While false, the detail-panel store and zone handlers do nothing, so PrepareToEdit can
		/// fill those combos itself without the handlers reloading them.
		/// </summary>
		private bool flagEvent = true;
		#endregion

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// One instance serves the whole form. Its DataHelper is set to the form's DataHelper
		/// before each search, validation and save, so its results can be read from either
		/// reference.
		/// </summary>
		RestaurantOperation rstOp = new RestaurantOperation();
		public RestaurantTableStdForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//// Custom Code ////
		#region Custom Code

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbZone = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblZone = new System.Windows.Forms.Label();
			this.mskTableNumber = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblTableNumber = new System.Windows.Forms.Label();
			this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblID = new System.Windows.Forms.Label();
			this.lblChar = new System.Windows.Forms.Label();
			this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblStore = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.cmbZoneNew = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblZoneNew = new System.Windows.Forms.Label();
			this.btnCleanNew = new System.Windows.Forms.Button();
			this.buttonCancel2 = new System.Windows.Forms.Button();
			this.buttonSave = new System.Windows.Forms.Button();
			this.mskTableNumberNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblTableNumberNew = new System.Windows.Forms.Label();
			this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIDNew = new System.Windows.Forms.Label();
			this.lblCharNew = new System.Windows.Forms.Label();
			this.separator2 = new System.Windows.Forms.GroupBox();
			this.cmbStoreNew = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblStoreNew = new System.Windows.Forms.Label();
			this.cmbSection = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSection = new System.Windows.Forms.Label();
			this.cmbSectionNew = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblSectionNew = new System.Windows.Forms.Label();
			this.mskChairQuantityNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblChairQuantityNew = new System.Windows.Forms.Label();
			this.mskChairQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblChairQuantity = new System.Windows.Forms.Label();
			this.chkActivatedNew = new System.Windows.Forms.CheckBox();
			this.rdbAssigned = new System.Windows.Forms.RadioButton();
			this.rdbNotAssigned = new System.Windows.Forms.RadioButton();
			this.rdbAll = new System.Windows.Forms.RadioButton();
			this.cmbTableType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblTableType = new System.Windows.Forms.Label();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			// 
			// tabControlContent
			// 
			this.tabControlContent.Name = "tabControlContent";
			this.tabControlContent.Size = new System.Drawing.Size(792, 553);
			// 
			// tabPageMaster
			// 
			this.tabPageMaster.Name = "tabPageMaster";
			this.tabPageMaster.Size = new System.Drawing.Size(784, 527);
			// 
			// tabPageDetail
			// 
			this.tabPageDetail.Name = "tabPageDetail";
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 531);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(792, 0);
			// 
			// tabControlFilter
			// 
			this.tabControlFilter.Name = "tabControlFilter";
			this.tabControlFilter.Size = new System.Drawing.Size(776, 118);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 92);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.rdbAll);
			this.panelFilterGeneral.Controls.Add(this.rdbNotAssigned);
			this.panelFilterGeneral.Controls.Add(this.rdbAssigned);
			this.panelFilterGeneral.Controls.Add(this.mskChairQuantity);
			this.panelFilterGeneral.Controls.Add(this.lblChairQuantity);
			this.panelFilterGeneral.Controls.Add(this.cmbSection);
			this.panelFilterGeneral.Controls.Add(this.lblSection);
			this.panelFilterGeneral.Controls.Add(this.cmbZone);
			this.panelFilterGeneral.Controls.Add(this.lblZone);
			this.panelFilterGeneral.Controls.Add(this.mskTableNumber);
			this.panelFilterGeneral.Controls.Add(this.lblTableNumber);
			this.panelFilterGeneral.Controls.Add(this.mskID);
			this.panelFilterGeneral.Controls.Add(this.lblID);
			this.panelFilterGeneral.Controls.Add(this.lblChar);
			this.panelFilterGeneral.Controls.Add(this.cmbStore);
			this.panelFilterGeneral.Controls.Add(this.lblStore);
			this.panelFilterGeneral.Controls.Add(this.separator1);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(776, 118);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(792, 231);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.TabIndex = 493;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(704, 8);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.TabIndex = 494;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(792, 118);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 199);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(776, 175);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.TabIndex = 495;
			this.buttonRefresh.Text = "Recargar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Name = "buttonApply";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(312, 8);
			this.buttonCancel.Name = "buttonCancel";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.cmbTableType);
			this.panelDetailContent.Controls.Add(this.lblTableType);
			this.panelDetailContent.Controls.Add(this.chkActivatedNew);
			this.panelDetailContent.Controls.Add(this.mskChairQuantityNew);
			this.panelDetailContent.Controls.Add(this.lblChairQuantityNew);
			this.panelDetailContent.Controls.Add(this.cmbSectionNew);
			this.panelDetailContent.Controls.Add(this.lblSectionNew);
			this.panelDetailContent.Controls.Add(this.cmbZoneNew);
			this.panelDetailContent.Controls.Add(this.lblZoneNew);
			this.panelDetailContent.Controls.Add(this.btnCleanNew);
			this.panelDetailContent.Controls.Add(this.buttonCancel2);
			this.panelDetailContent.Controls.Add(this.buttonSave);
			this.panelDetailContent.Controls.Add(this.mskTableNumberNew);
			this.panelDetailContent.Controls.Add(this.lblTableNumberNew);
			this.panelDetailContent.Controls.Add(this.mskIDNew);
			this.panelDetailContent.Controls.Add(this.lblIDNew);
			this.panelDetailContent.Controls.Add(this.lblCharNew);
			this.panelDetailContent.Controls.Add(this.separator2);
			this.panelDetailContent.Controls.Add(this.cmbStoreNew);
			this.panelDetailContent.Controls.Add(this.lblStoreNew);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(792, 150);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(608, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.TabIndex = 497;
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(512, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.TabIndex = 496;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(704, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.TabIndex = 498;
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(696, 8);
			this.buttonDetail.Name = "buttonDetail";
			// 
			// cmbZone
			// 
			this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZone.Location = new System.Drawing.Point(360, 56);
			this.cmbZone.Name = "cmbZone";
			this.cmbZone.Size = new System.Drawing.Size(140, 21);
			this.cmbZone.TabIndex = 488;
			this.cmbZone.SelectedIndexChanged += new System.EventHandler(this.cmbZone_SelectedIndexChanged);
			// 
			// lblZone
			// 
			this.lblZone.AutoSize = true;
			this.lblZone.Location = new System.Drawing.Point(264, 56);
			this.lblZone.Name = "lblZone";
			this.lblZone.Size = new System.Drawing.Size(33, 16);
			this.lblZone.TabIndex = 372;
			this.lblZone.Text = "Zona:";
			// 
			// mskTableNumber
			// 
			this.mskTableNumber.AllowBlank = true;
			this.mskTableNumber.ExpErrorMessage = "";
			this.mskTableNumber.Expression = "";
			this.mskTableNumber.ForceValidation = false;
			this.mskTableNumber.Location = new System.Drawing.Point(96, 56);
			this.mskTableNumber.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTableNumber.Max = 1.7976931348623157E+308;
			this.mskTableNumber.Min = 0;
			this.mskTableNumber.Name = "mskTableNumber";
			this.mskTableNumber.RangeValidator = false;
			this.mskTableNumber.Size = new System.Drawing.Size(140, 20);
			this.mskTableNumber.TabIndex = 485;
			this.mskTableNumber.Text = "";
			// 
			// lblTableNumber
			// 
			this.lblTableNumber.AutoSize = true;
			this.lblTableNumber.Location = new System.Drawing.Point(16, 56);
			this.lblTableNumber.Name = "lblTableNumber";
			this.lblTableNumber.Size = new System.Drawing.Size(71, 16);
			this.lblTableNumber.TabIndex = 370;
			this.lblTableNumber.Text = "No. de Mesa:";
			// 
			// mskID
			// 
			this.mskID.AllowBlank = true;
			this.mskID.ExpErrorMessage = "";
			this.mskID.Expression = "";
			this.mskID.ForceValidation = false;
			this.mskID.Location = new System.Drawing.Point(96, 32);
			this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskID.Max = 1.7976931348623157E+308;
			this.mskID.Min = 0;
			this.mskID.Name = "mskID";
			this.mskID.RangeValidator = false;
			this.mskID.Size = new System.Drawing.Size(140, 20);
			this.mskID.TabIndex = 484;
			this.mskID.Text = "";
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(16, 32);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(19, 16);
			this.lblID.TabIndex = 368;
			this.lblID.Text = "ID:";
			// 
			// lblChar
			// 
			this.lblChar.AutoSize = true;
			this.lblChar.Location = new System.Drawing.Point(8, 8);
			this.lblChar.Name = "lblChar";
			this.lblChar.Size = new System.Drawing.Size(79, 16);
			this.lblChar.TabIndex = 366;
			this.lblChar.Text = "Características";
			// 
			// cmbStore
			// 
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.Location = new System.Drawing.Point(360, 32);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.Size = new System.Drawing.Size(140, 21);
			this.cmbStore.TabIndex = 487;
			this.cmbStore.SelectedIndexChanged += new System.EventHandler(this.cmbStore_SelectedIndexChanged);
			// 
			// lblStore
			// 
			this.lblStore.AutoSize = true;
			this.lblStore.Location = new System.Drawing.Point(264, 32);
			this.lblStore.Name = "lblStore";
			this.lblStore.Size = new System.Drawing.Size(51, 16);
			this.lblStore.TabIndex = 364;
			this.lblStore.Text = "Sucursal:";
			// 
			// separator1
			// 
			this.separator1.Location = new System.Drawing.Point(8, 16);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(768, 2);
			this.separator1.TabIndex = 367;
			this.separator1.TabStop = false;
			// 
			// cmbZoneNew
			// 
			this.cmbZoneNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZoneNew.Location = new System.Drawing.Point(360, 57);
			this.cmbZoneNew.Name = "cmbZoneNew";
			this.cmbZoneNew.Size = new System.Drawing.Size(140, 21);
			this.cmbZoneNew.TabIndex = 503;
			this.cmbZoneNew.SelectedIndexChanged += new System.EventHandler(this.cmbZoneNew_SelectedIndexChanged);
			// 
			// lblZoneNew
			// 
			this.lblZoneNew.AutoSize = true;
			this.lblZoneNew.Location = new System.Drawing.Point(264, 57);
			this.lblZoneNew.Name = "lblZoneNew";
			this.lblZoneNew.Size = new System.Drawing.Size(33, 16);
			this.lblZoneNew.TabIndex = 385;
			this.lblZoneNew.Text = "Zona:";
			// 
			// btnCleanNew
			// 
			this.btnCleanNew.Location = new System.Drawing.Point(4, 120);
			this.btnCleanNew.Name = "btnCleanNew";
			this.btnCleanNew.Size = new System.Drawing.Size(80, 24);
			this.btnCleanNew.TabIndex = 384;
			this.btnCleanNew.Text = "Limpiar";
			this.btnCleanNew.Click += new System.EventHandler(this.btnCleanNew_Click);
			// 
			// buttonCancel2
			// 
			this.buttonCancel2.Location = new System.Drawing.Point(620, 120);
			this.buttonCancel2.Name = "buttonCancel2";
			this.buttonCancel2.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel2.TabIndex = 507;
			this.buttonCancel2.Text = "Cancelar";
			this.buttonCancel2.Click += new System.EventHandler(this.buttonCancel2_Click);
			// 
			// buttonSave
			// 
			this.buttonSave.Location = new System.Drawing.Point(708, 120);
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.Size = new System.Drawing.Size(80, 24);
			this.buttonSave.TabIndex = 508;
			this.buttonSave.Text = "Guardar";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// mskTableNumberNew
			// 
			this.mskTableNumberNew.AllowBlank = true;
			this.mskTableNumberNew.ExpErrorMessage = "";
			this.mskTableNumberNew.Expression = "";
			this.mskTableNumberNew.ForceValidation = false;
			this.mskTableNumberNew.Location = new System.Drawing.Point(96, 57);
			this.mskTableNumberNew.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskTableNumberNew.Max = 1.7976931348623157E+308;
			this.mskTableNumberNew.Min = 0;
			this.mskTableNumberNew.Name = "mskTableNumberNew";
			this.mskTableNumberNew.RangeValidator = false;
			this.mskTableNumberNew.Size = new System.Drawing.Size(140, 20);
			this.mskTableNumberNew.TabIndex = 500;
			this.mskTableNumberNew.Text = "";
			// 
			// lblTableNumberNew
			// 
			this.lblTableNumberNew.AutoSize = true;
			this.lblTableNumberNew.Location = new System.Drawing.Point(16, 57);
			this.lblTableNumberNew.Name = "lblTableNumberNew";
			this.lblTableNumberNew.Size = new System.Drawing.Size(71, 16);
			this.lblTableNumberNew.TabIndex = 380;
			this.lblTableNumberNew.Text = "No. de Mesa:";
			// 
			// mskIDNew
			// 
			this.mskIDNew.AllowBlank = true;
			this.mskIDNew.ExpErrorMessage = "";
			this.mskIDNew.Expression = "";
			this.mskIDNew.ForceValidation = false;
			this.mskIDNew.Location = new System.Drawing.Point(96, 33);
			this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskIDNew.Max = 1.7976931348623157E+308;
			this.mskIDNew.Min = 0;
			this.mskIDNew.Name = "mskIDNew";
			this.mskIDNew.RangeValidator = false;
			this.mskIDNew.ReadOnly = true;
			this.mskIDNew.Size = new System.Drawing.Size(140, 20);
			this.mskIDNew.TabIndex = 499;
			this.mskIDNew.Text = "";
			// 
			// lblIDNew
			// 
			this.lblIDNew.AutoSize = true;
			this.lblIDNew.Location = new System.Drawing.Point(16, 33);
			this.lblIDNew.Name = "lblIDNew";
			this.lblIDNew.Size = new System.Drawing.Size(19, 16);
			this.lblIDNew.TabIndex = 378;
			this.lblIDNew.Text = "ID:";
			// 
			// lblCharNew
			// 
			this.lblCharNew.AutoSize = true;
			this.lblCharNew.Location = new System.Drawing.Point(0, 9);
			this.lblCharNew.Name = "lblCharNew";
			this.lblCharNew.Size = new System.Drawing.Size(79, 16);
			this.lblCharNew.TabIndex = 376;
			this.lblCharNew.Text = "Características";
			// 
			// separator2
			// 
			this.separator2.Location = new System.Drawing.Point(4, 17);
			this.separator2.Name = "separator2";
			this.separator2.Size = new System.Drawing.Size(768, 2);
			this.separator2.TabIndex = 377;
			this.separator2.TabStop = false;
			// 
			// cmbStoreNew
			// 
			this.cmbStoreNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStoreNew.Location = new System.Drawing.Point(360, 33);
			this.cmbStoreNew.Name = "cmbStoreNew";
			this.cmbStoreNew.Size = new System.Drawing.Size(140, 21);
			this.cmbStoreNew.TabIndex = 502;
			this.cmbStoreNew.SelectedIndexChanged += new System.EventHandler(this.cmbStoreNew_SelectedIndexChanged);
			// 
			// lblStoreNew
			// 
			this.lblStoreNew.AutoSize = true;
			this.lblStoreNew.Location = new System.Drawing.Point(264, 33);
			this.lblStoreNew.Name = "lblStoreNew";
			this.lblStoreNew.Size = new System.Drawing.Size(51, 16);
			this.lblStoreNew.TabIndex = 374;
			this.lblStoreNew.Text = "Sucursal:";
			// 
			// cmbSection
			// 
			this.cmbSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSection.Location = new System.Drawing.Point(360, 80);
			this.cmbSection.Name = "cmbSection";
			this.cmbSection.Size = new System.Drawing.Size(140, 21);
			this.cmbSection.TabIndex = 489;
			// 
			// lblSection
			// 
			this.lblSection.AutoSize = true;
			this.lblSection.Location = new System.Drawing.Point(264, 80);
			this.lblSection.Name = "lblSection";
			this.lblSection.Size = new System.Drawing.Size(48, 16);
			this.lblSection.TabIndex = 374;
			this.lblSection.Text = "Sección:";
			// 
			// cmbSectionNew
			// 
			this.cmbSectionNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSectionNew.Location = new System.Drawing.Point(360, 80);
			this.cmbSectionNew.Name = "cmbSectionNew";
			this.cmbSectionNew.Size = new System.Drawing.Size(140, 21);
			this.cmbSectionNew.TabIndex = 504;
			// 
			// lblSectionNew
			// 
			this.lblSectionNew.AutoSize = true;
			this.lblSectionNew.Location = new System.Drawing.Point(264, 80);
			this.lblSectionNew.Name = "lblSectionNew";
			this.lblSectionNew.Size = new System.Drawing.Size(48, 16);
			this.lblSectionNew.TabIndex = 387;
			this.lblSectionNew.Text = "Sección:";
			// 
			// mskChairQuantityNew
			// 
			this.mskChairQuantityNew.AllowBlank = true;
			this.mskChairQuantityNew.ExpErrorMessage = "";
			this.mskChairQuantityNew.Expression = "";
			this.mskChairQuantityNew.ForceValidation = false;
			this.mskChairQuantityNew.Location = new System.Drawing.Point(96, 80);
			this.mskChairQuantityNew.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskChairQuantityNew.Max = 1.7976931348623157E+308;
			this.mskChairQuantityNew.Min = 0;
			this.mskChairQuantityNew.Name = "mskChairQuantityNew";
			this.mskChairQuantityNew.RangeValidator = false;
			this.mskChairQuantityNew.Size = new System.Drawing.Size(140, 20);
			this.mskChairQuantityNew.TabIndex = 501;
			this.mskChairQuantityNew.Text = "";
			// 
			// lblChairQuantityNew
			// 
			this.lblChairQuantityNew.AutoSize = true;
			this.lblChairQuantityNew.Location = new System.Drawing.Point(16, 80);
			this.lblChairQuantityNew.Name = "lblChairQuantityNew";
			this.lblChairQuantityNew.Size = new System.Drawing.Size(71, 16);
			this.lblChairQuantityNew.TabIndex = 389;
			this.lblChairQuantityNew.Text = "No. de Sillas:";
			// 
			// mskChairQuantity
			// 
			this.mskChairQuantity.AllowBlank = true;
			this.mskChairQuantity.ExpErrorMessage = "";
			this.mskChairQuantity.Expression = "";
			this.mskChairQuantity.ForceValidation = false;
			this.mskChairQuantity.Location = new System.Drawing.Point(96, 80);
			this.mskChairQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
			this.mskChairQuantity.Max = 1.7976931348623157E+308;
			this.mskChairQuantity.Min = 0;
			this.mskChairQuantity.Name = "mskChairQuantity";
			this.mskChairQuantity.RangeValidator = false;
			this.mskChairQuantity.Size = new System.Drawing.Size(140, 20);
			this.mskChairQuantity.TabIndex = 486;
			this.mskChairQuantity.Text = "";
			// 
			// lblChairQuantity
			// 
			this.lblChairQuantity.AutoSize = true;
			this.lblChairQuantity.Location = new System.Drawing.Point(16, 80);
			this.lblChairQuantity.Name = "lblChairQuantity";
			this.lblChairQuantity.Size = new System.Drawing.Size(71, 16);
			this.lblChairQuantity.TabIndex = 376;
			this.lblChairQuantity.Text = "No. de Sillas:";
			// 
			// chkActivatedNew
			// 
			this.chkActivatedNew.Location = new System.Drawing.Point(528, 72);
			this.chkActivatedNew.Name = "chkActivatedNew";
			this.chkActivatedNew.TabIndex = 506;
			this.chkActivatedNew.Text = "Activada?";
			// 
			// rdbAssigned
			// 
			this.rdbAssigned.Location = new System.Drawing.Point(552, 32);
			this.rdbAssigned.Name = "rdbAssigned";
			this.rdbAssigned.TabIndex = 490;
			this.rdbAssigned.Text = "Activadas";
			// 
			// rdbNotAssigned
			// 
			this.rdbNotAssigned.Location = new System.Drawing.Point(552, 56);
			this.rdbNotAssigned.Name = "rdbNotAssigned";
			this.rdbNotAssigned.TabIndex = 491;
			this.rdbNotAssigned.Text = "No Actividas";
			// 
			// rdbAll
			// 
			this.rdbAll.Location = new System.Drawing.Point(552, 80);
			this.rdbAll.Name = "rdbAll";
			this.rdbAll.TabIndex = 492;
			this.rdbAll.Text = "Todas";
			// 
			// cmbTableType
			// 
			this.cmbTableType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTableType.Location = new System.Drawing.Point(624, 32);
			this.cmbTableType.Name = "cmbTableType";
			this.cmbTableType.Size = new System.Drawing.Size(140, 21);
			this.cmbTableType.TabIndex = 505;
			// 
			// lblTableType
			// 
			this.lblTableType.AutoSize = true;
			this.lblTableType.Location = new System.Drawing.Point(528, 32);
			this.lblTableType.Name = "lblTableType";
			this.lblTableType.Size = new System.Drawing.Size(76, 16);
			this.lblTableType.TabIndex = 392;
			this.lblTableType.Text = "Tipo de Mesa:";
			// 
			// RestaurantTableStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.HeightDetail = 150;
			this.HeightFilter = 150;
			this.Name = "RestaurantTableStdForm";
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDetail = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Mesas de Restaurante";
			this.Load += new System.EventHandler(this.RestaurantTableStdForm_Load);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the table type combo with types not marked deleted, ordered by id. Starts with the
		/// "all" status filter and the whole detail panel disabled until Add or Edit enables it.
		/// </summary>
		private void RestaurantTableStdForm_Load(object sender, System.EventArgs e)
		{
			SqlHelper.ComboBox(this.cmbTableType, "restaurant_table_type", "table_type_id", "name", null,
				"deleted = '0' ", "ORDER BY table_type_id");
			this.rdbAll.Checked = true;
			this.mskChairQuantityNew.Enabled = false;
			this.mskIDNew.Enabled = false;
			this.mskTableNumberNew.Enabled = false;
			this.cmbSectionNew.Enabled = false;
			this.cmbStoreNew.Enabled = false;
			this.cmbZoneNew.Enabled = false;
			this.cmbTableType.Enabled = false;
			this.chkActivatedNew.Enabled = false;

		}

		/// <summary>
		/// Clears the detail inputs. The table type selection and the enabled state of the controls
		/// are left as they are.
		/// </summary>
		private void btnCleanNew_Click(object sender, System.EventArgs e)
		{
			this.mskChairQuantityNew.Text = "";
			this.mskIDNew.Text = "";
			this.mskTableNumberNew.Text = "";
			this.cmbSectionNew.SelectedIndex = -1;
			this.cmbStoreNew.SelectedIndex = -1;
			this.cmbZoneNew.SelectedIndex = -1;
			this.chkActivatedNew.Checked = false;
		}

		/// <summary>
		/// Disables and empties the detail panel without saving anything.
		/// </summary>
		private void buttonCancel2_Click(object sender, System.EventArgs e)
		{
			this.ShowAddEditPanel(false);
		}

		/// <summary>
		/// ValidateFieldsSave shows its own message on failure, so nothing more is reported here
		/// when it returns false.
		/// </summary>
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			if(ValidateFieldsSave())
			{
				SaveTable();
			}
			
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			SearchTables();
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			this.mskChairQuantity.Text = "";
			this.mskID.Text = "";
			this.mskTableNumber.Text = "";
			this.cmbSection.SelectedIndex = -1;
			this.cmbStore.SelectedIndex = -1;
			this.cmbZone.SelectedIndex = -1;
			this.rdbAll.Checked = true;
			this.rdbAssigned.Checked = false;
			this.rdbNotAssigned.Checked = false;
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			this.SearchTables();
		}

		/// <summary>
		/// The flag is set before the panel opens so that the later save takes the AddTable path
		/// and the duplicate check runs.
		/// </summary>
		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			this.adding = true;
			this.ShowAddEditPanel(true);
		}

		/// <summary>
		/// ShowAddEditPanel clears every detail field, so it must run before PrepareToEdit; in the
		/// reverse order the loaded values would be wiped.
		/// </summary>
		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			if(this.dataGridResult.CurrentRowIndex != -1)
			{
				this.adding = false;
				this.ShowAddEditPanel(true);
				this.PrepareToEdit();
			}
			else
			{
				MessageBox.Show("No se selecciono ninguna zona");
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			this.DeleteTable();
		}

		/// <summary>
		/// Reloads the filter zones for the chosen store. The selected value is concatenated
		/// directly into the where clause.
		/// </summary>
		private void cmbStore_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SqlHelper.ComboBox(this.cmbZone, "restaurant_table_sections", "zone_number", "description", null,
				"deleted = '0' AND store_id = " + cmbStore.SelectedValue, " ORDER BY zone_number");
		}

		/// <summary>
		/// Does nothing while PrepareToEdit has flagEvent off. Otherwise it reloads the zones and,
		/// if a zone id is pending, selects it and clears it so it is applied only once.
		/// </summary>
		private void cmbStoreNew_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(flagEvent)
			{
				SqlHelper.ComboBox(this.cmbZoneNew, "restaurant_table_sections", "zone_number", "description", null,
					"deleted = '0' AND store_id = " + cmbStoreNew.SelectedValue, " ORDER BY zone_number");
				if(zoneValue != "")
				{
					this.cmbZoneNew.SelectedValue = zoneValue;
					this.zoneValue = "";
				}
			}
		}

		/// <summary>
		/// Reloads the filter sections for the chosen zone, in the same way as the store handler.
		/// </summary>
		private void cmbZone_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			SqlHelper.ComboBox(this.cmbSection, "restaurant_table_location", "location_id", "description", null,
				"deleted = '0' AND zone_number = " + cmbZone.SelectedValue, " ORDER BY location_id");
		}

		/// <summary>
		/// After loading the sections, if nothing usable is selected (an empty value or "-1") and a
		/// section id is pending, the list is loaded again, the pending id is selected, and the id
		/// is then cleared.
		/// </summary>
		private void cmbZoneNew_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(flagEvent)
			{
				SqlHelper.ComboBox(this.cmbSectionNew, "restaurant_table_location", "location_id", "description", null,
					"deleted = '0' AND zone_number = " + cmbZoneNew.SelectedValue, " ORDER BY location_id");
				if((this.cmbSectionNew.SelectedValue.ToString() == "" || this.cmbSectionNew.SelectedValue.ToString() == "-1") && sectionValue != "")
				{
					SqlHelper.ComboBox(this.cmbSectionNew, "restaurant_table_location", "location_id", "description", null,
						"deleted = '0' AND zone_number = " + cmbZoneNew.SelectedValue, " ORDER BY location_id");
					this.cmbSectionNew.SelectedValue = sectionValue;
					this.sectionValue = "";
				}
			}

		}
		#endregion

		/// <summary>
		/// Hides the detail button again after base initialization. Both store combos are filled
		/// from the same query, which keeps only stores joined to warehouses in the user's
		/// allowed-view CSV list.
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			this.ShowButtonDetail = false;

			string queryStores = "SELECT s.store_id, s.name " +
				"FROM stores s " +
				"INNER JOIN stores_warehouses sw ON sw.store_id = s.store_id " +
				"INNER JOIN warehouses w ON (w.wrhs_id = sw.wrhs_id " +
				"AND w.wrhs_id in (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + "))";


			SqlHelper.ComboBoxDataRow(this.cmbStore, queryStores, "store_id", "name", null);
			SqlHelper.ComboBoxDataRow(this.cmbStoreNew, queryStores, "store_id", "name", null);
		
		}

		/// <summary>
		/// On success, binds the new DataTable to a non-editable grid and swaps the status column's
		/// style for a read-only checkbox. That checkbox shows "A" as checked and "I" as unchecked.
		/// On failure it shows a notice and unbinds the grid.
		/// </summary>
		private void SearchTables()
		{
			rstOp.DataHelper = DataHelper;
			if(rstOp.SearchTables(PrepareSearchParams()))
			{
				this.dataTable = rstOp.DataHelper.DataTable;
				this.dataGridResult.DataSource = dataTable;
				this.dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;
				this.dataGridResult.SetColumnNames();
				this.dataGridResult.SetColumnSizes();
				this.dataGridResult.AllowNewRow = false;
				this.dataGridResult.VoidEdit = true;

				DataGridBoolColumn myStyle = new DataGridBoolColumn();
				myStyle.MappingName = "status";
				myStyle.FalseValue = "I";
				myStyle.TrueValue = "A";
				myStyle.AllowNull = false;
				myStyle.ReadOnly = true;
				myStyle.HeaderText = "Estatus";

				// The existing "status" style is removed before the checkbox style is added, so
				// the table style keeps a single column mapped to status.
				this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["status"]);
				this.dataGridResult.TableStyles[0].GridColumnStyles.Add(myStyle);
			}
			else
			{
				MessageBox.Show("No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				this.dataGridResult.DataSource = null;
			}
		}

		/// <summary>
		/// Builds only the filters the user set. For each combo, both index -1 and index 0 are
		/// skipped, so the first item never becomes a filter. Status is "A" for the first radio
		/// button, "I" for the second, and absent for "all". The allowed warehouse list is always
		/// added.
		/// </summary>
		private Hashtable PrepareSearchParams()
		{
			Hashtable myParams = new Hashtable();
			if(this.cmbStore.SelectedIndex != -1 && this.cmbStore.SelectedIndex != 0)
				myParams.Add("@store_id@", this.cmbStore.SelectedValue, "False");
			if(this.mskID.Text != "")
				myParams.Add("@table_id@", this.mskID.Text, "False");
			if(this.mskTableNumber.Text != "")
				myParams.Add("@table_number@", this.mskTableNumber.Text, "False");
			if(this.mskChairQuantity.Text != "")
				myParams.Add("@chair_number@", this.mskChairQuantity.Text, "False");
			if(this.cmbZone.SelectedIndex != -1 && this.cmbZone.SelectedIndex != 0)
				myParams.Add("@zone_number@", this.cmbZone.SelectedValue, "False");
			if(this.cmbSection.SelectedIndex != -1 && this.cmbSection.SelectedIndex != 0)
				myParams.Add("@location_id@", this.cmbSection.SelectedValue, "False");
			if(this.rdbAssigned.Checked)
			{
				myParams.Add("@status@", "A", "True");
			}
			if(this.rdbNotAssigned.Checked)
			{
				myParams.Add("@status@", "I", "True");
			}
			myParams.Add("@wrhs@", AppSession.UserAppPermissions.CsvAllowedWrhsView, "False");
			return myParams;
		}

		/// <summary>
		/// Sets the enabled state of every detail input from show, and clears all of them in either
		/// case, so opening the panel always starts blank. The designer marks mskIDNew read-only,
		/// so enabling it does not make it editable.
		/// </summary>
		private void ShowAddEditPanel(bool show)
		{
			if(show)
			{
				this.mskChairQuantityNew.Enabled = true;
				this.mskIDNew.Enabled = true;
				this.mskTableNumberNew.Enabled = true;
				this.cmbSectionNew.Enabled = true;
				this.cmbStoreNew.Enabled = true;
				this.cmbZoneNew.Enabled = true;
				this.cmbTableType.Enabled = true;
				this.chkActivatedNew.Enabled = true;
			}
			else
			{
				this.mskChairQuantityNew.Enabled = false;
				this.mskIDNew.Enabled = false;
				this.mskTableNumberNew.Enabled = false;
				this.cmbSectionNew.Enabled = false;
				this.cmbStoreNew.Enabled = false;
				this.cmbZoneNew.Enabled = false;
				this.chkActivatedNew.Enabled = false;
				this.cmbTableType.Enabled = false;
			}
			this.mskIDNew.Text = "";
			this.mskChairQuantityNew.Text = "";
			this.mskTableNumberNew.Text = "";
			this.cmbStoreNew.SelectedIndex = -1;
			this.cmbZoneNew.SelectedIndex = -1;
			this.cmbSectionNew.SelectedIndex = -1;
			this.cmbTableType.SelectedIndex = -1;
			this.chkActivatedNew.Checked = false;
		}

		/// <summary>
		/// Requires a current grid row and a confirmation. It deletes by the row's table_id and
		/// then searches again whether or not the delete reported success.
		/// </summary>
		private void DeleteTable()
		{
			if(this.dataGridResult.CurrentRowIndex != -1)
			{
				int table_id = this.dataGridResult.GetCurrentRowId("table_id");
				if(MessageBox.Show("¿Seguro que desea borrar este registro?", "Borrar", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					Hashtable myParams = new Hashtable();
					myParams.Add("@table_id@", table_id, "False");
					if(this.rstOp.DeleteTable(myParams))
					{
						MessageBox.Show("El registro ha sido borrado exitosamente");
					}
					this.SearchTables();
				}
			}
			else
			{
				MessageBox.Show("No se selecciono ninguna zona");
			}
		}

		/// <summary>
		/// Checks the fields in a fixed order and stops at the first failure with a message. For
		/// every combo, index 0 is rejected just like no selection. When adding, any row returned
		/// by CheckRepeatedTable for the same store and table number blocks the save; edits skip
		/// this check.
		/// </summary>
		private bool ValidateFieldsSave()
		{
			rstOp.DataHelper = DataHelper;
			if(this.cmbStoreNew.SelectedIndex == - 1 || this.cmbStoreNew.SelectedIndex == 0)
			{
				MessageBox.Show("Por favor seleccione un almacén de la lista");
				return false;
			}
			else if(this.cmbZoneNew.SelectedIndex == -1 || this.cmbZoneNew.SelectedIndex == 0)
			{
				MessageBox.Show("Por favor seleccione una zona de la lista");
				return false;
			}
			else if(this.cmbSectionNew.SelectedIndex == -1 || this.cmbSectionNew.SelectedIndex == 0)
			{
				MessageBox.Show("Por favor seleccione una seccion de la lista");
				return false;
			}
			else if(this.cmbTableType.SelectedIndex == -1 || this.cmbTableType.SelectedIndex == 0)
			{
				MessageBox.Show("Por favor seleccione un tipo de mesa de la lista");
				return false;
			}
			else if(this.mskChairQuantityNew.Text == "")
			{
				MessageBox.Show("Por favor introduzca un numero de sillas");
				return false;
			}
			else if(this.mskTableNumberNew.Text == "")
			{
				MessageBox.Show("Por favor introduzca un numero de mesa");
				return false;
			}
			else
			{
				if(this.adding)
				{
					Hashtable myParams = new Hashtable();
					myParams.Add("@store_id@", this.cmbStoreNew.SelectedValue.ToString(), "False");
					myParams.Add("@table_number@", this.mskTableNumberNew.Text, "False");
					rstOp.CheckRepeatedTable(myParams);
					if(rstOp.DataHelper.DataTable.Rows.Count != 0)
					{
						MessageBox.Show("Ya existe una mesa con ese numero en esta sucursal");
						return false;
					}
				}
				return true;
			}

		}

		private Hashtable PrepareSaveParams()
		{
			Hashtable myParams = new Hashtable();
			if(this.cmbStoreNew.SelectedIndex != -1)
				myParams.Add("@store_id@", this.cmbStoreNew.SelectedValue, "True");
			if(this.cmbZoneNew.SelectedIndex != -1)
				myParams.Add("@zone_number@", this.cmbZoneNew.SelectedValue, "True");
			if(this.cmbSectionNew.SelectedIndex != -1)
				myParams.Add("@location_id@", this.cmbSectionNew.SelectedValue, "True");
			if(this.mskTableNumberNew.Text != "")
				myParams.Add("@table_number@", this.mskTableNumberNew.Text, "True");
			if(this.mskChairQuantityNew.Text != "")
				myParams.Add("@chair_number@", this.mskChairQuantityNew.Text, "True");
			if(this.chkActivatedNew.Checked)
				myParams.Add("@assigned@", "A", "True");
			if(this.chkActivatedNew.Checked == false)
				myParams.Add("@assigned@", "I", "True");
			if(this.cmbTableType.SelectedIndex != -1)
				myParams.Add("@tabletype@", this.cmbTableType.SelectedValue, "True");
			myParams.Add("@usr_id@", this.AppSession.UserId.ToString(), "True");
			return myParams;
		}

		/// <summary>
		/// An edit asks for confirmation and adds the table_id shown in mskIDNew, while an add
		/// saves directly. In every case, even when the edit is cancelled, the panel is then
		/// disabled and cleared and the grid is searched again.
		/// </summary>
		private void SaveTable()
		{
			rstOp.DataHelper = DataHelper;
			if(!this.adding)
			{
				if(MessageBox.Show("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					Hashtable myParams = PrepareSaveParams();
					myParams.Add("@table_id@", this.mskIDNew.Text, "False");
					if(rstOp.EditTable(myParams))
					{
						MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					else
					{
						MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				if(rstOp.AddTable(PrepareSaveParams()))
				{
					MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					MessageBox.Show("El registro no pudo ser agregado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			this.ShowAddEditPanel(false);
			this.SearchTables();
		}

		/// <summary>
		/// Loads the selected row through rstOp and reads it from this.DataHelper, which works only
		/// after a search has made both refer to the same helper. The row is loaded and advanced
		/// three times, once before each group of reads.
		/// </summary>
		private void PrepareToEdit()
		{
			int table_id = this.dataGridResult.GetCurrentRowId("table_id");
			Hashtable myParams = new Hashtable();
			myParams.Add("@table_id@", table_id, "False");
			this.rstOp.LoadTable(myParams);
			this.DataHelper.Next();
			// These three values are read by column position (0, 1 and 8), not by name, so they
			// depend on the column order LoadTable returns.
			this.mskIDNew.Text = this.DataHelper.FieldValue(0).ToString();
			this.mskTableNumberNew.Text = this.DataHelper.FieldValue(1).ToString();
			this.mskChairQuantityNew.Text = this.DataHelper.FieldValue(8).ToString();
			// Turned off before the store is selected so that the store and zone handlers skip
			// their reloads. The zones and sections are loaded explicitly below in store, zone,
			// section order, each list before its value is selected.
			this.flagEvent = false;
			this.rstOp.LoadTable(myParams);
			this.DataHelper.Next();
			this.zoneValue = this.DataHelper.FieldValue("zone_number").ToString();
			this.sectionValue = this.DataHelper.FieldValue("location_id").ToString();
			this.cmbStoreNew.SelectedValue = this.DataHelper.FieldValue("store_id").ToString();

			SqlHelper.ComboBox(this.cmbZoneNew, "restaurant_table_sections", "zone_number", "description", null,
				"deleted = '0' AND store_id = " + cmbStoreNew.SelectedValue, " ORDER BY zone_number");
			this.cmbZoneNew.SelectedValue = this.zoneValue;

			SqlHelper.ComboBox(this.cmbSectionNew, "restaurant_table_location", "location_id", "description", null,
				"deleted = '0' AND zone_number = " + cmbZoneNew.SelectedValue, " ORDER BY location_id");
			this.cmbSectionNew.SelectedValue = this.sectionValue;
			// Re-enables the cascade. zoneValue and sectionValue were not cleared on this path, so
			// they stay pending for the next store or zone change.
			this.flagEvent = true;
		
			this.rstOp.LoadTable(myParams);
			this.DataHelper.Next();
			// "A" checks the box and "I" unchecks it. Any other status leaves it unchecked, as
			// ShowAddEditPanel left it.
			if(this.DataHelper.FieldValue("status").ToString() == "A")
			{
				this.chkActivatedNew.Checked = true;
			}
			if(this.DataHelper.FieldValue("status").ToString() == "I")
			{
				this.chkActivatedNew.Checked = false;
			}
			this.cmbTableType.SelectedValue = this.DataHelper.FieldValue("table_type_id").ToString();
		}
	}
}
