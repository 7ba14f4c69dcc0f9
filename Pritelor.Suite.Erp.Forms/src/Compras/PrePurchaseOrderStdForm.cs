using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Erp.Forms.Compras.Classes;
using Pritelor.Suite.Erp.Forms.Compras.Wizzards;

namespace Pritelor.Suite.Erp.Forms.Compras
{
	/// <summary>
	/// The pre-orders screen that PrePurchaseOrder and the wizard of earlier pre-orders
	/// (ReqTemplateWzdForm) are made for: a pre-order of products, each from the supplier that
	/// sells it cheapest, saved and sent for authorisation through the workflow that PrePOAuthForm
	/// answers, whose acceptance makes the purchase orders.
	/// </summary>
	public class PrePurchaseOrderStdForm : SuiteForm
	{
		private Panel panelHeader;
		private Label lblCode;
		private TextBox txtCode;
		private Label lblWarehouse;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouse;
		private Label lblType;
		private Pritelor.Next.Windows.Forms.ComboBox cmbType;
		private Label lblDate;
		private DateTimePicker dtpDate;
		private Label lblProduct;
		private TextBox txtProductCode;
		private Label lblQty;
		private TextBox txtQty;
		private Button btnAdd;
		private Button btnTemplate;
		private Button btnRemove;
		private Pritelor.Next.Windows.Forms.DataGrid dgdLines;
		private Panel panelButtons;
		private Label lblTotal;
		private Button btnNew;
		private Button btnSave;
		private System.ComponentModel.Container components = null;

		private DataTable lines;
		private PrePurchaseOrder prePurchaseOrder;

		public PrePurchaseOrderStdForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelHeader = new Panel();
			this.lblCode = new Label();
			this.txtCode = new TextBox();
			this.lblWarehouse = new Label();
			this.cmbWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblType = new Label();
			this.cmbType = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblDate = new Label();
			this.dtpDate = new DateTimePicker();
			this.lblProduct = new Label();
			this.txtProductCode = new TextBox();
			this.lblQty = new Label();
			this.txtQty = new TextBox();
			this.btnAdd = new Button();
			this.btnTemplate = new Button();
			this.btnRemove = new Button();
			this.dgdLines = new Pritelor.Next.Windows.Forms.DataGrid();
			this.panelButtons = new Panel();
			this.lblTotal = new Label();
			this.btnNew = new Button();
			this.btnSave = new Button();
			this.SuspendLayout();

			Place(this.lblCode, "Código:", 8, 10, 60);
			this.txtCode.Location = new Point(70, 8);
			this.txtCode.Size = new Size(160, 20);
			this.txtCode.ReadOnly = true;
			Place(this.lblWarehouse, "Almacén:", 250, 10, 60);
			this.cmbWarehouse.Location = new Point(312, 8);
			this.cmbWarehouse.Size = new Size(160, 21);
			this.cmbWarehouse.DropDownStyle = ComboBoxStyle.DropDownList;
			Place(this.lblType, "Tipo:", 490, 10, 40);
			this.cmbType.Location = new Point(532, 8);
			this.cmbType.Size = new Size(120, 21);
			this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
			Place(this.lblDate, "Fecha:", 670, 10, 44);
			this.dtpDate.Location = new Point(716, 8);
			this.dtpDate.Size = new Size(120, 20);
			this.dtpDate.Format = DateTimePickerFormat.Short;
			Place(this.lblProduct, "Producto:", 8, 44, 60);
			this.txtProductCode.Location = new Point(70, 42);
			this.txtProductCode.Size = new Size(160, 20);
			Place(this.lblQty, "Cantidad:", 250, 44, 60);
			this.txtQty.Location = new Point(312, 42);
			this.txtQty.Size = new Size(80, 20);
			this.btnAdd.Text = "Agregar";
			this.btnAdd.Location = new Point(410, 40);
			this.btnAdd.Size = new Size(88, 24);
			this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
			this.btnRemove.Text = "Quitar renglón";
			this.btnRemove.Location = new Point(504, 40);
			this.btnRemove.Size = new Size(100, 24);
			this.btnRemove.Click += new EventHandler(this.btnRemove_Click);
			this.btnTemplate.Text = "Pre-orden anterior";
			this.btnTemplate.Location = new Point(610, 40);
			this.btnTemplate.Size = new Size(120, 24);
			this.btnTemplate.Click += new EventHandler(this.btnTemplate_Click);
			this.panelHeader.Controls.AddRange(new Control[] { this.lblCode, this.txtCode, this.lblWarehouse, this.cmbWarehouse, this.lblType, this.cmbType,
				this.lblDate, this.dtpDate, this.lblProduct, this.txtProductCode, this.lblQty, this.txtQty, this.btnAdd, this.btnRemove, this.btnTemplate });
			this.panelHeader.Dock = DockStyle.Top;
			this.panelHeader.Height = 74;

			this.dgdLines.Dock = DockStyle.Fill;
			this.dgdLines.Name = "dgdLines";

			Place(this.lblTotal, "Total: 0.00", 8, 10, 200);
			this.btnNew.Text = "Nueva";
			this.btnNew.Location = new Point(560, 4);
			this.btnNew.Size = new Size(88, 24);
			this.btnNew.Click += new EventHandler(this.btnNew_Click);
			this.btnSave.Text = "Guardar y solicitar autorización";
			this.btnSave.Location = new Point(654, 4);
			this.btnSave.Size = new Size(190, 24);
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.panelButtons.Controls.AddRange(new Control[] { this.lblTotal, this.btnNew, this.btnSave });
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Height = 32;

			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(860, 520);
			this.Controls.Add(this.dgdLines);
			this.Controls.Add(this.panelHeader);
			this.Controls.Add(this.panelButtons);
			this.Name = "PrePurchaseOrderStdForm";
			this.Text = "Pre-órdenes de compra";
			this.ResumeLayout(false);
		}

		private static void Place(Label label, string text, int left, int top, int width)
		{
			label.Text = text;
			label.Location = new Point(left, top);
			label.Size = new Size(width, 16);
		}

		protected override void InitializeControls()
		{
			base.InitializeControls();
			SqlHelper.ComboBoxDataRow(cmbWarehouse, "SELECT wrhs_id, code, name FROM warehouses WHERE (deleted <> '1' OR deleted IS NULL) ORDER BY name", "wrhs_id", "name", "-1");
			SqlHelper.ComboBox(cmbType, "preporder_type", "ppo_type_id", "name", "-1", null, "ORDER BY ppo_type_id");
			NewPrePurchaseOrder();
		}

		/// <summary>An empty pre-order for the user's warehouse, national.</summary>
		private void NewPrePurchaseOrder()
		{
			prePurchaseOrder = new PrePurchaseOrder();
			prePurchaseOrder.dataHelper = DataHelper;
			lines = new DataTable();
			lines.Columns.Add("product_id", typeof(int));
			lines.Columns.Add("code", typeof(string));
			lines.Columns.Add("name", typeof(string));
			lines.Columns.Add("bpartner_id", typeof(int));
			lines.Columns.Add("supplier_name", typeof(string));
			lines.Columns.Add("currency_id", typeof(int));
			lines.Columns.Add("qty_ordered", typeof(double));
			lines.Columns.Add("price_actual", typeof(double));
			lines.Columns.Add("total", typeof(double), "qty_ordered * price_actual");
			dgdLines.DataSource = lines;
			dgdLines.AllowNewRow = false;
			dgdLines.ReadOnly = true;
			txtCode.Text = "";
			cmbWarehouse.SelectedValue = Convert.ToString(AppSession.EnvVariables["whrsID"]);
			cmbType.SelectedValue = "1";
			dtpDate.Value = DateTime.Now;
			txtProductCode.Text = "";
			txtQty.Text = "";
			ShowTotal();
			btnSave.Enabled = true;
		}

		/// <summary>
		/// Adds the product of the code with the quantity typed, bought from the supplier of its
		/// lowest price; a product already on the pre-order adds to its quantity.
		/// </summary>
		public bool AddProduct(string code, double quantity)
		{
			if (quantity <= 0)
			{
				MessageBox.Show("Capture una cantidad mayor a cero.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			PrePOrderOperation operation = new PrePOrderOperation();
			operation.DataHelper = DataHelper;
			Pritelor.Next.Collections.Hashtable filter = new Pritelor.Next.Collections.Hashtable();
			filter.Add("@code@", code, "True");
			if (!operation.SearchProductCode(filter) || !DataHelper.Next())
			{
				MessageBox.Show("No existe el producto " + code + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			int productId = Convert.ToInt32(DataHelper.FieldValue("product_id"));
			string productCode = DataHelper.FieldValue("code").ToString();
			string name = DataHelper.FieldValue("name").ToString();
			filter.Clear();
			filter.Add("@product_id@", productId, "False");
			if (!operation.SearchProductLowestPrice(filter) || !DataHelper.Next())
			{
				MessageBox.Show("Ningún proveedor tiene precio para el producto " + productCode + ".", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			DataRow[] same = lines.Select("product_id = " + productId);
			if (same.Length > 0)
				same[0]["qty_ordered"] = Convert.ToDouble(same[0]["qty_ordered"]) + quantity;
			else
				lines.Rows.Add(productId, productCode, name, Convert.ToInt32(DataHelper.FieldValue("bpartner_id")), DataHelper.FieldValue("supplier_name").ToString(),
					Convert.ToInt32(DataHelper.FieldValue("currency_id")), quantity, Convert.ToDouble(DataHelper.FieldValue("price")));
			ShowTotal();
			return true;
		}

		private double Total
		{
			get
			{
				double total = 0;
				foreach (DataRow row in lines.Rows)
					total += Convert.ToDouble(row["total"]);
				return total;
			}
		}

		private void ShowTotal()
		{
			lblTotal.Text = "Total: " + Total.ToString("N2");
		}

		/// <summary>
		/// Saves the pre-order (status 2, to authorise) with its lines in one transaction and starts
		/// its authorisation workflow. A pre-order without warehouse, type or lines is refused.
		/// </summary>
		public bool SavePrePurchaseOrder()
		{
			if (cmbWarehouse.SelectedValue == null || cmbWarehouse.SelectedValue.ToString() == "-1"
				|| cmbType.SelectedValue == null || cmbType.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Seleccione el almacén y el tipo de la pre-orden.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if (lines.Rows.Count == 0)
			{
				MessageBox.Show("Agregue los productos de la pre-orden.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			string wrhsCode = cmbWarehouse.GetSelectedDataRow()["code"].ToString();
			int id = SqlHelper.NextValue("sq_preporders");
			prePurchaseOrder.prePOID = id;
			prePurchaseOrder.prePOCode = "PPO-" + wrhsCode + dtpDate.Value.ToString("yyMMdd") + "-" + id;
			prePurchaseOrder.wrhsID = Convert.ToInt32(cmbWarehouse.SelectedValue);
			prePurchaseOrder.prePOType = Convert.ToInt32(cmbType.SelectedValue);
			prePurchaseOrder.prePOStatus = 2;
			prePurchaseOrder.dateOrdered = dtpDate.Value;
			prePurchaseOrder.createdBy = Convert.ToInt32(AppSession.BpartnerId);
			prePurchaseOrder.updatedBy = Convert.ToInt32(AppSession.BpartnerId);
			prePurchaseOrder.totalLines = lines.Rows.Count;
			prePurchaseOrder.Total = Total;

			DataHelper.Begin();
			bool saved = prePurchaseOrder.saveNew();
			PrePOrderOperation operation = new PrePOrderOperation();
			operation.DataHelper = DataHelper;
			foreach (DataRow row in lines.Rows)
			{
				if (!saved)
					break;
				Pritelor.Next.Collections.Hashtable line = new Pritelor.Next.Collections.Hashtable();
				line.Add("@preporder_id@", id, "False");
				line.Add("@product_id@", row["product_id"], "False");
				line.Add("@code@", row["code"], "True");
				line.Add("@bpartner_id@", row["bpartner_id"], "False");
				line.Add("@currency_id@", row["currency_id"], "False");
				line.Add("@qty_ordered@", row["qty_ordered"], "False");
				line.Add("@price_actual@", row["price_actual"], "False");
				line.Add("@date_ordered@", dtpDate.Value.ToString("yyyy/MM/dd"), "True");
				line.Add("@local_code@", prePurchaseOrder.prePOCode, "True");
				line.Add("@created_by@", AppSession.BpartnerId, "False");
				saved = operation.InsertPrePOrderLine(line);
			}
			if (!saved)
			{
				DataHelper.Rollback();
				MessageBox.Show("No se pudo guardar la pre-orden.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			DataHelper.Commit();
			txtCode.Text = prePurchaseOrder.prePOCode;

			ArrayList parameters = new ArrayList();
			parameters.Add(WorkFlowParameter("preporder_id", id.ToString(), "Id de la pre-orden a autorizar"));
			parameters.Add(WorkFlowParameter("local_code", prePurchaseOrder.prePOCode, "Código de la pre-orden a autorizar"));
			parameters.Add(WorkFlowParameter("type", prePurchaseOrder.prePOType.ToString(), "Tipo de la pre-orden"));
			parameters.Add(WorkFlowParameter("wrhs_code", wrhsCode, "Almacén de la pre-orden"));
			StartWorkFlow((int)SelectableProcessType.PrePOAuthorization, int.Parse(AppSession.BpartnerId), (int)BpGroups.PuchaseManager, parameters);
			btnSave.Enabled = false;
			MessageBox.Show("Se envió la pre-orden " + prePurchaseOrder.prePOCode + " a autorización.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			return true;
		}

		private static Parameter WorkFlowParameter(string name, string value, string description)
		{
			Parameter parameter = new Parameter();
			parameter.Name = name;
			parameter.Value = value;
			parameter.Description = description;
			return parameter;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			double quantity;
			if (!double.TryParse(txtQty.Text, out quantity))
				quantity = 0;
			if (AddProduct(txtProductCode.Text.Trim(), quantity))
			{
				txtProductCode.Text = "";
				txtQty.Text = "";
				txtProductCode.Focus();
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			if (dgdLines.CurrentRowIndex >= 0 && dgdLines.CurrentRowIndex < lines.Rows.Count)
			{
				lines.Rows.RemoveAt(dgdLines.CurrentRowIndex);
				ShowTotal();
			}
		}

		/// <summary>
		/// Takes the lines of an earlier pre-order that the wizard hands back in "prePOrderInfo".
		/// </summary>
		private void btnTemplate_Click(object sender, EventArgs e)
		{
			Variables.Remove("prePOrderInfo");
			ReqTemplateWzdForm wizard = new ReqTemplateWzdForm();
			wizard.OpenToReturn(null, this);
			DataTable earlier = Variables["prePOrderInfo"] as DataTable;
			if (earlier == null)
				return;
			foreach (DataRow row in earlier.Rows)
				AddProduct(row["code"].ToString(), Convert.ToDouble(row["qty_ordered"]));
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			NewPrePurchaseOrder();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SavePrePurchaseOrder();
		}
	}
}
