using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The recipes screen's controls: the search filter on the master page, the recipe's edit page
	/// (its data, its cost and price, and the ingredients it is made of) and the detail page (the
	/// recipe recalculated for other portions, its nutrition facts and its printed document).
	/// </summary>
	public partial class RecipeStdForm
	{
		private System.ComponentModel.IContainer components = null;

		private RecipeOperation recipeOperation = new RecipeOperation();
		private ProductOperation m_ProductOperation = new ProductOperation();
		/// <summary>The recipe's nutrition facts and document data, as NutririonalInfoForm keeps them.</summary>
		private System.Collections.Hashtable nutInfo = new System.Collections.Hashtable();
		/// <summary>The values of the printed recipe's header and footer.</summary>
		private System.Collections.Hashtable ht = new System.Collections.Hashtable();
		/// <summary>The recipe being edited (dgdRecipe) and its ingredients (dgdIngredient2).</summary>
		private DataTable dt = new DataTable();
		private DataTable dt1 = new DataTable();
		private bool isAdding = false;
		private string auxcode = "";
		private string auxname = "";
		private bool forcePortionPrice = false;
		private bool Sugprice = false;
		private double originalPortions = 1;
		private double originalCol = 0;
		private double originalCarb = 0;
		private double originalFiber = 0;
		private double originalFat = 0;
		private double originalProtein = 0;
		private double originalEnergy = 0;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtRecipeID;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategory;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrand;
		private System.Windows.Forms.Button btnRecostea;

		private System.Windows.Forms.TabPage tabPageEditRecipe;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskBarCodeN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskNameN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionN;
		private Pritelor.Next.Windows.Forms.ComboBox cmbTypeN;
		private Pritelor.Next.Windows.Forms.ComboBox cmbBrandN;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategoryN;
		private Pritelor.Next.Windows.Forms.ComboBox cmbGroupN;
		private Pritelor.Next.Windows.Forms.ComboBox cmbUnitN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPriceN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskPortionN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskSource;
		private System.Windows.Forms.DateTimePicker dteEmitionDate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCreated;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskRevision;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskApproved;
		private System.Windows.Forms.CheckBox chkPermitDisc;
		private System.Windows.Forms.CheckBox chkPermitDiscCredit;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCostN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskMargenN;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskSugPrice;
		private System.Windows.Forms.Button btnIngredients;
		private System.Windows.Forms.Button buttonNPSave;
		private System.Windows.Forms.Button btnClean;
		private System.Windows.Forms.Button button15;
		private System.Windows.Forms.Panel panelIngredient;
		private System.Windows.Forms.TextBox txtIDIng;
		private System.Windows.Forms.TextBox txtCodeIng;
		private System.Windows.Forms.TextBox txtNameIng;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Label lblRowCount;
		private Pritelor.Next.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.TextBox txtQty;
		private Pritelor.Next.Windows.Forms.ComboBox cmbUnit;
		private System.Windows.Forms.CheckBox chkNetContent;
		private System.Windows.Forms.CheckBox chkBase;
		private System.Windows.Forms.Button btnSel;
		private System.Windows.Forms.Button btnQuitarIng;
		private Pritelor.Next.Windows.Forms.DataGrid dgdRecipe;
		private Pritelor.Next.Windows.Forms.DataGrid dgdIngredient2;

		private Pritelor.Next.Windows.Forms.MaskedTextBox mskIDDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskBarCodeDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskNameDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskDescriptionDet;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCategoryDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskPriceDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskPortionDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskSourceDet;
		private System.Windows.Forms.DateTimePicker dteEmitionDateDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCreatedDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskRevisionDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskApprovedDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCostDet;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCostoInv;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskCostoPorcion;
		private Pritelor.Next.Windows.Forms.DataGrid dgdIngredient;
		private System.Windows.Forms.Button btnRecalc;
		private System.Windows.Forms.Button btnNutInfoDet;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button button18;

		public RecipeStdForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.mskTxtRecipeID = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbCategory = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBrand = new Pritelor.Next.Windows.Forms.ComboBox();
			this.btnRecostea = new System.Windows.Forms.Button();
			this.tabPageEditRecipe = new System.Windows.Forms.TabPage();
			this.mskIDN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskBarCodeN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskNameN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskDescriptionN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbTypeN = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbBrandN = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbCategoryN = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbGroupN = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbUnitN = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskTxtPriceN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskPortionN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskSource = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.dteEmitionDate = new System.Windows.Forms.DateTimePicker();
			this.mskCreated = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskRevision = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskApproved = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.chkPermitDisc = new System.Windows.Forms.CheckBox();
			this.chkPermitDiscCredit = new System.Windows.Forms.CheckBox();
			this.mskCostN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskMargenN = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskSugPrice = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.btnIngredients = new System.Windows.Forms.Button();
			this.buttonNPSave = new System.Windows.Forms.Button();
			this.btnClean = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.panelIngredient = new System.Windows.Forms.Panel();
			this.txtIDIng = new System.Windows.Forms.TextBox();
			this.txtCodeIng = new System.Windows.Forms.TextBox();
			this.txtNameIng = new System.Windows.Forms.TextBox();
			this.btnSearch = new System.Windows.Forms.Button();
			this.lblRowCount = new System.Windows.Forms.Label();
			this.dataGrid1 = new Pritelor.Next.Windows.Forms.DataGrid();
			this.txtQty = new System.Windows.Forms.TextBox();
			this.cmbUnit = new Pritelor.Next.Windows.Forms.ComboBox();
			this.chkNetContent = new System.Windows.Forms.CheckBox();
			this.chkBase = new System.Windows.Forms.CheckBox();
			this.btnSel = new System.Windows.Forms.Button();
			this.btnQuitarIng = new System.Windows.Forms.Button();
			this.dgdRecipe = new Pritelor.Next.Windows.Forms.DataGrid();
			this.dgdIngredient2 = new Pritelor.Next.Windows.Forms.DataGrid();
			this.mskIDDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskBarCodeDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskNameDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskDescriptionDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbCategoryDet = new Pritelor.Next.Windows.Forms.ComboBox();
			this.mskPriceDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskPortionDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskSourceDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.dteEmitionDateDet = new System.Windows.Forms.DateTimePicker();
			this.mskCreatedDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskRevisionDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskApprovedDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskCostDet = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskCostoInv = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskCostoPorcion = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.dgdIngredient = new Pritelor.Next.Windows.Forms.DataGrid();
			this.btnRecalc = new System.Windows.Forms.Button();
			this.btnNutInfoDet = new System.Windows.Forms.Button();
			this.btnPrint = new System.Windows.Forms.Button();
			this.button18 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// filter of the master page
			// 
			AddField(this.panelFilterGeneral, "ID", this.mskTxtRecipeID, 8, 8, 80);
			AddField(this.panelFilterGeneral, "Código", this.mskTxtCode, 8, 34, 120);
			AddField(this.panelFilterGeneral, "Nombre", this.mskTxtName, 8, 60, 220);
			AddField(this.panelFilterGeneral, "Tipo", this.cmbType, 340, 8, 160);
			AddField(this.panelFilterGeneral, "Categoría", this.cmbCategory, 340, 34, 160);
			AddField(this.panelFilterGeneral, "Marca", this.cmbBrand, 340, 60, 160);
			AddButton(this.panelResultContentBottom, this.btnRecostea, "Recostear", 96, 4, 90, new EventHandler(this.btnRecostea_Click));
			// 
			// tabPageEditRecipe
			// 
			this.tabPageEditRecipe.Name = "tabPageEditRecipe";
			this.tabPageEditRecipe.Text = "Receta";
			this.tabPageEditRecipe.AutoScroll = true;
			this.mskIDN.ReadOnly = true;
			AddField(this.tabPageEditRecipe, "ID", this.mskIDN, 8, 8, 80);
			AddField(this.tabPageEditRecipe, "Código", this.mskBarCodeN, 8, 34, 120);
			AddField(this.tabPageEditRecipe, "Nombre", this.mskNameN, 8, 60, 220);
			AddField(this.tabPageEditRecipe, "Descripción", this.mskDescriptionN, 8, 86, 220);
			AddField(this.tabPageEditRecipe, "Tipo", this.cmbTypeN, 8, 112, 160);
			AddField(this.tabPageEditRecipe, "Marca", this.cmbBrandN, 8, 138, 160);
			AddField(this.tabPageEditRecipe, "Categoría", this.cmbCategoryN, 8, 164, 160);
			AddField(this.tabPageEditRecipe, "Grupo", this.cmbGroupN, 8, 190, 160);
			AddField(this.tabPageEditRecipe, "Unidad", this.cmbUnitN, 8, 216, 160);
			AddField(this.tabPageEditRecipe, "Precio porción", this.mskTxtPriceN, 340, 8, 90);
			AddField(this.tabPageEditRecipe, "Porciones", this.mskPortionN, 340, 34, 90);
			AddField(this.tabPageEditRecipe, "Fuente", this.mskSource, 340, 60, 160);
			AddField(this.tabPageEditRecipe, "Emisión", this.dteEmitionDate, 340, 86, 160);
			AddField(this.tabPageEditRecipe, "Elaboró", this.mskCreated, 340, 112, 160);
			AddField(this.tabPageEditRecipe, "Revisó", this.mskRevision, 340, 138, 160);
			AddField(this.tabPageEditRecipe, "Aprobó", this.mskApproved, 340, 164, 160);
			this.mskCostN.ReadOnly = true;
			AddField(this.tabPageEditRecipe, "Costo porción", this.mskCostN, 620, 8, 90);
			AddField(this.tabPageEditRecipe, "% Margen", this.mskMargenN, 620, 34, 90);
			AddField(this.tabPageEditRecipe, "Precio sugerido", this.mskSugPrice, 620, 60, 90);
			this.mskMargenN.Leave += new EventHandler(this.mskMargenN_Leave);
			this.mskMargenN.TextChanged += new EventHandler(this.mskMargenN_TextChanged);
			this.mskSugPrice.TextChanged += new EventHandler(this.mskSugPrice_TextChanged);
			this.cmbCategoryN.SelectedIndexChanged += new EventHandler(this.cmbCategoryN_SelectedIndexChanged);
			this.chkPermitDisc.Text = "Permite descuento";
			this.chkPermitDisc.SetBounds(520, 190, 200, 20);
			this.chkPermitDiscCredit.Text = "Permite descuento con crédito";
			this.chkPermitDiscCredit.SetBounds(520, 212, 220, 20);
			this.tabPageEditRecipe.Controls.Add(this.chkPermitDisc);
			this.tabPageEditRecipe.Controls.Add(this.chkPermitDiscCredit);
			AddButton(this.tabPageEditRecipe, this.btnIngredients, "Información nutricional", 620, 86, 170, new EventHandler(this.btnIngredients_Click));
			AddButton(this.tabPageEditRecipe, this.buttonNPSave, "Guardar", 620, 112, 80, new EventHandler(this.buttonNPSave_Click));
			AddButton(this.tabPageEditRecipe, this.btnClean, "Limpiar", 706, 112, 80, new EventHandler(this.btnClean_Click));
			AddButton(this.tabPageEditRecipe, this.button15, "Cancelar", 792, 112, 80, new EventHandler(this.button15_Click));
			// 
			// panelIngredient: the ingredients' search, the quantity and unit of the one added, and the recipe's list
			// 
			this.panelIngredient.SetBounds(0, 244, 780, 420);
			this.panelIngredient.Name = "panelIngredient";
			this.tabPageEditRecipe.Controls.Add(this.panelIngredient);
			AddField(this.panelIngredient, "ID", this.txtIDIng, 8, 4, 60);
			AddField(this.panelIngredient, "Código", this.txtCodeIng, 180, 4, 100);
			AddField(this.panelIngredient, "Nombre", this.txtNameIng, 390, 4, 160);
			AddButton(this.panelIngredient, this.btnSearch, "Buscar", 664, 2, 80, new EventHandler(this.btnSearch_Click));
			this.lblRowCount.SetBounds(700, 30, 70, 16);
			this.panelIngredient.Controls.Add(this.lblRowCount);
			AddGrid(this.panelIngredient, this.dataGrid1, 8, 48, 764, 130);
			AddField(this.panelIngredient, "Cantidad", this.txtQty, 8, 184, 70);
			AddField(this.panelIngredient, "Unidad", this.cmbUnit, 180, 184, 120);
			this.chkNetContent.Text = "Contenido neto";
			this.chkNetContent.SetBounds(410, 184, 120, 20);
			this.chkNetContent.CheckedChanged += new EventHandler(this.chkNetContent_CheckedChanged);
			this.chkBase.Text = "Básico";
			this.chkBase.Checked = true;
			this.chkBase.SetBounds(530, 184, 70, 20);
			this.panelIngredient.Controls.Add(this.chkNetContent);
			this.panelIngredient.Controls.Add(this.chkBase);
			AddButton(this.panelIngredient, this.btnSel, "Agregar", 606, 182, 80, new EventHandler(this.btnSel_Click));
			AddButton(this.panelIngredient, this.btnQuitarIng, "Quitar", 692, 182, 80, new EventHandler(this.btnQuitarIng_Click));
			AddGrid(this.panelIngredient, this.dgdRecipe, 8, 212, 764, 50);
			AddGrid(this.panelIngredient, this.dgdIngredient2, 8, 268, 764, 146);
			// 
			// the detail page: the recipe for other portions
			// 
			this.panelDetailContent.AutoScroll = true;
			foreach (Control control in new Control[] { this.mskIDDet, this.mskBarCodeDet, this.mskNameDet, this.mskDescriptionDet,
				this.mskPriceDet, this.mskSourceDet, this.mskCreatedDet, this.mskRevisionDet, this.mskApprovedDet, this.mskCostDet,
				this.mskCostoInv, this.mskCostoPorcion })
				((TextBox)control).ReadOnly = true;
			this.cmbCategoryDet.Enabled = false;
			this.dteEmitionDateDet.Enabled = false;
			AddField(this.panelDetailContent, "ID", this.mskIDDet, 8, 8, 80);
			AddField(this.panelDetailContent, "Código", this.mskBarCodeDet, 8, 34, 120);
			AddField(this.panelDetailContent, "Nombre", this.mskNameDet, 8, 60, 220);
			AddField(this.panelDetailContent, "Descripción", this.mskDescriptionDet, 8, 86, 220);
			AddField(this.panelDetailContent, "Categoría", this.cmbCategoryDet, 8, 112, 160);
			AddField(this.panelDetailContent, "Precio", this.mskPriceDet, 8, 138, 90);
			AddField(this.panelDetailContent, "Porciones", this.mskPortionDet, 340, 8, 90);
			AddField(this.panelDetailContent, "Fuente", this.mskSourceDet, 340, 34, 160);
			AddField(this.panelDetailContent, "Emisión", this.dteEmitionDateDet, 340, 60, 160);
			AddField(this.panelDetailContent, "Elaboró", this.mskCreatedDet, 340, 86, 160);
			AddField(this.panelDetailContent, "Revisó", this.mskRevisionDet, 340, 112, 160);
			AddField(this.panelDetailContent, "Aprobó", this.mskApprovedDet, 340, 138, 160);
			AddField(this.panelDetailContent, "Costo porción", this.mskCostDet, 620, 8, 90);
			AddField(this.panelDetailContent, "Costo total", this.mskCostoPorcion, 620, 34, 90);
			AddField(this.panelDetailContent, "Costo inventario", this.mskCostoInv, 620, 60, 90);
			AddButton(this.panelDetailContent, this.btnRecalc, "Recalcular", 620, 86, 80, new EventHandler(this.btnRecalc_Click));
			AddButton(this.panelDetailContent, this.btnNutInfoDet, "Información nutricional", 706, 86, 170, new EventHandler(this.btnNutInfoDet_Click));
			AddButton(this.panelDetailContent, this.btnPrint, "Imprimir", 620, 112, 80, new EventHandler(this.btnPrint_Click));
			AddButton(this.panelDetailContent, this.button18, "Regresar", 706, 112, 80, new EventHandler(this.button18_Click));
			AddGrid(this.panelDetailContent, this.dgdIngredient, 8, 168, 764, 300);
			// 
			// buttons of the master page
			// 
			this.buttonSearch.Click += new EventHandler(this.buttonSearch_Click);
			this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
			this.buttonDetail.Click += new EventHandler(this.buttonDetail_Click);
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			this.buttonApply.Click += new EventHandler(this.buttonApply_Click);
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// RecipeStdForm
			// 
			this.tabControlContent.Controls.Add(this.tabPageEditRecipe);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.HeightFilter = 120;
			this.Name = "RecipeStdForm";
			this.ShowButtonDelete = false;
			this.ShowButtonApply = false;
			this.ShowMultipleFilter = false;
			this.Text = "Recetas";
			this.Load += new EventHandler(this.RecipeStdForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>A caption at (x, y) with its field beside it.</summary>
		private static void AddField(Control parent, string caption, Control field, int x, int y, int width)
		{
			Label label = new Label();
			label.Text = caption;
			label.SetBounds(x, y + 3, 100, 16);
			field.SetBounds(x + 104, y, width, 20);
			parent.Controls.Add(label);
			parent.Controls.Add(field);
		}

		private static void AddButton(Control parent, Button button, string text, int x, int y, int width, EventHandler click)
		{
			button.Text = text;
			button.SetBounds(x, y, width, 24);
			button.Click += click;
			parent.Controls.Add(button);
		}

		private static void AddGrid(Control parent, Pritelor.Next.Windows.Forms.DataGrid grid, int x, int y, int width, int height)
		{
			grid.SetBounds(x, y, width, height);
			grid.ReadOnly = true;
			parent.Controls.Add(grid);
		}
	}
}
