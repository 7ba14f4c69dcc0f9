/*
 * Provides a search panel for promotions: the user fills any of several filters, Search turns the
 * filled ones into a keyed parameter collection, and a Promotions object runs the query. On
 * success the grid is rebound to the results table of the shared DataHelper, and a "select" text
 * column plus a tick-box grid column are added. Clear, QtySelected, GetSelectedProducts, grid
 * clicks and the delete button all work on that same bound table through a CommonFunctions helper.
 * The constructor needs InitializeComponent first, then the helper objects, then an empty table
 * that shows column headers before any search. The type filter can only apply after LoadComboBoxes
 * has filled the combo box.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using Pritelor.Next;
using Pritelor.Next.Windows.Forms;


using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Api.Database;


namespace Pritelor.Suite.Erp.Forms
{
	public class PromotionsSearch : System.Windows.Forms.UserControl
	{
		public PromotionsSearch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Must follow InitializeComponent, because the grid and inputs are created there.
			InitializeUserControl();
			InitializeDataGrid();
		}
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		#region Region of Public Methods

		/// <summary>
		/// Empties the rows but keeps the columns, so the grid layout stays in place.
		/// </summary>
		public void Clear()
		{
			if (this.dtPromotions != null)
			{
				this.dtPromotions.Clear();
				this.dgPromotions.Refresh();
			}
		}

		/// <summary>
		/// Each filter is added as a key, a value and a "True" or "False" text flag; only the
		/// promotion type id passes "False".
		/// </summary>
		public void Search()
		{
			// Points the helper and the promotions object at the current DataHelper before
			// searching, because the results are read from this.dataHelper.DataTable afterwards. A
			// DataHelper set by the caller therefore takes effect on the next search.
			this.SqlHelper.DataHelper = this.promotions.DataHelper = this.DataHelper;
			// Cleared first so filters from an earlier search do not carry over.
			this.proms.Clear();
			// The same "@promotion_id@" key is added again below when an id list has been set
			// through Promotions.
			if (mskTxtIdPromotion.Text != "") this.proms.Add("@promotion_id@", mskTxtIdPromotion.Text, "True");
			// Index 0 is skipped, so the first combo entry never acts as a type filter.
			if (cmbBNPromotionType.SelectedIndex > 0) this.proms.Add("@promotion_type_id@", this.cmbBNPromotionType.SelectedValue.ToString(), "False");
			if (mskTxtName.Text != "") this.proms.Add("@name@", mskTxtName.Text, "True");
			if (this.mskTxtProductId.Text != "") this.proms.Add("@product_id@", this.mskTxtProductId.Text, "True");
			if (this.mskTxtProductName.Text != "") this.proms.Add("@product_name@", ( this.mskTxtProductName.Text.Length > 0 ) ? this.mskTxtProductName.Text : "", "True");
			// Dates are sent only when the picker's box is ticked. Both pickers start unticked.
			if (this.dpStartDate.Checked) this.proms.Add("@starting_date@", this.dpStartDate.Value.ToString("yyyy-MM-dd"), "True");
			// The pickers display dd-MMM-yyyy, but the filter always gets the yyyy-MM-dd text of
			// the date, with the time of day dropped.
			if (this.dpEndDate.Checked) this.proms.Add("@end_date@", this.dpEndDate.Value.ToString("yyyy-MM-dd"), "True");
			// An id list set through Promotions is always added as a filter, whatever the other
			// fields hold. It is not reset by Clear.
			if (promotionsId.Length > 0)
			{
				// Strips one pair of surrounding brackets so the value is wrapped exactly once.
				// Both "1,2,3" and "(1,2,3)" become "(1,2,3)". The stripped value is stored back,
				// so repeated searches give the same text.
				if (promotionsId.Substring(0, 1) == "(" && promotionsId.Substring(promotionsId.Length - 1, 1) == ")")
				{
					promotionsId = promotionsId.Substring(1, promotionsId.Length - 2);
				}
				proms.Add("@promotion_id@", "(" + promotionsId + ")", "True");
			}
			// On a failed search the grid keeps its previous rows.
			if (this.promotions.SearchPromotions(this.proms))
			{
				// A fresh helper replaces the one used before, so GetSelectedProducts uses the
				// instance from the latest successful search.
				common = new CommonFunctions();
				// The empty header table from InitializeDataGrid, or the previous results, is no
				// longer bound after this, so earlier ticks are not kept.
				this.dtPromotions = this.dataHelper.DataTable;
				// The "select" column must be added before binding. The tick box column,
				// QtySelected and the selection helpers all read it.
				this.common.SetDataTableSelectColumn(this.dtPromotions);
				this.dgPromotions.DataSource = this.dtPromotions;
				this.dgPromotions.AllowNewRow = false;
				this.dgPromotions.VoidEdit = true;
				// From here on the column captions and widths come from the helper's
				// ColumnHashTable; the Spanish captions set in setDataGridTableStyle apply only to
				// the initial empty table.
				this.dgPromotions.ColumnHashTable = this.dataHelper.ColumnHashTable;
				this.dgPromotions.SetColumnNames();
				this.dgPromotions.SetColumnSizes();
				this.common.addBoolColumn(this.dgPromotions);
				this.dgPromotions.Refresh();
			}
		}

		/// <summary>
		/// Returns the ticked rows of the current results table, using the helper created by the
		/// last successful search.
		/// </summary>
		public DataTable GetSelectedProducts()
		{
			// Before any successful search this uses the instance created with the field
			// initializer.
			return this.common.GetSelectedItems(this.dtPromotions);
		}

		public void LoadComboBoxes()
		{
			// Fills the combo from restaurant_promotion_type, with promotion_type_id as the value
			// and name as the text, sorted by name. It uses the sqlHelper field directly, so the
			// helper from InitializeUserControl or the SqlHelper setter must already be in place.
			this.sqlHelper.ComboBox(this.cmbBNPromotionType, "restaurant_promotion_type", "promotion_type_id", "name", "-1", null, "ORDER BY name");
			this.sqlHelper = this.SqlHelper;
			this.dataHelper = this.DataHelper;
		}
		#endregion

		#region Region of Private Methods
		/// <summary>
		/// Builds a table of eleven columns, all typed as string, so dates, hours and amounts reach
		/// the grid as text. The names must match those used in setDataGridTableStyle exactly,
		/// because captions are looked up by mapping name.
		/// </summary>
		private DataTable setDataTableForGrid()
		{
			DataTable dataTableDataGrid = new DataTable();
			dataTableDataGrid.Columns.Add("restaurant_promotions.promotion_id", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.name", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.description", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.starting_date", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.end_date", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.day_week", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.starting_hour", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.end_hour", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.amount_promotion_available", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.amount_promotion_per_account", System.Type.GetType("System.String"));
			dataTableDataGrid.Columns.Add("restaurant_promotions.additional_cost", System.Type.GetType("System.String"));
			return dataTableDataGrid;
		}

		/// <summary>
		/// Called once from InitializeDataGrid. Each SetColumnName call finds its column by the
		/// full "restaurant_promotions.x" mapping name, so renaming a column in setDataTableForGrid
		/// without changing it here leaves that caption unset.
		/// </summary>
		private void setDataGridTableStyle()
		{
			
			this.dgPromotions.SetColumnName("restaurant_promotions.promotion_id", "Id");
			this.dgPromotions.SetColumnName("restaurant_promotions.name", "Nombre");
			this.dgPromotions.SetColumnName("restaurant_promotions.description", "Descripcion");
			this.dgPromotions.SetColumnName("restaurant_promotions.starting_date", "Fecha de Inicio");
			this.dgPromotions.SetColumnName("restaurant_promotions.end_date", "Fecha de Termino");
			this.dgPromotions.SetColumnName("restaurant_promotions.day_week", "Días de la Semana");
			this.dgPromotions.SetColumnName("restaurant_promotions.starting_hour", "Hora de Inicio");
			this.dgPromotions.SetColumnName("restaurant_promotions.end_hour", "Hora de Finalización");
			this.dgPromotions.SetColumnName("restaurant_promotions.amount_promotion_available", "Cantidad de Promociones");
			this.dgPromotions.SetColumnName("restaurant_promotions.amount_promotion_per_account", "P. Disponibles");
			this.dgPromotions.SetColumnName("restaurant_promotions.additional_cost", "Costo Adicional");

			DataGridBoolColumn dataGridBol = new DataGridBoolColumn();
			dataGridBol.Width = -1;
			dataGridBol.HeaderText = "Seleccionar";
			dataGridBol.MappingName = "select";
			// Rows store "0" or "1" as text. QtySelected counts any value other than "0".
			dataGridBol.FalseValue = "0";
			dataGridBol.TrueValue = "1";
			dataGridBol.AllowNull = false;

			// Inserted at position 0 so the tick box is the first column. Its MappingName must
			// stay "select" to match the table column.
			this.dgPromotions.InsertColumnAt(dataGridBol, 0);
			this.dgPromotions.SetColumnSize("select", 80);
			this.dgPromotions.SetColumnName("select", "Seleccionar");
		}

		/// <summary>
		/// Links the new SqlHelper to the new DataHelper. Search links both again to whatever the
		/// DataHelper property holds at that moment.
		/// </summary>
		private void InitializeUserControl()
		{
			this.dataHelper = new Pritelor.Api.Database.DataHelper();
			this.sqlHelper = new Pritelor.Api.Database.SqlHelper();
			this.sqlHelper.DataHelper = this.dataHelper;
			// Reused for every search and emptied at the start of each one.
			this.proms = new Pritelor.Next.Collections.Hashtable();
			this.promotions = new Pritelor.Suite.Core.General.Promotions();

		}

		private void InitializeDataGrid()
		{
			// An empty table with the same column names as the search results, so the grid shows
			// headers before the first search.
			this.dtPromotions = setDataTableForGrid().Copy();
			this.dgPromotions.DataSource = this.dtPromotions;
			this.setDataGridTableStyle();
			this.dgPromotions.VoidEdit = true;
			this.dgPromotions.AllowNewRow = false;
		}

		#endregion

		#region Region for SqlHelpers

		/// <summary>
		/// A helper set here gets its DataHelper replaced by this control's DataHelper at the start
		/// of each Search.
		/// </summary>
		public SqlHelper SqlHelper
		{
			get { return this.sqlHelper; }
			set { this.sqlHelper = value; }
		}
		public DataHelper DataHelper
		{
			get { return this.dataHelper; }
			set { this.dataHelper = value; }
		}
		#endregion

		#region Miscellaneus
		/// <summary>
		/// Counts ticked rows in the current table. This is 0 after Clear or when nothing is
		/// listed.
		/// </summary>
		public int QtySelected
		{
			get
			{
				int selectedCount = 0;
				foreach (DataRow dr in this.dtPromotions.Rows)
				{
					// Any text other than "0" counts, so a DBNull cell, whose text is empty, is
					// counted as ticked.
					if (dr["select"].ToString() != "0")
					{
						selectedCount++;
					}
				}
				return selectedCount;
			}
		}
		/// <summary>
		/// Write-only. It expects a comma-separated id list, with or without brackets, and takes
		/// effect on the next Search.
		/// </summary>
		public string Promotions
		{
			set
			{
				this.promotionsId = value;
			}
		}
		#endregion

		#region FieldsDeclaration

		/// <summary>
		/// Search parameters, rebuilt from the filter fields on each search.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable proms;
		private Pritelor.Suite.Core.General.Promotions promotions;
		/// <summary>
		/// The table bound to the grid. Search replaces it, and Clear, QtySelected,
		/// GetSelectedProducts, the MouseDown handler and DeleteSelected all read or change it.
		/// </summary>
		private DataTable dtPromotions;
		protected Pritelor.Next.Windows.Forms.ComboBox cmbBNPromotionType;
		protected System.Windows.Forms.DateTimePicker dpStartDate;
		protected System.Windows.Forms.DateTimePicker dpEndDate;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtIdPromotion;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductId;
		protected Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProductName;
		/// <summary>
		/// Empty means no id-list filter. Search may store it back without its surrounding
		/// brackets.
		/// </summary>
		private string promotionsId = "";
		/// <summary>
		/// Starts false and changes only through the ref argument passed to dataGridClick.
		/// </summary>
		private bool allselected = false;

		private Pritelor.Api.Database.SqlHelper sqlHelper;
		private Pritelor.Next.Windows.Forms.DataGrid dgPromotions;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;

		private System.Windows.Forms.Button buttonClear;
		private System.Windows.Forms.Button buttonDeleteSelected;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle11;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle12;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle13;
		private Pritelor.Api.Database.DataHelper dataHelper;
		private System.Windows.Forms.Panel panelPrincipal;
		private System.Windows.Forms.Panel panelFilter;
		private System.Windows.Forms.Label lblBNPromType;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblBNProductName;
		private System.Windows.Forms.Label lblBNProdId;
		private System.Windows.Forms.Label lblBNEndDate;
		private System.Windows.Forms.Label lblBNStartDate;
		private System.Windows.Forms.Label lblBNPromName;
		private System.Windows.Forms.Label lblBNPromId;
		private System.Windows.Forms.Panel GridPanel;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.Button buttonSearch;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;

		/// <summary>
		/// Search replaces this instance on every successful search.
		/// </summary>
		CommonFunctions common = new CommonFunctions();

		#endregion

		#region Component_Designer_generated_code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panelPrincipal = new System.Windows.Forms.Panel();
			this.GridPanel = new System.Windows.Forms.Panel();
			this.dataGridTableStyle13 = new System.Windows.Forms.DataGridTableStyle();
			this.dgPromotions = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
			this.dataGridTableStyle12 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle11 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panelFilter = new System.Windows.Forms.Panel();
			this.buttonDeleteSelected = new System.Windows.Forms.Button();
			this.buttonClear = new System.Windows.Forms.Button();
			this.mskTxtProductName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtProductId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblBNProductName = new System.Windows.Forms.Label();
			this.lblBNProdId = new System.Windows.Forms.Label();
			this.lblBNEndDate = new System.Windows.Forms.Label();
			this.lblBNStartDate = new System.Windows.Forms.Label();
			this.mskTxtIdPromotion = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbBNPromotionType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblBNPromName = new System.Windows.Forms.Label();
			this.lblBNPromId = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblBNPromType = new System.Windows.Forms.Label();
			this.dpEndDate = new System.Windows.Forms.DateTimePicker();
			this.dpStartDate = new System.Windows.Forms.DateTimePicker();
			this.buttonSearch = new System.Windows.Forms.Button();
			this.panelPrincipal.SuspendLayout();
			this.GridPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgPromotions)).BeginInit();
			this.panelFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelPrincipal
			// 
			this.panelPrincipal.Controls.Add(this.GridPanel);
			this.panelPrincipal.Controls.Add(this.panelFilter);
			this.panelPrincipal.Location = new System.Drawing.Point(0, 0);
			this.panelPrincipal.Name = "panelPrincipal";
			this.panelPrincipal.Size = new System.Drawing.Size(399, 406);
			this.panelPrincipal.TabIndex = 0;
			// 
			// GridPanel
			// 
			this.GridPanel.BackColor = System.Drawing.Color.Transparent;
			this.GridPanel.Controls.Add(this.dgPromotions);
			this.GridPanel.Controls.Add(this.groupBox2);
			this.GridPanel.Controls.Add(this.label12);
			this.GridPanel.Location = new System.Drawing.Point(0, 200);
			this.GridPanel.Name = "GridPanel";
			this.GridPanel.Size = new System.Drawing.Size(398, 204);
			this.GridPanel.TabIndex = 1;
			// 
			// dataGridTableStyle13
			// 
			this.dataGridTableStyle13.DataGrid = this.dgPromotions;
			this.dataGridTableStyle13.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle13.MappingName = "";
			// 
			// dgPromotions
			// 
			this.dgPromotions.AllowExport = true;
			this.dgPromotions.AllowImport = false;
			this.dgPromotions.AllowNewRow = true;
			this.dgPromotions.AllowPrint = false;
			this.dgPromotions.BackgroundColor = System.Drawing.Color.White;
			this.dgPromotions.CaptionVisible = false;
			this.dgPromotions.ColumnHashTable = null;
			this.dgPromotions.DataMember = "";
			this.dgPromotions.DefaultName = null;
			this.dgPromotions.DeleteCommand = null;
			this.dgPromotions.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgPromotions.InsertCommand = null;
			this.dgPromotions.KeyColumnIndex = 0;
			this.dgPromotions.Location = new System.Drawing.Point(4, 22);
			this.dgPromotions.Name = "dgPromotions";
			this.dgPromotions.PrintTemplate = null;
			this.dgPromotions.SingleSelect = false;
			this.dgPromotions.Size = new System.Drawing.Size(384, 172);
			this.dgPromotions.SqlCommand = null;
			this.dgPromotions.TabIndex = 2;
			this.dgPromotions.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									  this.dataGridTableStyle13,
																									  this.dataGridTableStyle12,
																									  this.dataGridTableStyle11,
																									  this.dataGridTableStyle10,
																									  this.dataGridTableStyle9,
																									  this.dataGridTableStyle8,
																									  this.dataGridTableStyle7,
																									  this.dataGridTableStyle6,
																									  this.dataGridTableStyle5,
																									  this.dataGridTableStyle4,
																									  this.dataGridTableStyle3,
																									  this.dataGridTableStyle2,
																									  this.dataGridTableStyle1});
			this.dgPromotions.UpdateCommand = null;
			this.dgPromotions.UseCheckBoxColumn = false;
			this.dgPromotions.VoidEdit = false;
			this.dgPromotions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgPromotions_MouseDown);
			// 
			// dataGridTableStyle12
			// 
			this.dataGridTableStyle12.DataGrid = this.dgPromotions;
			this.dataGridTableStyle12.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle12.MappingName = "";
			// 
			// dataGridTableStyle11
			// 
			this.dataGridTableStyle11.DataGrid = this.dgPromotions;
			this.dataGridTableStyle11.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle11.MappingName = "";
			// 
			// dataGridTableStyle10
			// 
			this.dataGridTableStyle10.DataGrid = this.dgPromotions;
			this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle10.MappingName = "";
			// 
			// dataGridTableStyle9
			// 
			this.dataGridTableStyle9.DataGrid = this.dgPromotions;
			this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle9.MappingName = "";
			// 
			// dataGridTableStyle8
			// 
			this.dataGridTableStyle8.DataGrid = this.dgPromotions;
			this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle8.MappingName = "";
			// 
			// dataGridTableStyle7
			// 
			this.dataGridTableStyle7.DataGrid = this.dgPromotions;
			this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle7.MappingName = "";
			// 
			// dataGridTableStyle6
			// 
			this.dataGridTableStyle6.DataGrid = this.dgPromotions;
			this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle6.MappingName = "";
			// 
			// dataGridTableStyle5
			// 
			this.dataGridTableStyle5.DataGrid = this.dgPromotions;
			this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle5.MappingName = "";
			// 
			// dataGridTableStyle4
			// 
			this.dataGridTableStyle4.DataGrid = this.dgPromotions;
			this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle4.MappingName = "";
			// 
			// dataGridTableStyle3
			// 
			this.dataGridTableStyle3.DataGrid = this.dgPromotions;
			this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle3.MappingName = "";
			// 
			// dataGridTableStyle2
			// 
			this.dataGridTableStyle2.DataGrid = this.dgPromotions;
			this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle2.MappingName = "";
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.dgPromotions;
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(122, 11);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(274, 4);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "groupBox2";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(6, 6);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(114, 14);
			this.label12.TabIndex = 0;
			this.label12.Text = "Lista de Promociones";
			// 
			// panelFilter
			// 
			this.panelFilter.BackColor = System.Drawing.Color.Transparent;
			this.panelFilter.Controls.Add(this.buttonDeleteSelected);
			this.panelFilter.Controls.Add(this.buttonClear);
			this.panelFilter.Controls.Add(this.mskTxtProductName);
			this.panelFilter.Controls.Add(this.mskTxtProductId);
			this.panelFilter.Controls.Add(this.lblBNProductName);
			this.panelFilter.Controls.Add(this.lblBNProdId);
			this.panelFilter.Controls.Add(this.lblBNEndDate);
			this.panelFilter.Controls.Add(this.lblBNStartDate);
			this.panelFilter.Controls.Add(this.mskTxtIdPromotion);
			this.panelFilter.Controls.Add(this.mskTxtName);
			this.panelFilter.Controls.Add(this.cmbBNPromotionType);
			this.panelFilter.Controls.Add(this.lblBNPromName);
			this.panelFilter.Controls.Add(this.lblBNPromId);
			this.panelFilter.Controls.Add(this.label1);
			this.panelFilter.Controls.Add(this.groupBox1);
			this.panelFilter.Controls.Add(this.lblBNPromType);
			this.panelFilter.Controls.Add(this.dpEndDate);
			this.panelFilter.Controls.Add(this.dpStartDate);
			this.panelFilter.Controls.Add(this.buttonSearch);
			this.panelFilter.Location = new System.Drawing.Point(2, 2);
			this.panelFilter.Name = "panelFilter";
			this.panelFilter.Size = new System.Drawing.Size(399, 192);
			this.panelFilter.TabIndex = 0;
			// 
			// buttonDeleteSelected
			// 
			this.buttonDeleteSelected.Location = new System.Drawing.Point(234, 146);
			this.buttonDeleteSelected.Name = "buttonDeleteSelected";
			this.buttonDeleteSelected.Size = new System.Drawing.Size(130, 30);
			this.buttonDeleteSelected.TabIndex = 25;
			this.buttonDeleteSelected.Text = "Eliminar Seleccionados";
			this.buttonDeleteSelected.Click += new System.EventHandler(this.buttonDeleteSelected_Click);
			// 
			// buttonClear
			// 
			this.buttonClear.Location = new System.Drawing.Point(308, 104);
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Size = new System.Drawing.Size(78, 24);
			this.buttonClear.TabIndex = 24;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// mskTxtProductName
			// 
			this.mskTxtProductName.AllowBlank = true;
			this.mskTxtProductName.ExpErrorMessage = "";
			this.mskTxtProductName.Expression = "";
			this.mskTxtProductName.ForceValidation = false;
			this.mskTxtProductName.Location = new System.Drawing.Point(278, 36);
			this.mskTxtProductName.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtProductName.Max = 1.7976931348623157E+308;
			this.mskTxtProductName.Min = 0;
			this.mskTxtProductName.Name = "mskTxtProductName";
			this.mskTxtProductName.RangeValidator = false;
			this.mskTxtProductName.Size = new System.Drawing.Size(110, 20);
			this.mskTxtProductName.TabIndex = 18;
			this.mskTxtProductName.Text = "";
			// 
			// mskTxtProductId
			// 
			this.mskTxtProductId.AllowBlank = true;
			this.mskTxtProductId.ExpErrorMessage = "";
			this.mskTxtProductId.Expression = "";
			this.mskTxtProductId.ForceValidation = false;
			this.mskTxtProductId.Location = new System.Drawing.Point(278, 70);
			this.mskTxtProductId.Masked = Pritelor.Next.Windows.Forms.Mask.IntegerLargeNa;
			this.mskTxtProductId.Max = 1.7976931348623157E+308;
			this.mskTxtProductId.MaxLength = 16;
			this.mskTxtProductId.Min = 0;
			this.mskTxtProductId.Name = "mskTxtProductId";
			this.mskTxtProductId.RangeValidator = false;
			this.mskTxtProductId.Size = new System.Drawing.Size(110, 20);
			this.mskTxtProductId.TabIndex = 17;
			this.mskTxtProductId.Text = "";
			// 
			// lblBNProductName
			// 
			this.lblBNProductName.AutoSize = true;
			this.lblBNProductName.Location = new System.Drawing.Point(210, 38);
			this.lblBNProductName.Name = "lblBNProductName";
			this.lblBNProductName.Size = new System.Drawing.Size(50, 16);
			this.lblBNProductName.TabIndex = 14;
			this.lblBNProductName.Text = "Producto";
			// 
			// lblBNProdId
			// 
			this.lblBNProdId.AutoSize = true;
			this.lblBNProdId.Location = new System.Drawing.Point(210, 70);
			this.lblBNProdId.Name = "lblBNProdId";
			this.lblBNProdId.Size = new System.Drawing.Size(62, 16);
			this.lblBNProdId.TabIndex = 13;
			this.lblBNProdId.Text = "Id Producto";
			// 
			// lblBNEndDate
			// 
			this.lblBNEndDate.AutoSize = true;
			this.lblBNEndDate.Location = new System.Drawing.Point(6, 162);
			this.lblBNEndDate.Name = "lblBNEndDate";
			this.lblBNEndDate.Size = new System.Drawing.Size(54, 16);
			this.lblBNEndDate.TabIndex = 10;
			this.lblBNEndDate.Text = "Fecha Fin";
			// 
			// lblBNStartDate
			// 
			this.lblBNStartDate.AutoSize = true;
			this.lblBNStartDate.Location = new System.Drawing.Point(6, 130);
			this.lblBNStartDate.Name = "lblBNStartDate";
			this.lblBNStartDate.Size = new System.Drawing.Size(65, 16);
			this.lblBNStartDate.TabIndex = 9;
			this.lblBNStartDate.Text = "Fecha Inicio";
			// 
			// mskTxtIdPromotion
			// 
			this.mskTxtIdPromotion.AllowBlank = true;
			this.mskTxtIdPromotion.ExpErrorMessage = "";
			this.mskTxtIdPromotion.Expression = "";
			this.mskTxtIdPromotion.ForceValidation = false;
			this.mskTxtIdPromotion.Location = new System.Drawing.Point(94, 66);
			this.mskTxtIdPromotion.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtIdPromotion.Max = 1.7976931348623157E+308;
			this.mskTxtIdPromotion.Min = 0;
			this.mskTxtIdPromotion.Name = "mskTxtIdPromotion";
			this.mskTxtIdPromotion.RangeValidator = false;
			this.mskTxtIdPromotion.Size = new System.Drawing.Size(110, 20);
			this.mskTxtIdPromotion.TabIndex = 8;
			this.mskTxtIdPromotion.Text = "";
			// 
			// mskTxtName
			// 
			this.mskTxtName.AllowBlank = true;
			this.mskTxtName.ExpErrorMessage = "";
			this.mskTxtName.Expression = "";
			this.mskTxtName.ForceValidation = false;
			this.mskTxtName.Location = new System.Drawing.Point(94, 96);
			this.mskTxtName.Masked = Pritelor.Next.Windows.Forms.Mask.Nothing;
			this.mskTxtName.Max = 1.7976931348623157E+308;
			this.mskTxtName.Min = 0;
			this.mskTxtName.Name = "mskTxtName";
			this.mskTxtName.RangeValidator = false;
			this.mskTxtName.Size = new System.Drawing.Size(110, 20);
			this.mskTxtName.TabIndex = 7;
			this.mskTxtName.Text = "";
			// 
			// cmbBNPromotionType
			// 
			this.cmbBNPromotionType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBNPromotionType.Location = new System.Drawing.Point(94, 34);
			this.cmbBNPromotionType.Name = "cmbBNPromotionType";
			this.cmbBNPromotionType.Size = new System.Drawing.Size(110, 21);
			this.cmbBNPromotionType.TabIndex = 6;
			// 
			// lblBNPromName
			// 
			this.lblBNPromName.AutoSize = true;
			this.lblBNPromName.Location = new System.Drawing.Point(6, 98);
			this.lblBNPromName.Name = "lblBNPromName";
			this.lblBNPromName.Size = new System.Drawing.Size(44, 16);
			this.lblBNPromName.TabIndex = 4;
			this.lblBNPromName.Text = "Nombre";
			// 
			// lblBNPromId
			// 
			this.lblBNPromId.AutoSize = true;
			this.lblBNPromId.Location = new System.Drawing.Point(6, 68);
			this.lblBNPromId.Name = "lblBNPromId";
			this.lblBNPromId.Size = new System.Drawing.Size(71, 16);
			this.lblBNPromId.TabIndex = 3;
			this.lblBNPromId.Text = "Id Promoción";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(0, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "Busqueda de Promociones";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(140, 13);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(252, 4);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// lblBNPromType
			// 
			this.lblBNPromType.AutoSize = true;
			this.lblBNPromType.Location = new System.Drawing.Point(6, 36);
			this.lblBNPromType.Name = "lblBNPromType";
			this.lblBNPromType.Size = new System.Drawing.Size(83, 16);
			this.lblBNPromType.TabIndex = 0;
			this.lblBNPromType.Text = "Tipo Promoción";
			// 
			// dpEndDate
			// 
			this.dpEndDate.Checked = false;
			this.dpEndDate.CustomFormat = "  dd-MMM-yyyy";
			this.dpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dpEndDate.Location = new System.Drawing.Point(94, 158);
			this.dpEndDate.Name = "dpEndDate";
			this.dpEndDate.ShowCheckBox = true;
			this.dpEndDate.Size = new System.Drawing.Size(110, 20);
			this.dpEndDate.TabIndex = 1;
			// 
			// dpStartDate
			// 
			this.dpStartDate.Checked = false;
			this.dpStartDate.CustomFormat = "  dd-MMM-yyyy";
			this.dpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dpStartDate.Location = new System.Drawing.Point(94, 126);
			this.dpStartDate.Name = "dpStartDate";
			this.dpStartDate.ShowCheckBox = true;
			this.dpStartDate.Size = new System.Drawing.Size(110, 20);
			this.dpStartDate.TabIndex = 1;
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(218, 104);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Size = new System.Drawing.Size(78, 24);
			this.buttonSearch.TabIndex = 23;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// PromotionsSearch
			// 
			this.Controls.Add(this.panelPrincipal);
			this.Name = "PromotionsSearch";
			this.Size = new System.Drawing.Size(398, 406);
			this.panelPrincipal.ResumeLayout(false);
			this.GridPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgPromotions)).EndInit();
			this.panelFilter.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			this.Search();
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			this.Clear();
		}
		private void dgPromotions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// allselected is passed by reference so its state carries over between clicks on the
			// grid.
			this.common.dataGridClick(e, this.dtPromotions, this.dgPromotions, ref this.allselected);
		}

		private void buttonDeleteSelected_Click(object sender, System.EventArgs e)
		{
			// Works on the bound table and grid together, so QtySelected and GetSelectedProducts
			// see the change.
			this.common.DeleteSelected(this.dtPromotions, this.dgPromotions);
		}
	}
}
