/*
 * Maintains one catalogue table through three panels: a filter, a result grid and a detail editor.
 * Search builds a SELECT from the filter boxes, binds the rows to the grid and restyles its
 * columns. Edit and Detail reload the selected row into the detail boxes. Save writes them back as
 * an UPDATE or an INSERT, depending on the adding flag. Delete only flags the row as deleted, and
 * every successful write re-runs Search, which then clears and disables the detail panel.
 * TableName, SequenceName and PrimaryKey are concatenated into every statement, and the
 * constructor leaves them empty, so they must be set before any button is used.
 */
#region Using Directives
using System;
using System.Data;
using System.Drawing;	// Point	
using System.ComponentModel;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

#endregion

namespace Pritelor.Suite.Erp.Forms {
	public class CatalogStdForm : TemplateForm	{
		
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskName;
		protected System.Windows.Forms.Label lblName;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		protected System.Windows.Forms.Label lblID;
		private System.Windows.Forms.Label lblOptions;
		private System.Windows.Forms.GroupBox groupBox2;
		/// Componentes Detail
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionNew;
		protected System.Windows.Forms.Label lblDescriptionNew;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskNameNew;
		protected System.Windows.Forms.Label lblNameNew;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskIDNew;
		protected System.Windows.Forms.Label lblIDNew;
		private System.Windows.Forms.Label lblOptionsNew;
		private System.Windows.Forms.GroupBox groupBox4;
		protected System.Windows.Forms.Button btnClean;
		protected System.Windows.Forms.CheckBox chkActivatedNew;
		
		protected System.Windows.Forms.Button btnSave;
		protected System.Windows.Forms.Button btnCancel;
	
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Picks the statement in Save: true gives an INSERT and false an UPDATE. buttonAdd_Click
		/// sets it true, and EditDetailFillItems sets it false for both Edit and Detail.
		/// </summary>
		public bool adding = true;

		protected string tableName = "";
		protected string sequenceName = "";
		protected string primaryKey = "";
		
		/// <summary>
		/// Header texts that Search applies to the grid columns after every query that returns
		/// rows.
		/// </summary>
		protected string nameColumnText = "Nombre";
		protected string codeColumnText = "Código";
		protected string descriptionColumnText = "Descripción";
		protected string createdByColumnText = "Creado Por";
		protected string createdColumnText = "Fecha Creada";
		protected string updatedByColumnText = "Actualizado Por";
		protected string updatedColumnText = "Fecha Actualizada";

		private string typeTable = "";
		private string typeDisplay = "";
		private string typeValue = "";
		private string statusTable = "";
		private string statusDisplay = "";
		private string statusValue = "";

		/// <summary>
		/// Widths that Search passes to SetColumnSize each time it binds new results.
		/// </summary>
		protected int nameColumnSize = 150;		
		protected int codeColumnSize = 100;		
		protected int descriptionColumnSize = 250;	
		protected int createdByColumnSize = 150;		
		protected int createdColumnSize = 100;
		protected int updatedByColumnSize = 150;		
		protected int updatedColumnSize = 100;

		private bool allowUpdate = false;
		/// <summary>
		/// Holds the last result of Search, also exposed as DataTableHelper; its row count feeds
		/// DbRecords.
		/// </summary>
		protected DataTable dataTable;
		protected System.Windows.Forms.RadioButton rdbStatus;
		protected System.Windows.Forms.RadioButton rdbStatusActivated;
		protected System.Windows.Forms.RadioButton rdbNotAvtivated;

		/// <summary>
		/// Read on every Search, to drop or keep the code column, and once in Load, to hide the
		/// code boxes.
		/// </summary>
		protected bool showCode = false;
		/// <summary>
		/// Selects the id format built by GenerateUniqueId.
		/// </summary>
		protected bool generateUniqueID = false;

		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskCodeNew;
		protected System.Windows.Forms.Label lblCodeNew;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskCode;
		protected System.Windows.Forms.Label lblCode;
	
		/// <summary>
		/// Filled by ValidateFields from the code and description boxes, but only when those boxes
		/// are enabled, visible and non-empty. Otherwise they keep their previous value, which
		/// starts empty. Save writes these fields, not the boxes, so ValidateFields must run first.
		/// </summary>
		protected string Cod = "";
		protected string Des = "";

		
		public CatalogStdForm()	{
			//
			// Requerido para admitir el Diseñador de Windows Forms
			//
			InitializeComponent();
			this.tableName = "";
			this.sequenceName="";
			this.primaryKey="";
		}

		#region " WizardForm - Component Designer generated code "
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public  bool GenerateUniqueID {
			
			get {return this.generateUniqueID;}
			set {this.generateUniqueID= value;}
		}

		public int NameColumnSize
		{
	
			set
			{
				this.nameColumnSize = value;
			}
			get
			{
				return this.nameColumnSize;
			}
		}
		
		public int CodeColumnSize
		{
	
			set
			{
				this.codeColumnSize = value;
			}
			get
			{
				return this.codeColumnSize;
			}
		}
		
		public int DescriptionColumnSize
		{
	
			set
			{
				this.descriptionColumnSize = value;
			}
			get
			{
				return this.descriptionColumnSize;
			}
		}
		
		public string NameColumnText
		{
	
			set
			{
				this.nameColumnText = value;
			}
			get
			{
				return this.nameColumnText;
			}
		}
		
		public string CodeColumnText
		{
	
			set
			{
				this.codeColumnText = value;
			}
			get
			{
				return this.codeColumnText;
			}
		}
		
		public string DescriptionColumnText
		{
	
			set
			{
				this.descriptionColumnText = value;
			}
			get
			{
				return this.descriptionColumnText;
			}
		}


		public string TableName {
			
			get {
				return this.tableName;
			}

			set {
				this.tableName = value;
			}
		}

		public string SequenceName {
			
			get {
				return this.sequenceName;
			}

			set {
				this.sequenceName = value;
			}
		}

		public string PrimaryKey {
			
			get {
				return this.primaryKey;
			}

			set {
				this.primaryKey = value;
			}
		}

		public string TypeTable {
			
			get {
				return this.typeTable;
			}

			set {
				this.typeTable = value;
			}
		}

		public string TypeDisplay {
			
			get {
				return this.typeDisplay;
			}

			set {
				this.typeDisplay = value;
			}
		}
		
		public string TypeValue {
			
			get {
				return this.typeValue;
			}

			set {
				this.typeValue = value;
			}
		}

		public string StatusTable {
			
			get {
				return this.statusTable;
			}

			set {
				this.statusTable = value;
			}
		}

		public string StatusDisplay {
			
			get {
				return this.statusDisplay;
			}

			set {
				this.statusDisplay = value;
			}
		}
		
		public string StatusValue {
			
			get {
				return this.statusValue;
			}

			set {
				this.statusValue = value;
			}
		}

		public bool AllowUpdate
		{
			get
			{
				return allowUpdate;
			}
			set
			{
				allowUpdate = value;
			}
		}

		/// <summary>
		/// Returns the same table that Search stored, so callers see the latest query result.
		/// </summary>
		public DataTable DataTableHelper
		{
			set 
			{ 
				dataTable = value; 
			}
			get 
			{ 
				return dataTable;
			}
		}

		/// <summary>
		/// Search honours a change at any time, but the hidden code boxes and moved buttons are
		/// applied only in Load, so the value must be set before the form is shown.
		/// </summary>
		public bool ShowCode {

			set { this.showCode = value; }
			get { return this.showCode; }
		}	
		#endregion

			
		private void InitializeComponent() {
			this.mskName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblID = new System.Windows.Forms.Label();
			this.lblOptions = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mskDescriptionNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDescriptionNew = new System.Windows.Forms.Label();
			this.mskNameNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNameNew = new System.Windows.Forms.Label();
			this.mskIDNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIDNew = new System.Windows.Forms.Label();
			this.lblOptionsNew = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnClean = new System.Windows.Forms.Button();
			this.chkActivatedNew = new System.Windows.Forms.CheckBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.rdbStatus = new System.Windows.Forms.RadioButton();
			this.rdbStatusActivated = new System.Windows.Forms.RadioButton();
			this.rdbNotAvtivated = new System.Windows.Forms.RadioButton();
			this.mskCodeNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblCodeNew = new System.Windows.Forms.Label();
			this.mskCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblCode = new System.Windows.Forms.Label();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 493);
			this.panelBottom.Size = new System.Drawing.Size(794, 0);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.mskCode);
			this.panelFilterGeneral.Controls.Add(this.lblCode);
			this.panelFilterGeneral.Controls.Add(this.lblOptions);
			this.panelFilterGeneral.Controls.Add(this.mskName);
			this.panelFilterGeneral.Controls.Add(this.lblName);
			this.panelFilterGeneral.Controls.Add(this.mskID);
			this.panelFilterGeneral.Controls.Add(this.lblID);
			this.panelFilterGeneral.Controls.Add(this.rdbStatus);
			this.panelFilterGeneral.Controls.Add(this.rdbNotAvtivated);
			this.panelFilterGeneral.Controls.Add(this.rdbStatusActivated);
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(778, 98);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(794, 223);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(706, 8);
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(794, 98);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 191);
			this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.PrintTemplate = "TemplateForm";
			((System.Windows.Forms.DataGrid)(this.dataGridResult)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.dataGridResult)).Size = new System.Drawing.Size(778, 167);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(60, 13);
			this.labelResult.Text = "Resultados";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Size = new System.Drawing.Size(80, 24);
			this.buttonRefresh.Text = "Recargar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Text = "Aplicar";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(322, 8);
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.mskCodeNew);
			this.panelDetailContent.Controls.Add(this.lblCodeNew);
			this.panelDetailContent.Controls.Add(this.btnSave);
			this.panelDetailContent.Controls.Add(this.btnCancel);
			this.panelDetailContent.Controls.Add(this.chkActivatedNew);
			this.panelDetailContent.Controls.Add(this.btnClean);
			this.panelDetailContent.Controls.Add(this.lblOptionsNew);
			this.panelDetailContent.Controls.Add(this.groupBox4);
			this.panelDetailContent.Controls.Add(this.mskDescriptionNew);
			this.panelDetailContent.Controls.Add(this.lblDescriptionNew);
			this.panelDetailContent.Controls.Add(this.mskNameNew);
			this.panelDetailContent.Controls.Add(this.lblNameNew);
			this.panelDetailContent.Controls.Add(this.mskIDNew);
			this.panelDetailContent.Controls.Add(this.lblIDNew);
			this.panelDetailContent.Size = new System.Drawing.Size(794, 140);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(514, 8);
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(418, 8);
			this.buttonDelete.Text = "Eliminar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(610, 8);
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(706, 8);
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// mskName
			// 
			this.mskName.AllowBlank = true;
			this.mskName.AllowQuotes = false;
			this.mskName.ExpErrorMessage = "";
			this.mskName.Expression = "";
			this.mskName.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskName)).Location = new System.Drawing.Point(96, 56);
			this.mskName.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskName.Max = 1.7976931348623157E+308;
			this.mskName.Min = 0;
			((System.Windows.Forms.Control)(this.mskName)).Name = "mskName";
			this.mskName.RangeValidator = false;
			((System.Windows.Forms.Control)(this.mskName)).Size = new System.Drawing.Size(140, 20);
			((System.Windows.Forms.Control)(this.mskName)).TabIndex = 117;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(16, 56);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(47, 13);
			this.lblName.TabIndex = 116;
			this.lblName.Text = "Nombre:";
			// 
			// mskID
			// 
			this.mskID.AllowBlank = true;
			this.mskID.AllowQuotes = false;
			this.mskID.ExpErrorMessage = "";
			this.mskID.Expression = "";
			this.mskID.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskID)).Location = new System.Drawing.Point(96, 32);
			this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskID.Max = 1.7976931348623157E+308;
			this.mskID.Min = 0;
			((System.Windows.Forms.Control)(this.mskID)).Name = "mskID";
			this.mskID.RangeValidator = false;
			((System.Windows.Forms.Control)(this.mskID)).Size = new System.Drawing.Size(140, 20);
			((System.Windows.Forms.Control)(this.mskID)).TabIndex = 115;
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(16, 32);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(21, 13);
			this.lblID.TabIndex = 114;
			this.lblID.Text = "ID:";
			// 
			// lblOptions
			// 
			this.lblOptions.AutoSize = true;
			this.lblOptions.Location = new System.Drawing.Point(8, 7);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new System.Drawing.Size(78, 13);
			this.lblOptions.TabIndex = 124;
			this.lblOptions.Text = "Características";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(88, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(672, 4);
			this.groupBox2.TabIndex = 125;
			this.groupBox2.TabStop = false;
			// 
			// mskDescriptionNew
			// 
			this.mskDescriptionNew.AllowBlank = true;
			this.mskDescriptionNew.AllowQuotes = false;
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Enabled = false;
			this.mskDescriptionNew.ExpErrorMessage = "";
			this.mskDescriptionNew.Expression = "";
			this.mskDescriptionNew.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Location = new System.Drawing.Point(400, 24);
			this.mskDescriptionNew.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskDescriptionNew.Max = 1.7976931348623157E+308;
			this.mskDescriptionNew.Min = 0;
			((System.Windows.Forms.TextBoxBase)(this.mskDescriptionNew)).Multiline = true;
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Name = "mskDescriptionNew";
			this.mskDescriptionNew.RangeValidator = false;
			((System.Windows.Forms.TextBox)(this.mskDescriptionNew)).ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).Size = new System.Drawing.Size(140, 72);
			((System.Windows.Forms.Control)(this.mskDescriptionNew)).TabIndex = 133;
			// 
			// lblDescriptionNew
			// 
			this.lblDescriptionNew.AutoSize = true;
			this.lblDescriptionNew.Location = new System.Drawing.Point(296, 26);
			this.lblDescriptionNew.Name = "lblDescriptionNew";
			this.lblDescriptionNew.Size = new System.Drawing.Size(66, 13);
			this.lblDescriptionNew.TabIndex = 132;
			this.lblDescriptionNew.Text = "Descripción:";
			// 
			// mskNameNew
			// 
			this.mskNameNew.AllowBlank = true;
			this.mskNameNew.AllowQuotes = false;
			((System.Windows.Forms.Control)(this.mskNameNew)).Enabled = false;
			this.mskNameNew.ExpErrorMessage = "";
			this.mskNameNew.Expression = "";
			this.mskNameNew.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskNameNew)).Location = new System.Drawing.Point(104, 48);
			this.mskNameNew.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskNameNew.Max = 1.7976931348623157E+308;
			this.mskNameNew.Min = 0;
			((System.Windows.Forms.Control)(this.mskNameNew)).Name = "mskNameNew";
			this.mskNameNew.RangeValidator = false;
			((System.Windows.Forms.Control)(this.mskNameNew)).Size = new System.Drawing.Size(140, 20);
			((System.Windows.Forms.Control)(this.mskNameNew)).TabIndex = 131;
			// 
			// lblNameNew
			// 
			this.lblNameNew.AutoSize = true;
			this.lblNameNew.Location = new System.Drawing.Point(16, 50);
			this.lblNameNew.Name = "lblNameNew";
			this.lblNameNew.Size = new System.Drawing.Size(47, 13);
			this.lblNameNew.TabIndex = 130;
			this.lblNameNew.Text = "Nombre:";
			// 
			// mskIDNew
			// 
			this.mskIDNew.AllowBlank = true;
			this.mskIDNew.AllowQuotes = false;
			this.mskIDNew.ExpErrorMessage = "";
			this.mskIDNew.Expression = "";
			this.mskIDNew.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskIDNew)).Location = new System.Drawing.Point(104, 24);
			this.mskIDNew.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskIDNew.Max = 1.7976931348623157E+308;
			this.mskIDNew.Min = 0;
			((System.Windows.Forms.Control)(this.mskIDNew)).Name = "mskIDNew";
			this.mskIDNew.RangeValidator = false;
			((System.Windows.Forms.TextBoxBase)(this.mskIDNew)).ReadOnly = true;
			((System.Windows.Forms.Control)(this.mskIDNew)).Size = new System.Drawing.Size(140, 20);
			((System.Windows.Forms.Control)(this.mskIDNew)).TabIndex = 129;
			// 
			// lblIDNew
			// 
			this.lblIDNew.AutoSize = true;
			this.lblIDNew.Location = new System.Drawing.Point(16, 29);
			this.lblIDNew.Name = "lblIDNew";
			this.lblIDNew.Size = new System.Drawing.Size(21, 13);
			this.lblIDNew.TabIndex = 128;
			this.lblIDNew.Text = "ID:";
			// 
			// lblOptionsNew
			// 
			this.lblOptionsNew.AutoSize = true;
			this.lblOptionsNew.Location = new System.Drawing.Point(12, 7);
			this.lblOptionsNew.Name = "lblOptionsNew";
			this.lblOptionsNew.Size = new System.Drawing.Size(78, 13);
			this.lblOptionsNew.TabIndex = 134;
			this.lblOptionsNew.Text = "Características";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(97, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(664, 4);
			this.groupBox4.TabIndex = 135;
			this.groupBox4.TabStop = false;
			// 
			// btnClean
			// 
			this.btnClean.Enabled = false;
			this.btnClean.Location = new System.Drawing.Point(8, 112);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(80, 24);
			this.btnClean.TabIndex = 334;
			this.btnClean.Text = "Limpiar";
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// chkActivatedNew
			// 
			this.chkActivatedNew.Enabled = false;
			this.chkActivatedNew.Location = new System.Drawing.Point(600, 24);
			this.chkActivatedNew.Name = "chkActivatedNew";
			this.chkActivatedNew.Size = new System.Drawing.Size(64, 24);
			this.chkActivatedNew.TabIndex = 335;
			this.chkActivatedNew.Text = "Activo";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Enabled = false;
			this.btnSave.Location = new System.Drawing.Point(683, 112);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 24);
			this.btnSave.TabIndex = 339;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Enabled = false;
			this.btnCancel.Location = new System.Drawing.Point(587, 112);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 338;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// rdbStatus
			// 
			this.rdbStatus.Checked = true;
			this.rdbStatus.Location = new System.Drawing.Point(600, 62);
			this.rdbStatus.Name = "rdbStatus";
			this.rdbStatus.Size = new System.Drawing.Size(97, 16);
			this.rdbStatus.TabIndex = 127;
			this.rdbStatus.TabStop = true;
			this.rdbStatus.Text = "Todos";
			// 
			// rdbStatusActivated
			// 
			this.rdbStatusActivated.Location = new System.Drawing.Point(600, 24);
			this.rdbStatusActivated.Name = "rdbStatusActivated";
			this.rdbStatusActivated.Size = new System.Drawing.Size(57, 24);
			this.rdbStatusActivated.TabIndex = 128;
			this.rdbStatusActivated.Text = "Activo";
			// 
			// rdbNotAvtivated
			// 
			this.rdbNotAvtivated.Location = new System.Drawing.Point(600, 41);
			this.rdbNotAvtivated.Name = "rdbNotAvtivated";
			this.rdbNotAvtivated.Size = new System.Drawing.Size(65, 23);
			this.rdbNotAvtivated.TabIndex = 129;
			this.rdbNotAvtivated.Text = "Inactivo";
			// 
			// mskCodeNew
			// 
			this.mskCodeNew.AllowBlank = true;
			this.mskCodeNew.AllowQuotes = false;
			((System.Windows.Forms.Control)(this.mskCodeNew)).Enabled = false;
			this.mskCodeNew.ExpErrorMessage = "";
			this.mskCodeNew.Expression = "";
			this.mskCodeNew.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskCodeNew)).Location = new System.Drawing.Point(104, 72);
			this.mskCodeNew.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskCodeNew.Max = 1.7976931348623157E+308;
			this.mskCodeNew.Min = 0;
			((System.Windows.Forms.Control)(this.mskCodeNew)).Name = "mskCodeNew";
			this.mskCodeNew.RangeValidator = false;
			((System.Windows.Forms.Control)(this.mskCodeNew)).Size = new System.Drawing.Size(140, 20);
			((System.Windows.Forms.Control)(this.mskCodeNew)).TabIndex = 341;
			// 
			// lblCodeNew
			// 
			this.lblCodeNew.AutoSize = true;
			this.lblCodeNew.Location = new System.Drawing.Point(16, 75);
			this.lblCodeNew.Name = "lblCodeNew";
			this.lblCodeNew.Size = new System.Drawing.Size(43, 13);
			this.lblCodeNew.TabIndex = 340;
			this.lblCodeNew.Text = "Código:";
			// 
			// mskCode
			// 
			this.mskCode.AllowBlank = true;
			this.mskCode.AllowQuotes = false;
			this.mskCode.ExpErrorMessage = "";
			this.mskCode.Expression = "";
			this.mskCode.ForceValidation = false;
			((System.Windows.Forms.Control)(this.mskCode)).Location = new System.Drawing.Point(432, 32);
			this.mskCode.Masked = Pritelor.Next.Windows.Forms.Mask.String;
			this.mskCode.Max = 1.7976931348623157E+308;
			this.mskCode.Min = 0;
			((System.Windows.Forms.Control)(this.mskCode)).Name = "mskCode";
			this.mskCode.RangeValidator = false;
			((System.Windows.Forms.Control)(this.mskCode)).Size = new System.Drawing.Size(140, 20);
			((System.Windows.Forms.Control)(this.mskCode)).TabIndex = 343;
			// 
			// lblCode
			// 
			this.lblCode.AutoSize = true;
			this.lblCode.Location = new System.Drawing.Point(376, 32);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(43, 13);
			this.lblCode.TabIndex = 342;
			this.lblCode.Text = "Código:";
			// 
			// CatalogStdForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 515);
			this.HeightDetail = 140;
			this.HeightFilter = 130;
			this.Name = "CatalogStdForm";
			this.ShowButtonApply = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Catalog Special Services";
			this.Load += new System.EventHandler(this.CatalogStdForm_Load);
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelDetailContent.PerformLayout();
			this.ResumeLayout(false);

		}


		/// <summary>
		/// Off, the id is the next sequence value as plain digits. On, it is "1", then the value
		/// padded to six digits, then the terminalID session variable padded to three. For example,
		/// value 42 and terminal 7 give "1000042007". The padding never truncates, so a value of
		/// 1000000 or more yields eleven digits, beyond what Save's Convert.ToInt32 accepts.
		/// </summary>
		protected string GenerateUniqueId(string sequence){
			string retVal = "";
			if(generateUniqueID){
				string sqlValue = this.SqlHelper.NextValue(sequence).ToString("000000");
				retVal = "1" + sqlValue + System.Convert.ToInt32(this.AppSession.EnvVariables["terminalID"]).ToString("000");	
			}
			else retVal = this.SqlHelper.NextValue(sequence).ToString();
			return retVal;
		}

		/// <summary>
		/// Doubles every single quote so the text stays inside a quoted SQL literal: d'Or becomes
		/// d''Or. Null becomes an empty string, so callers can pass raw control text.
		/// </summary>
		private static string EscapeSqlText(string value)
		{
			if(value == null) return "";
			return value.Replace("'", "''");
		}

		// Métodos Locales Protegidos
		protected virtual bool ValidateFields()	{
			bool result = true;

			if(this.mskNameNew.Enabled && this.mskNameNew.Visible)
			{
				if(this.mskNameNew.Text!="")
				{
					if(this.mskCodeNew.Enabled && this.mskCodeNew.Visible)
					{
						if(this.mskCodeNew.Text!="")
						{
							this.Cod=this.mskCodeNew.Text;
						}
						else
						{
							MessageBox.Show("Introducir el código", "Aviso");
							this.mskCodeNew.Focus();
							result = false;
						}
					}
					if(this.mskDescriptionNew.Enabled && this.mskDescriptionNew.Visible)
					{
						if(this.mskDescriptionNew.Text!="")
						{
							this.Des=this.mskDescriptionNew.Text;
						}
						else
						{
							MessageBox.Show("Introducir la Descripción", "Aviso");
							this.mskDescriptionNew.Focus();
							result = false;
						}
					}
					
				}
				else
				{
					MessageBox.Show("Introducir el nombre", "Aviso");
					this.mskNameNew.Focus();
					result = false;
				}
			}

			return result;
		}
		

		/// <summary>
		/// Checking rdbStatus again means the next Search applies no activated condition.
		/// </summary>
		protected virtual void CleanFilterFields()
		{
			this.mskID.Text = "";
			this.mskName.Text = "";
			this.rdbStatus.Checked = true;
		}

		/// <summary>
		/// Keeps the ID and the code, so Limpiar in the detail panel leaves the key of the record
		/// under edit. CleanAllDetailFields clears those as well and is used for Add and Cancel.
		/// </summary>
		protected virtual void CleanDetailFields()
		{
			this.mskNameNew.Text = "";
			this.chkActivatedNew.Checked = false;
			this.mskDescriptionNew.Text = "";
		}

		protected virtual void CleanAllDetailFields()
		{
			this.mskIDNew.Text = "";
			this.mskNameNew.Text = "";
			this.mskCodeNew.Text = "";
			this.chkActivatedNew.Checked = false;			
			this.mskDescriptionNew.Text = "";
		}

		/// <summary>
		/// mskIDNew is never toggled here and stays read-only in both states.
		/// </summary>
		protected virtual void EnableDisableDetailFields(bool prmBool)
		{
			if(prmBool)
			{
				this.mskNameNew.Enabled = true;
				this.mskDescriptionNew.Enabled = true;
				this.mskCodeNew.Enabled = true;
				this.chkActivatedNew.Enabled = true;
				this.btnCancel.Enabled = true;
				this.btnSave.Enabled = true;
				this.btnClean.Enabled = true;
			}
			else
			{
				this.mskNameNew.Enabled = false;
				this.mskCodeNew.Enabled = false;
				this.mskDescriptionNew.Enabled = false;
				this.chkActivatedNew.Enabled = false;
				this.btnCancel.Enabled = false;
				this.btnSave.Enabled = false;
				this.btnClean.Enabled = false;
			}
		}

		protected string GetSelectedStatus()
		{
			if(this.rdbStatusActivated.Checked) return "1";
			else return "0";
		}

		protected string ConvertBooleanToCharString(bool prmBool)
		{
			if(prmBool) return "1";
			else return "0";
		}

		/// <summary>
		/// Only the exact text "0" is false; anything else is true. That includes an empty string,
		/// which DBNull.Value.ToString() returns. A null argument throws.
		/// </summary>
		protected bool ConvertCharStringToBoolean(string prmStr)
		{
			if(prmStr.Equals("0")) return false;
			else return true;
		}

		/// <summary>
		/// The always-true 1&gt;0 lets every filter be appended as " AND ...". Rows already flagged
		/// deleted='1' are always excluded.
		/// </summary>
		protected virtual void Search()
		{
			string mySql = "SELECT b."+this.PrimaryKey+", b.name, b.code, b.description, b.activated, t.name as creator, b.created, tt.name as updater, b.updated";
			mySql += " FROM "+this.TableName+" b ";
			// Both joins are inner joins, so a row whose created_by or updated_by has no matching
			// users row never appears.
			mySql+="INNER JOIN users t on t.usr_id = b.created_by";
			mySql+=" INNER JOIN users tt on tt.usr_id = b.updated_by";
			mySql += " WHERE 1>0 and b.deleted!='1'";

			if(!rdbStatus.Checked)
			{
				mySql += " AND b.activated=" + this.GetSelectedStatus();
			}

			// Name and code use a case-insensitive substring match, while the ID filter on the key
			// column is an exact match.
			if(this.mskName.Text!="")
			{
				mySql += " AND (b.name) ilike ('%" + EscapeSqlText(this.mskName.Text)+"%')";
			}			
				
			if(this.mskID.Text != "")
			{
				mySql += " AND b." + this.primaryKey + " = '" + EscapeSqlText(this.mskID.Text)+"' ";
			}
			if(this.mskCode.Text!="")
			{
				mySql += " AND (b.code) ilike ('%" + EscapeSqlText(this.mskCode.Text)+"%') ";
			}

			this.DataHelper.Query(mySql);
			this.DataHelper.Next();
			dataTable = this.DataHelper.DataTable;
			// DbRecords becomes 0 when the helper returned no table.
			this.DbRecords = dataTable != null ? dataTable.Rows.Count : 0;
			
			if(this.DataHelper.DataTable != null && this.DataHelper.DataTable.Rows.Count !=0)
			{
				this.dataGridResult.DataSource = this.DataHelper.DataTable;
				this.dataGridResult.SetColumnName(this.PrimaryKey,"ID");
				
				this.dataGridResult.SetColumnSize("name", nameColumnSize);
				this.dataGridResult.SetColumnName("name", nameColumnText);

				if(!showCode)
				{
					// Only the grid's column style is removed; the code column stays in the
					// DataTable.
					this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["code"]);
				}
				else
				{
					this.dataGridResult.SetColumnSize("code",codeColumnSize);
					this.dataGridResult.SetColumnName("code",codeColumnText);
				}
				this.dataGridResult.SetColumnSize("description",descriptionColumnSize);
				this.dataGridResult.SetColumnName("description", descriptionColumnText);
				
				
				// Shows the activated column as a checkbox that maps the strings "1" and "0" to
				// checked and unchecked, and DBNull to the null state.
				DataGridBoolColumn  checkBoxActiveColumn = new DataGridBoolColumn();
				checkBoxActiveColumn.Width = -1; 
				checkBoxActiveColumn.HeaderText="Activo";
				checkBoxActiveColumn.MappingName = "activated"; 
				checkBoxActiveColumn.FalseValue = "0"; 
				checkBoxActiveColumn.TrueValue = "1";
				checkBoxActiveColumn.NullValue = System.DBNull.Value; 
				
				this.dataGridResult.SetColumnName("creator", createdByColumnText);
				this.dataGridResult.SetColumnSize("creator", createdByColumnSize);
				this.dataGridResult.SetColumnName("created",createdColumnText);
				this.dataGridResult.SetColumnSize("created", createdColumnSize);
				this.dataGridResult.SetColumnName("updater",updatedByColumnText);
				this.dataGridResult.SetColumnSize("updater", updatedByColumnSize);
				this.dataGridResult.SetColumnName("updated",updatedColumnText);
				this.dataGridResult.SetColumnSize("updated", updatedColumnSize);

				int index = this.dataGridResult.TableStyles[0].GridColumnStyles.IndexOf(this.dataGridResult.TableStyles[0].GridColumnStyles["activated"] );
				// The text column is dropped and the checkbox column is appended, so Activo always
				// ends up as the last grid column.
				this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["activated"]);
				this.dataGridResult.TableStyles[0].GridColumnStyles.Add(checkBoxActiveColumn);
				// A successful search clears and disables the detail panel, discarding any unsaved
				// edit.
				this.btnCancel_Click(null,null);
			} 
			else
			{
				MessageBox.Show("No se encontraron registros para los valores especificados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Unbinding the grid makes Delete and ApplyToCombo refuse until the next Search
				// succeeds.
				this.dataGridResult.DataSource = null;
			}
		}

		/// <summary>
		/// Only the UPDATE path asks for confirmation. It targets the row whose key is in mskIDNew.
		/// The INSERT path takes a fresh id from SequenceName and stores deleted='0', so the new
		/// row matches Search's filter.
		/// </summary>
		protected virtual void Save()
		{
			string addCommand;
			if(!this.adding)
			{
				if(this.ValidateFields())
				{
					if(MessageBox.Show("Desea guardar los cambios", "Aviso", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
						addCommand = "UPDATE " + this.TableName + " SET Name = '" + EscapeSqlText(this.mskNameNew.Text) + "', code ='"+EscapeSqlText(Cod)+"', description='"+EscapeSqlText(Des)+"', activated='" + this.ConvertBooleanToCharString(this.chkActivatedNew.Checked)+"', updated=CURRENT_TIMESTAMP, updated_by=" + this.AppSession.UserId + " WHERE " + this.PrimaryKey + "='" + EscapeSqlText(this.mskIDNew.Text) + "'";
						if(this.DataHelper.Update(addCommand))
						{
							MessageBox.Show("El registro ha sido modificado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							this.Search();
						}
						else 
						{
							MessageBox.Show("No se puedo modificar el registro", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
						}
					}
				}
			}
			else
			{
				if(this.ValidateFields())
				{
					int id=1;

					// Convert.ToInt32 throws if the generated id is not an integer that fits in 32
					// bits.
					id=System.Convert.ToInt32(GenerateUniqueId(this.SequenceName));	
					addCommand = "INSERT INTO "+this.TableName+" ("+this.PrimaryKey+",code,name,description,updated,created,created_by,updated_by,activated,deleted) VALUES ("+id+",'"+EscapeSqlText(Cod)+"','"+EscapeSqlText(this.mskNameNew.Text)+"','"+EscapeSqlText(Des)+"',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP,"+ this.AppSession.UserId +","+ this.AppSession.UserId +",'"+ this.ConvertBooleanToCharString(this.chkActivatedNew.Checked) +"','0')";
					
					if(this.DataHelper.Update(addCommand))
					{
						MessageBox.Show("El registro se guardó exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.Search();
					}
					else
					{
						MessageBox.Show("No se pudo guardar el registro", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// A soft delete: it sets deleted='1' and updated but leaves updated_by unchanged. Search's
		/// deleted filter then hides the row. Only the grid's current row is used, even when
		/// several rows are selected.
		/// </summary>
		protected virtual void Delete()
		{
			if(this.dataGridResult.DataSource != null && this.dataGridResult.SelectedDataRows.Count!=0)
			{
				if(MessageBox.Show("Esta seguro de eliminar el registro", "Eliminar Registro", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					String deleteCommand = "UPDATE "+this.TableName+" SET Deleted = '1', updated = current_timestamp WHERE "+ this.PrimaryKey +"='" + EscapeSqlText(System.Convert.ToString(this.dataGridResult.GetCurrentRowId(this.PrimaryKey))) + "'";
					if(this.DataHelper.Update(deleteCommand))
					{
						MessageBox.Show("El registro ha sido eliminado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.Search();
					}
					else
					{
						MessageBox.Show("No se pudo eliminar el registro", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			else
			{
				MessageBox.Show("Favor de seleccionar un registro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Acts only on false; passing true restores nothing. It hides the code boxes, shrinks the
		/// detail area from 140 to 130 and the description box to 48, and moves the buttons and
		/// status radios into the freed space.
		/// </summary>
		protected virtual void DontShowCode(bool showCode)
		{
			if(!showCode)
			{
				this.lblCode.Visible = false;
				this.mskCode.Visible = false;
				this.lblCodeNew.Visible = false;
				this.mskCodeNew.Visible = false;
				this.HeightDetail = 130;
				this.mskDescriptionNew.Height = 48;
				this.btnClean.Location = new System.Drawing.Point(8, 102);
				this.btnCancel.Location = new System.Drawing.Point(616, 102);
				this.btnSave.Location = new System.Drawing.Point(712, 102);
				this.rdbStatusActivated.Location = new System.Drawing.Point(296, 24);
				this.rdbNotAvtivated.Location = new System.Drawing.Point(296, 44);
				this.rdbStatus.Location = new System.Drawing.Point(296, 66);
			}
		}

		// Métodos Protegidos
		protected virtual void EditDetailFillItems(bool prmBool)
		{
			// This is set before the selection is checked, so after the no-selection message a
			// later Save still takes the UPDATE path.
			this.adding=false;
			if(this.dataGridResult.CurrentRowIndex != -1)
			{
				String selectCommand = "SELECT " + this.PrimaryKey + ", name, code, description, activated FROM " + this.TableName + " where " + this.PrimaryKey + "='" + EscapeSqlText(System.Convert.ToString(this.dataGridResult.GetCurrentRowId(this.PrimaryKey))) + "'";	
				// The row is read again from the table instead of the grid, so the detail boxes
				// show the stored values. If the query finds nothing, the panel is left unchanged.
				this.DataHelper.Query(selectCommand);

				if(this.DataHelper.Next())
				{
					EnableDisableDetailFields(prmBool);
					this.mskIDNew.Text = this.DataHelper.FieldValue(this.PrimaryKey).ToString();
					this.mskNameNew.Text = this.DataHelper.FieldValue("name").ToString();
					this.mskCodeNew.Text = this.DataHelper.FieldValue("code").ToString();
					this.mskDescriptionNew.Text = this.DataHelper.FieldValue("description").ToString();
					this.chkActivatedNew.Checked = this.ConvertCharStringToBoolean(this.DataHelper.FieldValue("activated").ToString());
				}
			}
			else
			{
				MessageBox.Show("Favor de seleccionar un registo","Aviso",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
	
		// Eventos Controles Filter
		protected void buttonClear_Click(object sender, EventArgs e) {
			this.CleanFilterFields();
		}
		protected void buttonSearch_Click(object sender, EventArgs e) {
			this.Search();
		}

		// Eventos Controles Result
		protected void buttonRefresh_Click(object sender, EventArgs e) {
			// Re-runs Search with whatever is currently in the filter boxes.
			this.buttonSearch_Click(null,null);
		}
		protected void buttonCancel_Click(object sender, EventArgs e) {			
			// Also unbinds the grid, so Edit, Detail and Delete have no row until the next search.
			this.btnCancel_Click(null,null);
			this.dataGridResult.DataSource=null;
		}

		// Eventos Controles Botones
		protected virtual void buttonDelete_Click(object sender, EventArgs e) {
			this.Delete();
		}
		protected virtual void buttonEdit_Click(object sender, EventArgs e) {
			this.EditDetailFillItems(true);
		}
		protected virtual void buttonAdd_Click(object sender, EventArgs e) {
			this.adding = true;

			this.CleanAllDetailFields();
			this.EnableDisableDetailFields(true);
			// New records default to active, after CleanAllDetailFields has unchecked the box.
			this.chkActivatedNew.Checked = true;
		}

		protected virtual void buttonDetail_Click(object sender, EventArgs e) {
			this.EditDetailFillItems(false);
		}

		// Eventos Controles Detail
		protected void btnClean_Click(object sender, EventArgs e) {
			this.CleanDetailFields();
		}

		/// <summary>
		/// Search also calls this, with null arguments, after every search that finds rows.
		/// </summary>
		protected virtual void btnCancel_Click(object sender, EventArgs e)
		{
			this.CleanAllDetailFields();
			this.EnableDisableDetailFields(false);
		}

		protected virtual void btnSave_Click(object sender, EventArgs e)
		{
			this.Save();
		}

		/// <summary>
		/// Aplicar of a catalogue that a label button opens for its combo: the combo is filled again
		/// from the catalogue's table and shows the row chosen.
		/// </summary>
		protected void ApplyToCombo(object sender, EventArgs e)
		{
			if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
			{
				// The combo is reloaded before SelectedValue is set, so a row added in this form
				// is already in its list when it is selected.
				SqlHelper.ComboBox((Pritelor.Next.Windows.Forms.ComboBox) Control, TableName, PrimaryKey, "name", "-1", null, "ORDER BY name");
				((Pritelor.Next.Windows.Forms.ComboBox) Control).SelectedValue = dataGridResult.GetCurrentRowId(PrimaryKey);
				Close();
			}
		}

		private void CatalogStdForm_Load(object sender, System.EventArgs e)
		{
			// Layout depends on showCode only at this point, once per load.
			this.DontShowCode(this.showCode);
		}
	}
}
