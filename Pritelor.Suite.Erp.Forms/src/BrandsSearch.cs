/*
 * A search dialog that filters stores by id, name and zone and lets the user tick rows in the
 * results grid. SearchBrands builds a filter table from the filled fields, runs it through stopOp
 * and binds the resulting table to the grid with a "select" checkbox column in front. The
 * "Agregar" button, handled by buttonCancel_Click, cuts the table down to the ticked rows and
 * hides the form. Callers then read the rows through BrandsDelegateSelected.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Summary description for BrandsSearch.
	/// </summary>
	public class BrandsSearch : Pritelor.Suite.Forms.TemplateForm
	{
		//Search Options
		private System.Data.DataTable dataTableSelected;
		private Pritelor.Suite.Core.General.Promotions stopOp = new Pritelor.Suite.Core.General.Promotions();
		private System.Windows.Forms.Label lblZone;
		private System.Windows.Forms.Label lblStoreId;
		private System.Windows.Forms.Label lblStoreName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtStoreName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private Pritelor.Next.Windows.Forms.ComboBox cmbZones;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtBrandId;
		//Common Objects
		private bool datagridselected = false;
		private bool exit = true;
		private bool done = false;
		private CommonFunctions common = new CommonFunctions();
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only the reference is kept; later searches replace the field, so the caller's variable
		/// does not see new tables.
		/// </summary>
		public BrandsSearch(Pritelor.Api.Database.DataHelper dHelper, Pritelor.Api.Database.SqlHelper sHelper, ref DataTable dataTable)
		{
			InitializeComponent();
			this.SqlHelper = sHelper;
			this.DataHelper = dHelper;
			this.dataTableSelected = dataTable;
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

		#region Windows Forms Designer generated code

		/// <summary>
		/// Initialize Controls
		/// </summary>
		protected override void InitializeControls()
		{
			base.InitializeControls();
			// SearchBrands and buttonClear treat combo index 0 as "no zone filter".
			this.SqlHelper.ComboBox(this.cmbZones,"zones","zone_id",
					"name","-1",null,"ORDER BY name");
			this.ShowButtonAdd = false;
			this.ShowButtonDetail = false;
			this.ShowButtonDelete = false;
			this.ShowButtonEdit = false;
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblZone = new System.Windows.Forms.Label();
			this.cmbZones = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblStoreId = new System.Windows.Forms.Label();
			this.mskTxtBrandId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtStoreName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblStoreName = new System.Windows.Forms.Label();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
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
			this.tabControlFilter.Size = new System.Drawing.Size(776, 136);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 110);
			this.tabPageFilterGeneral.Text = "Búsqueda";
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.mskTxtStoreName,
																							  this.lblStoreName,
																							  this.mskTxtBrandId,
																							  this.lblStoreId,
																							  this.cmbZones,
																							  this.lblZone,
																							  this.groupBox2,
																							  this.label1});
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(768, 110);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(792, 363);
			// 
			// buttonClear
			// 
			this.buttonClear.Name = "buttonClear";
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(704, 8);
			this.buttonSearch.Name = "buttonSearch";
			this.buttonSearch.Text = "Búsqueda";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(792, 136);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 331);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
			// 
			// dataGridResult
			// 
			this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(776, 307);
			this.dataGridResult.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridResult_MouseDown);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			this.labelResult.Text = "Sucursales";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Text = "Actualizar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(704, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Text = "Cancelar";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(608, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Agregar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(600, 8);
			this.buttonEdit.Name = "buttonEdit";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(408, 8);
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Name = "buttonAdd";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Name = "buttonDetail";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Datos Generales";
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(104, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(648, 8);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			// 
			// lblZone
			// 
			this.lblZone.AutoSize = true;
			this.lblZone.Location = new System.Drawing.Point(312, 44);
			this.lblZone.Name = "lblZone";
			this.lblZone.Size = new System.Drawing.Size(33, 16);
			this.lblZone.TabIndex = 2;
			this.lblZone.Text = "Zona:";
			// 
			// cmbZones
			// 
			this.cmbZones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbZones.Location = new System.Drawing.Point(352, 40);
			this.cmbZones.Name = "cmbZones";
			this.cmbZones.Size = new System.Drawing.Size(128, 21);
			this.cmbZones.TabIndex = 3;
			// 
			// lblStoreId
			// 
			this.lblStoreId.AutoSize = true;
			this.lblStoreId.Location = new System.Drawing.Point(40, 44);
			this.lblStoreId.Name = "lblStoreId";
			this.lblStoreId.Size = new System.Drawing.Size(17, 16);
			this.lblStoreId.TabIndex = 4;
			this.lblStoreId.Text = "Id:";
			// 
			// mskTxtBrandId
			// 
			this.mskTxtBrandId.AllowBlank = true;
			this.mskTxtBrandId.AllowQuotes = false;
			this.mskTxtBrandId.ExpErrorMessage = "";
			this.mskTxtBrandId.Expression = "";
			this.mskTxtBrandId.ForceValidation = false;
			this.mskTxtBrandId.Location = new System.Drawing.Point(104, 40);
			this.mskTxtBrandId.Masked = Pritelor.Next.Windows.Forms.Mask.Numeric;
			this.mskTxtBrandId.Max = double.MaxValue;
			this.mskTxtBrandId.Min = 0;
			this.mskTxtBrandId.Name = "mskTxtBrandId";
			this.mskTxtBrandId.RangeValidator = false;
			this.mskTxtBrandId.Size = new System.Drawing.Size(128, 20);
			this.mskTxtBrandId.TabIndex = 5;
			this.mskTxtBrandId.Text = "";
			// 
			// mskTxtStoreName
			// 
			this.mskTxtStoreName.AllowBlank = true;
			this.mskTxtStoreName.AllowQuotes = false;
			this.mskTxtStoreName.ExpErrorMessage = "";
			this.mskTxtStoreName.Expression = "";
			this.mskTxtStoreName.ForceValidation = false;
			this.mskTxtStoreName.Location = new System.Drawing.Point(104, 72);
			this.mskTxtStoreName.Masked = Pritelor.Next.Windows.Forms.Mask.Normal;
			this.mskTxtStoreName.Max = double.MaxValue;
			this.mskTxtStoreName.Min = 0;
			this.mskTxtStoreName.Name = "mskTxtStoreName";
			this.mskTxtStoreName.RangeValidator = false;
			this.mskTxtStoreName.Size = new System.Drawing.Size(128, 20);
			this.mskTxtStoreName.TabIndex = 7;
			this.mskTxtStoreName.Text = "";
			// 
			// lblStoreName
			// 
			this.lblStoreName.AutoSize = true;
			this.lblStoreName.Location = new System.Drawing.Point(40, 76);
			this.lblStoreName.Name = "lblStoreName";
			this.lblStoreName.Size = new System.Drawing.Size(48, 16);
			this.lblStoreName.TabIndex = 6;
			this.lblStoreName.Text = "Nombre:";
			// 
			// BrandsSearch
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.Name = "BrandsSearch";
			this.ShowButtonAdd = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.Text = "Búsqueda Sucursales";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.BrandsSearch_Closing);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion

		#region Class Methods
		public void BrandsDelegateSelected(BrandsDelegate brandsSelected)
		{
			brandsSelected(dataTableSelected);
		}

		public void SelectAll(bool selectAll,DataTable dt, DataGrid dg)
		{
			common.SelectAll( selectAll, dt, dg);
		}
		
		private void SearchBrands()
		{
			//Brands
			this.stopOp.DataHelper = this.DataHelper;
			Pritelor.Next.Collections.Hashtable htFind = new Pritelor.Next.Collections.Hashtable();
			// Each filter is added only when filled, so an empty form sends an empty table to
			// SearchStore.
			if(this.mskTxtBrandId.Text.Length>0)
				htFind.Add("@store_id@",this.mskTxtBrandId.Text,"False");

			if(this.mskTxtStoreName.Text!="")
				htFind.Add("@name@",this.mskTxtStoreName.Text,"True");

			if(this.cmbZones.SelectedIndex > 0)
				htFind.Add("@zone_id@",this.cmbZones.SelectedValue.ToString(),"False");

			// stopOp shares this form's DataHelper, so a successful search leaves its rows in
			// DataHelper.DataTable; on false the grid keeps the old results.
			if(this.stopOp.SearchStore(htFind))
			{
				this.dataTableSelected = this.DataHelper.DataTable;
				// Sets every row's "select" to "0" and accepts changes, so later only rows the
				// user ticks count as Modified.
				this.common.SetDataTableSelectColumn(this.dataTableSelected);
				this.dataGridResult.DataSource = this.dataTableSelected;
				this.dataGridResult.AllowNewRow = false;
				this.dataGridResult.VoidEdit = true;
				this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
				// The checkbox column sits at index 0, which the header toggle in dataGridClick
				// checks for.
				this.common.addBoolColumn(this.dataGridResult);
				this.dataGridResult.Refresh();
			}
		}
		#endregion

		#region Properties
		public bool Done
		{
			get{ return done; }
		}
		#endregion

		#region Event Methods
		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			this.mskTxtBrandId.Text = "";
			this.mskTxtStoreName.Text = "";
			this.cmbZones.SelectedIndex = 0;
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			// Resets the toggle so the next header click selects all rows again.
			this.dataTableSelected.Clear();
			this.datagridselected = false;
			dataGridResult.Refresh();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			this.SearchBrands();
		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			this.Hide();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			// GetChanges returns null when no row was ticked, so exit stays true in that case.
			this.dataTableSelected = common.GetSelectedItems(this.dataTableSelected);
			if(this.dataTableSelected!=null)
			{
				this.exit = false;
			}
			this.Hide();
		}

		private void BrandsSearch_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// done is set only when the add path did not produce a table.
			if(this.exit)
				this.done =true;
			this.Hide();
		}

		private void dataGridResult_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A click on the header of column 0 flips between selecting and clearing all rows.
			this.common.dataGridClick( e, this.dataTableSelected, dataGridResult, ref this.datagridselected);
		}
		#endregion
	}
}
