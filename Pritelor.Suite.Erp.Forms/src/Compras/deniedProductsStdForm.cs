/*
 * Provides a search-and-maintain screen for denied-product records, built on TemplateForm, with a
 * filter panel on top, a result grid and an add/edit panel below. Filter values become
 * placeholder-keyed entries in a Hashtable, which DeniedProduct.SearchDeniedProducts runs against
 * the shared DataHelper; matching rows are then bound to dataGridResult. The add/edit panel is
 * shown or hidden by changing HeightDetail. The adding flag decides whether Save inserts a new
 * record or updates the one whose id is kept in editingId. The Load handler must run before
 * anything else, because it takes DataHelper and AppSession from the parent form and fills both
 * lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.General;

namespace Pritelor.Suite.Erp.Forms.Compras
{
	/// <summary>
	/// Summary description for deniedProductsStdForm.
	/// </summary>
	public class DeniedProductsStdForm : TemplateForm
	{
		///<summary>
		/// Campos de la Sección de Busqueda Basica y Extendida
		/// </summary>

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBasicBrand;
		private Label lblBasicDateMax;
		private Label lblBasicDateMin;
		private DateTimePicker dtpBasicDateMin;
		private DateTimePicker dtpBasicDateMax;
		private GroupBox separator1;
		private Label lblBasicInfo;
		private Label lblBasicDate;
		private Label lblBasicName;
		private Label lblBasicBrand;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBasicName;
		private Panel panelBasicInfo;

		/// <summary>
		/// Campos de la Sección de Panel de Administración
		/// </summary>


		private Button btnAdmnCancel;
		private Button btnAdmnOK;
		private Label lblAdmnInfo;
		private Label lblAdmnDescription;
		private Label lblAdmnName;
		private GroupBox separator2;
		private GroupBox separator3;
		private Label lblAdmnDetails;
		private GroupBox separator4;
		private Label lblAdmnBrand;
		private Label lblAdmnOtherBrand;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnOtherBrand;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnPrice;
		private Label lblAdmnPrice;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnQuantity;
		private Label lblAdmnQuantity;
		private Label lblAdmnCurrency;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnCurrency;
		private Pritelor.Next.Windows.Forms.ComboBox cmdAdmnBrand;
		private Panel panelAdmn;
		/// <summary>
		/// Holds the table from the last search that returned rows; it stays bound to the grid
		/// until the next search.
		/// </summary>
		DataTable dataTable;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnDescription;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnName;
		private Button btnAdmnClr;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// True from PrepareToAdd until Finish or Edit; btnAdmnOK_Click reads it to choose between
		/// inserting and updating.
		/// </summary>
		private bool adding = false;
		/// <summary>
		/// Once set it is never cleared, so a later search that finds nothing leaves it true.
		/// </summary>
		private bool firstSearch = false;
		/// <summary>
		/// One instance serves every operation; each method gives it the form's DataHelper before
		/// calling it.
		/// </summary>
		private DeniedProduct dndProd = new DeniedProduct();
		private bool dontFireTxt = false;
		private bool dontFireCmb = false;
		/// <summary>
		/// Set only in the Load handler; it makes saving or finishing close the form.
		/// </summary>
		private bool calledFromButton = false;
		/// <summary>
		/// Stays -1 until PrepareToEdit loads a record, and keeps that id after a save.
		/// </summary>
		private int editingId = -1;

		/// <summary>
		/// Only the controls are built here; data access is wired in the Load handler, once
		/// ParentForm is available.
		/// </summary>
		public DeniedProductsStdForm()
		{
			InitializeComponent();
		}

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
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeniedProductsStdForm));
            this.panelBasicInfo = new System.Windows.Forms.Panel();
            this.dtpBasicDateMax = new System.Windows.Forms.DateTimePicker();
            this.dtpBasicDateMin = new System.Windows.Forms.DateTimePicker();
            this.lblBasicDateMax = new System.Windows.Forms.Label();
            this.lblBasicDateMin = new System.Windows.Forms.Label();
            this.mskTxtBasicBrand = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtBasicName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBasicBrand = new System.Windows.Forms.Label();
            this.lblBasicName = new System.Windows.Forms.Label();
            this.lblBasicDate = new System.Windows.Forms.Label();
            this.lblBasicInfo = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.separator2 = new System.Windows.Forms.GroupBox();
            this.panelAdmn = new System.Windows.Forms.Panel();
            this.btnAdmnClr = new System.Windows.Forms.Button();
            this.cmdAdmnBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.cmbAdmnCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAdmnCurrency = new System.Windows.Forms.Label();
            this.mskTxtAdmnQuantity = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnQuantity = new System.Windows.Forms.Label();
            this.mskTxtAdmnPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnPrice = new System.Windows.Forms.Label();
            this.mskTxtAdmnOtherBrand = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnOtherBrand = new System.Windows.Forms.Label();
            this.lblAdmnBrand = new System.Windows.Forms.Label();
            this.lblAdmnDetails = new System.Windows.Forms.Label();
            this.mskTxtAdmnDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtAdmnName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblAdmnDescription = new System.Windows.Forms.Label();
            this.lblAdmnName = new System.Windows.Forms.Label();
            this.lblAdmnInfo = new System.Windows.Forms.Label();
            this.separator3 = new System.Windows.Forms.GroupBox();
            this.btnAdmnCancel = new System.Windows.Forms.Button();
            this.btnAdmnOK = new System.Windows.Forms.Button();
            this.separator4 = new System.Windows.Forms.GroupBox();
            this.tabControlContent.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.panelBasicInfo.SuspendLayout();
            this.panelAdmn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.panelBasicInfo);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 78);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 415);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 1;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 0;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 78);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 383);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(784, 359);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(137, 13);
            this.labelResult.Text = "Resultados de la Búsqueda";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.TabIndex = 3;
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.panelAdmn);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(616, 8);
            this.buttonEdit.TabIndex = 1;
            this.buttonEdit.Text = "Editar";
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(520, 8);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.TabIndex = 0;
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // panelBasicInfo
            // 
            this.panelBasicInfo.Controls.Add(this.dtpBasicDateMax);
            this.panelBasicInfo.Controls.Add(this.dtpBasicDateMin);
            this.panelBasicInfo.Controls.Add(this.lblBasicDateMax);
            this.panelBasicInfo.Controls.Add(this.lblBasicDateMin);
            this.panelBasicInfo.Controls.Add(this.mskTxtBasicBrand);
            this.panelBasicInfo.Controls.Add(this.mskTxtBasicName);
            this.panelBasicInfo.Controls.Add(this.lblBasicBrand);
            this.panelBasicInfo.Controls.Add(this.lblBasicName);
            this.panelBasicInfo.Controls.Add(this.lblBasicDate);
            this.panelBasicInfo.Controls.Add(this.lblBasicInfo);
            this.panelBasicInfo.Controls.Add(this.separator1);
            this.panelBasicInfo.Controls.Add(this.separator2);
            this.panelBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicInfo.Location = new System.Drawing.Point(0, 0);
            this.panelBasicInfo.Name = "panelBasicInfo";
            this.panelBasicInfo.Size = new System.Drawing.Size(784, 78);
            this.panelBasicInfo.TabIndex = 1;
            // 
            // dtpBasicDateMax
            // 
            this.dtpBasicDateMax.Checked = false;
            this.dtpBasicDateMax.CustomFormat = "dd/MMM/yyyy";
            this.dtpBasicDateMax.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBasicDateMax.Location = new System.Drawing.Point(364, 53);
            this.dtpBasicDateMax.Name = "dtpBasicDateMax";
            this.dtpBasicDateMax.ShowCheckBox = true;
            this.dtpBasicDateMax.Size = new System.Drawing.Size(140, 20);
            this.dtpBasicDateMax.TabIndex = 3;
            // 
            // dtpBasicDateMin
            // 
            this.dtpBasicDateMin.Checked = false;
            this.dtpBasicDateMin.CustomFormat = "dd/MMM/yyyy";
            this.dtpBasicDateMin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBasicDateMin.Location = new System.Drawing.Point(364, 29);
            this.dtpBasicDateMin.Name = "dtpBasicDateMin";
            this.dtpBasicDateMin.ShowCheckBox = true;
            this.dtpBasicDateMin.Size = new System.Drawing.Size(140, 20);
            this.dtpBasicDateMin.TabIndex = 2;
            // 
            // lblBasicDateMax
            // 
            this.lblBasicDateMax.AutoSize = true;
            this.lblBasicDateMax.Location = new System.Drawing.Point(264, 55);
            this.lblBasicDateMax.Name = "lblBasicDateMax";
            this.lblBasicDateMax.Size = new System.Drawing.Size(76, 13);
            this.lblBasicDateMax.TabIndex = 9;
            this.lblBasicDateMax.Text = "Fecha Máxima";
            // 
            // lblBasicDateMin
            // 
            this.lblBasicDateMin.AutoSize = true;
            this.lblBasicDateMin.Location = new System.Drawing.Point(264, 31);
            this.lblBasicDateMin.Name = "lblBasicDateMin";
            this.lblBasicDateMin.Size = new System.Drawing.Size(73, 13);
            this.lblBasicDateMin.TabIndex = 8;
            this.lblBasicDateMin.Text = "Fecha Minima";
            // 
            // mskTxtBasicBrand
            // 
            this.mskTxtBasicBrand.AllowBlank = true;
            this.mskTxtBasicBrand.AllowQuotes = false;
            this.mskTxtBasicBrand.ExpErrorMessage = "";
            this.mskTxtBasicBrand.Expression = "";
            this.mskTxtBasicBrand.ForceValidation = false;
            this.mskTxtBasicBrand.Location = new System.Drawing.Point(112, 53);
            this.mskTxtBasicBrand.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBasicBrand.Max = 1.7976931348623157E+308;
            this.mskTxtBasicBrand.MaxLength = 60;
            this.mskTxtBasicBrand.Min = 0D;
            this.mskTxtBasicBrand.Name = "mskTxtBasicBrand";
            this.mskTxtBasicBrand.RangeValidator = false;
            this.mskTxtBasicBrand.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBasicBrand.TabIndex = 1;
            // 
            // mskTxtBasicName
            // 
            this.mskTxtBasicName.AllowBlank = true;
            this.mskTxtBasicName.AllowQuotes = false;
            this.mskTxtBasicName.ExpErrorMessage = "";
            this.mskTxtBasicName.Expression = "";
            this.mskTxtBasicName.ForceValidation = false;
            this.mskTxtBasicName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtBasicName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtBasicName.Max = 1.7976931348623157E+308;
            this.mskTxtBasicName.MaxLength = 100;
            this.mskTxtBasicName.Min = 0D;
            this.mskTxtBasicName.Name = "mskTxtBasicName";
            this.mskTxtBasicName.RangeValidator = false;
            this.mskTxtBasicName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtBasicName.TabIndex = 0;
            // 
            // lblBasicBrand
            // 
            this.lblBasicBrand.AutoSize = true;
            this.lblBasicBrand.Location = new System.Drawing.Point(12, 55);
            this.lblBasicBrand.Name = "lblBasicBrand";
            this.lblBasicBrand.Size = new System.Drawing.Size(37, 13);
            this.lblBasicBrand.TabIndex = 5;
            this.lblBasicBrand.Text = "Marca";
            // 
            // lblBasicName
            // 
            this.lblBasicName.AutoSize = true;
            this.lblBasicName.Location = new System.Drawing.Point(12, 31);
            this.lblBasicName.Name = "lblBasicName";
            this.lblBasicName.Size = new System.Drawing.Size(44, 13);
            this.lblBasicName.TabIndex = 4;
            this.lblBasicName.Text = "Nombre";
            // 
            // lblBasicDate
            // 
            this.lblBasicDate.AutoSize = true;
            this.lblBasicDate.Location = new System.Drawing.Point(259, 7);
            this.lblBasicDate.Name = "lblBasicDate";
            this.lblBasicDate.Size = new System.Drawing.Size(42, 13);
            this.lblBasicDate.TabIndex = 2;
            this.lblBasicDate.Text = "Fechas";
            // 
            // lblBasicInfo
            // 
            this.lblBasicInfo.AutoSize = true;
            this.lblBasicInfo.Location = new System.Drawing.Point(7, 7);
            this.lblBasicInfo.Name = "lblBasicInfo";
            this.lblBasicInfo.Size = new System.Drawing.Size(86, 13);
            this.lblBasicInfo.TabIndex = 1;
            this.lblBasicInfo.Text = "Datos Generales";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(0, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(252, 4);
            this.separator1.TabIndex = 0;
            this.separator1.TabStop = false;
            // 
            // separator2
            // 
            this.separator2.Location = new System.Drawing.Point(272, 12);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(234, 4);
            this.separator2.TabIndex = 3;
            this.separator2.TabStop = false;
            this.separator2.Text = "groupBox2";
            // 
            // panelAdmn
            // 
            this.panelAdmn.Controls.Add(this.btnAdmnClr);
            this.panelAdmn.Controls.Add(this.cmdAdmnBrand);
            this.panelAdmn.Controls.Add(this.cmbAdmnCurrency);
            this.panelAdmn.Controls.Add(this.lblAdmnCurrency);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnQuantity);
            this.panelAdmn.Controls.Add(this.lblAdmnQuantity);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnPrice);
            this.panelAdmn.Controls.Add(this.lblAdmnPrice);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnOtherBrand);
            this.panelAdmn.Controls.Add(this.lblAdmnOtherBrand);
            this.panelAdmn.Controls.Add(this.lblAdmnBrand);
            this.panelAdmn.Controls.Add(this.lblAdmnDetails);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnDescription);
            this.panelAdmn.Controls.Add(this.mskTxtAdmnName);
            this.panelAdmn.Controls.Add(this.lblAdmnDescription);
            this.panelAdmn.Controls.Add(this.lblAdmnName);
            this.panelAdmn.Controls.Add(this.lblAdmnInfo);
            this.panelAdmn.Controls.Add(this.separator3);
            this.panelAdmn.Controls.Add(this.btnAdmnCancel);
            this.panelAdmn.Controls.Add(this.btnAdmnOK);
            this.panelAdmn.Controls.Add(this.separator4);
            this.panelAdmn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAdmn.Location = new System.Drawing.Point(0, 0);
            this.panelAdmn.Name = "panelAdmn";
            this.panelAdmn.Size = new System.Drawing.Size(800, 0);
            this.panelAdmn.TabIndex = 5;
            // 
            // btnAdmnClr
            // 
            this.btnAdmnClr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnClr.Location = new System.Drawing.Point(8, -26);
            this.btnAdmnClr.Name = "btnAdmnClr";
            this.btnAdmnClr.Size = new System.Drawing.Size(80, 26);
            this.btnAdmnClr.TabIndex = 35;
            this.btnAdmnClr.Text = "Limpiar";
            this.btnAdmnClr.Click += new System.EventHandler(this.btnAdmnClr_Click);
            // 
            // cmdAdmnBrand
            // 
            this.cmdAdmnBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmdAdmnBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmdAdmnBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdAdmnBrand.Location = new System.Drawing.Point(368, 29);
            this.cmdAdmnBrand.Name = "cmdAdmnBrand";
            this.cmdAdmnBrand.Size = new System.Drawing.Size(140, 21);
            this.cmdAdmnBrand.TabIndex = 27;
            this.cmdAdmnBrand.SelectedIndexChanged += new System.EventHandler(this.cmdAdmnBrand_SelectedIndexChanged);
            // 
            // cmbAdmnCurrency
            // 
            this.cmbAdmnCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAdmnCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdmnCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdmnCurrency.Location = new System.Drawing.Point(628, 55);
            this.cmbAdmnCurrency.Name = "cmbAdmnCurrency";
            this.cmbAdmnCurrency.Size = new System.Drawing.Size(140, 21);
            this.cmbAdmnCurrency.TabIndex = 34;
            // 
            // lblAdmnCurrency
            // 
            this.lblAdmnCurrency.AutoSize = true;
            this.lblAdmnCurrency.Location = new System.Drawing.Point(531, 55);
            this.lblAdmnCurrency.Name = "lblAdmnCurrency";
            this.lblAdmnCurrency.Size = new System.Drawing.Size(81, 13);
            this.lblAdmnCurrency.TabIndex = 32;
            this.lblAdmnCurrency.Text = "Tipo de Cambio";
            // 
            // mskTxtAdmnQuantity
            // 
            this.mskTxtAdmnQuantity.AllowBlank = true;
            this.mskTxtAdmnQuantity.AllowQuotes = false;
            this.mskTxtAdmnQuantity.ExpErrorMessage = "";
            this.mskTxtAdmnQuantity.Expression = "";
            this.mskTxtAdmnQuantity.ForceValidation = false;
            this.mskTxtAdmnQuantity.Location = new System.Drawing.Point(368, 77);
            this.mskTxtAdmnQuantity.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskTxtAdmnQuantity.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnQuantity.MaxLength = 10;
            this.mskTxtAdmnQuantity.Min = 0D;
            this.mskTxtAdmnQuantity.Name = "mskTxtAdmnQuantity";
            this.mskTxtAdmnQuantity.RangeValidator = false;
            this.mskTxtAdmnQuantity.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnQuantity.TabIndex = 31;
            // 
            // lblAdmnQuantity
            // 
            this.lblAdmnQuantity.AutoSize = true;
            this.lblAdmnQuantity.Location = new System.Drawing.Point(272, 77);
            this.lblAdmnQuantity.Name = "lblAdmnQuantity";
            this.lblAdmnQuantity.Size = new System.Drawing.Size(49, 13);
            this.lblAdmnQuantity.TabIndex = 30;
            this.lblAdmnQuantity.Text = "Cantidad";
            // 
            // mskTxtAdmnPrice
            // 
            this.mskTxtAdmnPrice.AllowBlank = true;
            this.mskTxtAdmnPrice.AllowQuotes = false;
            this.mskTxtAdmnPrice.ExpErrorMessage = "";
            this.mskTxtAdmnPrice.Expression = "";
            this.mskTxtAdmnPrice.ForceValidation = false;
            this.mskTxtAdmnPrice.Location = new System.Drawing.Point(628, 32);
            this.mskTxtAdmnPrice.Masked = Pritelor.Next.Windows.Forms.Mask.Currency;
            this.mskTxtAdmnPrice.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnPrice.MaxLength = 10;
            this.mskTxtAdmnPrice.Min = 0D;
            this.mskTxtAdmnPrice.Name = "mskTxtAdmnPrice";
            this.mskTxtAdmnPrice.RangeValidator = false;
            this.mskTxtAdmnPrice.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnPrice.TabIndex = 33;
            // 
            // lblAdmnPrice
            // 
            this.lblAdmnPrice.AutoSize = true;
            this.lblAdmnPrice.Location = new System.Drawing.Point(531, 32);
            this.lblAdmnPrice.Name = "lblAdmnPrice";
            this.lblAdmnPrice.Size = new System.Drawing.Size(34, 13);
            this.lblAdmnPrice.TabIndex = 28;
            this.lblAdmnPrice.Text = "Costo";
            // 
            // mskTxtAdmnOtherBrand
            // 
            this.mskTxtAdmnOtherBrand.AllowBlank = true;
            this.mskTxtAdmnOtherBrand.AllowQuotes = false;
            this.mskTxtAdmnOtherBrand.ExpErrorMessage = "";
            this.mskTxtAdmnOtherBrand.Expression = "";
            this.mskTxtAdmnOtherBrand.ForceValidation = false;
            this.mskTxtAdmnOtherBrand.Location = new System.Drawing.Point(368, 53);
            this.mskTxtAdmnOtherBrand.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnOtherBrand.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnOtherBrand.MaxLength = 60;
            this.mskTxtAdmnOtherBrand.Min = 0D;
            this.mskTxtAdmnOtherBrand.Name = "mskTxtAdmnOtherBrand";
            this.mskTxtAdmnOtherBrand.RangeValidator = false;
            this.mskTxtAdmnOtherBrand.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnOtherBrand.TabIndex = 29;
            this.mskTxtAdmnOtherBrand.TextChanged += new System.EventHandler(this.mskTxtAdmnOtherBrand_TextChanged);
            // 
            // lblAdmnOtherBrand
            // 
            this.lblAdmnOtherBrand.AutoSize = true;
            this.lblAdmnOtherBrand.Location = new System.Drawing.Point(272, 55);
            this.lblAdmnOtherBrand.Name = "lblAdmnOtherBrand";
            this.lblAdmnOtherBrand.Size = new System.Drawing.Size(60, 13);
            this.lblAdmnOtherBrand.TabIndex = 26;
            this.lblAdmnOtherBrand.Text = "Otra Marca";
            // 
            // lblAdmnBrand
            // 
            this.lblAdmnBrand.AutoSize = true;
            this.lblAdmnBrand.Location = new System.Drawing.Point(272, 34);
            this.lblAdmnBrand.Name = "lblAdmnBrand";
            this.lblAdmnBrand.Size = new System.Drawing.Size(37, 13);
            this.lblAdmnBrand.TabIndex = 24;
            this.lblAdmnBrand.Text = "Marca";
            // 
            // lblAdmnDetails
            // 
            this.lblAdmnDetails.AutoSize = true;
            this.lblAdmnDetails.Location = new System.Drawing.Point(259, 7);
            this.lblAdmnDetails.Name = "lblAdmnDetails";
            this.lblAdmnDetails.Size = new System.Drawing.Size(78, 13);
            this.lblAdmnDetails.TabIndex = 21;
            this.lblAdmnDetails.Text = "Características";
            // 
            // mskTxtAdmnDescription
            // 
            this.mskTxtAdmnDescription.AllowBlank = true;
            this.mskTxtAdmnDescription.AllowQuotes = false;
            this.mskTxtAdmnDescription.ExpErrorMessage = "";
            this.mskTxtAdmnDescription.Expression = "";
            this.mskTxtAdmnDescription.ForceValidation = false;
            this.mskTxtAdmnDescription.Location = new System.Drawing.Point(112, 53);
            this.mskTxtAdmnDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnDescription.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnDescription.MaxLength = 300;
            this.mskTxtAdmnDescription.Min = 0D;
            this.mskTxtAdmnDescription.Multiline = true;
            this.mskTxtAdmnDescription.Name = "mskTxtAdmnDescription";
            this.mskTxtAdmnDescription.RangeValidator = false;
            this.mskTxtAdmnDescription.Size = new System.Drawing.Size(140, 43);
            this.mskTxtAdmnDescription.TabIndex = 20;
            // 
            // mskTxtAdmnName
            // 
            this.mskTxtAdmnName.AllowBlank = true;
            this.mskTxtAdmnName.AllowQuotes = false;
            this.mskTxtAdmnName.ExpErrorMessage = "";
            this.mskTxtAdmnName.Expression = "";
            this.mskTxtAdmnName.ForceValidation = false;
            this.mskTxtAdmnName.Location = new System.Drawing.Point(112, 29);
            this.mskTxtAdmnName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskTxtAdmnName.Max = 1.7976931348623157E+308;
            this.mskTxtAdmnName.MaxLength = 100;
            this.mskTxtAdmnName.Min = 0D;
            this.mskTxtAdmnName.Name = "mskTxtAdmnName";
            this.mskTxtAdmnName.RangeValidator = false;
            this.mskTxtAdmnName.Size = new System.Drawing.Size(140, 20);
            this.mskTxtAdmnName.TabIndex = 19;
            // 
            // lblAdmnDescription
            // 
            this.lblAdmnDescription.AutoSize = true;
            this.lblAdmnDescription.Location = new System.Drawing.Point(12, 55);
            this.lblAdmnDescription.Name = "lblAdmnDescription";
            this.lblAdmnDescription.Size = new System.Drawing.Size(63, 13);
            this.lblAdmnDescription.TabIndex = 18;
            this.lblAdmnDescription.Text = "Descripción";
            // 
            // lblAdmnName
            // 
            this.lblAdmnName.AutoSize = true;
            this.lblAdmnName.Location = new System.Drawing.Point(12, 31);
            this.lblAdmnName.Name = "lblAdmnName";
            this.lblAdmnName.Size = new System.Drawing.Size(44, 13);
            this.lblAdmnName.TabIndex = 17;
            this.lblAdmnName.Text = "Nombre";
            // 
            // lblAdmnInfo
            // 
            this.lblAdmnInfo.AutoSize = true;
            this.lblAdmnInfo.Location = new System.Drawing.Point(7, 8);
            this.lblAdmnInfo.Name = "lblAdmnInfo";
            this.lblAdmnInfo.Size = new System.Drawing.Size(86, 13);
            this.lblAdmnInfo.TabIndex = 16;
            this.lblAdmnInfo.Text = "Datos Generales";
            // 
            // separator3
            // 
            this.separator3.Location = new System.Drawing.Point(0, 12);
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(236, 4);
            this.separator3.TabIndex = 15;
            this.separator3.TabStop = false;
            // 
            // btnAdmnCancel
            // 
            this.btnAdmnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnCancel.Location = new System.Drawing.Point(616, -26);
            this.btnAdmnCancel.Name = "btnAdmnCancel";
            this.btnAdmnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnAdmnCancel.TabIndex = 14;
            this.btnAdmnCancel.Text = "Terminar";
            this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
            // 
            // btnAdmnOK
            // 
            this.btnAdmnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdmnOK.Location = new System.Drawing.Point(712, -26);
            this.btnAdmnOK.Name = "btnAdmnOK";
            this.btnAdmnOK.Size = new System.Drawing.Size(80, 26);
            this.btnAdmnOK.TabIndex = 13;
            this.btnAdmnOK.Text = "Guardar";
            this.btnAdmnOK.Click += new System.EventHandler(this.btnAdmnOK_Click);
            // 
            // separator4
            // 
            this.separator4.Location = new System.Drawing.Point(272, 12);
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(512, 4);
            this.separator4.TabIndex = 22;
            this.separator4.TabStop = false;
            this.separator4.Text = "groupBox4";
            // 
            // DeniedProductsStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightFilter = 110;
            this.Name = "DeniedProductsStdForm";
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Productos Denegados";
            this.Load += new System.EventHandler(this.DeniedProductsStdForm_Load);
            this.tabControlContent.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.panelBasicInfo.ResumeLayout(false);
            this.panelBasicInfo.PerformLayout();
            this.panelAdmn.ResumeLayout(false);
            this.panelAdmn.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Creación del Data e HelperDB
		/// </summary>

		private void DeniedProductsStdForm_Load(object sender, EventArgs e)
		{
			// SqlHelper gets the same DataHelper, so list loading and NextValue use the helper
			// this form uses.
			DataHelper              = ParentForm.DataHelper;
			SqlHelper.DataHelper    = DataHelper;
			AppSession              = ParentForm.AppSession;

			// Both lists are filled here, before any record is shown. ResetDetailFields selects
			// index 0 in each, so both lists must have at least one item.
			SqlHelper.ComboBox(cmbAdmnCurrency, "currency", "currency_id", "code", null, null, "ORDER BY currency_id");
			SqlHelper.ComboBox(cmdAdmnBrand, "brands", "brand_id", "name", null, null, "ORDER BY brand_id");

			dataGridResult.AllowNewRow = false;

			buttonDetail.Visible   = false;
			ShowButtonDetail       = false;

			// When the parent sets the "CallDenied" variable to true, the form opens as an
			// add-only dialog. Edit, delete and add are hidden, existing records are listed, and
			// the add panel is shown at once. Saving or finishing then removes the variable and
			// closes the form.
			if(ParentForm.Variables["CallDenied"] != null)
			{
				// The variable must hold a bool, because any other type makes this cast throw.
				if((bool)ParentForm.Variables["CallDenied"])
				{
					calledFromButton        = true;
					buttonEdit.Visible      = false;
					buttonDelete.Visible    = false;
					buttonAdd.Visible       = false;

					// The search runs before the panel opens, so existing records are listed while
					// the user adds one; with no rows it shows its "not found" message first.
					SearchDeniedProducts();

					//- Muestra la seccion para agregar nuevos registros
					PrepareToAdd();
				}
			}
		}//-> Fin Load

//------------------------------------------------------

		/// <summary>
		/// Opciones para el administrador.
		/// </summary>

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			PrepareToAdd();
		}

//-->

		private void btnAdmnCancel_Click(object sender, EventArgs e)
		{
			adding = false;
			ResetDetailFields();
			DetailPanelStatus(false);

			// In add-only mode, finishing closes the whole form instead of just hiding the panel.
			if(calledFromButton)
			{
				// Removing the variable lets the next opening of this form start in normal mode,
				// because Load checks it again.
				Close();
				ParentForm.Variables.Remove("CallDenied");
			}
		}

//-->

		private void buttonSearch_Click(object sender, EventArgs e)
		{
			// The search and refresh buttons both re-run the query with the current filter boxes,
			// so Refresh also picks up filter edits.
			SearchDeniedProducts();
		}

		private void buttonClear_Click(object sender, EventArgs e)
		{
			// Only the filter inputs are cleared; the grid keeps its last results until the next
			// search.
			CleanFilterFields();
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			SearchDeniedProducts();
		}

		private void buttonEdit_Click(object sender, EventArgs e)
		{
			PrepareToEdit();
		}

		/// <summary>
		/// Typing a free-text brand resets the brand list to its first item and value -1, so a
		/// record never carries both a listed brand and a free-text brand. dontFireCmb stays set
		/// while this runs, which stops the list's change handler from clearing the text being
		/// typed.
		/// </summary>
		private void mskTxtAdmnOtherBrand_TextChanged(object sender, EventArgs e)
		{
			dontFireCmb = true;
			if(!dontFireTxt)
			{
				cmdAdmnBrand.SelectedIndex     = 0;
				cmdAdmnBrand.SelectedValue     = -1;
			}
			dontFireTxt = false;
			dontFireCmb = false;
		}

		/// <summary>
		/// Picking a listed brand clears the free-text brand. dontFireTxt stays set while this
		/// runs, so the text handler does not reset the list back to -1; without the pair of flags
		/// each handler would undo the other.
		/// </summary>
		private void cmdAdmnBrand_SelectedIndexChanged(object sender, EventArgs e)
		{
			dontFireTxt = true;
			if(!dontFireCmb)
				mskTxtAdmnOtherBrand.Text = "";
			dontFireTxt = false;
			dontFireCmb = false;
		}

		private void btnAdmnClr_Click(object sender, EventArgs e)
		{
			// The panel is cleared without leaving add or edit mode, so adding and editingId keep
			// their values.
			ResetDetailFields();
		}



		private void btnAdmnOK_Click(object sender, EventArgs e)
		{
			if(adding)
				AddDeniedProduct();
			else
				EditDeniedProduct();
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			// DeleteDeniedProduct checks for a selected row itself, so the button needs no guard
			// here.
			DeleteDeniedProduct();
		}

//--------------------------------------

		private void DetailPanelStatus(bool panelStatus)
		{
			// A height of 130 shows the add/edit panel and 0 hides it. This form uses no other
			// heights.
			if(panelStatus == true)
				HeightDetail = 130;
			else
				HeightDetail = 0;
		}

//-->

		private void PrepareToAdd()
		{
			// Set first, so that a Save after this inserts a new record rather than updating
			// editingId.
			adding = true;

			// Resetting clears the free-text brand, which fires the brand handlers before the list
			// is set to index 0.
			ResetDetailFields();
			DetailPanelStatus(true);
			mskTxtAdmnName.Focus();
		}

//-->

		private void ResetDetailFields()
		{
			mskTxtAdmnName.Text             = "";
			mskTxtAdmnDescription.Text      = "";
			mskTxtAdmnOtherBrand.Text       = "";
			mskTxtAdmnPrice.Text            = "";
			mskTxtAdmnQuantity.Text         = "";

			cmdAdmnBrand.SelectedIndex      = 0;
			cmbAdmnCurrency.SelectedIndex   = 0;
		}

//-->

		private bool ValidateFields()
		{
			// The checks run in order and stop at the first failure, so only one message appears
			// and the offending field gets focus. For example, name "Bolt" with free-text brand
			// "X" and listed brand value 3 fails the second check.
			if(mskTxtAdmnName.Text == "")
			{
				MessageBox.Show("Necesita llenar el campo de Nombre", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mskTxtAdmnName.Focus();
				return false;
			}
			else if(mskTxtAdmnOtherBrand.Text != "" && cmdAdmnBrand.SelectedValue.ToString() != "-1")
			{
				MessageBox.Show("No puede llenar los campos de Marca y Otra Marca al mismo tiempo",
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				mskTxtAdmnOtherBrand.Focus();
				return false;
			}
			else if(cmbAdmnCurrency.SelectedValue.ToString() == "-1" &&
				mskTxtAdmnPrice.Text != "" && mskTxtAdmnPrice.Text != "0")
			{
				MessageBox.Show("Si especifica un costo tiene que seleccionar un opcion en el campo Tipo de Cambio",
					"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				cmbAdmnCurrency.Focus();
				return false;
			}
			else
				return true;
		}

//-->

		private void AddDeniedProduct()
		{
			if(!ValidateFields())
				return;

			// The new record's id comes from the sq_denied_products sequence before the insert.
			int id_denied_product  = SqlHelper.NextValue("sq_denied_products");
			// Each entry holds a placeholder key, a value and a flag string; unitary_cost is the
			// only entry passed with "False".
			Hashtable parameters   = new Hashtable();

			dndProd.DataHelper     = DataHelper;

			parameters.Add("@denied_product_id@", id_denied_product              , "True");
			parameters.Add("@name@",              mskTxtAdmnName.Text            , "True");
			parameters.Add("@description@",       mskTxtAdmnDescription.Text     , "True");
			// The list value goes in as text, so a free-text brand is stored with brand_id -1.
			parameters.Add("@brand_id@",          cmdAdmnBrand.SelectedValue.ToString() , "True");

			// A listed brand is saved by id plus its current name from brands, so searches by
			// brand_name also match listed brands. With -1, the free-text name is saved instead,
			// and it may be empty.
			if(cmdAdmnBrand.SelectedValue.ToString() != "-1")
			{
				string brandName = DataHelper.QueryScalar("SELECT name FROM brands WHERE brand_id = " + Convert.ToInt32(cmdAdmnBrand.SelectedValue)).ToString();
				parameters.Add("@brand_name@",        brandName                   , "True");
			}
			else
				parameters.Add("@brand_name@",        mskTxtAdmnOtherBrand.Text   , "True");


			// An empty cost or quantity is saved as 0 rather than left blank.
			if(mskTxtAdmnPrice.Text == "")
				parameters.Add("@unitary_cost@",      0                           , "False");
			else
				parameters.Add("@unitary_cost@",      mskTxtAdmnPrice.Text        , "False");

			// The currency is stored by its list value, so -1 is stored when no currency is picked
			// and the cost is empty or 0.
			parameters.Add("@currency_id@",       cmbAdmnCurrency.SelectedValue.ToString() , "True");

			if(mskTxtAdmnQuantity.Text == "")
				parameters.Add("@quantity@",          0                           , "True");
			else
				parameters.Add("@quantity@",          mskTxtAdmnQuantity.Text     , "True");

			// An insert sets both creator and updater to the current user; an edit sets only
			// updated_by.
			parameters.Add("@created_by@",           AppSession.UserId            , "True");
			parameters.Add("@updated_by@",           AppSession.UserId            , "True");

			// On success the panel is hidden and cleared, the grid may be refreshed, and the
			// notice is shown, in that order; in add-only mode the form then closes.
			if(dndProd.Add(parameters))
			{
				DetailPanelStatus(false);
				ResetDetailFields();

				// The grid is refreshed only after the first successful search. Before that, the
				// grid has nothing bound that needs updating.
				if(firstSearch)
				{
					SearchDeniedProducts();
				}

				MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

				if(calledFromButton)
				{
					ParentForm.Variables.Remove("CallDenied");
					Close();
				}
			}
			else
			{
				// On failure the DataHelper's last exception text is shown to the user.
				string errText     = DataHelper.exception.ToString();
				MessageBox.Show(errText, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

//-->

		private void SearchDeniedProducts()
		{
			// After a successful search the rows and the column map are read from this form's
			// DataHelper.
			dndProd.DataHelper        = DataHelper;
			Hashtable parameters      = PrepareSearchParameters();

			if(dndProd.SearchDeniedProducts(parameters))
			{
				// firstSearch is set only when a search returns rows; a search with no rows leaves
				// the grid unbound.
				if(!firstSearch)
				{
					firstSearch = true;
				}

				dataTable              = DataHelper.DataTable;

				// The column map from the same query is applied after binding, so the names and
				// sizes match the new columns.
				dataGridResult.DataSource     = dataTable;
				dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
				// Set again after each rebind, keeping the grid read-only for new rows as in Load.
				dataGridResult.AllowNewRow    = false;
			}
			else
			{
				MessageBox.Show("No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				// With the grid unbound, Delete reports that no record is selected.
				dataGridResult.DataSource = null;
			}
		}

//-->

		private Hashtable PrepareSearchParameters()
		{
			// When every filter is empty the table stays empty, and the search gets no filter
			// entries.
			Hashtable parameters = new Hashtable();

			if(mskTxtBasicName.Text != "")
			{
				// Name and brand filters are uppercased and wrapped in % for a contains-style
				// match; an empty box adds no filter.
				parameters.Add("@name@", "%" + mskTxtBasicName.Text.ToUpper() + "%", "True");
			}

			if(mskTxtBasicBrand.Text != "")
			{
				parameters.Add("@brand_name@", "%" + mskTxtBasicBrand.Text.ToUpper() + "%", "True");
			}

			// A date bound is applied only when its picker's checkbox is ticked. Both pickers
			// start unticked, so by default there is no date limit.
			if(dtpBasicDateMin.Checked)
			{
				// The picker's time of day is included, so a minimum picked at 14:30 is sent as
				// 14:30:00, not midnight.
				parameters.Add("@created1@", dtpBasicDateMin.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
			}

			if(dtpBasicDateMax.Checked)
			{
				parameters.Add("@created2@", dtpBasicDateMax.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");
			}

			return parameters;
		}

//-->
		protected virtual void CleanFilterFields()
		{
			// Unticking the pickers removes the date bounds; their shown values are kept.
			mskTxtBasicName.Text        = "";
			mskTxtBasicBrand.Text       = "";

			dtpBasicDateMax.Checked     = false;
			dtpBasicDateMin.Checked     = false;
		}

//-->

		private void PrepareToEdit()
		{
			// Clearing adding means Save edits the record instead of inserting it. This is set
			// before the row check, so with no current row Save still takes the edit path.
			adding = false;

			// -1 means no grid row is current, so there is nothing to load.
			if(dataGridResult.CurrentRowIndex == -1)
				return;

			dndProd.DataHelper     = DataHelper;
			// The id comes from the denied_product_id column of the current grid row.
			int id_denied_product  = dataGridResult.GetCurrentRowId("denied_product_id");
	
			if(dndProd.LoadDeniedProduct(id_denied_product))
			{
				// editingId changes only when the load succeeds; if it fails, the earlier id and
				// the panel state stay as they were.
				editingId                  = id_denied_product;
				mskTxtAdmnName.Text        = dndProd.DataHelper.FieldValue("name").ToString();
				mskTxtAdmnDescription.Text = dndProd.DataHelper.FieldValue("description").ToString();
				// The field must hold an int, because this cast does not convert.
				int brandId = (int) dndProd.DataHelper.FieldValue("brand_id");
				// -1 marks a record saved with a free-text brand. Otherwise the list is set, which
				// fires its change handler and clears the free-text box.
				if(brandId != -1)
				{
					cmdAdmnBrand.SelectedValue = brandId;
				}
				else
				{
					mskTxtAdmnOtherBrand.Text  = dndProd.DataHelper.FieldValue("brand_name").ToString();
				}
				// Cost and quantity are shown as the database values turned into text.
				mskTxtAdmnPrice.Text       = dndProd.DataHelper.FieldValue("unitary_cost").ToString();
				mskTxtAdmnQuantity.Text    = dndProd.DataHelper.FieldValue("quantity").ToString();
				// The currency is selected by value, so it must match an id loaded into the
				// currency list.
				cmbAdmnCurrency.SelectedValue = (int) dndProd.DataHelper.FieldValue("currency_id");

				DetailPanelStatus(true);

				mskTxtAdmnName.Focus();
			}
		}

//-->

		private void EditDeniedProduct()
		{
			if(!ValidateFields())
				return;

			// Confirmation is asked only after validation passes; choosing Cancel leaves the panel
			// open and nothing is saved.
			DialogResult decision    = MessageBox.Show("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?",
				"Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			if(decision == DialogResult.OK)
			{
				Hashtable parameters       = new Hashtable();
				dndProd.DataHelper   = DataHelper;

				// The id is the one loaded when editing began, so changing the grid selection
				// while the panel is open does not change which record is saved.
				int id_denied_product   = editingId;

				parameters.Add("@denied_product_id@", id_denied_product                , "True");
				parameters.Add("@name@",              mskTxtAdmnName.Text              , "True");
				parameters.Add("@description@",       mskTxtAdmnDescription.Text       , "True");
				parameters.Add("@brand_id@",          cmdAdmnBrand.SelectedValue.ToString() , "True");

				if(cmdAdmnBrand.SelectedValue.ToString() != "-1")
				{
					string brandName = DataHelper.QueryScalar("SELECT name FROM brands WHERE brand_id = " + Convert.ToInt32(cmdAdmnBrand.SelectedValue)).ToString();
					parameters.Add("@brand_name@",        brandName                   , "True");
				}
				else
					parameters.Add("@brand_name@",        mskTxtAdmnOtherBrand.Text   , "True");


				if(mskTxtAdmnPrice.Text == "")
					parameters.Add("@unitary_cost@",      0                           , "False");
				else
					parameters.Add("@unitary_cost@",      mskTxtAdmnPrice.Text        , "False");

				parameters.Add("@currency_id@",       cmbAdmnCurrency.SelectedValue.ToString() , "True");

				if(mskTxtAdmnQuantity.Text == "")
					parameters.Add("@quantity@",          0                           , "True");
				else
					parameters.Add("@quantity@",          mskTxtAdmnQuantity.Text     , "True");


				// created_by is not sent, so the original creator is kept.
				parameters.Add("@updated_by@",        AppSession.UserId                   , "True");


				// On failure the panel stays open with its values, so the user can correct them
				// and save again.
				if(dndProd.Edit(parameters))
				{
					MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

					ResetDetailFields();
					DetailPanelStatus(false);
					// Unlike the add path, this refresh always runs, because editing starts from a
					// row in a bound grid.
					SearchDeniedProducts();
				}
				else
				{
					MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

//-->

		private void DeleteDeniedProduct()
		{
			// Deleting needs a bound grid and at least one selected row. Only the current row's id
			// is erased, even when several rows are selected.
			if(dataGridResult.DataSource != null && dataGridResult.SelectedDataRows.Count != 0)
			{
				DialogResult decision    = MessageBox.Show("El registro será eliminado permanentemente de la Base de Datos. ¿ Desea continuar ?",
					"Eliminar Registro", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if(decision == DialogResult.OK)
				{
					dndProd.DataHelper     = DataHelper;
					// Only the current row's id is read here, even when several rows are selected.
					int id_denied_product  = dataGridResult.GetCurrentRowId("denied_product_id");

					if(dndProd.Erase(id_denied_product))
					{
						MessageBox.Show("El registro ha sido eliminado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						// The list is reloaded with the current filters. If the erased row was the
						// last match, the "not found" message appears and the grid is unbound.
						SearchDeniedProducts();
					}
					else
					{
						MessageBox.Show("El registro no pudo ser eliminado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

			}
			else
			{
				MessageBox.Show("No ha sido seleccionado ningún registro", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

//-->

	}//-> Fin class
}//-> Fin Namespace
