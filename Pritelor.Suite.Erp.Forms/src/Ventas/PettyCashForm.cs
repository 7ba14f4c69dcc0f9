/*
 * Records petty-cash movements from one form: deposits in the template's filter panel, and on the
 * detail tab, product expenses with a grid of product lines and plain expenses with a free
 * concept. Each save button is a LabelButton with a permission dialog configured. Its Click
 * handler validates the inputs, sets canSave and the button's Cancel flag, and shows all problems
 * found. Its OpenToReturn handler reads Variables["Result"], draws an id from
 * sq_petty_cash_expense, builds a parameter Hashtable and calls PettyCash. The handlers share
 * pettyCash, dtOutcome and sumatoria, which InitializeControls must set up before any handler
 * runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Core;

using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Api.Utilities;

using Pritelor.Next;
using Pritelor.Next.Collections;
using Pritelor.Next.Net;
using Pritelor.Next.Windows;
using Pritelor.Next.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Security;

namespace Pritelor.Suite.Erp.Forms.Ventas
{
	/// <summary>
	/// Summary description for PettyCashForm.
	/// </summary>
	public class PettyCashForm : Pritelor.Suite.Forms.TemplateForm
	{
        /// <summary>
        /// Deposit amount in the filter panel. btnSaveIncome_Click and
        /// lblBtnSaveIncome_OpenToReturn read it, and both clear paths reset it to empty.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskAmount;
        /// <summary>
        /// Deposit concept, filled from income_concept. The income save treats index 0, or a value
        /// of 0 or less, as no concept chosen.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbConcept;
        private System.Windows.Forms.Label lblAmountIn;
        private System.Windows.Forms.Label lblConceptIn;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.GroupBox grpProducts;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.GroupBox grpNew;
        /// <summary>
        /// Every numbered table style is attached to dgdProducts in InitializeComponent, with only
        /// the header colour set. The code reaches the grid's columns through TableStyles[0].
        /// </summary>
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
        private System.Windows.Forms.Label lblGivedAmount;
        private System.Windows.Forms.Label lblRecivedChange;
        private System.Windows.Forms.Label lblSubtotal;
        private System.Windows.Forms.TextBox txtProdCode;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskProdQty;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskProdPrice;
        /// <summary>
        /// Currency of each product line. btnAddProd_Click refuses index 0 and stores both the name
        /// and the id of the chosen row.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblProdQty;
        private System.Windows.Forms.Label lblProdPrice;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Button btnAddProd;
        private System.Windows.Forms.Button btnDelProd;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.GroupBox grpPettyCash;
        private System.Windows.Forms.Button btnClearPettyCash;
        private System.Windows.Forms.Button btnClearProducts;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
        /// <summary>
        /// Concept for plain expenses. Its list starts with a -1 "Seleccione" row and a 0 "Otro"
        /// row, and ChanceToOther enables txtOtherConcept from its value.
        /// </summary>
        private Pritelor.Next.Windows.Forms.ComboBox cmbOutcomeConcept;
        /// <summary>
        /// Data access object for every load and save in this form. initializeOutcomes replaces it
        /// each time it runs, and each handler points it at the current DataHelper before use.
        /// </summary>
        private PettyCash pettyCash;        
        /// <summary>
        /// Shows dtOutcome, the pending product lines of the expense being captured. Column 6 is
        /// kept at width 0 after every rebind.
        /// </summary>
        private Pritelor.Next.Windows.Forms.DataGrid dgdProducts;
        /// <summary>
        /// Total spent on the product tab. lblBtnSaveProd_Click requires it to equal sumatoria and
        /// to equal the handed-out amount minus the change.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskProdSubtotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskRecivedChange;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskGivedAmount;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle14;
        /// <summary>
        /// Id of the last expense or deposit saved. Each save draws a new value from the sequence,
        /// so a value is never reused across saves.
        /// </summary>
        private string pettyCashExpenseId;
        /// <summary>
        /// Deposit list loaded at startup and bound to dataGridResult. The income save rebinds the
        /// grid to a fresh list and leaves this field unchanged.
        /// </summary>
        private System.Data.DataTable dtIncome;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle15;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle16;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle17;
        private System.Windows.Forms.TextBox txtOtherConcept;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskOutSubtotal;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskRecivedOutAmount;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskGivedOutAmount;
        /// <summary>
        /// In-memory product lines of the expense being captured. Column 0 is the product id, 1 the
        /// code, 2 the name, 3 the quantity, 4 the cost, 5 the currency name and 6 the currency id.
        /// </summary>
        private System.Data.DataTable dtOutcome;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle18;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle19;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSaveIncome;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle20;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle22;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSaveProd;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle23;
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnSavePettyCash;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle24;
        private System.Windows.Forms.Label lblAnotherConcept;
        private System.Windows.Forms.Label lblOutConcept;
        private System.Windows.Forms.Label lblOutSubtotal;
        private System.Windows.Forms.Label lblRecivedOutAmount;
        private System.Windows.Forms.Label lblGivedOutAmount;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle25;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle26;
        private System.Windows.Forms.Label lblProductReciver;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductReciver;
        private System.Windows.Forms.Label lblSpender;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPerson;
        /// <summary>
        /// Opens the product search dialog. Its OpenToReturn handler then runs SearchForProduct on
        /// txtProdId.
        /// </summary>
        private Pritelor.Next.Windows.Forms.LabelButton lblBtnId;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle27;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle28;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle29;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRefGen;
        private System.Windows.Forms.Label lblTxtRefGen;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle30;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle31;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle32;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle33;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle34;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle21;
        /// <summary>
        /// Parameters for loading the empty product list. initializeOutcomes rebuilds it on every
        /// call with expense id "0".
        /// </summary>
        private Hashtable pettyParams;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle35;
        private System.Windows.Forms.Label lblProdName;
        /// <summary>
        /// Disabled product name box. Only SearchForProduct fills it, and the clear paths empty it.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProdName;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle36;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle37;
        private System.Windows.Forms.Label lblProdConcept;
        private Pritelor.Next.Windows.Forms.ComboBox cmbProdConcept;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle38;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle39;
        /// <summary>
        /// Running cost total of the rows in dtOutcome. btnAddProd_Click rebuilds it and adds to
        /// it, btnDelProd_Click subtracts from it, btnClearProducts_Click zeroes it, and
        /// lblBtnSaveProd_Click compares it with the subtotal.
        /// </summary>
        private decimal sumatoria;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle40;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle43;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle44;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle45;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle46;
        /// <summary>
        /// Product id box. Leaving it triggers a search, and btnAddProd_Click requires its text to
        /// parse as an int.
        /// </summary>
        private Pritelor.Next.Windows.Forms.MaskedTextBox txtProdId;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle52;
        private System.Windows.Forms.DataGridTableStyle dataGridTableStyle41;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private  System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Result of the last Click validation. Each save Click handler sets it, but among the
        /// OpenToReturn handlers only the income one reads it.
        /// </summary>
        private bool canSave = false;

		/// <summary>
		/// Only builds the controls here. Data loading happens in the InitializeControls override,
		/// which fills the combos and grids.
		/// </summary>
		public PettyCashForm():base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components in the container are released only on an explicit dispose, not on
			// the finalizer path.
			if( disposing )
			{
				if (components != null) 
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PettyCashForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            this.mskAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbConcept = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblAmountIn = new System.Windows.Forms.Label();
            this.lblConceptIn = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblBtnSaveProd = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnClearProducts = new System.Windows.Forms.Button();
            this.btnDelProd = new System.Windows.Forms.Button();
            this.btnAddProd = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.grpNew = new System.Windows.Forms.GroupBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblProdName = new System.Windows.Forms.Label();
            this.mskTxtProdName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblBtnId = new Pritelor.Next.Windows.Forms.LabelButton();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.lblProdPrice = new System.Windows.Forms.Label();
            this.lblProdQty = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskProdPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskProdQty = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.txtProdCode = new System.Windows.Forms.TextBox();
            this.txtProdId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.cmbProdConcept = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblProdConcept = new System.Windows.Forms.Label();
            this.mskTxtProductReciver = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProductReciver = new System.Windows.Forms.Label();
            this.lblSubtotal = new System.Windows.Forms.Label();
            this.lblRecivedChange = new System.Windows.Forms.Label();
            this.lblGivedAmount = new System.Windows.Forms.Label();
            this.mskProdSubtotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskRecivedChange = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskGivedAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpProducts = new System.Windows.Forms.GroupBox();
            this.dgdProducts = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle52 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle46 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle45 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle44 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle43 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle41 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle40 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle39 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle38 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle37 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle36 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle35 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle34 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle33 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle32 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle31 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle30 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle29 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle28 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle27 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle26 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle25 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle24 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle23 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle22 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle21 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle20 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle19 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle18 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle17 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle16 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle15 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle14 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grpPettyCash = new System.Windows.Forms.GroupBox();
            this.lblTxtRefGen = new System.Windows.Forms.Label();
            this.mskTxtRefGen = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskTxtPerson = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSpender = new System.Windows.Forms.Label();
            this.lblAnotherConcept = new System.Windows.Forms.Label();
            this.lblOutConcept = new System.Windows.Forms.Label();
            this.lblOutSubtotal = new System.Windows.Forms.Label();
            this.lblRecivedOutAmount = new System.Windows.Forms.Label();
            this.lblGivedOutAmount = new System.Windows.Forms.Label();
            this.txtOtherConcept = new System.Windows.Forms.TextBox();
            this.cmbOutcomeConcept = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskOutSubtotal = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskRecivedOutAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskGivedOutAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblBtnSavePettyCash = new Pritelor.Next.Windows.Forms.LabelButton();
            this.btnClearPettyCash = new System.Windows.Forms.Button();
            this.lblBtnSaveIncome = new Pritelor.Next.Windows.Forms.LabelButton();
            this.tabControlContent.SuspendLayout();
            this.tabPageDetail.SuspendLayout();
            this.tabControlFilter.SuspendLayout();
            this.tabPageFilterGeneral.SuspendLayout();
            this.panelFilterGeneral.SuspendLayout();
            this.panelResultContent.SuspendLayout();
            this.panelFilterTop.SuspendLayout();
            this.panelResultContentBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
            this.panelDetailContent.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpNew.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpGeneral.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.grpPettyCash.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlContent
            // 
            this.tabControlContent.Size = new System.Drawing.Size(690, 490);
            this.tabControlContent.SelectedIndexChanged += new System.EventHandler(this.CambiaPestaniaHija);
            // 
            // tabPageMaster
            // 
            this.tabPageMaster.Size = new System.Drawing.Size(682, 464);
            this.tabPageMaster.Text = "Ingresos a Caja Chica";
            // 
            // tabPageDetail
            // 
            this.tabPageDetail.Size = new System.Drawing.Size(682, 464);
            this.tabPageDetail.Text = "Salidas de Caja Chica";
            // 
            // panelBottom
            // 
            this.panelBottom.Location = new System.Drawing.Point(0, 464);
            this.panelBottom.Size = new System.Drawing.Size(682, 0);
            // 
            // tabControlFilter
            // 
            this.tabControlFilter.Size = new System.Drawing.Size(666, 136);
            // 
            // tabPageFilterGeneral
            // 
            this.tabPageFilterGeneral.Size = new System.Drawing.Size(658, 110);
            this.tabPageFilterGeneral.Text = "Entradas a Caja Chica";
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.lblConceptIn);
            this.panelFilterGeneral.Controls.Add(this.lblAmountIn);
            this.panelFilterGeneral.Controls.Add(this.cmbConcept);
            this.panelFilterGeneral.Controls.Add(this.mskAmount);
            this.panelFilterGeneral.Controls.Add(this.lblBtnSaveIncome);
            this.panelFilterGeneral.Size = new System.Drawing.Size(658, 110);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(682, 296);
            this.panelResultContent.Visible = false;
            // 
            // buttonClear
            // 
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Visible = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(594, 8);
            this.buttonSearch.Visible = false;
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Size = new System.Drawing.Size(682, 136);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 264);
            this.panelResultContentBottom.Size = new System.Drawing.Size(682, 32);
            this.panelResultContentBottom.Visible = false;
            // 
            // dataGridResult
            // 
            this.dataGridResult.PrintTemplate = "TemplateForm";
            this.dataGridResult.Size = new System.Drawing.Size(666, 240);
            this.dataGridResult.Visible = false;
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(108, 13);
            this.labelResult.Text = "Entradas Registradas";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Refrescar";
            this.buttonRefresh.Visible = false;
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(594, 8);
            this.buttonApply.Text = "Guardar";
            this.buttonApply.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(114, 8);
            this.buttonCancel.Visible = false;
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.tabControl1);
            this.panelDetailContent.Size = new System.Drawing.Size(682, 464);
            // 
            // buttonEdit
            // 
            this.buttonEdit.Location = new System.Drawing.Point(306, 8);
            this.buttonEdit.Visible = false;
            // 
            // buttonDelete
            // 
            this.buttonDelete.Location = new System.Drawing.Point(210, 8);
            this.buttonDelete.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(402, 8);
            this.buttonAdd.Visible = false;
            // 
            // buttonDetail
            // 
            this.buttonDetail.Location = new System.Drawing.Point(498, 8);
            this.buttonDetail.Visible = false;
            // 
            // mskAmount
            // 
            this.mskAmount.AllowBlank = true;
            this.mskAmount.AllowQuotes = false;
            this.mskAmount.ExpErrorMessage = "";
            this.mskAmount.Expression = "";
            this.mskAmount.ForceValidation = false;
            this.mskAmount.Location = new System.Drawing.Point(128, 16);
            this.mskAmount.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskAmount.Max = 1.7976931348623157E+308;
            this.mskAmount.Min = 0;
            this.mskAmount.Name = "mskAmount";
            this.mskAmount.RangeValidator = false;
            this.mskAmount.Size = new System.Drawing.Size(184, 20);
            this.mskAmount.TabIndex = 2;
            // 
            // cmbConcept
            // 
            this.cmbConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbConcept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConcept.Location = new System.Drawing.Point(464, 16);
            this.cmbConcept.Name = "cmbConcept";
            this.cmbConcept.Size = new System.Drawing.Size(184, 21);
            this.cmbConcept.TabIndex = 3;
            // 
            // lblAmountIn
            // 
            this.lblAmountIn.Location = new System.Drawing.Point(8, 16);
            this.lblAmountIn.Name = "lblAmountIn";
            this.lblAmountIn.Size = new System.Drawing.Size(112, 16);
            this.lblAmountIn.TabIndex = 4;
            this.lblAmountIn.Text = "Monto:";
            // 
            // lblConceptIn
            // 
            this.lblConceptIn.Location = new System.Drawing.Point(344, 16);
            this.lblConceptIn.Name = "lblConceptIn";
            this.lblConceptIn.Size = new System.Drawing.Size(112, 16);
            this.lblConceptIn.TabIndex = 5;
            this.lblConceptIn.Text = "Concepto:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 504);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.CambiaPestaniaHija);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.panel3);
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(664, 478);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Gastos por Producto";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.lblBtnSaveProd);
            this.panel4.Controls.Add(this.btnClearProducts);
            this.panel4.Controls.Add(this.btnDelProd);
            this.panel4.Controls.Add(this.btnAddProd);
            this.panel4.Location = new System.Drawing.Point(0, 376);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(664, 104);
            this.panel4.TabIndex = 3;
            // 
            // lblBtnSaveProd
            // 
            this.lblBtnSaveProd.Cancel = false;
            this.lblBtnSaveProd.Control = null;
            this.lblBtnSaveProd.DialogAssemblyClass = "PermisionCheckForm";
            this.lblBtnSaveProd.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSaveProd.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSaveProd.Location = new System.Drawing.Point(584, 16);
            this.lblBtnSaveProd.Name = "lblBtnSaveProd";
            this.lblBtnSaveProd.ParentForm = this;
            this.lblBtnSaveProd.Size = new System.Drawing.Size(75, 23);
            this.lblBtnSaveProd.TabIndex = 21;
            this.lblBtnSaveProd.Text = "Guardar";
            this.lblBtnSaveProd.OpenToReturn += new System.EventHandler(this.lblBtnSaveProd_OpenToReturn);
            this.lblBtnSaveProd.Click += new System.EventHandler(this.lblBtnSaveProd_Click);
            // 
            // btnClearProducts
            // 
            this.btnClearProducts.Location = new System.Drawing.Point(504, 16);
            this.btnClearProducts.Name = "btnClearProducts";
            this.btnClearProducts.Size = new System.Drawing.Size(75, 23);
            this.btnClearProducts.TabIndex = 20;
            this.btnClearProducts.Text = "Limpiar";
            this.btnClearProducts.Click += new System.EventHandler(this.btnClearProducts_Click);
            // 
            // btnDelProd
            // 
            this.btnDelProd.Location = new System.Drawing.Point(424, 16);
            this.btnDelProd.Name = "btnDelProd";
            this.btnDelProd.Size = new System.Drawing.Size(75, 23);
            this.btnDelProd.TabIndex = 19;
            this.btnDelProd.Text = "Borrar";
            this.btnDelProd.Click += new System.EventHandler(this.btnDelProd_Click);
            // 
            // btnAddProd
            // 
            this.btnAddProd.Location = new System.Drawing.Point(344, 16);
            this.btnAddProd.Name = "btnAddProd";
            this.btnAddProd.Size = new System.Drawing.Size(75, 23);
            this.btnAddProd.TabIndex = 18;
            this.btnAddProd.Text = "Agregar";
            this.btnAddProd.Click += new System.EventHandler(this.btnAddProd_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.grpNew);
            this.panel3.Location = new System.Drawing.Point(352, 200);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(312, 176);
            this.panel3.TabIndex = 2;
            // 
            // grpNew
            // 
            this.grpNew.Controls.Add(this.lblUnit);
            this.grpNew.Controls.Add(this.lblProdName);
            this.grpNew.Controls.Add(this.mskTxtProdName);
            this.grpNew.Controls.Add(this.lblBtnId);
            this.grpNew.Controls.Add(this.lblCurrency);
            this.grpNew.Controls.Add(this.lblProdPrice);
            this.grpNew.Controls.Add(this.lblProdQty);
            this.grpNew.Controls.Add(this.lblCode);
            this.grpNew.Controls.Add(this.cmbCurrency);
            this.grpNew.Controls.Add(this.mskProdPrice);
            this.grpNew.Controls.Add(this.mskProdQty);
            this.grpNew.Controls.Add(this.txtProdCode);
            this.grpNew.Controls.Add(this.txtProdId);
            this.grpNew.Location = new System.Drawing.Point(0, 0);
            this.grpNew.Name = "grpNew";
            this.grpNew.Size = new System.Drawing.Size(312, 176);
            this.grpNew.TabIndex = 0;
            this.grpNew.TabStop = false;
            this.grpNew.Text = "Nuevo Producto";
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(208, 96);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(100, 23);
            this.lblUnit.TabIndex = 14;
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProdName
            // 
            this.lblProdName.Location = new System.Drawing.Point(16, 72);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(80, 16);
            this.lblProdName.TabIndex = 13;
            this.lblProdName.Text = "Nombre";
            this.lblProdName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtProdName
            // 
            this.mskTxtProdName.AllowBlank = true;
            this.mskTxtProdName.AllowQuotes = false;
            this.mskTxtProdName.Enabled = false;
            this.mskTxtProdName.ExpErrorMessage = "";
            this.mskTxtProdName.Expression = "";
            this.mskTxtProdName.ForceValidation = false;
            this.mskTxtProdName.Location = new System.Drawing.Point(104, 72);
            this.mskTxtProdName.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskTxtProdName.Max = 1.7976931348623157E+308;
            this.mskTxtProdName.Min = 0;
            this.mskTxtProdName.Name = "mskTxtProdName";
            this.mskTxtProdName.RangeValidator = false;
            this.mskTxtProdName.Size = new System.Drawing.Size(100, 20);
            this.mskTxtProdName.TabIndex = 14;
            // 
            // lblBtnId
            // 
            this.lblBtnId.Cancel = false;
            this.lblBtnId.Control = null;
            this.lblBtnId.DialogAssemblyClass = "ProductSearchForm";
            this.lblBtnId.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnId.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnId.Location = new System.Drawing.Point(8, 24);
            this.lblBtnId.Name = "lblBtnId";
            this.lblBtnId.ParentForm = this;
            this.lblBtnId.Size = new System.Drawing.Size(88, 23);
            this.lblBtnId.TabIndex = 11;
            this.lblBtnId.Text = "ID de Producto:";
            this.lblBtnId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBtnId.OpenToReturn += new System.EventHandler(this.lblBtnId_OpenToReturn);
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(16, 144);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(80, 16);
            this.lblCurrency.TabIndex = 10;
            this.lblCurrency.Text = "Moneda:";
            this.lblCurrency.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProdPrice
            // 
            this.lblProdPrice.Location = new System.Drawing.Point(16, 120);
            this.lblProdPrice.Name = "lblProdPrice";
            this.lblProdPrice.Size = new System.Drawing.Size(80, 16);
            this.lblProdPrice.TabIndex = 9;
            this.lblProdPrice.Text = "Costo Total:";
            this.lblProdPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProdQty
            // 
            this.lblProdQty.Location = new System.Drawing.Point(16, 96);
            this.lblProdQty.Name = "lblProdQty";
            this.lblProdQty.Size = new System.Drawing.Size(80, 16);
            this.lblProdQty.TabIndex = 8;
            this.lblProdQty.Text = "Cantidad";
            this.lblProdQty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(16, 48);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(80, 16);
            this.lblCode.TabIndex = 7;
            this.lblCode.Text = "Código:";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Location = new System.Drawing.Point(104, 144);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(100, 21);
            this.cmbCurrency.TabIndex = 17;
            // 
            // mskProdPrice
            // 
            this.mskProdPrice.AllowBlank = true;
            this.mskProdPrice.AllowQuotes = false;
            this.mskProdPrice.ExpErrorMessage = "";
            this.mskProdPrice.Expression = "";
            this.mskProdPrice.ForceValidation = false;
            this.mskProdPrice.Location = new System.Drawing.Point(104, 120);
            this.mskProdPrice.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskProdPrice.Max = 1.7976931348623157E+308;
            this.mskProdPrice.Min = 0;
            this.mskProdPrice.Name = "mskProdPrice";
            this.mskProdPrice.RangeValidator = false;
            this.mskProdPrice.Size = new System.Drawing.Size(100, 20);
            this.mskProdPrice.TabIndex = 16;
            // 
            // mskProdQty
            // 
            this.mskProdQty.AllowBlank = true;
            this.mskProdQty.AllowQuotes = false;
            this.mskProdQty.ExpErrorMessage = "";
            this.mskProdQty.Expression = "";
            this.mskProdQty.ForceValidation = false;
            this.mskProdQty.Location = new System.Drawing.Point(104, 96);
            this.mskProdQty.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskProdQty.Max = 1.7976931348623157E+308;
            this.mskProdQty.Min = 0;
            this.mskProdQty.Name = "mskProdQty";
            this.mskProdQty.RangeValidator = false;
            this.mskProdQty.Size = new System.Drawing.Size(100, 20);
            this.mskProdQty.TabIndex = 15;
            // 
            // txtProdCode
            // 
            this.txtProdCode.Location = new System.Drawing.Point(104, 48);
            this.txtProdCode.Name = "txtProdCode";
            this.txtProdCode.Size = new System.Drawing.Size(100, 20);
            this.txtProdCode.TabIndex = 13;
            this.txtProdCode.Leave += new System.EventHandler(this.SearchForProduct);
            // 
            // txtProdId
            // 
            this.txtProdId.AllowBlank = true;
            this.txtProdId.AllowQuotes = false;
            this.txtProdId.ExpErrorMessage = "";
            this.txtProdId.Expression = "";
            this.txtProdId.ForceValidation = true;
            this.txtProdId.Location = new System.Drawing.Point(104, 24);
            this.txtProdId.Masked = Pritelor.Next.Windows.Forms.Mask.alpha_numeric;
            this.txtProdId.Max = 1.7976931348623157E+308;
            this.txtProdId.Min = 0;
            this.txtProdId.Name = "txtProdId";
            this.txtProdId.RangeValidator = false;
            this.txtProdId.Size = new System.Drawing.Size(100, 20);
            this.txtProdId.TabIndex = 12;
            this.txtProdId.Leave += new System.EventHandler(this.SearchForProduct);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.grpGeneral);
            this.panel2.Location = new System.Drawing.Point(0, 200);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 176);
            this.panel2.TabIndex = 1;
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.cmbProdConcept);
            this.grpGeneral.Controls.Add(this.lblProdConcept);
            this.grpGeneral.Controls.Add(this.mskTxtProductReciver);
            this.grpGeneral.Controls.Add(this.lblProductReciver);
            this.grpGeneral.Controls.Add(this.lblSubtotal);
            this.grpGeneral.Controls.Add(this.lblRecivedChange);
            this.grpGeneral.Controls.Add(this.lblGivedAmount);
            this.grpGeneral.Controls.Add(this.mskProdSubtotal);
            this.grpGeneral.Controls.Add(this.mskRecivedChange);
            this.grpGeneral.Controls.Add(this.mskGivedAmount);
            this.grpGeneral.Controls.Add(this.lblRef);
            this.grpGeneral.Controls.Add(this.txtRef);
            this.grpGeneral.Location = new System.Drawing.Point(8, 0);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(344, 176);
            this.grpGeneral.TabIndex = 0;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "Datos Generales";
            // 
            // cmbProdConcept
            // 
            this.cmbProdConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbProdConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProdConcept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProdConcept.Location = new System.Drawing.Point(160, 24);
            this.cmbProdConcept.Name = "cmbProdConcept";
            this.cmbProdConcept.Size = new System.Drawing.Size(160, 21);
            this.cmbProdConcept.TabIndex = 5;
            // 
            // lblProdConcept
            // 
            this.lblProdConcept.Location = new System.Drawing.Point(8, 24);
            this.lblProdConcept.Name = "lblProdConcept";
            this.lblProdConcept.Size = new System.Drawing.Size(104, 16);
            this.lblProdConcept.TabIndex = 14;
            this.lblProdConcept.Text = "Concepto:";
            this.lblProdConcept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtProductReciver
            // 
            this.mskTxtProductReciver.AllowBlank = true;
            this.mskTxtProductReciver.AllowQuotes = false;
            this.mskTxtProductReciver.ExpErrorMessage = "";
            this.mskTxtProductReciver.Expression = "";
            this.mskTxtProductReciver.ForceValidation = false;
            this.mskTxtProductReciver.Location = new System.Drawing.Point(160, 48);
            this.mskTxtProductReciver.Masked = Pritelor.Next.Windows.Forms.Mask.alpha;
            this.mskTxtProductReciver.Max = 1.7976931348623157E+308;
            this.mskTxtProductReciver.Min = 0;
            this.mskTxtProductReciver.Name = "mskTxtProductReciver";
            this.mskTxtProductReciver.RangeValidator = false;
            this.mskTxtProductReciver.Size = new System.Drawing.Size(160, 20);
            this.mskTxtProductReciver.TabIndex = 6;
            // 
            // lblProductReciver
            // 
            this.lblProductReciver.Location = new System.Drawing.Point(8, 48);
            this.lblProductReciver.Name = "lblProductReciver";
            this.lblProductReciver.Size = new System.Drawing.Size(152, 16);
            this.lblProductReciver.TabIndex = 12;
            this.lblProductReciver.Text = "Persona que realiza el gasto:";
            this.lblProductReciver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSubtotal
            // 
            this.lblSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubtotal.Location = new System.Drawing.Point(8, 120);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(100, 16);
            this.lblSubtotal.TabIndex = 5;
            this.lblSubtotal.Text = "Importe del Gasto";
            this.lblSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecivedChange
            // 
            this.lblRecivedChange.Location = new System.Drawing.Point(8, 96);
            this.lblRecivedChange.Name = "lblRecivedChange";
            this.lblRecivedChange.Size = new System.Drawing.Size(100, 16);
            this.lblRecivedChange.TabIndex = 4;
            this.lblRecivedChange.Text = "Cambio Recibido:";
            this.lblRecivedChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGivedAmount
            // 
            this.lblGivedAmount.Location = new System.Drawing.Point(8, 72);
            this.lblGivedAmount.Name = "lblGivedAmount";
            this.lblGivedAmount.Size = new System.Drawing.Size(100, 16);
            this.lblGivedAmount.TabIndex = 3;
            this.lblGivedAmount.Text = "Monto Entregado:";
            this.lblGivedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskProdSubtotal
            // 
            this.mskProdSubtotal.AllowBlank = true;
            this.mskProdSubtotal.AllowQuotes = false;
            this.mskProdSubtotal.ExpErrorMessage = "";
            this.mskProdSubtotal.Expression = "";
            this.mskProdSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskProdSubtotal.ForceValidation = false;
            this.mskProdSubtotal.Location = new System.Drawing.Point(160, 120);
            this.mskProdSubtotal.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskProdSubtotal.Max = 1.7976931348623157E+308;
            this.mskProdSubtotal.Min = 0;
            this.mskProdSubtotal.Name = "mskProdSubtotal";
            this.mskProdSubtotal.RangeValidator = false;
            this.mskProdSubtotal.Size = new System.Drawing.Size(160, 20);
            this.mskProdSubtotal.TabIndex = 9;
            // 
            // mskRecivedChange
            // 
            this.mskRecivedChange.AllowBlank = true;
            this.mskRecivedChange.AllowQuotes = false;
            this.mskRecivedChange.ExpErrorMessage = "";
            this.mskRecivedChange.Expression = "";
            this.mskRecivedChange.ForceValidation = false;
            this.mskRecivedChange.Location = new System.Drawing.Point(160, 96);
            this.mskRecivedChange.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskRecivedChange.Max = 1.7976931348623157E+308;
            this.mskRecivedChange.Min = 0;
            this.mskRecivedChange.Name = "mskRecivedChange";
            this.mskRecivedChange.RangeValidator = false;
            this.mskRecivedChange.Size = new System.Drawing.Size(160, 20);
            this.mskRecivedChange.TabIndex = 8;
            // 
            // mskGivedAmount
            // 
            this.mskGivedAmount.AllowBlank = true;
            this.mskGivedAmount.AllowQuotes = false;
            this.mskGivedAmount.ExpErrorMessage = "";
            this.mskGivedAmount.Expression = "";
            this.mskGivedAmount.ForceValidation = false;
            this.mskGivedAmount.Location = new System.Drawing.Point(160, 72);
            this.mskGivedAmount.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskGivedAmount.Max = 1.7976931348623157E+308;
            this.mskGivedAmount.Min = 0;
            this.mskGivedAmount.Name = "mskGivedAmount";
            this.mskGivedAmount.RangeValidator = false;
            this.mskGivedAmount.Size = new System.Drawing.Size(160, 20);
            this.mskGivedAmount.TabIndex = 7;
            // 
            // lblRef
            // 
            this.lblRef.Location = new System.Drawing.Point(8, 144);
            this.lblRef.Name = "lblRef";
            this.lblRef.Size = new System.Drawing.Size(80, 16);
            this.lblRef.TabIndex = 11;
            this.lblRef.Text = "# REF:";
            this.lblRef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtRef
            // 
            this.txtRef.Location = new System.Drawing.Point(160, 144);
            this.txtRef.Name = "txtRef";
            this.txtRef.Size = new System.Drawing.Size(160, 20);
            this.txtRef.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.grpProducts);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(664, 200);
            this.panel1.TabIndex = 0;
            // 
            // grpProducts
            // 
            this.grpProducts.Controls.Add(this.dgdProducts);
            this.grpProducts.Location = new System.Drawing.Point(0, 0);
            this.grpProducts.Name = "grpProducts";
            this.grpProducts.Size = new System.Drawing.Size(664, 192);
            this.grpProducts.TabIndex = 0;
            this.grpProducts.TabStop = false;
            this.grpProducts.Text = "Productos";
            // 
            // dgdProducts
            // 
            this.dgdProducts.AllowExport = true;
            this.dgdProducts.AllowImport = false;
            this.dgdProducts.AllowNewRow = true;
            this.dgdProducts.AllowPrint = false;
            this.dgdProducts.CaptionVisible = false;
            this.dgdProducts.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.OleDb;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.DataTable;
            dataHelper1.Status = Pritelor.Api.Database.Status.New;
            this.dgdProducts.DataHelper = dataHelper1;
            this.dgdProducts.DataMember = "";
            this.dgdProducts.DefaultName = null;
            this.dgdProducts.DeleteCommand = null;
            this.dgdProducts.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdProducts.InsertCommand = null;
            this.dgdProducts.KeyColumnIndex = 0;
            this.dgdProducts.Location = new System.Drawing.Point(8, 24);
            this.dgdProducts.Name = "dgdProducts";
            this.dgdProducts.PrintTemplate = null;
            this.dgdProducts.SingleSelect = false;
            this.dgdProducts.Size = new System.Drawing.Size(656, 160);
            this.dgdProducts.SqlCommand = null;
            this.dgdProducts.TabIndex = 0;
            this.dgdProducts.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle52,
            this.dataGridTableStyle46,
            this.dataGridTableStyle45,
            this.dataGridTableStyle44,
            this.dataGridTableStyle43,
            this.dataGridTableStyle41,
            this.dataGridTableStyle40,
            this.dataGridTableStyle39,
            this.dataGridTableStyle38,
            this.dataGridTableStyle37,
            this.dataGridTableStyle36,
            this.dataGridTableStyle35,
            this.dataGridTableStyle34,
            this.dataGridTableStyle33,
            this.dataGridTableStyle32,
            this.dataGridTableStyle31,
            this.dataGridTableStyle30,
            this.dataGridTableStyle29,
            this.dataGridTableStyle28,
            this.dataGridTableStyle27,
            this.dataGridTableStyle26,
            this.dataGridTableStyle25,
            this.dataGridTableStyle24,
            this.dataGridTableStyle23,
            this.dataGridTableStyle22,
            this.dataGridTableStyle21,
            this.dataGridTableStyle20,
            this.dataGridTableStyle19,
            this.dataGridTableStyle18,
            this.dataGridTableStyle17,
            this.dataGridTableStyle16,
            this.dataGridTableStyle15,
            this.dataGridTableStyle14,
            this.dataGridTableStyle13,
            this.dataGridTableStyle12});
            this.dgdProducts.UpdateCommand = null;
            this.dgdProducts.UseCheckBoxColumn = false;
            this.dgdProducts.VoidEdit = false;
            // 
            // dataGridTableStyle52
            // 
            this.dataGridTableStyle52.DataGrid = this.dgdProducts;
            this.dataGridTableStyle52.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle46
            // 
            this.dataGridTableStyle46.DataGrid = this.dgdProducts;
            this.dataGridTableStyle46.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle45
            // 
            this.dataGridTableStyle45.DataGrid = this.dgdProducts;
            this.dataGridTableStyle45.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle44
            // 
            this.dataGridTableStyle44.DataGrid = this.dgdProducts;
            this.dataGridTableStyle44.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle43
            // 
            this.dataGridTableStyle43.DataGrid = this.dgdProducts;
            this.dataGridTableStyle43.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle41
            // 
            this.dataGridTableStyle41.DataGrid = this.dgdProducts;
            this.dataGridTableStyle41.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle40
            // 
            this.dataGridTableStyle40.DataGrid = this.dgdProducts;
            this.dataGridTableStyle40.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle39
            // 
            this.dataGridTableStyle39.DataGrid = this.dgdProducts;
            this.dataGridTableStyle39.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle38
            // 
            this.dataGridTableStyle38.DataGrid = this.dgdProducts;
            this.dataGridTableStyle38.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle37
            // 
            this.dataGridTableStyle37.DataGrid = this.dgdProducts;
            this.dataGridTableStyle37.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle36
            // 
            this.dataGridTableStyle36.DataGrid = this.dgdProducts;
            this.dataGridTableStyle36.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle35
            // 
            this.dataGridTableStyle35.DataGrid = this.dgdProducts;
            this.dataGridTableStyle35.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle34
            // 
            this.dataGridTableStyle34.DataGrid = this.dgdProducts;
            this.dataGridTableStyle34.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle33
            // 
            this.dataGridTableStyle33.DataGrid = this.dgdProducts;
            this.dataGridTableStyle33.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle32
            // 
            this.dataGridTableStyle32.DataGrid = this.dgdProducts;
            this.dataGridTableStyle32.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle31
            // 
            this.dataGridTableStyle31.DataGrid = this.dgdProducts;
            this.dataGridTableStyle31.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle30
            // 
            this.dataGridTableStyle30.DataGrid = this.dgdProducts;
            this.dataGridTableStyle30.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle29
            // 
            this.dataGridTableStyle29.DataGrid = this.dgdProducts;
            this.dataGridTableStyle29.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle28
            // 
            this.dataGridTableStyle28.DataGrid = this.dgdProducts;
            this.dataGridTableStyle28.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle27
            // 
            this.dataGridTableStyle27.DataGrid = this.dgdProducts;
            this.dataGridTableStyle27.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle26
            // 
            this.dataGridTableStyle26.DataGrid = this.dgdProducts;
            this.dataGridTableStyle26.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle25
            // 
            this.dataGridTableStyle25.DataGrid = this.dgdProducts;
            this.dataGridTableStyle25.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle24
            // 
            this.dataGridTableStyle24.DataGrid = this.dgdProducts;
            this.dataGridTableStyle24.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle23
            // 
            this.dataGridTableStyle23.DataGrid = this.dgdProducts;
            this.dataGridTableStyle23.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle22
            // 
            this.dataGridTableStyle22.DataGrid = this.dgdProducts;
            this.dataGridTableStyle22.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle21
            // 
            this.dataGridTableStyle21.DataGrid = this.dgdProducts;
            this.dataGridTableStyle21.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle20
            // 
            this.dataGridTableStyle20.DataGrid = this.dgdProducts;
            this.dataGridTableStyle20.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle19
            // 
            this.dataGridTableStyle19.DataGrid = this.dgdProducts;
            this.dataGridTableStyle19.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle18
            // 
            this.dataGridTableStyle18.DataGrid = this.dgdProducts;
            this.dataGridTableStyle18.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle17
            // 
            this.dataGridTableStyle17.DataGrid = this.dgdProducts;
            this.dataGridTableStyle17.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle16
            // 
            this.dataGridTableStyle16.DataGrid = this.dgdProducts;
            this.dataGridTableStyle16.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle15
            // 
            this.dataGridTableStyle15.DataGrid = this.dgdProducts;
            this.dataGridTableStyle15.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle14
            // 
            this.dataGridTableStyle14.DataGrid = this.dgdProducts;
            this.dataGridTableStyle14.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle13
            // 
            this.dataGridTableStyle13.DataGrid = this.dgdProducts;
            this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle12
            // 
            this.dataGridTableStyle12.DataGrid = this.dgdProducts;
            this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(664, 478);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Gastos de Caja Chica";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.grpPettyCash);
            this.panel5.Location = new System.Drawing.Point(0, -8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(776, 184);
            this.panel5.TabIndex = 0;
            // 
            // grpPettyCash
            // 
            this.grpPettyCash.Controls.Add(this.lblTxtRefGen);
            this.grpPettyCash.Controls.Add(this.mskTxtRefGen);
            this.grpPettyCash.Controls.Add(this.mskTxtPerson);
            this.grpPettyCash.Controls.Add(this.lblSpender);
            this.grpPettyCash.Controls.Add(this.lblAnotherConcept);
            this.grpPettyCash.Controls.Add(this.lblOutConcept);
            this.grpPettyCash.Controls.Add(this.lblOutSubtotal);
            this.grpPettyCash.Controls.Add(this.lblRecivedOutAmount);
            this.grpPettyCash.Controls.Add(this.lblGivedOutAmount);
            this.grpPettyCash.Controls.Add(this.txtOtherConcept);
            this.grpPettyCash.Controls.Add(this.cmbOutcomeConcept);
            this.grpPettyCash.Controls.Add(this.mskOutSubtotal);
            this.grpPettyCash.Controls.Add(this.mskRecivedOutAmount);
            this.grpPettyCash.Controls.Add(this.mskGivedOutAmount);
            this.grpPettyCash.Controls.Add(this.panel6);
            this.grpPettyCash.Location = new System.Drawing.Point(0, 8);
            this.grpPettyCash.Name = "grpPettyCash";
            this.grpPettyCash.Size = new System.Drawing.Size(776, 200);
            this.grpPettyCash.TabIndex = 0;
            this.grpPettyCash.TabStop = false;
            this.grpPettyCash.Text = "Gastos";
            // 
            // lblTxtRefGen
            // 
            this.lblTxtRefGen.Location = new System.Drawing.Point(376, 88);
            this.lblTxtRefGen.Name = "lblTxtRefGen";
            this.lblTxtRefGen.Size = new System.Drawing.Size(100, 16);
            this.lblTxtRefGen.TabIndex = 17;
            this.lblTxtRefGen.Text = "#REF:";
            this.lblTxtRefGen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mskTxtRefGen
            // 
            this.mskTxtRefGen.AllowBlank = true;
            this.mskTxtRefGen.AllowQuotes = false;
            this.mskTxtRefGen.ExpErrorMessage = "";
            this.mskTxtRefGen.Expression = "";
            this.mskTxtRefGen.ForceValidation = false;
            this.mskTxtRefGen.Location = new System.Drawing.Point(480, 88);
            this.mskTxtRefGen.Masked = Pritelor.Next.Windows.Forms.Mask.alpha;
            this.mskTxtRefGen.Max = 1.7976931348623157E+308;
            this.mskTxtRefGen.Min = 0;
            this.mskTxtRefGen.Name = "mskTxtRefGen";
            this.mskTxtRefGen.RangeValidator = false;
            this.mskTxtRefGen.Size = new System.Drawing.Size(176, 20);
            this.mskTxtRefGen.TabIndex = 28;
            // 
            // mskTxtPerson
            // 
            this.mskTxtPerson.AllowBlank = true;
            this.mskTxtPerson.AllowQuotes = false;
            this.mskTxtPerson.ExpErrorMessage = "";
            this.mskTxtPerson.Expression = "";
            this.mskTxtPerson.ForceValidation = false;
            this.mskTxtPerson.Location = new System.Drawing.Point(176, 40);
            this.mskTxtPerson.Masked = Pritelor.Next.Windows.Forms.Mask.alpha;
            this.mskTxtPerson.Max = 1.7976931348623157E+308;
            this.mskTxtPerson.Min = 0;
            this.mskTxtPerson.Name = "mskTxtPerson";
            this.mskTxtPerson.RangeValidator = false;
            this.mskTxtPerson.Size = new System.Drawing.Size(184, 20);
            this.mskTxtPerson.TabIndex = 22;
            // 
            // lblSpender
            // 
            this.lblSpender.Location = new System.Drawing.Point(16, 40);
            this.lblSpender.Name = "lblSpender";
            this.lblSpender.Size = new System.Drawing.Size(160, 16);
            this.lblSpender.TabIndex = 14;
            this.lblSpender.Text = "Persona que Realizo el Gasto:";
            this.lblSpender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnotherConcept
            // 
            this.lblAnotherConcept.Location = new System.Drawing.Point(376, 64);
            this.lblAnotherConcept.Name = "lblAnotherConcept";
            this.lblAnotherConcept.Size = new System.Drawing.Size(100, 16);
            this.lblAnotherConcept.TabIndex = 9;
            this.lblAnotherConcept.Text = "Otro:";
            this.lblAnotherConcept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutConcept
            // 
            this.lblOutConcept.Location = new System.Drawing.Point(376, 40);
            this.lblOutConcept.Name = "lblOutConcept";
            this.lblOutConcept.Size = new System.Drawing.Size(100, 16);
            this.lblOutConcept.TabIndex = 8;
            this.lblOutConcept.Text = "Concepto:";
            this.lblOutConcept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutSubtotal
            // 
            this.lblOutSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutSubtotal.Location = new System.Drawing.Point(16, 112);
            this.lblOutSubtotal.Name = "lblOutSubtotal";
            this.lblOutSubtotal.Size = new System.Drawing.Size(160, 16);
            this.lblOutSubtotal.TabIndex = 7;
            this.lblOutSubtotal.Text = "Importe del Gasto";
            this.lblOutSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRecivedOutAmount
            // 
            this.lblRecivedOutAmount.Location = new System.Drawing.Point(16, 88);
            this.lblRecivedOutAmount.Name = "lblRecivedOutAmount";
            this.lblRecivedOutAmount.Size = new System.Drawing.Size(160, 16);
            this.lblRecivedOutAmount.TabIndex = 6;
            this.lblRecivedOutAmount.Text = "Cambio Recibido:";
            this.lblRecivedOutAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGivedOutAmount
            // 
            this.lblGivedOutAmount.Location = new System.Drawing.Point(16, 64);
            this.lblGivedOutAmount.Name = "lblGivedOutAmount";
            this.lblGivedOutAmount.Size = new System.Drawing.Size(160, 16);
            this.lblGivedOutAmount.TabIndex = 5;
            this.lblGivedOutAmount.Text = "Monto Entregado:";
            this.lblGivedOutAmount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtOtherConcept
            // 
            this.txtOtherConcept.Enabled = false;
            this.txtOtherConcept.Location = new System.Drawing.Point(480, 64);
            this.txtOtherConcept.Name = "txtOtherConcept";
            this.txtOtherConcept.Size = new System.Drawing.Size(176, 20);
            this.txtOtherConcept.TabIndex = 27;
            // 
            // cmbOutcomeConcept
            // 
            this.cmbOutcomeConcept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbOutcomeConcept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOutcomeConcept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutcomeConcept.Location = new System.Drawing.Point(480, 40);
            this.cmbOutcomeConcept.Name = "cmbOutcomeConcept";
            this.cmbOutcomeConcept.Size = new System.Drawing.Size(184, 21);
            this.cmbOutcomeConcept.TabIndex = 26;
            this.cmbOutcomeConcept.SelectedIndexChanged += new System.EventHandler(this.ChanceToOther);
            // 
            // mskOutSubtotal
            // 
            this.mskOutSubtotal.AllowBlank = true;
            this.mskOutSubtotal.AllowQuotes = false;
            this.mskOutSubtotal.ExpErrorMessage = "";
            this.mskOutSubtotal.Expression = "";
            this.mskOutSubtotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskOutSubtotal.ForceValidation = true;
            this.mskOutSubtotal.Location = new System.Drawing.Point(176, 112);
            this.mskOutSubtotal.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskOutSubtotal.Max = 1.7976931348623157E+308;
            this.mskOutSubtotal.Min = 0;
            this.mskOutSubtotal.Name = "mskOutSubtotal";
            this.mskOutSubtotal.RangeValidator = false;
            this.mskOutSubtotal.Size = new System.Drawing.Size(184, 20);
            this.mskOutSubtotal.TabIndex = 25;
            // 
            // mskRecivedOutAmount
            // 
            this.mskRecivedOutAmount.AllowBlank = true;
            this.mskRecivedOutAmount.AllowQuotes = false;
            this.mskRecivedOutAmount.ExpErrorMessage = "";
            this.mskRecivedOutAmount.Expression = "";
            this.mskRecivedOutAmount.ForceValidation = true;
            this.mskRecivedOutAmount.Location = new System.Drawing.Point(176, 88);
            this.mskRecivedOutAmount.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskRecivedOutAmount.Max = 1.7976931348623157E+308;
            this.mskRecivedOutAmount.Min = 0;
            this.mskRecivedOutAmount.Name = "mskRecivedOutAmount";
            this.mskRecivedOutAmount.RangeValidator = false;
            this.mskRecivedOutAmount.Size = new System.Drawing.Size(184, 20);
            this.mskRecivedOutAmount.TabIndex = 24;
            // 
            // mskGivedOutAmount
            // 
            this.mskGivedOutAmount.AllowBlank = true;
            this.mskGivedOutAmount.AllowQuotes = false;
            this.mskGivedOutAmount.ExpErrorMessage = "";
            this.mskGivedOutAmount.Expression = "";
            this.mskGivedOutAmount.ForceValidation = true;
            this.mskGivedOutAmount.Location = new System.Drawing.Point(176, 64);
            this.mskGivedOutAmount.Masked = Pritelor.Next.Windows.Forms.Mask.decimal_positive;
            this.mskGivedOutAmount.Max = 1.7976931348623157E+308;
            this.mskGivedOutAmount.Min = 0;
            this.mskGivedOutAmount.Name = "mskGivedOutAmount";
            this.mskGivedOutAmount.RangeValidator = false;
            this.mskGivedOutAmount.Size = new System.Drawing.Size(184, 20);
            this.mskGivedOutAmount.TabIndex = 23;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblBtnSavePettyCash);
            this.panel6.Controls.Add(this.btnClearPettyCash);
            this.panel6.Location = new System.Drawing.Point(8, 136);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(656, 40);
            this.panel6.TabIndex = 0;
            // 
            // lblBtnSavePettyCash
            // 
            this.lblBtnSavePettyCash.Cancel = false;
            this.lblBtnSavePettyCash.Control = null;
            this.lblBtnSavePettyCash.DialogAssemblyClass = "PermisionCheckForm";
            this.lblBtnSavePettyCash.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSavePettyCash.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSavePettyCash.Location = new System.Drawing.Point(576, 8);
            this.lblBtnSavePettyCash.Name = "lblBtnSavePettyCash";
            this.lblBtnSavePettyCash.ParentForm = this;
            this.lblBtnSavePettyCash.Size = new System.Drawing.Size(75, 23);
            this.lblBtnSavePettyCash.TabIndex = 30;
            this.lblBtnSavePettyCash.Text = "Guardar";
            this.lblBtnSavePettyCash.OpenToReturn += new System.EventHandler(this.lblBtnSavePettyCash_OpenToReturn);
            this.lblBtnSavePettyCash.Click += new System.EventHandler(this.lblBtnSavePettyCash_Click);
            // 
            // btnClearPettyCash
            // 
            this.btnClearPettyCash.Location = new System.Drawing.Point(496, 8);
            this.btnClearPettyCash.Name = "btnClearPettyCash";
            this.btnClearPettyCash.Size = new System.Drawing.Size(75, 23);
            this.btnClearPettyCash.TabIndex = 29;
            this.btnClearPettyCash.Text = "Limpiar";
            this.btnClearPettyCash.Click += new System.EventHandler(this.btnClearPettyCash_Click);
            // 
            // lblBtnSaveIncome
            // 
            this.lblBtnSaveIncome.Cancel = false;
            this.lblBtnSaveIncome.Control = null;
            this.lblBtnSaveIncome.DialogAssemblyClass = "PermisionCheckForm";
            this.lblBtnSaveIncome.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.lblBtnSaveIncome.DialogAssemblyMethod = "OpenToReturn";
            this.lblBtnSaveIncome.Location = new System.Drawing.Point(568, 72);
            this.lblBtnSaveIncome.Name = "lblBtnSaveIncome";
            this.lblBtnSaveIncome.ParentForm = this;
            this.lblBtnSaveIncome.Size = new System.Drawing.Size(75, 23);
            this.lblBtnSaveIncome.TabIndex = 4;
            this.lblBtnSaveIncome.Text = "Guardar";
            this.lblBtnSaveIncome.OpenToReturn += new System.EventHandler(this.lblBtnSaveIncome_OpenToReturn);
            this.lblBtnSaveIncome.Click += new System.EventHandler(this.btnSaveIncome_Click);
            // 
            // PettyCashForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(690, 512);
            this.Name = "PettyCashForm";
            this.Share = true;
            this.ShowFilter = true;
            this.Text = "Caja Chica";
            this.tabControlContent.ResumeLayout(false);
            this.tabPageDetail.ResumeLayout(false);
            this.tabControlFilter.ResumeLayout(false);
            this.tabPageFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.ResumeLayout(false);
            this.panelFilterGeneral.PerformLayout();
            this.panelResultContent.ResumeLayout(false);
            this.panelFilterTop.ResumeLayout(false);
            this.panelResultContentBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
            this.panelDetailContent.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grpNew.ResumeLayout(false);
            this.grpNew.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpGeneral.ResumeLayout(false);
            this.grpGeneral.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpProducts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdProducts)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.grpPettyCash.ResumeLayout(false);
            this.grpPettyCash.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Runs the template's setup, then loads the combos, the deposit grid and the empty product
        /// grid in that order. It also hides the template's own buttons and result grid, because
        /// this form saves through its LabelButtons.
        /// </summary>
        protected override void InitializeControls()
        {
            // This variable is added before base.InitializeControls runs. Adding the same key
            // twice to Variables could throw.
            Variables.Add("allowPermisionAction", false);
            base.InitializeControls();
            // The combos are filled before the grids because the grids and later handlers read the
            // combo data.
            initializeCombos();
            initializeIncomes();
            initializeOutcomes();
            // The template's add, apply, cancel, delete, detail and edit buttons stay hidden.
            // Saving goes only through the three Guardar LabelButtons.
            ShowButtonAdd = false;
            ShowButtonApply = false;
            ShowButtonCancel = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;
            ShowDataGridResult = false;
            // This is the height for the income view. CambiaPestaniaHija resizes the form when
            // tabs change. The width stays the designer's, as the form loaded it (Mono widens the
            // layout to its font then, and the designer's width in pixels cut off Guardar).
            Height = 208;
            // The visibility flags are set a second time after the height change. ShowButtonApply
            // is not repeated here.
            ShowButtonAdd = false;
            ShowButtonCancel = false;
            ShowButtonDelete = false;
            ShowButtonDetail = false;
            ShowButtonEdit = false;
            ShowDataGridResult = false;
        }

        /// <summary>
        /// Binds the four combos. Each SqlHelper.ComboBox call takes the table, the value column,
        /// the display column, a null argument, a filter and an order clause.
        /// </summary>
        private void initializeCombos()
        {
            // SqlHelper must use this form's DataHelper before any combo is filled.
            SqlHelper.DataHelper = DataHelper;
            SqlHelper.ComboBox(cmbConcept, "income_concept", "income_concept_id", "name", null, "DELETED = '0' AND ACTIVATED = '1'", "ORDER BY income_concept_id");
            SqlHelper.ComboBox(cmbCurrency, "currency", "currency_id", "name", null, "DELETED = '0' AND ACTIVATED = '1'", "ORDER BY currency_id");
            // This first binding stays in place only if the query below fails. In that case the
            // list has a 0 row with an empty name instead of "Seleccione" and "Otro".
            SqlHelper.ComboBox(cmbOutcomeConcept, "(SELECT DISTINCT 0,'' FROM outcome_concept UNION SELECT outcome_concept_id, name FROM outcome_concept) AS outcome_concept_b", "outcome_concept_id", "name", null, "DELETED = '0' AND ACTIVATED = '1'", "ORDER BY outcome_concept_id");
            // This replaces the data source set just above. Rows with id -1 ("Seleccione") and 0
            // ("Otro") are placed first by the ascending order, so index 0 is the prompt row and
            // index 1 is "Otro" whenever real concept ids are positive.
            if (DataHelper.Query("select * from (SELECT DISTINCT -1 as outcome_concept_id,'Seleccione' as name FROM outcome_concept UNION SELECT DISTINCT 0 as outcome_concept_id,'Otro' as name FROM outcome_concept UNION SELECT outcome_concept_id, name FROM outcome_concept) AS outcome_concept_b ORDER BY outcome_concept_id ASC"))
            {
                // The rows are read from DataHelper.DataTable right after the Query call, before
                // the next combo runs another query through the same helper.
                cmbOutcomeConcept.DataSource = DataHelper.DataTable;
                cmbOutcomeConcept.ValueMember = "outcome_concept_id";
                cmbOutcomeConcept.DisplayMember = "name";
            }
            // The product tab's concept combo reads the same outcome_concept table without the
            // added -1 and 0 rows.
            SqlHelper.ComboBox(cmbProdConcept, "outcome_concept", "outcome_concept_id", "name", null, "DELETED = '0' AND ACTIVATED = '1'", "ORDER BY outcome_concept_id");
        }

        private void initializeIncomes()
        {
            // initializeOutcomes creates a new PettyCash as well. The instance that remains in use
            // is the one made there.
            pettyCash = new PettyCash();
            pettyCash.DataHelper = DataHelper;
            // The result grid that shows these deposits is hidden by InitializeControls, so this
            // list is not visible in this form.
            dtIncome = pettyCash.GetAllIncomes();
            dataGridResult.DataSource = dtIncome;

            // The first two income columns are made read-only. The same rule is set again after
            // each rebind.
            dataGridResult.TableStyles[0].GridColumnStyles[0].ReadOnly = true;
            dataGridResult.TableStyles[0].GridColumnStyles[1].ReadOnly = true;
        }

        /// <summary>
        /// Starts a fresh, empty product list. It runs at startup and from btnClearProducts_Click,
        /// and each call replaces pettyCash, pettyParams and dtOutcome.
        /// </summary>
        private void initializeOutcomes()
        {
            pettyCash = new PettyCash();
            pettyCash.DataHelper = DataHelper;
            pettyParams = new Hashtable();
            // Id "0" loads the product lines of expense 0, which gives the grid its column layout
            // with no pending products.
            pettyParams.Add("@petty_cash_expense_id@", "0", "False");
            // The returned table's column order is what btnAddProd_Click and
            // lblBtnSaveProd_OpenToReturn rely on when they use indexes 0 to 6.
            dtOutcome = pettyCash.GetAllProductOutcomes(pettyParams);
            dgdProducts.DataSource = dtOutcome;
            // A width of 0 hides column 6, the currency id, from staff while keeping it in the
            // table for SaveOutcomeProduct.
            dgdProducts.TableStyles[0].GridColumnStyles[6].Width = 0;
        }

        /// <summary>
        /// Validates one product line and appends it to dtOutcome. The running sum may never exceed
        /// the subtotal captured on the product tab.
        /// </summary>
        private void btnAddProd_Click(object sender, System.EventArgs e)
        {
            // The label colours are set back to black before the checks. This method does not set
            // any other colour.
            lblProdPrice.ForeColor = Color.Black;
            lblProdQty.ForeColor = Color.Black;
            lblCurrency.ForeColor = Color.Black;
            // Checks run in order, and only the first failing one is reported.
            if (mskProdSubtotal.Text.Length < 1)
            {
                MessageBox.Show("Debe de capturar el total");                
            }
            else
                if(mskProdPrice.Text.Length < 1)
                {
                    MessageBox.Show("Debe de capturar el precio del producto");
                }
                else
                    if (mskProdQty.Text.Length < 1)
                    {
                        MessageBox.Show("Debe de capturar la cantidad de productos");
                    }
                    else
                        if (cmbCurrency.SelectedIndex < 1)
                        {
                            // Index 0 counts as no currency chosen, so the first entry of
                            // cmbCurrency can never be used for a line.
                            MessageBox.Show("Debe de seleccionar la moneda");
                        }
                        else
                            if (Convert.ToDecimal(mskProdPrice.Text) < 0)
                            {
                                // Only negative prices are refused here. A price of 0 passes and
                                // adds nothing to sumatoria.
                                MessageBox.Show("El precio debe de ser mayor a 0");
                            }
                            else
                            {
                                System.Data.DataTable dtTemp = dtOutcome;
                                sumatoria = 0;

                                // Column 4 holds each row's cost. The sum is rebuilt from the
                                // table on every add, so earlier values of sumatoria do not carry
                                // over.
                                foreach (System.Data.DataRow row in dtOutcome.Rows)
                                {
                                    sumatoria += Convert.ToDecimal(row.ItemArray[4]);
                                }
                                // The new line is rejected if it would push the summed costs past
                                // the captured total. For example, rows summing 30 plus a price of
                                // 15 against a total of 40 gives 45 > 40, so it is refused.
                                if (sumatoria + Convert.ToDecimal(mskProdPrice.Text) > Convert.ToDecimal(mskProdSubtotal.Text))
                                {
                                    // The row is not added and the inputs are kept, so the user
                                    // can lower the price or raise the total.
                                    MessageBox.Show("No puede sobre pasar la cantidad total capturada");
                                }
                                else
                                {
                                    int prodId, prodQty;
                                    if (!int.TryParse(txtProdId.Text, out prodId) || !int.TryParse(mskProdQty.Text, out prodQty))
                                    {
                                        // A quantity such as 2.5 passes the decimal mask but fails
                                        // int.TryParse, so the line is refused and nothing is
                                        // added.
                                        MessageBox.Show("Debe de capturar un producto válido y una cantidad entera");
                                        return;
                                    }
                                    // sumatoria now includes the new price, which keeps it equal
                                    // to the sum of column 4 once the row below is in the table.
                                    sumatoria += Convert.ToDecimal(mskProdPrice.Text);
                                    System.Data.DataRow newRow;
                                    newRow = dtOutcome.NewRow();
                                    // The new row is added empty and filled in place. An add that
                                    // throws partway would leave a partly filled last row.
                                    dtOutcome.Rows.Add(newRow);
                                    // The row is added first and then filled by index, so the new
                                    // row is always the last one. The product id and quantity are
                                    // checked as integers before the row is added.
                                    dtOutcome.Rows[dtOutcome.Rows.Count-1][0] = prodId;
                                    dtOutcome.Rows[dtOutcome.Rows.Count - 1][1] = txtProdCode.Text;
                                    dtOutcome.Rows[dtOutcome.Rows.Count - 1][2] = mskTxtProdName.Text;
                                    dtOutcome.Rows[dtOutcome.Rows.Count - 1][3] = prodQty;
                                    dtOutcome.Rows[dtOutcome.Rows.Count - 1][4] = Convert.ToDecimal(mskProdPrice.Text);
                                    dtOutcome.Rows[dtOutcome.Rows.Count - 1][5] = cmbCurrency.GetSelectedDataRow().ItemArray[1].ToString();
                                    // Column 6 keeps the currency id for saving. Column 5 only
                                    // shows the currency name.
                                    dtOutcome.Rows[dtOutcome.Rows.Count - 1][6] = Convert.ToInt32(cmbCurrency.SelectedValue.ToString());
                                    // Assigning the same table again rebinds the grid so it shows
                                    // the new row.
                                    dgdProducts.DataSource = dtOutcome;
                                    // Rebinding the grid can reset the column styles, so the
                                    // width-0 rule that hides the currency id column is applied
                                    // again after every rebind.
                                    dgdProducts.TableStyles[0].GridColumnStyles[6].Width = 0;

                                    // The line inputs are cleared only after a successful add.
                                    // Every refusal above keeps them as typed.
                                    txtProdCode.Text = "";
                                    mskTxtProdName.Text = "";
                                    txtProdId.Text = "";
                                    mskProdQty.Text = "";
                                    mskProdPrice.Text = "";
                                    // Index 0 is the entry the currency check treats as
                                    // unselected, so the next line needs a new choice.
                                    cmbCurrency.SelectedIndex = 0;
                                }
                            }
        }

        /// <summary>
        /// Removes the grid's current line and takes its cost out of sumatoria. The total compared
        /// at save time then matches the remaining lines.
        /// </summary>
        private void btnDelProd_Click(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is negative when the grid has no current row.
            if(dgdProducts.CurrentRowIndex < 0)
                return;
            
            // The row is taken by its grid position, which assumes the grid shows dtOutcome in its
            // own order.
            sumatoria -= Convert.ToDecimal(dtOutcome.Rows[dgdProducts.CurrentRowIndex][4]);
            // A row added by btnAddProd_Click has not been accepted yet, so DataRow.Delete removes
            // it from the table instead of only marking it deleted.
            dtOutcome.Rows[dgdProducts.CurrentRowIndex].Delete();
            dgdProducts.DataSource = dtOutcome;
            dgdProducts.TableStyles[0].GridColumnStyles[6].Width = 0;
        }

        /// <summary>
        /// Resets the deposit inputs. The button it handles is hidden in InitializeComponent.
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            cmbConcept.SelectedIndex = 0;
            mskAmount.Text = "";
        }

        /// <summary>
        /// Empties every product-tab input and starts a new empty product list. A full product save
        /// calls it, and so does a Yes answer in CambiaPestaniaHija. Both pass null arguments,
        /// which this method does not read.
        /// </summary>
        private void btnClearProducts_Click(object sender, System.EventArgs e)
        {
            mskGivedAmount.Text = "";
            mskRecivedChange.Text = "";
            mskTxtProdName.Text = "";
            txtProdCode.Text = "";
            txtProdId.Text = "";
            mskProdQty.Text = "";
            mskProdSubtotal.Text = "";
            mskProdPrice.Text = "";
            txtRef.Text = "";
            cmbProdConcept.SelectedIndex = 0;
            cmbCurrency.SelectedIndex = 0;
            mskTxtProdName.Text = "";
            lblUnit.Text = "";
            mskTxtProductReciver.Text = "";
            // Reloading resets dtOutcome to an empty product list and rebinds the grid.
            sumatoria = 0;
            initializeOutcomes();
        }

        /// <summary>
        /// Looks up a product by whichever box raised the event, id or code, and fills id, code,
        /// name and unit from the result. Both boxes call it on Leave, and lblBtnId_OpenToReturn
        /// calls it too.
        /// </summary>
        private void SearchForProduct(object sender, System.EventArgs e)
        {
            System.Collections.ArrayList resultSet;
            Hashtable ht = new Hashtable();
            // pettyCash may have been replaced by initializeOutcomes, so the helper is assigned
            // again before the search.
            pettyCash.DataHelper = DataHelper;
            // Only the id and code boxes trigger a search. Any other sender returns without
            // querying.
            if (sender.Equals(txtProdId))
            {
                // The id is passed unquoted (flag "False") and the code is passed quoted (flag
                // "True").
                if(Convert.ToBoolean(txtProdId.Text.Length))
                    ht.Add("@product_id@", txtProdId.Text, "False");
            }
            else
                if (sender.Equals(txtProdCode))
                {
                    if(Convert.ToBoolean(txtProdCode.Text.Length))
                        ht.Add("@code@", txtProdCode.Text, "True");
                }
                else
                    return;

            // An empty box adds no key, so no query runs and the other boxes are left untouched.
            if (ht.Count > 0)
            {
                // Filling txtProdId or txtProdCode from the result does not raise their Leave
                // events, so the search does not run again by itself.
                resultSet = pettyCash.SearchProduct(ht);
                // The boxes are filled only when exactly four values come back: id, code, name and
                // unit. Any other result leaves them as typed.
                if (resultSet.Count == 4)
                {
                    txtProdId.Text = resultSet[0].ToString();
                    txtProdCode.Text = resultSet[1].ToString();
                    mskTxtProdName.Text = resultSet[2].ToString();
                    lblUnit.Text = resultSet[3].ToString();
                }
            }
        }

        private void btnSearchProd_Click(object sender, System.EventArgs e)
        {
            SearchForProduct(sender, e);
        }

        /// <summary>
        /// Saves a deposit once the permission dialog returns. It first checks the amount and the
        /// concept index again, then checks the permission result, then saves and refreshes the
        /// list.
        /// </summary>
        private void lblBtnSaveIncome_OpenToReturn(object sender, System.EventArgs e)
        {
            // canSave is set by btnSaveIncome_Click. When validation has failed, this does
            // nothing, without showing a message.
            if (canSave)
            {
                lblAmountIn.ForeColor = Color.Black;
                lblConceptIn.ForeColor = Color.Black;
                // These checks repeat the Click validation but test cmbConcept by index, while the
                // Click handler tests its value.
                if (mskAmount.Text.Length < 1)
                {
                    MessageBox.Show("Debe de capturar la cantidad");
                }
                else
                    if (cmbConcept.SelectedIndex < 1)
                    {
                        MessageBox.Show("Debe de seleccionar un concepto");
                    }
                    else
                    {
                        enterForm();
                        // The cast requires Variables["Result"] to hold a bool when this runs. Any
                        // other value throws InvalidCastException.
                        if ((bool)Variables["Result"])
                        {
                            SqlHelper.DataHelper = DataHelper;
                            // The id is drawn only after permission is granted, so a refused save
                            // never takes a sequence value.
                            pettyCashExpenseId = SqlHelper.NextValue("sq_petty_cash_expense").ToString();
                            Hashtable ht;
                            ht = new Hashtable();
                            pettyCash.DataHelper = DataHelper;
                            // Same code layout as the other saves: POS id, hours since 2000, then
                            // the expense id.
                            int hoursSince2000 = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
                            string localCode = AppSession.EnvVariables["posID"].ToString() + "-" + hoursSince2000 + "-" + pettyCashExpenseId;
                            ht.Add("@local_code@", localCode, "True");
                            ht.Add("@petty_cash_expense_id@", pettyCashExpenseId, "False");
                            // The expense type for a deposit comes from the configuration key
                            // "incomeOfConcept" and is sent unquoted.
                            ht.Add("@petty_cash_expense_type_id@", Convert.ToString(ThemeConfig.GetValue("incomeOfConcept", typeof(string))), "False");
                            ht.Add("@amount@", mskAmount.Text, "False");
                            // The concept is sent as its id, the value member of cmbConcept, not
                            // its display name.
                            ht.Add("@income_concept_id@", cmbConcept.SelectedValue.ToString(), "False");
                            ht.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");
                            ht.Add("@created_by@", AppSession.UserId.ToString(), "False");

                            if (pettyCash.SaveIncome(ht))
                                MessageBox.Show("Depósito realizado con éxito");
                            else
                            {        
                                MessageBox.Show("No se ha podido grabar");
                                // The inputs are kept after a failed save so it can be retried.
                                // The sequence value drawn above is not reused.
                                return;
                            }

                            // After a successful save the grid is rebound to a freshly loaded
                            // income list. The read-only rule on the first two columns is applied
                            // again because of the rebind.
                            dataGridResult.DataSource = pettyCash.GetAllIncomes();
                            dataGridResult.TableStyles[0].GridColumnStyles[0].ReadOnly = true;
                            dataGridResult.TableStyles[0].GridColumnStyles[1].ReadOnly = true;
                            // The inputs are reset only after a successful save and refresh.
                            cmbConcept.SelectedIndex = 0;
                            mskAmount.Text = "";
                            dgdProducts.ReadOnly = true;
                        }
                        else
                            MessageBox.Show("No cuenta con los permisos necesarios para grabar");
                    }
            }
        }

        /// <summary>
        /// Validates the product-expense header before the permission dialog opens. It collects
        /// every failed check into one message and sets lblBtnSaveProd.Cancel from the result.
        /// </summary>
        private void lblBtnSaveProd_Click(object sender, System.EventArgs e)
        {
            string message = "";
            // canSave starts true, and any failed check below sets it to false while adding its
            // own line to the message.
            canSave = true;
            // Convert.ToBoolean on a length is false only when the text is empty.
            if (!Convert.ToBoolean(mskProdSubtotal.Text.Length))
            {
                canSave = false;
                message += "Falta capturar el total consumido \n";
            }
            else
            {
                if (Convert.ToDecimal(mskProdSubtotal.Text) < 0)
                {
                    MessageBox.Show("El monto debe de ser mayor a 0");
                    // Setting Cancel tells the save button that validation failed. It is set on
                    // every path so the flag left by a previous attempt is never reused.
                    lblBtnSaveProd.Cancel = true;
                    return;
                }
                // A blank handed-out amount takes the subtotal, and a blank change becomes 0.
                // Leaving both empty therefore always balances.
                if (!Convert.ToBoolean(mskGivedAmount.Text.Length))
                {
                    mskGivedAmount.Text = mskProdSubtotal.Text;
                }
                if (!Convert.ToBoolean(mskRecivedChange.Text.Length))
                {
                    mskRecivedChange.Text = "0";
                }
                // After the defaults above, both fields hold text. A non-numeric value typed by
                // hand still makes Convert.ToDecimal throw here.
                decimal amount = Convert.ToDecimal(mskGivedAmount.Text);
                decimal change = Convert.ToDecimal(mskRecivedChange.Text);
                decimal subtotal = Convert.ToDecimal(mskProdSubtotal.Text);
                // Amount handed out minus change must equal the amount spent. For example, 100
                // handed out with 20 change passes for a subtotal of 80 and fails for 75.
                if (amount - change != subtotal)
                {
                    canSave = false;
                    message += "Las Cantidades de los totales no coinciden \n";
                }
                // Convert.ToBoolean on a decimal is false only for zero, so this rejects a zero
                // spend.
                if (!Convert.ToBoolean(Convert.ToDecimal(mskProdSubtotal.Text)))
                {
                    canSave = false;
                    message += "La cantidad utilizada no es correcta \n";
                }
            }
            // Convert.ToDecimal throws FormatException on an empty or non-numeric subtotal. The
            // catch turns that into the same mismatch message instead of an exception.
            try
            {
            // sumatoria is kept by btnAddProd_Click and btnDelProd_Click, so this compares the
            // subtotal with the cost total of the listed products.
            if (Convert.ToDecimal(mskProdSubtotal.Text) != sumatoria)
            {
                canSave = false;
                message += "Las sumatoria del costo de los productos es distinta a el importe total, favor de corregir\n";
            }
            }
            catch
            {
                canSave = false;
                message += "Las sumatoria del costo de los productos es distinta a el importe total, favor de corregir\n";
            }
            
            // One message box lists every problem found. For example, a zero subtotal with no
            // products gives both the "no es correcta" line and no sumatoria line, since 0 equals
            // 0.
            if (!canSave)
            {                
                MessageBox.Show(message);
                lblBtnSaveProd.Cancel = true;
            }
            else
            {
                lblBtnSaveProd.Cancel = false;
            }
        }

        /// <summary>
        /// Saves the product expense. It writes the header through SaveOutcome, then one
        /// SaveOutcomeProduct call for each row in dtOutcome, all under the same id and localCode.
        /// </summary>
        private void lblBtnSaveProd_OpenToReturn(object sender, System.EventArgs e)
        {
            // Variables["Result"] is read as a bool here. enterForm only shows the refusal
            // message; it does not stop this method.
            enterForm();
            if ((bool)Variables["Result"])
            {
                Hashtable ht = new Hashtable();
                SqlHelper.DataHelper = DataHelper;
                ht = new Hashtable();
                pettyCash.DataHelper = DataHelper;
                // The expense id is drawn from the sequence once. The header and every product
                // line share it, together with the same localCode, so the lines can be tied back
                // to the header.
                pettyCashExpenseId = SqlHelper.NextValue("sq_petty_cash_expense").ToString();
                // t is the whole number of hours since 2000, computed as seconds divided by 3600.
                // localCode joins the POS id, t and the expense id. For example, POS "3", t 200000
                // and id "57" give "3-200000-57".
                int hoursSince2000 = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
                string localCode = AppSession.EnvVariables["posID"].ToString() + "-" + hoursSince2000 + "-" + pettyCashExpenseId;
                ht.Add("@local_code@", localCode, "True");
                ht.Add("@petty_cash_expense_id@", pettyCashExpenseId, "False");
                // The type id for a product expense comes from the configuration key
                // "expenseOfConcept".
                ht.Add("@petty_cash_expense_type_id@", Convert.ToString(ThemeConfig.GetValue("expenseOfConcept", typeof(string))), "False");
                ht.Add("@amount@", mskGivedAmount.Text, "False");
                ht.Add("@change@", mskRecivedChange.Text, "False");
                ht.Add("@subtotal@", mskProdSubtotal.Text, "False");
                ht.Add("@toperson@", mskTxtProductReciver.Text, "True");
                // The concept id is taken from cmbProdConcept's value member.
                ht.Add("@outcome_concept_id@", cmbProdConcept.SelectedValue.ToString(), "False");
                // A product expense has no free-text concept, so it is always sent empty.
                ht.Add("@other_concept@", "", "True");
                ht.Add("@reference@", txtRef.Text, "True");
                ht.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");
                ht.Add("@created_by@", AppSession.UserId.ToString(), "False");

                if (pettyCash.SaveOutcome(ht))
                {

                    // One SaveOutcomeProduct call is made per grid row. The loop stops at the
                    // first failed row and skips the success message and the clearing below.
                    foreach (System.Data.DataRow row in dtOutcome.Rows)
                    {
                        ht = new Hashtable();
                        ht.Add("@local_code@", localCode, "True");
                        ht.Add("@petty_cash_expense_id@", pettyCashExpenseId, "False");
                        // The row columns are read by the same indexes btnAddProd_Click writes: 0
                        // product id, 3 quantity, 4 cost, 6 currency id.
                        ht.Add("@product_id@", row.ItemArray[0].ToString(), "False");
                        ht.Add("@quantity@", row.ItemArray[3].ToString(), "False");
                        ht.Add("@unitary_cost@", row.ItemArray[4].ToString(), "False");
                        ht.Add("@currency_id@", row.ItemArray[6].ToString(), "False");

                        if (!pettyCash.SaveOutcomeProduct(ht))
                        {
                            MessageBox.Show("No se ha podido grabar completo el detalle del gasto");
                            return;
                        }
                    }
                    MessageBox.Show("Retiro realizado con éxito");
                }
                else
                {
                    MessageBox.Show("No se ha podido grabar la información general del gasto");
                    return;
                }

                // The product tab is cleared only after a complete save. The early returns above
                // keep the entries.
                btnClearProducts_Click(null, null);
            }
        }

        /// <summary>
        /// Validates a plain expense before the permission dialog opens. It needs a concept or
        /// "Otro" text, a person and a positive subtotal, and the handed-out amount minus the
        /// change must equal the subtotal.
        /// </summary>
        private void lblBtnSavePettyCash_Click(object sender, System.EventArgs e)
        {
            canSave = true;
            string message = "";
            // Index 0 is the "Seleccione" row. The concept counts as missing only when that row is
            // selected and the "Otro" text is also empty.
            if (!Convert.ToBoolean(cmbOutcomeConcept.SelectedIndex) && !Convert.ToBoolean(txtOtherConcept.Text.Length))
            {
                canSave = false;
                message += "Falta capturar el concepto \n";
            }
            // The person who received the money is required and is sent as @toperson@.
            if(!Convert.ToBoolean(mskTxtPerson.Text.Length))
            {
                canSave = false;
                message += "Falta capturar la persona que recibio \n";
            }
            if (!Convert.ToBoolean(mskOutSubtotal.Text.Length))
            {
                canSave = false;
                message += "Falta capturar la cantidad utilizada \n";
            }
            else
            {
                // The mask already limits input to positive decimals. This check still guards
                // against a negative value.
                if (Convert.ToDecimal(mskOutSubtotal.Text) < 0)
                {
                    canSave = false;
                    message += "Las cantidades deben de ser mayores a 0 \n";
                }
                else
                {
                    // The defaults work as in the product tab: a blank amount handed out takes the
                    // subtotal, and blank change becomes 0.
                    if (!Convert.ToBoolean(mskGivedOutAmount.Text.Length))
                    {
                        mskGivedOutAmount.Text = mskOutSubtotal.Text;
                    }
                    if (!Convert.ToBoolean(mskRecivedOutAmount.Text.Length))
                    {
                        mskRecivedOutAmount.Text = "0";
                    }
                    decimal amount = Convert.ToDecimal(mskGivedOutAmount.Text);
                    decimal change = Convert.ToDecimal(mskRecivedOutAmount.Text);
                    decimal subtotal = Convert.ToDecimal(mskOutSubtotal.Text);
                    // For example, 50 handed out with 5 change passes for a subtotal of 45, while
                    // a subtotal of 40 adds the mismatch message.
                    if (amount - change != subtotal)
                    {
                        canSave = false;
                        message += "Las Cantidades de los totales no coinciden \n";
                    }
                    // A subtotal of 0 passes the balance check when 0 is also handed out, so this
                    // check is what refuses a zero expense.
                    if (!Convert.ToBoolean(Convert.ToDecimal(mskOutSubtotal.Text)))
                    {
                        canSave = false;
                        message += "La cantidad utilizada no es correcta \n";
                    }
                }
            }
            // The message is shown once with every problem found, and Cancel records the result
            // for the LabelButton.
            if (!canSave)
            {
                MessageBox.Show(message);
                lblBtnSavePettyCash.Cancel = true;                
            }
            else
            {
                lblBtnSavePettyCash.Cancel = false;
            }
        }

        private void lblBtnSavePettyCash_OpenToReturn(object sender, System.EventArgs e)
        {
            lblGivedOutAmount.ForeColor = Color.Black;
            lblRecivedOutAmount.ForeColor = Color.Black;
            lblOutSubtotal.ForeColor = Color.Black;
            // These checks run after lblBtnSavePettyCash_Click has filled the defaults, so they
            // only fail if that step was skipped.
            if (mskGivedOutAmount.Text.Length < 1)
            {
                MessageBox.Show("Debe capturar la cantidad recibida");
            }
            else
                if (mskRecivedOutAmount.Text.Length < 1)
                {
                    MessageBox.Show("Debe capturar la cantidad regresada");
                }
                else
                    if (mskOutSubtotal.Text.Length < 1)
                    {
                        MessageBox.Show("Debe capturar la cantidad gastada");
                    }
                    else
                    {
                        // The permission result is checked only after the three amount fields are
                        // present. A refusal falls through with no save.
                        enterForm();
                        if ((bool)Variables["Result"])
                        {
                            SqlHelper.DataHelper = DataHelper;
                            // The id is drawn only after permission is granted, so a refused save
                            // does not take a sequence value.
                            pettyCashExpenseId = SqlHelper.NextValue("sq_petty_cash_expense").ToString();
                            Hashtable ht;
                            ht = new Hashtable();
                            pettyCash.DataHelper = DataHelper;
                            // localCode has the same layout as in the other saves: the POS id,
                            // whole hours since 2000, then the expense id.
                            int hoursSince2000 = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 3600).ToString());
                            string localCode = AppSession.EnvVariables["posID"].ToString() + "-" + hoursSince2000 + "-" + pettyCashExpenseId;
                            ht.Add("@local_code@", localCode, "True");
                            ht.Add("@petty_cash_expense_id@", pettyCashExpenseId, "False");
                            // The type id comes from the configuration key "expenseOfProduct". The
                            // product tab uses "expenseOfConcept".
                            ht.Add("@petty_cash_expense_type_id@", Convert.ToString(ThemeConfig.GetValue("expenseOfProduct", typeof(string))), "False");
                            ht.Add("@amount@", mskGivedOutAmount.Text, "False");
                            ht.Add("@change@", mskRecivedOutAmount.Text, "False");
                            ht.Add("@subtotal@", mskOutSubtotal.Text, "False");
                            ht.Add("@toperson@", mskTxtPerson.Text, "True");
                            // The concept id is sent only when a row is selected. For "Otro" the
                            // value is 0, and the text goes in @other_concept@.
                            if (cmbOutcomeConcept.SelectedIndex > -1)
                                ht.Add("@outcome_concept_id@", cmbOutcomeConcept.SelectedValue.ToString(), "False");
                            // The free text is sent even when a listed concept is selected, so its
                            // current contents go with the expense.
                            ht.Add("@other_concept@", txtOtherConcept.Text, "True");
                            ht.Add("@reference@",  mskTxtRefGen.Text, "True");
                            ht.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");
                            ht.Add("@created_by@", AppSession.UserId.ToString(), "False");

                            if (pettyCash.SaveOutcome(ht))
                                MessageBox.Show("Retiro realizado con éxito");
                            else
                            {
                                MessageBox.Show("No se ha podido grabar");
                                return;
                            }
                            // The inputs are cleared only after SaveOutcome succeeds. A failed
                            // save returns above and keeps them.
                            mskGivedOutAmount.Text = "";
                            mskRecivedOutAmount.Text = "";
                            mskOutSubtotal.Text = "";
                            // Index 0 is the "Seleccione" row, which leaves the concept unselected
                            // for the next entry.
                            cmbOutcomeConcept.SelectedIndex = 0;
                            txtOtherConcept.Text = "";
                            mskTxtPerson.Text = "";
                            mskTxtRefGen.Text = "";
                        }
                    }
        }

        /// <summary>
        /// Empties the plain-expense inputs without saving. It touches none of the product-tab
        /// state.
        /// </summary>
        private void btnClearPettyCash_Click(object sender, System.EventArgs e)
        {
            mskTxtPerson.Text = "";
            mskGivedOutAmount.Text = "";
            mskRecivedOutAmount.Text = "";
            mskOutSubtotal.Text = "";
            // Changing the index raises SelectedIndexChanged, so ChanceToOther runs and disables
            // txtOtherConcept again.
            cmbOutcomeConcept.SelectedIndex = 0;
            txtOtherConcept.Text = "";
            mskTxtRefGen.Text = "";
        }

        /// <summary>
        /// Decides whether the deposit save may continue to the permission dialog. For example, a
        /// concept value of 3 with amount "150" sets Cancel to false, and a value of 0 or an empty
        /// amount sets it to true.
        /// </summary>
        private void btnSaveIncome_Click(object sender, System.EventArgs e)
        {
            // The concept value must be above 0 and an amount must be present. Convert.ToInt32 on
            // a null SelectedValue gives 0, so an empty selection also fails.
            canSave = Convert.ToInt32(cmbConcept.SelectedValue) > 0 && mskAmount.Text.Length > 0;
            if (!canSave)
            {
                MessageBox.Show("Proporcione todos los datos necesarios del importe");
                lblBtnSaveIncome.Cancel = true;
            }
            else
            {
                // The amount text is parsed only after the length check above, so an empty amount
                // never reaches Convert.ToDecimal here.
                if (Convert.ToDecimal(mskAmount.Text) < 0)
                {
                    MessageBox.Show("El monto proporcionado es menor a 0");
                    lblBtnSaveIncome.Cancel = true;
                }
                else
                    lblBtnSaveIncome.Cancel = false;
            }
        }

        /// <summary>
        /// txtProdId is passed as the sender because SearchForProduct chooses its search key by
        /// comparing the sender with the two boxes.
        /// </summary>
        private void lblBtnId_OpenToReturn(object sender, System.EventArgs e)
        {
            // Searching by the id box again after the search dialog returns fills in the code,
            // name and unit.
            SearchForProduct(txtProdId, null);
        }

        /// <summary>
        /// Warns when Variables["Result"] is false. Every save handler calls it right before
        /// reading Result itself.
        /// </summary>
        private void enterForm()
        {
            // This only warns. Each caller checks Result again before saving.
            if (!(bool)Variables["Result"])
            {
                MessageBox.Show("No tiene permiso para realizar la operación");
            } 
        }

        /// <summary>
        /// Sizes the form for the view now shown and guards unsaved product lines. Both
        /// tabControlContent and tabControl1 raise it when their selected tab changes. Heights are
        /// 528 for the product tab, 288 for the plain-expense tab and 216 for deposits.
        /// </summary>
        private void CambiaPestaniaHija(object sender, System.EventArgs e)
        {
            if (tabControlContent.SelectedTab == tabPageDetail)
            {
                if (tabControl1.SelectedTab == tabPage1)
                {
                    Height = 528;
                }
                else
                {
                    Height = 288;
                    // When leaving the product tab with rows pending, staff are asked to confirm.
                    // Answering No sends them back to the product tab; answering Yes clears it.
                    if(Convert.ToBoolean(dgdProducts.View.Table.Rows.Count))
                    if (MessageBox.Show("Al cambiar de opción perdará la información capturada, ¿desea continuar?", "Confirmación", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        // Both tab controls are set back, so the detail tab and its product subtab
                        // are shown again with the lines intact.
                        tabControlContent.SelectedTab = tabPageDetail;
                        tabControl1.SelectedTab = tabPage1;
                    }
                    else
                    {
                        // Yes discards the pending lines and the product header inputs.
                        btnClearProducts_Click(null, null);
                    }   
                }
            }
            else
            {
                // The deposit view uses a short form, because only the filter panel is visible
                // there.
                Height = 216;
                // The same guard applies when leaving the detail tab entirely.
                if (Convert.ToBoolean(dgdProducts.View.Table.Rows.Count))
                    if (MessageBox.Show("Al cambiar de opción perdará la información capturada, ¿desea continuar?", "Confirmación", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        tabControlContent.SelectedTab = tabPageDetail;
                        tabControl1.SelectedTab = tabPage1;
                    }
                    else
                    {
                        // Leaving the detail tab discards the pending product lines the same way
                        // as switching subtabs.
                        btnClearProducts_Click(null, null);
                    }   
            }
        }

        /// <summary>
        /// Enables the free-text concept box only for the "Otro" row. cmbOutcomeConcept raises it
        /// on every selection change.
        /// </summary>
        private void ChanceToOther(object sender, System.EventArgs e)
        {
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)sender;

            // index starts at 1 so the text box stays disabled unless a row is selected. Only the
            // "Otro" row, with value 0, enables it. The prompt row at index 0 keeps it disabled.
            int index = 1;
            // For example, selecting "Otro" gives value 0, so index becomes 0 and the box is
            // enabled. A concept with id 4 gives 4 and disables it, and the prompt row at index 0
            // keeps the default of 1.
            if(combo.SelectedIndex > 0 && Convert.ToBoolean(combo.SelectedValue.ToString().Length))
                index = Convert.ToInt32(combo.SelectedValue.ToString());
            txtOtherConcept.Enabled = !Convert.ToBoolean(index);
        }
	}
}
