/*
 * Shows a report of products sold, grouped per store, over a chosen date range, and can stamp
 * pending charges with a new policy number. InitializeComponent lays out the filter controls on
 * panels inherited from TemplateForm, and InitializeControls then fills the store list and sets
 * the date range to today. The search handler turns the filter controls into SQL text, runs it
 * through DataHelper and binds DataHelper.DataTable to the result grid. The form's KeyDown handler
 * sends Enter to the same search handler. The apply handler reads a sequence value and updates the
 * charges table in one statement.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Pritelor.Api.Database;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Erp;
using Pritelor.Suite.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using System.Collections.Generic;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// Descripción breve de ProductReportForm.
	/// </summary>
	public class ProductReportForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.TextBox textBox6;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Product code filter. Only the query without suppliers uses it, matching it against
		/// c.code.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox mskTxtCode;
		private Pritelor.Next.Windows.Forms.ComboBox cmbApplied;
		private System.Windows.Forms.Label label9;
    /// <summary>
    /// Shows the number of rows returned by the last search.
    /// </summary>
    private System.Windows.Forms.Label lblCounter;
    private Pritelor.Next.Windows.Forms.ComboBox cmbStore2;
    /// <summary>
    /// Store filter. Its SelectedValue is pasted into the SQL as b.store_id, and the value "-1"
    /// removes the store condition.
    /// </summary>
    private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
    /// <summary>
    /// This picker and dteInitDate bound d.date_ordered. InitializeControls sets them to the start
    /// and end of today.
    /// </summary>
    private System.Windows.Forms.DateTimePicker dteToDate;
    private System.Windows.Forms.DateTimePicker dteInitDate;
    /// <summary>
    /// When checked, the search joins suppliers and their product prices and shows the supplier
    /// name instead of the price columns.
    /// </summary>
    private System.Windows.Forms.CheckBox chkSuppliers;
    /// <summary>
    /// Checked by default. It adds the base price and the summed line total to the search without
    /// suppliers.
    /// </summary>
    private System.Windows.Forms.CheckBox chkPrice;
    /// <summary>
    /// Holds designer components, which Dispose releases when disposing is true.
    /// </summary>
    private System.ComponentModel.Container components = null;


		public ProductReportForm()
		{
			InitializeComponent();
		}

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


    #region InitializeComponent
    /// <summary>
    /// Designer layout that adds the filter controls to panel1 inside the inherited filter panel
    /// and places the row counter beside the result buttons. It also wires the search, apply,
    /// cancel and key handlers. Several controls are created hidden, and the design-time start date
    /// set here is replaced at run time by InitializeControls.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductReportForm));
      this.panel1 = new System.Windows.Forms.Panel();
      this.chkSuppliers = new System.Windows.Forms.CheckBox();
      this.cmbStore2 = new Pritelor.Next.Windows.Forms.ComboBox();
      this.cmbApplied = new Pritelor.Next.Windows.Forms.ComboBox();
      this.label15 = new System.Windows.Forms.Label();
      this.textBox6 = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
      this.label7 = new System.Windows.Forms.Label();
      this.textBox4 = new System.Windows.Forms.TextBox();
      this.label6 = new System.Windows.Forms.Label();
      this.dteToDate = new System.Windows.Forms.DateTimePicker();
      this.label5 = new System.Windows.Forms.Label();
      this.dteInitDate = new System.Windows.Forms.DateTimePicker();
      this.label4 = new System.Windows.Forms.Label();
      this.mskTxtCode = new System.Windows.Forms.TextBox();
      this.textBox1 = new System.Windows.Forms.TextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.label9 = new System.Windows.Forms.Label();
      this.lblCounter = new System.Windows.Forms.Label();
      this.chkPrice = new System.Windows.Forms.CheckBox();
      this.tabControlContent.SuspendLayout();
      this.tabControlFilter.SuspendLayout();
      this.panelFilterGeneral.SuspendLayout();
      this.panelResultContent.SuspendLayout();
      this.panelFilterTop.SuspendLayout();
      this.panelResultContentBottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabPageMaster
      // 
      this.tabPageMaster.Text = "Busqueda";
      // 
      // tabPageDetail
      // 
      this.tabPageDetail.Text = "Detalle";
      // 
      // panelBottom
      // 
      this.panelBottom.Location = new System.Drawing.Point(0, 525);
      this.panelBottom.Size = new System.Drawing.Size(800, 0);
      // 
      // panelFilterGeneral
      // 
      this.panelFilterGeneral.Controls.Add(this.panel1);
      this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
      this.panelFilterGeneral.Size = new System.Drawing.Size(784, 98);
      // 
      // panelResultContent
      // 
      this.panelResultContent.Size = new System.Drawing.Size(800, 395);
      // 
      // buttonClear
      // 
      this.buttonClear.Text = "Limpiar";
      // 
      // buttonSearch
      // 
      this.buttonSearch.Location = new System.Drawing.Point(712, 8);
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
      this.panelResultContentBottom.Controls.Add(this.lblCounter);
      this.panelResultContentBottom.Controls.Add(this.label9);
      this.panelResultContentBottom.Location = new System.Drawing.Point(0, 363);
      this.panelResultContentBottom.Size = new System.Drawing.Size(800, 32);
      this.panelResultContentBottom.Controls.SetChildIndex(this.label9, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
      this.panelResultContentBottom.Controls.SetChildIndex(this.lblCounter, 0);
      // 
      // dataGridResult
      // 
      this.dataGridResult.PrintTemplate = "TemplateForm";
      this.dataGridResult.ReadOnly = true;
      this.dataGridResult.Size = new System.Drawing.Size(784, 339);
      // 
      // labelResult
      // 
      this.labelResult.Size = new System.Drawing.Size(60, 13);
      this.labelResult.Text = "Resultados";
      // 
      // buttonRefresh
      // 
      this.buttonRefresh.Text = "Refrescar";
      // 
      // buttonApply
      // 
      this.buttonApply.Location = new System.Drawing.Point(600, 8);
      this.buttonApply.Text = "Aplicar";
      this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
      // 
      // buttonCancel
      // 
      this.buttonCancel.Location = new System.Drawing.Point(696, 8);
      this.buttonCancel.Text = "Cancelar";
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      // 
      // panelDetailContent
      // 
      this.panelDetailContent.Size = new System.Drawing.Size(800, 0);
      // 
      // buttonEdit
      // 
      this.buttonEdit.Location = new System.Drawing.Point(360, 8);
      // 
      // buttonDelete
      // 
      this.buttonDelete.Location = new System.Drawing.Point(280, 8);
      // 
      // buttonAdd
      // 
      this.buttonAdd.Location = new System.Drawing.Point(440, 8);
      this.buttonAdd.Text = "Agregar";
      // 
      // buttonDetail
      // 
      this.buttonDetail.Location = new System.Drawing.Point(520, 8);
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.chkPrice);
      this.panel1.Controls.Add(this.chkSuppliers);
      this.panel1.Controls.Add(this.cmbStore2);
      this.panel1.Controls.Add(this.cmbApplied);
      this.panel1.Controls.Add(this.label15);
      this.panel1.Controls.Add(this.textBox6);
      this.panel1.Controls.Add(this.label11);
      this.panel1.Controls.Add(this.cmbStore);
      this.panel1.Controls.Add(this.label7);
      this.panel1.Controls.Add(this.textBox4);
      this.panel1.Controls.Add(this.label6);
      this.panel1.Controls.Add(this.dteToDate);
      this.panel1.Controls.Add(this.label5);
      this.panel1.Controls.Add(this.dteInitDate);
      this.panel1.Controls.Add(this.label4);
      this.panel1.Controls.Add(this.mskTxtCode);
      this.panel1.Controls.Add(this.textBox1);
      this.panel1.Controls.Add(this.label2);
      this.panel1.Controls.Add(this.label1);
      this.panel1.Controls.Add(this.groupBox3);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(0, 0);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(784, 98);
      this.panel1.TabIndex = 198;
      // 
      // chkSuppliers
      // 
      this.chkSuppliers.Location = new System.Drawing.Point(516, 48);
      this.chkSuppliers.Name = "chkSuppliers";
      this.chkSuppliers.Size = new System.Drawing.Size(130, 24);
      this.chkSuppliers.TabIndex = 200;
      this.chkSuppliers.Text = "Mostar Proveedores";
      // 
      // cmbStore2
      // 
      this.cmbStore2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbStore2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbStore2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStore2.Items.AddRange(new object[] {
            "Residencias",
            "Meal Plan",
            "FBA y Eq. Repres",
            "Varias"});
      this.cmbStore2.Location = new System.Drawing.Point(112, 72);
      this.cmbStore2.Name = "cmbStore2";
      this.cmbStore2.Size = new System.Drawing.Size(140, 21);
      this.cmbStore2.TabIndex = 199;
      this.cmbStore2.Visible = false;
      // 
      // cmbApplied
      // 
      this.cmbApplied.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbApplied.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbApplied.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbApplied.Location = new System.Drawing.Point(364, 72);
      this.cmbApplied.Name = "cmbApplied";
      this.cmbApplied.Size = new System.Drawing.Size(140, 21);
      this.cmbApplied.TabIndex = 196;
      this.cmbApplied.Visible = false;
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(265, 74);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(84, 13);
      this.label15.TabIndex = 194;
      this.label15.Text = "Poliza de Cobro:";
      this.label15.Visible = false;
      // 
      // textBox6
      // 
      this.textBox6.Location = new System.Drawing.Point(616, 25);
      this.textBox6.Name = "textBox6";
      this.textBox6.Size = new System.Drawing.Size(140, 20);
      this.textBox6.TabIndex = 187;
      this.textBox6.Visible = false;
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Location = new System.Drawing.Point(516, 28);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(54, 13);
      this.label11.TabIndex = 186;
      this.label11.Text = "No. Serie:";
      this.label11.Visible = false;
      // 
      // cmbStore
      // 
      this.cmbStore.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.cmbStore.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStore.Items.AddRange(new object[] {
            "Todos",
            "Carreta",
            "Jubileo",
            "Artículos Promocionales",
            "Anfora",
            "Comedor II",
            "Centrales",
            "Espiral",
            "Cumbres",
            "PEGS",
            "Santa",
            "PGLG",
            "Borrego",
            "Choza"});
      this.cmbStore.Location = new System.Drawing.Point(364, 25);
      this.cmbStore.Name = "cmbStore";
      this.cmbStore.Size = new System.Drawing.Size(140, 21);
      this.cmbStore.TabIndex = 180;
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(264, 48);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(13, 13);
      this.label7.TabIndex = 179;
      this.label7.Text = "a";
      // 
      // textBox4
      // 
      this.textBox4.Location = new System.Drawing.Point(560, 120);
      this.textBox4.Name = "textBox4";
      this.textBox4.Size = new System.Drawing.Size(140, 20);
      this.textBox4.TabIndex = 178;
      this.textBox4.Visible = false;
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Location = new System.Drawing.Point(264, 28);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(84, 13);
      this.label6.TabIndex = 177;
      this.label6.Text = "Establecimiento:";
      // 
      // dteToDate
      // 
      this.dteToDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
      this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dteToDate.Location = new System.Drawing.Point(364, 48);
      this.dteToDate.Name = "dteToDate";
      this.dteToDate.Size = new System.Drawing.Size(140, 20);
      this.dteToDate.TabIndex = 176;
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(12, 48);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(40, 13);
      this.label5.TabIndex = 175;
      this.label5.Text = "Fecha:";
      // 
      // dteInitDate
      // 
      this.dteInitDate.CustomFormat = "dd/MMM/yyyy hh:mm:ss tt";
      this.dteInitDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.dteInitDate.Location = new System.Drawing.Point(112, 48);
      this.dteInitDate.Name = "dteInitDate";
      this.dteInitDate.Size = new System.Drawing.Size(140, 20);
      this.dteInitDate.TabIndex = 174;
      this.dteInitDate.Value = new System.DateTime(2004, 10, 1, 15, 30, 0, 0);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(12, 76);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(43, 13);
      this.label4.TabIndex = 172;
      this.label4.Text = "Tienda:";
      this.label4.Visible = false;
      // 
      // mskTxtCode
      // 
      this.mskTxtCode.Location = new System.Drawing.Point(592, 120);
      this.mskTxtCode.Name = "mskTxtCode";
      this.mskTxtCode.Size = new System.Drawing.Size(140, 20);
      this.mskTxtCode.TabIndex = 171;
      this.mskTxtCode.Visible = false;
      // 
      // textBox1
      // 
      this.textBox1.Location = new System.Drawing.Point(112, 25);
      this.textBox1.Name = "textBox1";
      this.textBox1.Size = new System.Drawing.Size(140, 20);
      this.textBox1.TabIndex = 169;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(13, 28);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(50, 13);
      this.label2.TabIndex = 168;
      this.label2.Text = "Producto";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(7, 7);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(106, 13);
      this.label1.TabIndex = 166;
      this.label1.Text = "Detalle de Productos";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // groupBox3
      // 
      this.groupBox3.Location = new System.Drawing.Point(20, 12);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(748, 4);
      this.groupBox3.TabIndex = 167;
      this.groupBox3.TabStop = false;
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(112, 11);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(54, 13);
      this.label9.TabIndex = 21;
      this.label9.Text = "Registros:";
      // 
      // lblCounter
      // 
      this.lblCounter.AutoSize = true;
      this.lblCounter.Location = new System.Drawing.Point(176, 11);
      this.lblCounter.Name = "lblCounter";
      this.lblCounter.Size = new System.Drawing.Size(13, 13);
      this.lblCounter.TabIndex = 22;
      this.lblCounter.Text = "0";
      // 
      // chkPrice
      // 
      this.chkPrice.Checked = true;
      this.chkPrice.CheckState = System.Windows.Forms.CheckState.Checked;
      this.chkPrice.Location = new System.Drawing.Point(641, 47);
      this.chkPrice.Name = "chkPrice";
      this.chkPrice.Size = new System.Drawing.Size(130, 24);
      this.chkPrice.TabIndex = 201;
      this.chkPrice.Text = "Mostrar Precio";
      // 
      // ProductReportForm
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(800, 547);
      this.HeightFilter = 130;
      this.Name = "ProductReportForm";
      this.ShowButtonAdd = false;
      this.ShowButtonApply = false;
      this.ShowButtonDelete = false;
      this.ShowButtonDetail = false;
      this.ShowButtonEdit = false;
      this.ShowFilter = true;
      this.ShowMultipleContent = false;
      this.ShowMultipleFilter = false;
      this.Text = "Reporte de Productos Vendidos";
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductReportForm_KeyDown);
      this.tabControlContent.ResumeLayout(false);
      this.tabControlFilter.ResumeLayout(false);
      this.panelFilterGeneral.ResumeLayout(false);
      this.panelResultContent.ResumeLayout(false);
      this.panelFilterTop.ResumeLayout(false);
      this.panelResultContentBottom.ResumeLayout(false);
      this.panelResultContentBottom.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Runs the base setup first, then fills the store list, sets today's range and hides the
    /// editing buttons.
    /// </summary>
    protected override void InitializeControls()
		{
			base.InitializeControls();
    
      // Fills cmbStore from the stores table, using store_id as the value and name as the text,
      // ordered by store_id.
      SqlHelper.ComboBox(this.cmbStore, "stores", "store_id", "name", null, null, "ORDER BY store_id");
      
      // Reformatting "now" through a string resets the range to the whole current day, for example
      // 00:00:00 to 23:59:59 on the same date.
      this.dteInitDate.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
      this.dteToDate.Value = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));

      // The designer already set these flags to false, and they are set again here after the base
      // setup.
      this.ShowButtonAdd = false;
      this.ShowButtonDelete = false;
      this.ShowButtonEdit = false;
      this.ShowButtonDetail = false;
      
		}

    /// <summary>
    /// Builds one of two grouped queries from the filters, binds the result and relabels the
    /// columns. Both queries leave out lines with status 0 or mode 9 or 10. For example, with
    /// chkPrice checked and no suppliers the select list becomes product_code, cantidad,
    /// base_price, total, name, name1, cat, sat_code.
    /// </summary>
    private void buttonSearch_Click(object sender, System.EventArgs e) {
      string sql;
      string StrPrecio = "";
      string StrGroupPrecio = "";
      if (this.chkPrice.Checked) {
        // The price column and its GROUP BY entry must be added together. Selecting a.base_price
        // without grouping by it makes the aggregate query fail. A product sold at two prices then
        // shows as two rows.
        StrPrecio = ",a.base_price,sum(total_line) as total";
        StrGroupPrecio = ",a.base_price";
      }
      
      // In the supplier branch the price columns and the product code filter are not used. Each
      // product is joined to every supplier that has a price row for it.
      if (this.chkSuppliers.Checked) {
        // The result is grouped by supplier as well, so a product with two supplier price rows
        // appears twice, and its full quantity is counted under each supplier.
        sql = "select a.product_code,sum(a.qty_ordered) as cantidad,c.name,b.name,s.name,cat.name as cat,sat_code from order_lines a, stores b, products c, orders d,suppliers s, supplier_product_price p, categories cat  where ";
        // A store value of "-1" drops the store condition. "1>0" keeps the WHERE clause valid so
        // that every later condition can start with "and".
        if (cmbStore.SelectedValue.ToString() != "-1") {
          // The selected value is inserted into the SQL as is, without quotes.
          sql += " b.store_id=" + cmbStore.SelectedValue.ToString() + " ";
        }
        else {
          sql += " 1>0 ";
        }
        // The dates are sent with a 24-hour "HH" format even though the pickers show 12-hour time.
        // BETWEEN includes both ends of the range.
        sql += " and d.order_id=a.order_id and a.product_id=c.product_id and d.store_id=b.store_id and cat.category_id=c.category_id and a.status<>0 and a.mode<>9 and a.mode<>10 and d.date_ordered between '" + this.dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + this.dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND s.supplier_id=p.supplier_id AND p.product_id=a.product_id group by b.name, a.product_code, c.name,s.name,cat.name,sat_code order by b.name,cat.name,cantidad desc";
      }
      else {
        sql = "select a.product_code,sum(a.qty_ordered) as cantidad" + StrPrecio + ",c.name,b.name,cat.name as cat,sat_code from order_lines a, stores b, products c, orders d, categories cat  where ";
        if (cmbStore.SelectedValue.ToString() != "-1") {
          sql += " b.store_id=" + cmbStore.SelectedValue.ToString() + " ";
        }
        else {
          sql += " 1>0 ";
        }
        // Single quotes are doubled so that a code containing an apostrophe stays inside the SQL
        // string literal.
        if (this.textBox1.Text!="") {
          sql += " and c.code = '"+ this.textBox1.Text.Replace("'", "''")+ "' ";
        }
        // Rows are ordered by store and then by quantity sold, highest first.
        sql += " and d.order_id=a.order_id and a.product_id=c.product_id and d.store_id=b.store_id and cat.category_id=c.category_id and a.status<>0 and a.mode<>9 and a.mode<>10 AND d.date_ordered between '" + this.dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + this.dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by b.name, a.product_code" + StrGroupPrecio+ ", c.name,cat.name,sat_code order by b.name,cantidad desc";
      }
      // DataHelper.Query fills DataHelper.DataTable, so the grid can be bound only after the query
      // runs.
      DataHelper.Query(sql);
      this.dataGridResult.DataSource = DataHelper.DataTable;
      // The counter shows the number of grouped rows, not the total quantity sold.
      this.lblCounter.Text = DataHelper.DataTable.Rows.Count.ToString();
      // The header mappings depend on the column order in the SELECT. The first name column is the
      // product, "name1" is the store and "name2" is the supplier. Mappings for columns absent
      // from the current query are still issued.
      dataGridResult.SetColumnName("product_code", "Codigo");
      dataGridResult.SetColumnSize("product_code", 120);
      dataGridResult.SetColumnName("cantidad", "Cantidad");
      dataGridResult.SetColumnName("name", "Descripción");
      dataGridResult.SetColumnSize("name", 200);
      dataGridResult.SetColumnName("base_price", "Precio");
      dataGridResult.SetColumnName("total", "Total");
      dataGridResult.SetColumnName("cat", "Categoría");
      dataGridResult.SetColumnSize("cat", 150);
      dataGridResult.SetColumnName("sat_code", "Cve Sat");
      dataGridResult.SetColumnName("name1", "Sucursal");
      if (this.chkSuppliers.Checked) {
        dataGridResult.SetColumnName("name2", "Proveedor");
      }
      this.dataGridResult.Refresh();
    }

    /// <summary>
    /// After the user confirms, stamps every pending charge with a new policy number, then reports
    /// how many rows changed.
    /// </summary>
    private void buttonApply_Click(object sender, System.EventArgs e) {
      // The sequence value is taken before the confirmation prompt, so each click uses up one
      // policy number even when the user cancels.
      int policy = Convert.ToInt32(DataHelper.QueryScalar("select nextval('sq_charges_applied')"));
      if (MessageBox.Show("Esta seguro que desea generar la poliza de cargo de los registros no aplicados?", "Confirmar Aplicar Cargos", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
        // Only charges still marked applied '0' and not on account '999999' are stamped, so a
        // second run picks up only charges added since the last run. The policy number is written
        // as a quoted string into the applied column.
        if (DataHelper.Update("update charges set applied='" + policy + "',applied_date=CURRENT_TIMESTAMP,updated=CURRENT_TIMESTAMP,updated_by=" + AppSession.UserId + " where applied='0' and customer_account_id<>'999999'")) {
          // The count shown is DataHelper.recordsAffected, read right after the update. Either
          // button only closes the message, because its result is not checked.
          MessageBox.Show("Se aplicaron " + DataHelper.recordsAffected.ToString() + " cargos con la poliza " + policy + " ", "Aplicado", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
        }
        else {
          // The failure details go only to the event log; the user sees just a generic message.
          MessageBox.Show("Hubo un error al aplicar los cargos, contactar al administrador", "Aplicado", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
          base.Log.WriteEntry("Error al aplicar cargos ex:" + DataHelper.exception.ToString(), System.Diagnostics.EventLogEntryType.Error, (int)Pritelor.Enums.EventIds.Database_Query_Error);
        }
      }
    }

    /// <summary>
    /// Closes the form; nothing on it is saved first.
    /// </summary>
    private void buttonCancel_Click(object sender, System.EventArgs e) {
      this.Close();
    }

    /// <summary>
    /// Keys other than Enter are ignored.
    /// </summary>
    private void ProductReportForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      // Enter runs the same search as the button; the handler ignores its arguments, so null is
      // passed.
      if (e.KeyCode == Keys.Return)
        this.buttonSearch_Click(null, null);
    }

	}
}
