/*
 * Keeps the rows of the forms table in a master-detail screen. The filter panel builds the search
 * query, the grid shows the results, and the detail panel adds, edits or views one row. Delete is
 * a soft delete that sets deleted='1'. When Control is set, the form works as a picker: Apply
 * writes the selected form name into that combo box and closes. The adding flag is shared by the
 * handlers; it decides whether the name field can be edited, whether the duplicate-name check
 * runs, and whether Save inserts or updates. Load must fill the combo boxes before Search and the
 * validation read their SelectedValue.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public class FormsAdministrator : TemplateForm
	{
		/// <summary>
		/// Detail panel height used whenever the panel is opened; it matches the designer's
		/// HeightDetail, and setting HeightDetail to 0 collapses the panel.
		/// </summary>
		private const int intHeightDetail = 160;
		protected Label lblName;
		protected Label lblID;
		private Label lblOptions;
		private GroupBox groupBox2;
		protected Label lblDescriptionNew;
		protected Label lblNameNew;
		protected Label lblIDNew;
		private Label lblOptionsNew;
		private GroupBox groupBox4;
		protected Button btnClean;
		protected Button btnSave;
		protected Button btnCancel;
		private DataTable dataTable;
		protected Label label2;
		protected Label label3;
		protected Label label5;
		protected Label label6;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFPName;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtFPClass;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPID;
		protected System.Windows.Forms.RadioButton rdbFPStatusActivated;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPDescription;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPName;
		protected System.Windows.Forms.CheckBox chkDPActivated;
		protected System.Windows.Forms.RadioButton rdbFPStatus;
		protected System.Windows.Forms.RadioButton rdbFPNotAvtivated;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPClass;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDPAssembly;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDPGroup;
		private Pritelor.Next.Windows.Forms.ComboBox cmbDPBusModel;
		private Pritelor.Next.Windows.Forms.ComboBox cmbFPBusModel;
		private Pritelor.Next.Windows.Forms.ComboBox cmbFPGroup;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnDPGroup;
		private GroupBox groupBox3;
		protected Label lblDPGroup;
		protected Label lblDPBusModel;
		private GroupBox gbxHidden;
		private Pritelor.Next.Windows.Forms.LabelButton lblBtnDPBusModel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// True while a new row is being entered, false while an existing row is edited. Save, the
		/// name field lock and the duplicate-name check all branch on it.
		/// </summary>
		public bool adding = true;
        /// <summary>
        /// Set in the constructor and used by every query, so all statements target the same table
        /// and key column.
        /// </summary>
        private string tableName = "";
        private string sequenceName = "";
        private string primaryKey = "";

		/// <summary>
		/// The table, sequence and key names are assigned after InitializeComponent and before
		/// Load, so they are ready before any handler builds SQL.
		/// </summary>
		public FormsAdministrator()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            tableName = "forms";
            sequenceName = "sq_forms";
            primaryKey = "frm_nemonic";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mskTxtFPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblID = new System.Windows.Forms.Label();
			this.lblOptions = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.mskTxtDPDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblDescriptionNew = new System.Windows.Forms.Label();
			this.mskTxtDPName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblNameNew = new System.Windows.Forms.Label();
			this.mskTxtDPID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblIDNew = new System.Windows.Forms.Label();
			this.lblOptionsNew = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btnClean = new System.Windows.Forms.Button();
			this.chkDPActivated = new System.Windows.Forms.CheckBox();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.rdbFPStatus = new System.Windows.Forms.RadioButton();
			this.rdbFPStatusActivated = new System.Windows.Forms.RadioButton();
			this.rdbFPNotAvtivated = new System.Windows.Forms.RadioButton();
			this.mskTxtDPClass = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.mskTxtDPAssembly = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.cmbDPGroup = new Pritelor.Next.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbFPGroup = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtFPClass = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.lblBtnDPGroup = new Pritelor.Next.Windows.Forms.LabelButton();
			this.cmbDPBusModel = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbFPBusModel = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBtnDPBusModel = new Pritelor.Next.Windows.Forms.LabelButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.gbxHidden = new System.Windows.Forms.GroupBox();
			this.lblDPGroup = new System.Windows.Forms.Label();
			this.lblDPBusModel = new System.Windows.Forms.Label();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.gbxHidden.SuspendLayout();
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
			this.tabControlFilter.Size = new System.Drawing.Size(784, 88);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(776, 62);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.groupBox3);
			this.panelFilterGeneral.Controls.Add(this.cmbFPBusModel);
			this.panelFilterGeneral.Controls.Add(this.mskTxtFPClass);
			this.panelFilterGeneral.Controls.Add(this.label6);
			this.panelFilterGeneral.Controls.Add(this.label5);
			this.panelFilterGeneral.Controls.Add(this.cmbFPGroup);
			this.panelFilterGeneral.Controls.Add(this.lblOptions);
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Controls.Add(this.mskTxtFPName);
			this.panelFilterGeneral.Controls.Add(this.lblName);
			this.panelFilterGeneral.Controls.Add(this.lblID);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(784, 88);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(800, 245);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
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
			this.panelFilterTop.Size = new System.Drawing.Size(800, 88);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 213);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.ReadOnly = true;
			this.dataGridResult.SingleSelect = true;
			this.dataGridResult.Size = new System.Drawing.Size(784, 189);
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
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(712, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Text = "Aplicar";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(232, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancelar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Controls.Add(this.gbxHidden);
			this.panelDetailContent.Controls.Add(this.cmbDPBusModel);
			this.panelDetailContent.Controls.Add(this.lblBtnDPGroup);
			this.panelDetailContent.Controls.Add(this.cmbDPGroup);
			this.panelDetailContent.Controls.Add(this.mskTxtDPAssembly);
			this.panelDetailContent.Controls.Add(this.label3);
			this.panelDetailContent.Controls.Add(this.mskTxtDPClass);
			this.panelDetailContent.Controls.Add(this.label2);
			this.panelDetailContent.Controls.Add(this.btnSave);
			this.panelDetailContent.Controls.Add(this.btnCancel);
			this.panelDetailContent.Controls.Add(this.btnClean);
			this.panelDetailContent.Controls.Add(this.lblOptionsNew);
			this.panelDetailContent.Controls.Add(this.groupBox4);
			this.panelDetailContent.Controls.Add(this.mskTxtDPDescription);
			this.panelDetailContent.Controls.Add(this.lblDescriptionNew);
			this.panelDetailContent.Controls.Add(this.mskTxtDPName);
			this.panelDetailContent.Controls.Add(this.lblNameNew);
			this.panelDetailContent.Controls.Add(this.mskTxtDPID);
			this.panelDetailContent.Controls.Add(this.lblIDNew);
			this.panelDetailContent.Controls.Add(this.lblBtnDPBusModel);
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(800, 160);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(424, 8);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(328, 8);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Text = "Eliminar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(520, 8);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(616, 8);
			this.buttonDetail.Name = "buttonDetail";
			this.buttonDetail.Text = "Detalle";
			this.buttonDetail.Click += new System.EventHandler(this.buttonDetail_Click);
			// 
			// mskTxtFPName
			// 
			this.mskTxtFPName.AllowBlank = true;
			this.mskTxtFPName.ExpErrorMessage = "";
			this.mskTxtFPName.Expression = "";
			this.mskTxtFPName.ForceValidation = false;
			this.mskTxtFPName.Location = new System.Drawing.Point(64, 32);
			this.mskTxtFPName.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtFPName.Max = 1.7976931348623157E+308;
			this.mskTxtFPName.Min = 0;
			this.mskTxtFPName.Name = "mskTxtFPName";
			this.mskTxtFPName.RangeValidator = false;
			this.mskTxtFPName.Size = new System.Drawing.Size(144, 20);
			this.mskTxtFPName.TabIndex = 117;
			this.mskTxtFPName.Text = "";
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(8, 32);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(48, 16);
			this.lblName.TabIndex = 116;
			this.lblName.Text = "Nombre:";
			// 
			// lblID
			// 
			this.lblID.AutoSize = true;
			this.lblID.Location = new System.Drawing.Point(256, 32);
			this.lblID.Name = "lblID";
			this.lblID.Size = new System.Drawing.Size(105, 16);
			this.lblID.TabIndex = 114;
			this.lblID.Text = "Modelo de Negocio:";
			// 
			// lblOptions
			// 
			this.lblOptions.AutoSize = true;
			this.lblOptions.Location = new System.Drawing.Point(0, 8);
			this.lblOptions.Name = "lblOptions";
			this.lblOptions.Size = new System.Drawing.Size(79, 16);
			this.lblOptions.TabIndex = 124;
			this.lblOptions.Text = "Características";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(88, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(696, 4);
			this.groupBox2.TabIndex = 125;
			this.groupBox2.TabStop = false;
			// 
			// mskTxtDPDescription
			// 
			this.mskTxtDPDescription.AllowBlank = true;
			this.mskTxtDPDescription.ExpErrorMessage = "";
			this.mskTxtDPDescription.Expression = "";
			this.mskTxtDPDescription.ForceValidation = false;
			this.mskTxtDPDescription.Location = new System.Drawing.Point(640, 48);
			this.mskTxtDPDescription.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtDPDescription.Max = 1.7976931348623157E+308;
			this.mskTxtDPDescription.Min = 0;
			this.mskTxtDPDescription.Multiline = true;
			this.mskTxtDPDescription.Name = "mskTxtDPDescription";
			this.mskTxtDPDescription.RangeValidator = false;
			this.mskTxtDPDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.mskTxtDPDescription.Size = new System.Drawing.Size(144, 48);
			this.mskTxtDPDescription.TabIndex = 133;
			this.mskTxtDPDescription.Text = "";
			// 
			// lblDescriptionNew
			// 
			this.lblDescriptionNew.AutoSize = true;
			this.lblDescriptionNew.Location = new System.Drawing.Point(552, 48);
			this.lblDescriptionNew.Name = "lblDescriptionNew";
			this.lblDescriptionNew.Size = new System.Drawing.Size(67, 16);
			this.lblDescriptionNew.TabIndex = 132;
			this.lblDescriptionNew.Text = "Descripción:";
			// 
			// mskTxtDPName
			// 
			this.mskTxtDPName.AllowBlank = true;
			this.mskTxtDPName.Enabled = false;
			this.mskTxtDPName.ExpErrorMessage = "";
			this.mskTxtDPName.Expression = "";
			this.mskTxtDPName.ForceValidation = false;
			this.mskTxtDPName.Location = new System.Drawing.Point(72, 48);
			this.mskTxtDPName.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtDPName.Max = 1.7976931348623157E+308;
			this.mskTxtDPName.Min = 0;
			this.mskTxtDPName.Name = "mskTxtDPName";
			this.mskTxtDPName.RangeValidator = false;
			this.mskTxtDPName.ReadOnly = true;
			this.mskTxtDPName.Size = new System.Drawing.Size(144, 20);
			this.mskTxtDPName.TabIndex = 131;
			this.mskTxtDPName.Text = "";
			this.mskTxtDPName.TextChanged += new System.EventHandler(this.mskTxtDPName_TextChanged);
			// 
			// lblNameNew
			// 
			this.lblNameNew.AutoSize = true;
			this.lblNameNew.Location = new System.Drawing.Point(16, 51);
			this.lblNameNew.Name = "lblNameNew";
			this.lblNameNew.Size = new System.Drawing.Size(48, 16);
			this.lblNameNew.TabIndex = 130;
			this.lblNameNew.Text = "Nombre:";
			// 
			// mskTxtDPID
			// 
			this.mskTxtDPID.AllowBlank = true;
			this.mskTxtDPID.ExpErrorMessage = "";
			this.mskTxtDPID.Expression = "";
			this.mskTxtDPID.ForceValidation = false;
			this.mskTxtDPID.Location = new System.Drawing.Point(72, 24);
			this.mskTxtDPID.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtDPID.Max = 1.7976931348623157E+308;
			this.mskTxtDPID.Min = 0;
			this.mskTxtDPID.Name = "mskTxtDPID";
			this.mskTxtDPID.RangeValidator = false;
			this.mskTxtDPID.ReadOnly = true;
			this.mskTxtDPID.Size = new System.Drawing.Size(144, 20);
			this.mskTxtDPID.TabIndex = 129;
			this.mskTxtDPID.Text = "";
			// 
			// lblIDNew
			// 
			this.lblIDNew.AutoSize = true;
			this.lblIDNew.Location = new System.Drawing.Point(16, 29);
			this.lblIDNew.Name = "lblIDNew";
			this.lblIDNew.Size = new System.Drawing.Size(19, 16);
			this.lblIDNew.TabIndex = 128;
			this.lblIDNew.Text = "ID:";
			// 
			// lblOptionsNew
			// 
			this.lblOptionsNew.AutoSize = true;
			this.lblOptionsNew.Location = new System.Drawing.Point(12, 7);
			this.lblOptionsNew.Name = "lblOptionsNew";
			this.lblOptionsNew.Size = new System.Drawing.Size(79, 16);
			this.lblOptionsNew.TabIndex = 134;
			this.lblOptionsNew.Text = "Características";
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(97, 12);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(695, 4);
			this.groupBox4.TabIndex = 135;
			this.groupBox4.TabStop = false;
			// 
			// btnClean
			// 
			this.btnClean.Location = new System.Drawing.Point(8, 128);
			this.btnClean.Name = "btnClean";
			this.btnClean.Size = new System.Drawing.Size(80, 24);
			this.btnClean.TabIndex = 334;
			this.btnClean.Text = "Limpiar";
			this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
			// 
			// chkDPActivated
			// 
			this.chkDPActivated.Location = new System.Drawing.Point(0, 8);
			this.chkDPActivated.Name = "chkDPActivated";
			this.chkDPActivated.Size = new System.Drawing.Size(64, 24);
			this.chkDPActivated.TabIndex = 335;
			this.chkDPActivated.Text = "Activo";
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(712, 128);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(80, 24);
			this.btnSave.TabIndex = 339;
			this.btnSave.Text = "Guardar";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.Location = new System.Drawing.Point(616, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 24);
			this.btnCancel.TabIndex = 338;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// rdbFPStatus
			// 
			this.rdbFPStatus.Checked = true;
			this.rdbFPStatus.Location = new System.Drawing.Point(0, 40);
			this.rdbFPStatus.Name = "rdbFPStatus";
			this.rdbFPStatus.Size = new System.Drawing.Size(97, 24);
			this.rdbFPStatus.TabIndex = 127;
			this.rdbFPStatus.TabStop = true;
			this.rdbFPStatus.Text = "Activo/Inactivo";
			// 
			// rdbFPStatusActivated
			// 
			this.rdbFPStatusActivated.Location = new System.Drawing.Point(0, 8);
			this.rdbFPStatusActivated.Name = "rdbFPStatusActivated";
			this.rdbFPStatusActivated.Size = new System.Drawing.Size(57, 24);
			this.rdbFPStatusActivated.TabIndex = 128;
			this.rdbFPStatusActivated.Text = "Activo";
			// 
			// rdbFPNotAvtivated
			// 
			this.rdbFPNotAvtivated.Location = new System.Drawing.Point(0, 24);
			this.rdbFPNotAvtivated.Name = "rdbFPNotAvtivated";
			this.rdbFPNotAvtivated.Size = new System.Drawing.Size(65, 23);
			this.rdbFPNotAvtivated.TabIndex = 129;
			this.rdbFPNotAvtivated.Text = "Inactivo";
			// 
			// mskTxtDPClass
			// 
			this.mskTxtDPClass.AllowBlank = true;
			this.mskTxtDPClass.ExpErrorMessage = "";
			this.mskTxtDPClass.Expression = "";
			this.mskTxtDPClass.ForceValidation = false;
			this.mskTxtDPClass.Location = new System.Drawing.Point(72, 72);
			this.mskTxtDPClass.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtDPClass.Max = 1.7976931348623157E+308;
			this.mskTxtDPClass.Min = 0;
			this.mskTxtDPClass.Name = "mskTxtDPClass";
			this.mskTxtDPClass.RangeValidator = false;
			this.mskTxtDPClass.Size = new System.Drawing.Size(144, 20);
			this.mskTxtDPClass.TabIndex = 343;
			this.mskTxtDPClass.Text = "";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 16);
			this.label2.TabIndex = 342;
			this.label2.Text = "Clase:";
			// 
			// mskTxtDPAssembly
			// 
			this.mskTxtDPAssembly.AllowBlank = true;
			this.mskTxtDPAssembly.ExpErrorMessage = "";
			this.mskTxtDPAssembly.Expression = "";
			this.mskTxtDPAssembly.ForceValidation = false;
			this.mskTxtDPAssembly.Location = new System.Drawing.Point(640, 24);
			this.mskTxtDPAssembly.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtDPAssembly.Max = 1.7976931348623157E+308;
			this.mskTxtDPAssembly.Min = 0;
			this.mskTxtDPAssembly.Name = "mskTxtDPAssembly";
			this.mskTxtDPAssembly.RangeValidator = false;
			this.mskTxtDPAssembly.Size = new System.Drawing.Size(144, 20);
			this.mskTxtDPAssembly.TabIndex = 345;
			this.mskTxtDPAssembly.Text = "Pritelor.Suite.Erp.Forms.dll";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(544, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(84, 16);
			this.label3.TabIndex = 344;
			this.label3.Text = "Archivo Binario:";
			// 
			// cmbDPGroup
			// 
			this.cmbDPGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDPGroup.Location = new System.Drawing.Point(376, 72);
			this.cmbDPGroup.Name = "cmbDPGroup";
			this.cmbDPGroup.Size = new System.Drawing.Size(144, 21);
			this.cmbDPGroup.TabIndex = 346;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(568, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(39, 16);
			this.label5.TabIndex = 349;
			this.label5.Text = "Group:";
			// 
			// cmbFPGroup
			// 
			this.cmbFPGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFPGroup.Location = new System.Drawing.Point(632, 32);
			this.cmbFPGroup.Name = "cmbFPGroup";
			this.cmbFPGroup.Size = new System.Drawing.Size(144, 21);
			this.cmbFPGroup.TabIndex = 348;
			// 
			// mskTxtFPClass
			// 
			this.mskTxtFPClass.AllowBlank = true;
			this.mskTxtFPClass.Enabled = false;
			this.mskTxtFPClass.ExpErrorMessage = "";
			this.mskTxtFPClass.Expression = "";
			this.mskTxtFPClass.ForceValidation = false;
			this.mskTxtFPClass.Location = new System.Drawing.Point(64, 56);
			this.mskTxtFPClass.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtFPClass.Max = 1.7976931348623157E+308;
			this.mskTxtFPClass.Min = 0;
			this.mskTxtFPClass.Name = "mskTxtFPClass";
			this.mskTxtFPClass.RangeValidator = false;
			this.mskTxtFPClass.Size = new System.Drawing.Size(144, 20);
			this.mskTxtFPClass.TabIndex = 351;
			this.mskTxtFPClass.Text = "";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 56);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(36, 16);
			this.label6.TabIndex = 350;
			this.label6.Text = "Clase:";
			// 
			// lblBtnDPGroup
			// 
			this.lblBtnDPGroup.Cancel = false;
			this.lblBtnDPGroup.Control = this.cmbDPGroup;
			this.lblBtnDPGroup.DialogAssemblyClass = "FormCategoriesAdministrator";
			this.lblBtnDPGroup.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnDPGroup.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnDPGroup.Location = new System.Drawing.Point(288, 72);
			this.lblBtnDPGroup.Name = "lblBtnDPGroup";
			this.lblBtnDPGroup.ParentForm = this;
			this.lblBtnDPGroup.TabIndex = 347;
			this.lblBtnDPGroup.Text = "Categoría";
			this.lblBtnDPGroup.OpenToReturn += new System.EventHandler(this.lblBtnDPGroup_OpenToReturn);
			// 
			// cmbDPBusModel
			// 
			this.cmbDPBusModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDPBusModel.Location = new System.Drawing.Point(376, 24);
			this.cmbDPBusModel.Name = "cmbDPBusModel";
			this.cmbDPBusModel.Size = new System.Drawing.Size(144, 21);
			this.cmbDPBusModel.TabIndex = 348;
			// 
			// cmbFPBusModel
			// 
			this.cmbFPBusModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFPBusModel.Location = new System.Drawing.Point(376, 32);
			this.cmbFPBusModel.Name = "cmbFPBusModel";
			this.cmbFPBusModel.Size = new System.Drawing.Size(144, 21);
			this.cmbFPBusModel.TabIndex = 352;
			// 
			// lblBtnDPBusModel
			// 
			this.lblBtnDPBusModel.Cancel = false;
			this.lblBtnDPBusModel.Control = this.cmbDPBusModel;
			this.lblBtnDPBusModel.DialogAssemblyClass = "BusinessModelAdministrator";
			this.lblBtnDPBusModel.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
			this.lblBtnDPBusModel.DialogAssemblyMethod = "OpenToReturn";
			this.lblBtnDPBusModel.Location = new System.Drawing.Point(256, 24);
			this.lblBtnDPBusModel.Name = "lblBtnDPBusModel";
			this.lblBtnDPBusModel.ParentForm = this;
			this.lblBtnDPBusModel.Size = new System.Drawing.Size(112, 24);
			this.lblBtnDPBusModel.TabIndex = 349;
			this.lblBtnDPBusModel.Text = "Modelo de Negocio";
			this.lblBtnDPBusModel.OpenToReturn += new System.EventHandler(this.lblBtnDPBusModel_OpenToReturn);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rdbFPNotAvtivated);
			this.groupBox3.Controls.Add(this.rdbFPStatus);
			this.groupBox3.Controls.Add(this.rdbFPStatusActivated);
			this.groupBox3.Location = new System.Drawing.Point(520, 56);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(32, 32);
			this.groupBox3.TabIndex = 353;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "groupBox3";
			this.groupBox3.Visible = false;
			// 
			// gbxHidden
			// 
			this.gbxHidden.Controls.Add(this.chkDPActivated);
			this.gbxHidden.Controls.Add(this.lblDPGroup);
			this.gbxHidden.Controls.Add(this.lblDPBusModel);
			this.gbxHidden.Location = new System.Drawing.Point(160, 104);
			this.gbxHidden.Name = "gbxHidden";
			this.gbxHidden.Size = new System.Drawing.Size(304, 48);
			this.gbxHidden.TabIndex = 350;
			this.gbxHidden.TabStop = false;
			this.gbxHidden.Text = "groupBox5";
			this.gbxHidden.Visible = false;
			// 
			// lblDPGroup
			// 
			this.lblDPGroup.AutoSize = true;
			this.lblDPGroup.Location = new System.Drawing.Point(56, 24);
			this.lblDPGroup.Name = "lblDPGroup";
			this.lblDPGroup.Size = new System.Drawing.Size(39, 16);
			this.lblDPGroup.TabIndex = 351;
			this.lblDPGroup.Text = "Group:";
			// 
			// lblDPBusModel
			// 
			this.lblDPBusModel.AutoSize = true;
			this.lblDPBusModel.Location = new System.Drawing.Point(112, 24);
			this.lblDPBusModel.Name = "lblDPBusModel";
			this.lblDPBusModel.Size = new System.Drawing.Size(105, 16);
			this.lblDPBusModel.TabIndex = 352;
			this.lblDPBusModel.Text = "Modelo de Negocio:";
			// 
			// FormsAdministrator
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 547);
			this.HeightDetail = 160;
			this.HeightFilter = 120;
			this.KeyPreview = true;
			this.Name = "FormsAdministrator";
			this.Share = true;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Formas";
			this.Load += new System.EventHandler(this.FormsAdministrator_Load);
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.gbxHidden.ResumeLayout(false);
		}
		#endregion
		
		#region TemplateForm Methods
		/// <summary>
		/// Puts every filter back to the value Search treats as no filter: empty text, "-1" in the
		/// combos, and the combined Activo/Inactivo radio.
		/// </summary>
		private void CleanFilterFields()
		{		
		
			mskTxtFPName.Text = "";				
			cmbFPBusModel.SelectedValue = "-1";
			mskTxtFPClass.Text = "";						
			cmbFPGroup.SelectedValue = "-1";
			rdbFPStatus.Checked = true;
		}
		
		/// <summary>
		/// In edit mode the name is kept because it is the key in the UPDATE's WHERE clause. The ID
		/// and the Activo box are left as they are.
		/// </summary>
		private void CleanDetailFields()
		{		
			if (adding)
			{
				mskTxtDPName.Text = "";			
			}					
			mskTxtDPClass.Text = "";
			cmbDPGroup.SelectedValue = "-1";
			cmbDPBusModel.SelectedValue = "-1";						
			mskTxtDPAssembly.Text = "Pritelor.Suite.Erp.Forms.dll";
			mskTxtDPDescription.Text = "";
		}
		
		/// <summary>
		/// Unlike CleanDetailFields, this also clears the name and unchecks Activo. The ID is left
		/// for buttonAdd_Click to overwrite.
		/// </summary>
		private void CleanAllDetailFields()
		{		
			mskTxtDPName.Text = "";					
			mskTxtDPClass.Text = "";
			cmbDPGroup.SelectedValue = "-1";
			cmbDPBusModel.SelectedValue = "-1";						
			mskTxtDPAssembly.Text = "Pritelor.Suite.Erp.Forms.dll";
			mskTxtDPDescription.Text = "";	
			chkDPActivated.Checked = false;
		}
		
		/// <summary>
		/// Only called when the combined radio is unchecked, so "1" means Activo was chosen and "0"
		/// means Inactivo.
		/// </summary>
		protected string GetSelectedStatus()
		{                  
		   return rdbFPStatusActivated.Checked ? "1" : "0";		   
		}
		
		protected string ConvertBooleanToCharString(bool prmBool)
		{                  
		   return prmBool ? "1" : "0";	   
		}
		
		/// <summary>
		/// Any text other than "0" gives true, so both "1" and "" give true. prmStr must not be
		/// null, or Equals throws a NullReferenceException.
		/// </summary>
		protected bool ConvertCharStringToBoolean(string prmStr)
		{                  
		   return prmStr.Equals("0") ? false : true;
		}

		/// <summary>
		/// Doubles each single quote so the text stays inside a quoted SQL literal, for example
		/// O'Neil becomes O''Neil. A null input is returned as null.
		/// </summary>
		private static string EscapeSqlText(string prmValue)
		{
			return prmValue == null ? prmValue : prmValue.Replace("'", "''");
		}

        private void Search()
		{			
			string strQuery;
			
			
            // "1>0" is always true, so every optional filter below can start with " and" without
            // checking whether it is the first condition.
            strQuery = "select form_id, frm_nemonic, class, executable_file, description from " + tableName + " where 1>0 and deleted!='1'";
			
            if (!rdbFPStatus.Checked)
            {
                // Example: with Activo chosen and name "Ab", the query ends with " and activated=1
                // and lower(frm_nemonic) like '%ab%' ORDER BY  form_id".
                strQuery = strQuery + " and activated=" + GetSelectedStatus();
			}
            if (mskTxtFPName.Text != "")
            {
                // Both sides are lowercased, so the name match ignores case. The class filter
                // below does not lowercase, so its match follows the database's default case
                // rules.
                strQuery = strQuery + " and lower(frm_nemonic) like '%" + EscapeSqlText(mskTxtFPName.Text.ToLower()) + "%'";
            }
            if (cmbFPBusModel.SelectedValue.ToString()!= "-1" )
            {
                strQuery = strQuery + " and bns_mdl_id=" + cmbFPBusModel.SelectedValue.ToString();
            }            
            if (mskTxtFPClass.Text != "")
            {
                strQuery = strQuery + " and class like '%" + EscapeSqlText(mskTxtFPClass.Text) + "%'";
			}
            if (cmbFPGroup.SelectedValue.ToString() != "-1")
            {
                // GROUP is quoted because it is a reserved SQL word.
                strQuery = strQuery + " and \"GROUP\"="+ cmbFPGroup.SelectedValue.ToString();
            }
			strQuery += " ORDER BY  form_id";
			
			DataHelper.Query(strQuery);
			DataHelper.Next();
            
			dataTable = DataHelper.DataTable;
			
			if (DataHelper.DataTable != null && DataHelper.DataTable.Rows.Count > 0)
			
				{					
					dataGridResult.DataSource = DataHelper.DataTable;
                    DbRecords = DataHelper.DataTable.Rows.Count;
                    dataGridResult.SetColumnName("form_id", "ID");
                    dataGridResult.SetColumnName("frm_nemonic", "Nombre");
                    dataGridResult.SetColumnSize("frm_nemonic", 160);
                    dataGridResult.SetColumnName("class", "Clase");
                    dataGridResult.SetColumnSize("class", 160);
                    dataGridResult.SetColumnName("description", "Descripción");
                    dataGridResult.SetColumnSize("description", 150);
                    dataGridResult.SetColumnName("executable_file", "Binario");
                    dataGridResult.SetColumnSize("executable_file", 160);
					dataGridResult.VoidEdit = true;
					// Clears and collapses the detail panel, so a new result set never sits beside
					// details from an earlier row.
					btnCancel_Click(null,null);
				}
			else
			{
				MessageBox.Show ("No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				dataGridResult.DataSource = null;
			}
		}
		
		/// <summary>
		/// HeightDetail is set in both branches, so the panel opens for the read-only view as well.
		/// btnCancel_Click later collapses it by setting HeightDetail to 0.
		/// </summary>
		private void EnableDisableDetailFields(bool prmBool)
		{
			HeightDetail = intHeightDetail;
			
			if (prmBool)
			{								
				// The name can be typed only when adding. During an edit it stays locked because
				// Save uses it to find the row to update.
				if (adding)
				{
					mskTxtDPName.Enabled = true;
					mskTxtDPName.ReadOnly = false;

                }
                else
                {
					mskTxtDPName.Enabled = false;
					mskTxtDPName.ReadOnly = true;
                }
                // When adding with a non-empty Variables, the business-model and group combos are
                // locked and plain labels replace the label buttons that open the lookup dialogs.
                if (adding && Variables.Count > 0)
                {					   
					ShowDynamicLabel(false);
                    cmbDPBusModel.Enabled = false;
					cmbDPGroup.Enabled = false;                        
				}
                else
                {					    
					ShowDynamicLabel(prmBool);
                    cmbDPBusModel.Enabled = true;
					cmbDPGroup.Enabled = true;                        
				}
				mskTxtDPClass.Enabled = true;
				mskTxtDPAssembly.Enabled = true;				
				mskTxtDPDescription.Enabled = true;
				chkDPActivated.Enabled = true;
				btnCancel.Enabled = true;
				btnSave.Enabled = true;
				btnClean.Enabled = true;
				btnClean.Visible = true;
				btnSave.Visible = true;														
															
			}
			else
			{				
				mskTxtDPName.Enabled = false;				
				mskTxtDPClass.Enabled = false;
				cmbDPBusModel.Enabled = false;
				cmbDPGroup.Enabled = false;				
				mskTxtDPAssembly.Enabled = false;				
				mskTxtDPDescription.Enabled = false;
				chkDPActivated.Enabled = false;
				// Cancel stays enabled in view-only mode, so the user can still close the panel.
				btnCancel.Enabled = true;
				btnSave.Enabled = false;
				btnClean.Enabled = false;				
				btnClean.Visible = false;
				btnSave.Visible = false;
				ShowDynamicLabel(prmBool);
			}
		}

        /// <summary>
        /// Reads the whole row again by key, because the grid holds only five columns and the
        /// detail panel also needs bns_mdl_id, frm_group_id and activated. prmBool is true for edit
        /// and false for view.
        /// </summary>
        private void EditDetailFillItems(bool prmBool)
		{
			if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
			{
				string strQuery;
                strQuery ="SELECT * FROM "+ tableName +" where "+ primaryKey +"='" + EscapeSqlText(Convert.ToString(dataGridResult.GetCurrentCellValue(primaryKey))) +"'";
				DataHelper.Query(strQuery);

				if (DataHelper.Next())
				{	
					Console.WriteLine(DataHelper.DataTable.Rows.Count);
					// Runs before the name is filled in. At that point the TextChanged duplicate
					// check sees either adding false (edit) or a disabled field (view), so the
					// row's own name is not reported as a duplicate.
					EnableDisableDetailFields(prmBool);
					mskTxtDPID.Text = DataHelper.FieldValue("form_id").ToString();
					mskTxtDPClass.Text = DataHelper.FieldValue("class").ToString();
					cmbDPBusModel.SelectedValue = DataHelper.FieldValue("bns_mdl_id").ToString();					
					cmbDPGroup.SelectedValue = DataHelper.FieldValue("frm_group_id").ToString();					
					mskTxtDPAssembly.Text = DataHelper.FieldValue("executable_file").ToString();					
					mskTxtDPDescription.Text = DataHelper.FieldValue("description").ToString();
                    chkDPActivated.Checked = ConvertCharStringToBoolean(DataHelper.FieldValue("activated").ToString());
                    mskTxtDPName.Text = DataHelper.FieldValue("frm_nemonic").ToString();					
                }
			}
			else
				{
					MessageBox.Show ("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
		}
		
		/// <summary>
		/// Builds a list of the empty required fields, one per line, and the count picks the
		/// wording. Example: empty name and class give count 2, so the plural heading is followed
		/// by "\nNombre\nClase". Description is optional, and a combo left at "-1" counts as empty.
		/// </summary>
		private bool ValidateFields()
		{
			string strFieldsToFill = "";
			string strField = "";
			int intFieldNumber = 0;
			bool bolFieldsFilled = true;
			
			if (mskTxtDPName.Text =="")
			{
				strField = strField + "\nNombre";
				intFieldNumber ++;
			}			
			if (mskTxtDPAssembly.Text =="")
			{
				strField = strField + "\nArchivoBinario";
				intFieldNumber ++;
				
			}
			if (mskTxtDPClass.Text =="")
			{
				strField = strField + "\nClase";
				intFieldNumber ++;
				
			}
			if (cmbDPBusModel.SelectedValue.ToString()=="-1")
			{
				strField = strField + "\nModelo de Negocio";
				intFieldNumber ++;
				
			}
			if (cmbDPGroup.SelectedValue.ToString()=="-1")
			{
				strField = strField + "\nCategoría";
				intFieldNumber ++;
				
			}
			if (intFieldNumber == 1)
			{
				strFieldsToFill = "Por favor proporcione información al siguiente campo que se encuentra vacío:" ;
				strFieldsToFill = strFieldsToFill + strField;
				bolFieldsFilled = false;
			}else
				if (intFieldNumber > 1)
			{
				strFieldsToFill = "Por favor proporcione información a los siguientes campos que se encuentran vacíos:";
				strFieldsToFill = strFieldsToFill + strField;
				bolFieldsFilled = false;
			}
			if (!bolFieldsFilled)
				MessageBox.Show(strFieldsToFill, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			return bolFieldsFilled;
        }
        #endregion
		
		#region Control handling
		protected void buttonClear_Click(object sender, EventArgs e)
		{				
			CleanFilterFields();	
		}
		
		protected void buttonSearch_Click(object sender, EventArgs e)
		{		
			Search();		
		}		
		/// <summary>
		/// Runs the search again with the current filter values.
		/// </summary>
		protected void buttonRefresh_Click(object sender, EventArgs e)
		{		
			buttonSearch_Click(null, null);
		}		
		private void buttonEdit_Click(object sender, EventArgs e)
		{		
			// Cleared before the fill, so the name field is locked and Save takes the UPDATE path.
			adding = false;
            EditDetailFillItems(true);
		}		
		protected void buttonAdd_Click(object sender, EventArgs e)
		{		
			adding = true;
			CleanAllDetailFields();
            // Takes the next value from the sequence. It is shown read-only in the ID box and
            // becomes form_id in the INSERT.
            mskTxtDPID.Text = SqlHelper.NextValue(sequenceName).ToString();
			EnableDisableDetailFields(true);
		}		
		protected void buttonDetail_Click(object sender, EventArgs e)
		{
			EditDetailFillItems(false);
		}		
		/// <summary>
		/// Only acts in picker mode. It reloads the target combo from the forms table, keyed and
		/// labelled by name, so the selected name can be chosen in it, then closes the form.
		/// </summary>
		private void buttonApply_Click(object sender, EventArgs e)
		{
			if (Control != null)
			{
				if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
				{
					SqlHelper.ComboBox((Pritelor.Next.Windows.Forms.ComboBox) Control, "forms", "frm_nemonic","frm_nemonic", "-1", null, "ORDER BY frm_nemonic");
					((Pritelor.Next.Windows.Forms.ComboBox) Control).SelectedValue = dataGridResult.GetCurrentCellValue("frm_nemonic");															
					Close();
				}
				else
				{
					MessageBox.Show ("No ha sido seleccionado ningúna Forma.\nPor favor, seleccione una Forma para poder continuar", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		
		protected void btnClean_Click(object sender, EventArgs e)
		{				
			CleanDetailFields();
		}
		
		/// <summary>
		/// EnableDisableDetailFields sets HeightDetail back to 160, so the 0 must come after that
		/// call to collapse the panel.
		/// </summary>
		protected void btnCancel_Click(object sender, EventArgs e)
		{
			CleanAllDetailFields();
			EnableDisableDetailFields(false);
			HeightDetail = 0;
		}

        private void btnSave_Click(object sender, EventArgs e)
		{
			string strQuery;
			// An edit asks for confirmation before validation runs. A new row is only validated.
			if (!adding)
			{
				if (MessageBox.Show ("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
					if (ValidateFields())
					{
						
                            strQuery = "UPDATE " + tableName + " SET  ";                        
							strQuery = strQuery + " description='" + EscapeSqlText(mskTxtDPDescription.Text) + "', ";
							strQuery = strQuery + " updated=CURRENT_TIMESTAMP, updated_by=" + AppSession.BpartnerId + ", bns_mdl_id=" +  cmbDPBusModel.SelectedValue.ToString() +  ", ";							
							strQuery = strQuery + " \"GROUP\"=" +  cmbDPGroup.SelectedValue.ToString() +  ", executable_file='" + EscapeSqlText(mskTxtDPAssembly.Text) +  "'," ;
                            // The group combo value is written to both "GROUP" and frm_group_id.
                            // The row is found by the locked name field.
                            strQuery = strQuery + " class='" + EscapeSqlText(mskTxtDPClass.Text) + "', frm_group_id=" + cmbDPGroup.SelectedValue.ToString() + " WHERE " + primaryKey + "='" + EscapeSqlText(mskTxtDPName.Text) + "'";
							if (DataHelper.Update(strQuery))
							{
								MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
								HeightDetail = 0;
								Search();
							}
							else
							{
								MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}																						
					
					}
				}
			}
			else
			{
				if (ValidateFields())
				{						
					strQuery = "INSERT INTO "+ tableName +" (form_id," + primaryKey + ",bns_mdl_id,Description,documentation_file,\"GROUP\",category,executable_file,class,updated,created,created_by,updated_by, frm_group_id)";
					// form_id comes from the sequence value in the ID box. documentation_file and
					// category are fixed values, and the current session's partner ID is written
					// as both creator and updater.
					strQuery = strQuery + " VALUES (" + mskTxtDPID.Text + ",'" + EscapeSqlText(mskTxtDPName.Text) + "'," + cmbDPBusModel.SelectedValue.ToString() + ",'" + EscapeSqlText(mskTxtDPDescription.Text)  + "','doc.dll'," + cmbDPGroup.SelectedValue.ToString() + ",1,'" + EscapeSqlText(mskTxtDPAssembly.Text)  + "','" + EscapeSqlText(mskTxtDPClass.Text) + "',CURRENT_TIMESTAMP,CURRENT_TIMESTAMP," + AppSession.BpartnerId + "," + AppSession.BpartnerId + ", " + cmbDPGroup.SelectedValue.ToString() + ")";
					
					if (DataHelper.Update(strQuery))
					{
						MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						HeightDetail = 0;
						// Collapses the panel and searches again, so the grid shows the new row.
						Search();
					}
					else
					{
						MessageBox.Show("El registro no pudo ser agregado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
		
		private void buttonDelete_Click(object sender, EventArgs e)
		{
			if (dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
			{
				if (MessageBox.Show ("El registro será eliminado permanentemente de la Base de Datos. ¿ Desea continuar ?", "Eliminar Registro", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
				{
                    // Only sets the deleted flag. Search filters out deleted='1', so the row
                    // disappears from the next result set.
                    string strQuery = "UPDATE " + tableName + " SET Deleted = '1' WHERE " + primaryKey + "='" + EscapeSqlText(Convert.ToString(dataGridResult.GetCurrentRowId(primaryKey))) + "'";
					if (DataHelper.Update(strQuery))
					{
						MessageBox.Show("El registro ha sido eliminado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// Searches again so the row just deleted disappears from the grid.
						Search();
					}
					else
					{
						MessageBox.Show("El registro no pudo ser eliminado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			else
			{
				MessageBox.Show ("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		
		/// <summary>
		/// Closes the form, then clears the detail fields, collapses the detail panel and unbinds
		/// the grid.
		/// </summary>
		protected void buttonCancel_Click(object sender, EventArgs e)
		{
			Close();
			btnCancel_Click(null, null);
			dataGridResult.DataSource = null;
		}

		#endregion

		private void FormsAdministrator_Load(object sender, EventArgs e)
		{			
			// All four combos are loaded with "-1" as the value that the filter, validation and
			// cleanup code treat as no selection.
			SqlHelper.ComboBox(cmbFPBusModel, "bussines_models", "bns_mdl_id", "name","-1", null, "ORDER BY name");
			SqlHelper.ComboBox(cmbFPGroup, "form_groups", "frm_group_id", "name","-1", null, "ORDER BY name");

			SqlHelper.ComboBox(cmbDPBusModel, "bussines_models", "bns_mdl_id", "name","-1", null, "ORDER BY name");
            SqlHelper.ComboBox(cmbDPGroup, "form_groups", "frm_group_id", "name", "-1", null, "ORDER BY name");
			
			// Without Control, the form works as a standalone administrator: the detail panel is
			// hidden and Apply is not shown. With Control, it works as a picker, so Delete and
			// Edit are hidden and Apply is shown.
			if (Control == null)
			{												
				HeightDetail = 0;								
				ShowButtonApply = false;
				if (ParentForm.Variables != null)
				{
					cmbFPGroup.SelectedValue = "-1";
					cmbFPGroup.Enabled = false;
					cmbFPBusModel.SelectedValue = "-1";
					cmbFPGroup.Enabled = false;                    
				}
			}
			else
			{
				ShowButtonApply = true;
				ShowButtonDelete = false;
				ShowButtonEdit = false;
			}
		}

		/// <summary>
		/// Swaps the lookup label buttons and the plain labels by moving controls between parents.
		/// Adding a control to another Controls collection removes it from its old parent, and
		/// gbxHidden is invisible, so whatever is moved into it disappears. true shows the buttons
		/// and false shows the plain labels.
		/// </summary>
		private void ShowDynamicLabel(bool prmBoolValue)
		{
			if (prmBoolValue)
			{
				gbxHidden.Controls.Add(lblDPBusModel);
				gbxHidden.Controls.Add(lblDPGroup);
				panelDetailContent.Controls.Add(lblBtnDPBusModel);
				panelDetailContent.Controls.Add(lblBtnDPGroup);					
				this.lblBtnDPBusModel.Location = new System.Drawing.Point(256, 24);
				this.lblBtnDPGroup.Location = new System.Drawing.Point(288, 72);					
			}
			else
			{
				gbxHidden.Controls.Add(lblBtnDPBusModel);
				gbxHidden.Controls.Add(lblBtnDPGroup);					
				panelDetailContent.Controls.Add(lblDPBusModel);
				panelDetailContent.Controls.Add(lblDPGroup);
					
				this.lblDPBusModel.Location = new System.Drawing.Point(256, 24);
				this.lblDPGroup.Location = new System.Drawing.Point(256, 72);					
			}
		}

        /// <summary>
        /// Runs on every text change while adding and the field is enabled. The exact-match count
        /// has no deleted condition, so names of soft-deleted rows also count. A match shows a
        /// warning and empties the field.
        /// </summary>
        private void mskTxtDPName_TextChanged(object sender, EventArgs e)
        {
            if (!adding || !this.mskTxtDPName.Enabled) return;
            string query = "SELECT count(frm_nemonic) FROM " + tableName + " WHERE frm_nemonic='" + EscapeSqlText(this.mskTxtDPName.Text) + "'";
            this.DataHelper.Query(query);            
            if (this.DataHelper.Next())
            {
                if (int.Parse(this.DataHelper.DataTable.Rows[0][0].ToString()) > 0)
                {
                    MessageBox.Show("Ya existe una forma con este nombre. Por favor, elija un nombre distinto para la forma", 
                        "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.mskTxtDPName.Text = "";
                }
            }
        }

        /// <summary>
        /// Reloads the filter's business-model list after the lookup dialog returns, so the filter
        /// shows the table's current rows.
        /// </summary>
        private void lblBtnDPBusModel_OpenToReturn(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbFPBusModel, "bussines_models", "bns_mdl_id", "name", "-1", null, "ORDER BY name");
        }

        /// <summary>
        /// Reloads the filter's group list from form_groups after the category dialog returns.
        /// </summary>
        private void lblBtnDPGroup_OpenToReturn(object sender, EventArgs e)
        {
            SqlHelper.ComboBox(cmbFPGroup, "form_groups", "frm_group_id", "name", "-1", null, "ORDER BY name");
        }
	}
}
