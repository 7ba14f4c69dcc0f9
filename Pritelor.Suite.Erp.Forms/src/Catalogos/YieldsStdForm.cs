/*
 * Runs a catalog screen for product yields, with search, add, edit and delete. The filter panel's
 * product ID, name, brand and category feed SearchYields, which queries through the shared Yield
 * object and binds the result to the grid. The grid's "yields" column is swapped for an editable
 * text column whose Leave event writes the typed value back at once. One detail panel, shown by
 * setting HeightDetail to 130 and hidden by setting it to 0, serves both adding and editing, and
 * the adding flag picks between AddYield and EditYield. Before each query the form's DataHelper is
 * assigned to the Yield object, and results are then read back from that same helper.
 */
namespace Pritelor.Suite.Erp.Forms.Catalogos
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using Pritelor.Next.Collections;
	using Pritelor.Next.Windows.Forms;
	using Pritelor.Suite.Core.General;
	using Pritelor.Suite.Forms;

	public class YieldsStdForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.Label lblChar; 
		private System.Windows.Forms.GroupBox separator1;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescription;
		/// <summary>
		/// A single instance is reused for every query; its DataHelper is pointed at the form's
		/// helper so that results land where the form reads them.
		/// </summary>
		private Pritelor.Suite.Core.General.Yield yield = new Pritelor.Suite.Core.General.Yield(); 
		private System.Windows.Forms.Label lblCharNew; 
		private System.Windows.Forms.GroupBox separator2;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel2; 
		private System.Data.DataTable dataTable;
		private System.Windows.Forms.Button btnCleanNew;
		private System.Windows.Forms.Label lblYieldNew; 
		/// <summary>
		/// This is true after Add and false after Edit. ValidateFieldsSave, SaveYield and
		/// ShowAddEditPanel read it, so it must be set before the panel is shown.
		/// </summary>
		private bool adding = false;
		private System.Windows.Forms.Label lblIDProd;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDSourceNew;
		private Pritelor.Next.Windows.Forms.LabelButton labelButton1;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskYieldNew;
		private System.Windows.Forms.Label lblProdName;
		private System.Windows.Forms.Label lblBrand;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
		private System.Windows.Forms.Label lblCategory;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskTPrice;
        private System.Windows.Forms.Label lblTPrice;
		private System.ComponentModel.IContainer components = null;
	
		public YieldsStdForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YieldsStdForm));
            this.lblBrand = new System.Windows.Forms.Label();
            this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblYieldNew = new System.Windows.Forms.Label();
            this.lblChar = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblIDProd = new System.Windows.Forms.Label();
            this.mskID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.mskDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblProdName = new System.Windows.Forms.Label();
            this.lblCharNew = new System.Windows.Forms.Label();
            this.separator2 = new System.Windows.Forms.GroupBox();
            this.mskIDSourceNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel2 = new System.Windows.Forms.Button();
            this.btnCleanNew = new System.Windows.Forms.Button();
            this.labelButton1 = new Pritelor.Next.Windows.Forms.LabelButton();
            this.mskYieldNew = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.mskTPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblTPrice = new System.Windows.Forms.Label();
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
            this.panelBottom.Location = new System.Drawing.Point(0, 525);
            this.panelBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // panelFilterGeneral
            // 
            this.panelFilterGeneral.Controls.Add(this.cmbCategory);
            this.panelFilterGeneral.Controls.Add(this.lblCategory);
            this.panelFilterGeneral.Controls.Add(this.mskDescription);
            this.panelFilterGeneral.Controls.Add(this.lblProdName);
            this.panelFilterGeneral.Controls.Add(this.mskID);
            this.panelFilterGeneral.Controls.Add(this.lblIDProd);
            this.panelFilterGeneral.Controls.Add(this.lblChar);
            this.panelFilterGeneral.Controls.Add(this.cmbBrand);
            this.panelFilterGeneral.Controls.Add(this.lblBrand);
            this.panelFilterGeneral.Controls.Add(this.separator1);
            this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
            this.panelFilterGeneral.Size = new System.Drawing.Size(784, 98);
            // 
            // panelResultContent
            // 
            this.panelResultContent.Size = new System.Drawing.Size(800, 265);
            // 
            // buttonClear
            // 
            this.buttonClear.TabIndex = 604;
            this.buttonClear.Text = "Limpiar";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(712, 8);
            this.buttonSearch.TabIndex = 605;
            this.buttonSearch.Text = "Buscar";
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // panelFilterTop
            // 
            this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
            this.panelFilterTop.Size = new System.Drawing.Size(800, 98);
            // 
            // panelResultContentBottom
            // 
            this.panelResultContentBottom.Location = new System.Drawing.Point(0, 233);
            this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
            // 
            // dataGridResult
            // 
            ((System.Windows.Forms.DataGrid)(this.dataGridResult)).BackgroundColor = System.Drawing.Color.White;
            this.dataGridResult.PrintTemplate = "CatalogStdForm";
            ((System.Windows.Forms.DataGrid)(this.dataGridResult)).Size = new System.Drawing.Size(784, 209);
            // 
            // labelResult
            // 
            this.labelResult.Size = new System.Drawing.Size(60, 13);
            this.labelResult.Text = "Resultados";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Text = "Recargar";
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // panelDetailContent
            // 
            this.panelDetailContent.Controls.Add(this.mskTPrice);
            this.panelDetailContent.Controls.Add(this.lblTPrice);
            this.panelDetailContent.Controls.Add(this.mskYieldNew);
            this.panelDetailContent.Controls.Add(this.labelButton1);
            this.panelDetailContent.Controls.Add(this.btnCleanNew);
            this.panelDetailContent.Controls.Add(this.buttonCancel2);
            this.panelDetailContent.Controls.Add(this.buttonSave);
            this.panelDetailContent.Controls.Add(this.mskIDSourceNew);
            this.panelDetailContent.Controls.Add(this.lblCharNew);
            this.panelDetailContent.Controls.Add(this.separator2);
            this.panelDetailContent.Controls.Add(this.lblYieldNew);
            this.panelDetailContent.Size = new System.Drawing.Size(800, 130);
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
            this.buttonDelete.Text = "Borrar";
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(712, 8);
            this.buttonAdd.Text = "Agregar";
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.Location = new System.Drawing.Point(288, 32);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(40, 13);
            this.lblBrand.TabIndex = 346;
            this.lblBrand.Text = "Marca:";
            // 
            // cmbBrand
            // 
            this.cmbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBrand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrand.Location = new System.Drawing.Point(368, 32);
            this.cmbBrand.Name = "cmbBrand";
            this.cmbBrand.Size = new System.Drawing.Size(140, 21);
            this.cmbBrand.TabIndex = 602;
            // 
            // lblYieldNew
            // 
            this.lblYieldNew.AutoSize = true;
            this.lblYieldNew.Location = new System.Drawing.Point(296, 56);
            this.lblYieldNew.Name = "lblYieldNew";
            this.lblYieldNew.Size = new System.Drawing.Size(69, 13);
            this.lblYieldNew.TabIndex = 350;
            this.lblYieldNew.Text = "Rendimiento:";
            // 
            // lblChar
            // 
            this.lblChar.AutoSize = true;
            this.lblChar.Location = new System.Drawing.Point(0, 8);
            this.lblChar.Name = "lblChar";
            this.lblChar.Size = new System.Drawing.Size(78, 13);
            this.lblChar.TabIndex = 348;
            this.lblChar.Text = "Características";
            // 
            // separator1
            // 
            this.separator1.Location = new System.Drawing.Point(0, 16);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(768, 2);
            this.separator1.TabIndex = 349;
            this.separator1.TabStop = false;
            // 
            // lblIDProd
            // 
            this.lblIDProd.AutoSize = true;
            this.lblIDProd.Location = new System.Drawing.Point(16, 32);
            this.lblIDProd.Name = "lblIDProd";
            this.lblIDProd.Size = new System.Drawing.Size(84, 13);
            this.lblIDProd.TabIndex = 350;
            this.lblIDProd.Text = "ID del Producto:";
            // 
            // mskID
            // 
            this.mskID.AllowBlank = true;
            this.mskID.AllowQuotes = false;
            this.mskID.ExpErrorMessage = "";
            this.mskID.Expression = "";
            this.mskID.ForceValidation = false;
            this.mskID.Location = new System.Drawing.Point(136, 32);
            this.mskID.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskID.Max = 1.7976931348623157E+308D;
            this.mskID.Min = 0D;
            this.mskID.Name = "mskID";
            this.mskID.RangeValidator = false;
            this.mskID.Size = new System.Drawing.Size(140, 20);
            this.mskID.TabIndex = 600;
            // 
            // mskDescription
            // 
            this.mskDescription.AllowBlank = true;
            this.mskDescription.AllowQuotes = false;
            this.mskDescription.ExpErrorMessage = "";
            this.mskDescription.Expression = "";
            this.mskDescription.ForceValidation = false;
            this.mskDescription.Location = new System.Drawing.Point(136, 56);
            this.mskDescription.Masked = Pritelor.Next.Windows.Forms.Mask.None;
            this.mskDescription.Max = 1.7976931348623157E+308D;
            this.mskDescription.Min = 0D;
            this.mskDescription.Name = "mskDescription";
            this.mskDescription.RangeValidator = false;
            this.mskDescription.Size = new System.Drawing.Size(140, 20);
            this.mskDescription.TabIndex = 601;
            // 
            // lblProdName
            // 
            this.lblProdName.AutoSize = true;
            this.lblProdName.Location = new System.Drawing.Point(16, 56);
            this.lblProdName.Name = "lblProdName";
            this.lblProdName.Size = new System.Drawing.Size(110, 13);
            this.lblProdName.TabIndex = 352;
            this.lblProdName.Text = "Nombre del Producto:";
            // 
            // lblCharNew
            // 
            this.lblCharNew.AutoSize = true;
            this.lblCharNew.Location = new System.Drawing.Point(8, 8);
            this.lblCharNew.Name = "lblCharNew";
            this.lblCharNew.Size = new System.Drawing.Size(78, 13);
            this.lblCharNew.TabIndex = 352;
            this.lblCharNew.Text = "Características";
            // 
            // separator2
            // 
            this.separator2.Location = new System.Drawing.Point(8, 16);
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(768, 2);
            this.separator2.TabIndex = 353;
            this.separator2.TabStop = false;
            // 
            // mskIDSourceNew
            // 
            this.mskIDSourceNew.AllowBlank = true;
            this.mskIDSourceNew.AllowQuotes = false;
            this.mskIDSourceNew.ExpErrorMessage = "";
            this.mskIDSourceNew.Expression = "";
            this.mskIDSourceNew.ForceValidation = false;
            this.mskIDSourceNew.Location = new System.Drawing.Point(144, 32);
            this.mskIDSourceNew.Masked = Pritelor.Next.Windows.Forms.Mask.Integer;
            this.mskIDSourceNew.Max = 1.7976931348623157E+308D;
            this.mskIDSourceNew.Min = 0D;
            this.mskIDSourceNew.Name = "mskIDSourceNew";
            this.mskIDSourceNew.RangeValidator = false;
            this.mskIDSourceNew.Size = new System.Drawing.Size(140, 20);
            this.mskIDSourceNew.TabIndex = 607;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(712, 96);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 24);
            this.buttonSave.TabIndex = 611;
            this.buttonSave.Text = "Guardar";
            this.buttonSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // buttonCancel2
            // 
            this.buttonCancel2.Location = new System.Drawing.Point(624, 96);
            this.buttonCancel2.Name = "buttonCancel2";
            this.buttonCancel2.Size = new System.Drawing.Size(80, 24);
            this.buttonCancel2.TabIndex = 610;
            this.buttonCancel2.Text = "Cancelar";
            this.buttonCancel2.Click += new System.EventHandler(this.buttonCancel2_Click);
            // 
            // btnCleanNew
            // 
            this.btnCleanNew.Location = new System.Drawing.Point(8, 96);
            this.btnCleanNew.Name = "btnCleanNew";
            this.btnCleanNew.Size = new System.Drawing.Size(80, 24);
            this.btnCleanNew.TabIndex = 360;
            this.btnCleanNew.Text = "Limpiar";
            this.btnCleanNew.Click += new System.EventHandler(this.btnCleanNew_Click);
            // 
            // labelButton1
            // 
            this.labelButton1.Cancel = false;
            this.labelButton1.Control = this.mskIDSourceNew;
            this.labelButton1.DialogAssemblyClass = "ProductSearchForm";
            this.labelButton1.DialogAssemblyFile = "Pritelor.Suite.Erp.Forms.dll";
            this.labelButton1.DialogAssemblyMethod = "OpenToReturn";
            this.labelButton1.Location = new System.Drawing.Point(16, 32);
            this.labelButton1.Name = "labelButton1";
            this.labelButton1.ParentForm = this;
            this.labelButton1.Size = new System.Drawing.Size(104, 23);
            this.labelButton1.TabIndex = 606;
            this.labelButton1.Text = "ID Prod. Origen";
            // 
            // mskYieldNew
            // 
            this.mskYieldNew.AllowBlank = true;
            this.mskYieldNew.AllowQuotes = false;
            this.mskYieldNew.ExpErrorMessage = "";
            this.mskYieldNew.Expression = "";
            this.mskYieldNew.ForceValidation = false;
            this.mskYieldNew.Location = new System.Drawing.Point(376, 56);
            this.mskYieldNew.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskYieldNew.Max = 1.7976931348623157E+308D;
            this.mskYieldNew.Min = 0D;
            this.mskYieldNew.Name = "mskYieldNew";
            this.mskYieldNew.RangeValidator = false;
            this.mskYieldNew.Size = new System.Drawing.Size(140, 20);
            this.mskYieldNew.TabIndex = 609;
            // 
            // cmbCategory
            // 
            this.cmbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.Location = new System.Drawing.Point(368, 56);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(140, 21);
            this.cmbCategory.TabIndex = 603;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(288, 56);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(57, 13);
            this.lblCategory.TabIndex = 354;
            this.lblCategory.Text = "Categoría:";
            // 
            // mskTPrice
            // 
            this.mskTPrice.AllowBlank = true;
            this.mskTPrice.AllowQuotes = false;
            this.mskTPrice.ExpErrorMessage = "";
            this.mskTPrice.Expression = "";
            this.mskTPrice.ForceValidation = false;
            this.mskTPrice.Location = new System.Drawing.Point(376, 32);
            this.mskTPrice.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
            this.mskTPrice.Max = 1.7976931348623157E+308D;
            this.mskTPrice.Min = 0D;
            this.mskTPrice.Name = "mskTPrice";
            this.mskTPrice.RangeValidator = false;
            this.mskTPrice.Size = new System.Drawing.Size(140, 20);
            this.mskTPrice.TabIndex = 608;
            // 
            // lblTPrice
            // 
            this.lblTPrice.AutoSize = true;
            this.lblTPrice.Location = new System.Drawing.Point(296, 32);
            this.lblTPrice.Name = "lblTPrice";
            this.lblTPrice.Size = new System.Drawing.Size(79, 13);
            this.lblTPrice.TabIndex = 364;
            this.lblTPrice.Text = "Precio Teórico:";
            // 
            // YieldsStdForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(800, 547);
            this.HeightDetail = 130;
            this.HeightFilter = 130;
            this.Name = "YieldsStdForm";
            this.Share = true;
            this.ShowButtonApply = false;
            this.ShowButtonCancel = false;
            this.ShowButtonDetail = false;
            this.ShowFilter = true;
            this.ShowMultipleContent = false;
            this.ShowMultipleFilter = false;
            this.Text = "Rendimientos";
            this.Load += new System.EventHandler(this.YieldsStdForm_Load);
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

        protected override void InitializeControls()
        {
            base.InitializeControls();
            this.ShowButtonDetail = false;
        }
 


        protected void btnSave_Click(object sender, System.EventArgs e)
        {            
            if (ValidateFieldsSave())
            {
                SaveYield();              
            }
        }
       

        private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			// A CurrentRowIndex of -1 means no grid row is selected, so there is nothing to edit.
			if(this.dataGridResult.CurrentRowIndex != -1)
			{
				this.adding = false;
				// ShowAddEditPanel clears the fields and makes the source read-only because adding
				// is false, so PrepareToEdit must run after it to fill them in.
				ShowAddEditPanel(true);
				PrepareToEdit();
			}
			else
				MessageBox.Show("No se seleccionó ninguna zona");
		}		

		protected void buttonAdd_Click(object sender, System.EventArgs e)
		{
			adding = true;
			ShowAddEditPanel(true);
		}

		private void buttonCancel2_Click(object sender, System.EventArgs e)
		{
			ShowAddEditPanel(false);
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			DeleteYield();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			SearchYields();
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			SearchYields();
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			this.mskID.Text = "";
			this.mskDescription.Text = "";
			// PrepareSearchParams treats index 0 as "no filter", so resetting to 0 clears the
			// brand and category filters.
			this.cmbCategory.SelectedIndex = 0;
			this.cmbBrand.SelectedIndex = 0;
		}

		private void btnCleanNew_Click(object sender, System.EventArgs e)
		{
			this.mskIDSourceNew.Text = "";		
			this.mskTPrice.Text = "";
			this.mskYieldNew.Text = "";
		}
		
		private void YieldsStdForm_Load(object sender, System.EventArgs e)
		{
			// The detail panel starts hidden. The combos are filled from the brands and categories
			// tables, ordered by ID.
			this.HeightDetail = 0;
			this.SqlHelper.ComboBox(this.cmbBrand, "brands", "brand_id", "name", null, null, "ORDER BY brand_id");
			this.SqlHelper.ComboBox(this.cmbCategory, "categories", "category_id", "name", null, null, "ORDER BY category_id");
		}

		private void OnLeave(object sender, EventArgs e)
		{
			// The sender is the TextBox of the yields column built in SearchYields.
			TextBox txt = (TextBox)sender;
			try
			{
				double enteredYield = Convert.ToDouble(txt.Text);
				Pritelor.Next.Collections.Hashtable htEditYield = new Pritelor.Next.Collections.Hashtable();
				// Columns 0, 1 and 4 of the current row supply the yield id, the source and the
				// theoretical price, so the whole record is resent with only the yield changed.
				htEditYield.Add("@yield_id@", dataGridResult[dataGridResult.CurrentRowIndex,0].ToString(), "False");
				htEditYield.Add("@source@", dataGridResult[dataGridResult.CurrentRowIndex,1].ToString(), "True");
				htEditYield.Add("@tprice@", dataGridResult[dataGridResult.CurrentRowIndex,4].ToString(), "True");
				htEditYield.Add("@yields@", enteredYield.ToString(), "True");
				yield.EditYield(htEditYield);
				// Searching again rebuilds the grid column and attaches this handler to the new
				// TextBox.
				SearchYields();
			}
			catch(Exception)
			{
				MessageBox.Show("Por favor introduzca solo numeros");
				SearchYields();
				txt.Focus();
				return;
			}
		}

		private bool ValidateFieldsSave()
		{
			// The fields are checked in screen order; the first empty one is reported, gets focus,
			// and stops validation.
			if(this.mskIDSourceNew.Text == "")
			{
				MessageBox.Show("Por favor introduzca un producto origen"); 
				this.mskIDSourceNew.Focus();
				return false;
			}
			if(this.mskTPrice.Text == "")
			{
				MessageBox.Show("Por favor introduzca un precio teorico"); 
				this.mskTPrice.Focus();
				return false;
			}		
			if(this.mskYieldNew.Text == "")
			{
				MessageBox.Show("Por favor introduzca un rendimiento"); 
				this.mskYieldNew.Focus();
				return false;
			}
			// The duplicate check runs only when adding. CheckYield fills the shared DataHelper,
			// and any returned row means the source product already has a yield.
			if(this.adding)
			{
				Pritelor.Next.Collections.Hashtable htValidate = new Pritelor.Next.Collections.Hashtable();
				htValidate.Add("@sid@", this.mskIDSourceNew.Text, "False");
				yield.DataHelper = base.DataHelper;
				yield.CheckYield(htValidate);
				if(base.DataHelper.DataTable.Rows.Count != 0)
				{
					MessageBox.Show("Ya hay un rendimiento definido para ese producto"); 
					return false;
				}
			}	
			return true;
		}

		private Pritelor.Next.Collections.Hashtable PrepareSaveParams()
		{
			Pritelor.Next.Collections.Hashtable htYieldParams = new Pritelor.Next.Collections.Hashtable();
			htYieldParams.Add("@source@", this.mskIDSourceNew.Text, "True");
			htYieldParams.Add("@tprice@", this.mskTPrice.Text, "True");
			htYieldParams.Add("@yields@", this.mskYieldNew.Text, "True");
			return htYieldParams;
		}

		private void SaveYield()
		{
			yield.DataHelper = base.DataHelper;
			if(!this.adding)
			{
				// Choosing Cancel skips the save, but the panel is still hidden and the grid
				// refreshed below.
				DialogResult cDR = MessageBox.Show("Los cambios serán guardados permanentemente en el registro. ¿ Desea continuar ?", "Guardar Cambios", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if(cDR == DialogResult.OK)
				{
					Pritelor.Next.Collections.Hashtable htYieldParams = PrepareSaveParams();
					htYieldParams.Add("@yield_id@", this.dataGridResult.GetCurrentRowId("yield_id"), "False");
					if(yield.EditYield(htYieldParams))
					{
						MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					else
					{
						MessageBox.Show("El registro no pudo ser modificado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}									
				}
			}
			else
			{		
				if(yield.AddYield(PrepareSaveParams()))
				{
					MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					MessageBox.Show("El registro no pudo ser agregado. Si el error persiste, favor de contactar al administrador del sistema", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}			

			// This runs on every path, including a cancelled edit or a failed save.
			ShowAddEditPanel(false);
			SearchYields();
		}

		/// <summary>
		/// Both showing and hiding clear the three detail fields, so callers that need values in
		/// them must fill them afterwards.
		/// </summary>
		private void ShowAddEditPanel(bool show)
		{
			if(show)
				this.HeightDetail = 130;
			else
				this.HeightDetail = 0;

			this.mskIDSourceNew.Text = "";

			this.mskYieldNew.Text = "";
		
			this.mskTPrice.Text = "";

			// When editing, the source product is locked and its product lookup button is
			// disabled; both are enabled only when adding.
			this.mskIDSourceNew.ReadOnly = !this.adding;

			this.labelButton1.Enabled = this.adding;
		}

		private void SearchYields()
		{
			yield.DataHelper = base.DataHelper;
			// If SearchYields returns false, a message is shown and the grid is emptied.
			if(yield.SearchYields(PrepareSearchParams()))
			{
				this.dataTable = yield.DataHelper.DataTable;
				this.dataGridResult.DataSource = this.dataTable;
				this.dataGridResult.ColumnHashTable = base.DataHelper.ColumnHashTable;
				this.dataGridResult.SetColumnFormat();

				// Blocking new rows keeps the grid to existing records only; changes go through
				// the Leave handler.
				this.dataGridResult.AllowNewRow = false;
				this.dataGridResult.VoidEdit = true;

				// This column replaces the formatted "yields" column with an editable one 120
				// wide. Removing it by mapping name and then adding it moves the column to the
				// end.
				DataGridTextBoxColumn cMyCol = new DataGridTextBoxColumn();
				cMyCol.HeaderText = "Rendimiento";
				cMyCol.MappingName = "yields"; 
				cMyCol.ReadOnly = false;
				cMyCol.Width = 120;
				this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(this.dataGridResult.TableStyles[0].GridColumnStyles["yields"]);
				this.dataGridResult.TableStyles[0].GridColumnStyles.Add(cMyCol);

				cMyCol.TextBox.Leave += new EventHandler(OnLeave);

			}
			else
			{
				MessageBox.Show("No se encontraron registros con la consulta especificada, por favor intente de nuevo con otra consulta", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.dataGridResult.DataSource = null;
			}
		}

		private Pritelor.Next.Collections.Hashtable PrepareSearchParams()
		{
			Pritelor.Next.Collections.Hashtable htYieldParams = new Pritelor.Next.Collections.Hashtable();

			if(this.mskDescription.Text != "")
			{
				// The name is uppercased, single quotes are doubled and the result is wrapped as a
				// quoted LIKE pattern. For example, o'neil becomes '%O''NEIL%'.
				htYieldParams.Add("@name@", "'%" + this.mskDescription.Text.ToUpper().Replace("'", "''") + "%'", "False");
			}
			if(this.mskID.Text != "")
			{
				htYieldParams.Add("@id@", this.mskID.Text, "False");
			}
			// An index of -1 means no selection and 0 is the first list entry; neither adds a
			// filter.
			if(this.cmbBrand.SelectedIndex != -1 && this.cmbBrand.SelectedIndex!=0)
			{
				htYieldParams.Add("@brand@", this.cmbBrand.SelectedValue.ToString(), "False");
			}
			if(this.cmbCategory.SelectedIndex != -1 && this.cmbCategory.SelectedIndex != 0)
			{
				htYieldParams.Add("@category@", this.cmbCategory.SelectedValue.ToString(), "False");
			}
			return htYieldParams;
		}

		private void PrepareToEdit()
		{
			int yield_id = this.dataGridResult.GetCurrentRowId("yield_id");

			Pritelor.Next.Collections.Hashtable htYieldParams = new Pritelor.Next.Collections.Hashtable();
			htYieldParams.Add("@yield_id@", yield_id, "False");

			// LoadYield fills the form's DataHelper, which the Yield object has held since the
			// search that produced the selected row. Next moves to the first record, whose fields
			// 0, 1 and 2 are source, yield and price.
			yield.LoadYield(htYieldParams);
			base.DataHelper.Next();

			this.mskIDSourceNew.Text = base.DataHelper.FieldValue(0).ToString();  
			this.mskYieldNew.Text = base.DataHelper.FieldValue(1).ToString();
			this.mskTPrice.Text = base.DataHelper.FieldValue(2).ToString();
		}

		private void DeleteYield()
		{
			// Deletion needs a selected row and confirmation. A failed delete shows no message,
			// but the grid is still refreshed.
			if(this.dataGridResult.CurrentRowIndex != -1)
			{
				DialogResult cDR = MessageBox.Show("¿Seguro que desea borrar este registro?", "Borrar", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
				if(cDR == DialogResult.OK)
				{
					int yield_id = this.dataGridResult.GetCurrentRowId("yield_id");
						
					Pritelor.Next.Collections.Hashtable htYieldParams = new Pritelor.Next.Collections.Hashtable();
					htYieldParams.Add("@yield_id@", yield_id, "False");
						
					if(yield.DeleteYield(htYieldParams))
					{
						MessageBox.Show("El registro ha sido borrado exitosamente");
					}

					SearchYields();
				}
			}
			else
				MessageBox.Show("No se selecciono ninguna zona");
		}
	}
}
