using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	/// <summary>
	/// The derived expenses of a purchase (Compras > Gastos Derivados): the purchase screen's label
	/// button opens it with OpenToReturn after leaving the purchase's ID and code in its Variables
	/// (NPPurchaseID, NPPurchaseCode); the expenses are listed, added, edited and deleted through
	/// ExpenseOperation, and the purchase's detail reads them back.
	/// </summary>
	public class ExpensesStdForm : TemplateForm
	{
		private Button btnAcept;
		private Button btnCancel;
		private Button btnClear;
		private Label lblPurchaseCodeSch;
		private Label lblPurchaseIdSch;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPurchaseCodeSch;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtPurchaseIdSch;
		private Label lblId;
		private Label lblCode;
		private Label lblName;
		private Label lblSupplier;
		private Label lblInvoiceCode;
		private Label lblCurrency;
		private Label lblAmount;
		private Label lblTaxAmt;
		private Label lblExchangeRate;
		private Label lblDescription;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtId;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtInvoiceCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAmount;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtTaxAmt;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtExchangeRate;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtDescription;
		private Pritelor.Next.Windows.Forms.ComboBox cmbSupplier;
		private Pritelor.Next.Windows.Forms.ComboBox cmbCurrency;
		private CheckBox chkBoxIsImport;

		private ExpenseOperation expenseOp = new ExpenseOperation();
		private Hashtable paramters = new Hashtable();
		private string purchaseId = "";
		private bool detailBusy = false;
		private System.ComponentModel.Container components = null;

		public ExpensesStdForm()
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpensesStdForm));
			this.btnAcept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.lblPurchaseCodeSch = new System.Windows.Forms.Label();
			this.lblPurchaseIdSch = new System.Windows.Forms.Label();
			this.mskTxtPurchaseCodeSch = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtPurchaseIdSch = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblId = new System.Windows.Forms.Label();
			this.lblCode = new System.Windows.Forms.Label();
			this.lblName = new System.Windows.Forms.Label();
			this.lblSupplier = new System.Windows.Forms.Label();
			this.lblInvoiceCode = new System.Windows.Forms.Label();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.lblAmount = new System.Windows.Forms.Label();
			this.lblTaxAmt = new System.Windows.Forms.Label();
			this.lblExchangeRate = new System.Windows.Forms.Label();
			this.lblDescription = new System.Windows.Forms.Label();
			this.mskTxtId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtInvoiceCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtAmount = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtTaxAmt = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtDescription = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbSupplier = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.chkBoxIsImport = new System.Windows.Forms.CheckBox();
			this.panelBottom.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.tabControlContent.Size = new System.Drawing.Size(794, 520);
			this.tabPageMaster.Text = "Gastos";
			this.panelBottom.Controls.Add(this.chkBoxIsImport);
			this.panelBottom.Controls.Add(this.lblDescription);
			this.panelBottom.Controls.Add(this.mskTxtDescription);
			this.panelBottom.Controls.Add(this.lblExchangeRate);
			this.panelBottom.Controls.Add(this.mskTxtExchangeRate);
			this.panelBottom.Controls.Add(this.lblTaxAmt);
			this.panelBottom.Controls.Add(this.mskTxtTaxAmt);
			this.panelBottom.Controls.Add(this.lblAmount);
			this.panelBottom.Controls.Add(this.mskTxtAmount);
			this.panelBottom.Controls.Add(this.lblCurrency);
			this.panelBottom.Controls.Add(this.cmbCurrency);
			this.panelBottom.Controls.Add(this.lblInvoiceCode);
			this.panelBottom.Controls.Add(this.mskTxtInvoiceCode);
			this.panelBottom.Controls.Add(this.lblSupplier);
			this.panelBottom.Controls.Add(this.cmbSupplier);
			this.panelBottom.Controls.Add(this.lblName);
			this.panelBottom.Controls.Add(this.mskTxtName);
			this.panelBottom.Controls.Add(this.lblCode);
			this.panelBottom.Controls.Add(this.mskTxtCode);
			this.panelBottom.Controls.Add(this.lblId);
			this.panelBottom.Controls.Add(this.mskTxtId);
			this.panelBottom.Controls.Add(this.btnClear);
			this.panelBottom.Controls.Add(this.btnCancel);
			this.panelBottom.Controls.Add(this.btnAcept);
			this.panelBottom.Size = new System.Drawing.Size(794, 160);
			this.panelFilterGeneral.Controls.Add(this.lblPurchaseCodeSch);
			this.panelFilterGeneral.Controls.Add(this.mskTxtPurchaseCodeSch);
			this.panelFilterGeneral.Controls.Add(this.lblPurchaseIdSch);
			this.panelFilterGeneral.Controls.Add(this.mskTxtPurchaseIdSch);
			this.buttonClear.Visible = false;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			this.dataGridResult.BackgroundColor = System.Drawing.Color.White;
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.SingleSelect = true;
			this.labelResult.Text = "Gastos derivados de la Compra";
			this.buttonRefresh.Text = "Actualizar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			this.buttonCancel.Location = new System.Drawing.Point(410, 4);
			this.buttonCancel.Text = "Cerrar";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonDelete.Location = new System.Drawing.Point(506, 4);
			this.buttonDelete.Text = "Eliminar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			this.buttonEdit.Location = new System.Drawing.Point(602, 4);
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			this.buttonAdd.Location = new System.Drawing.Point(698, 4);
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			this.lblPurchaseCodeSch.Location = new System.Drawing.Point(24, 20);
			this.lblPurchaseCodeSch.Name = "lblPurchaseCodeSch";
			this.lblPurchaseCodeSch.Size = new System.Drawing.Size(72, 23);
			this.lblPurchaseCodeSch.Text = "Compra:";
			this.mskTxtPurchaseCodeSch.Location = new System.Drawing.Point(104, 16);
			this.mskTxtPurchaseCodeSch.Masked = Mask.None;
			this.mskTxtPurchaseCodeSch.Name = "mskTxtPurchaseCodeSch";
			this.mskTxtPurchaseCodeSch.ReadOnly = true;
			this.mskTxtPurchaseCodeSch.Size = new System.Drawing.Size(144, 20);
			this.mskTxtPurchaseCodeSch.TabIndex = 0;
			this.lblPurchaseIdSch.Location = new System.Drawing.Point(288, 20);
			this.lblPurchaseIdSch.Name = "lblPurchaseIdSch";
			this.lblPurchaseIdSch.Size = new System.Drawing.Size(72, 23);
			this.lblPurchaseIdSch.Text = "ID:";
			this.mskTxtPurchaseIdSch.Location = new System.Drawing.Point(368, 16);
			this.mskTxtPurchaseIdSch.Masked = Mask.Integer;
			this.mskTxtPurchaseIdSch.Name = "mskTxtPurchaseIdSch";
			this.mskTxtPurchaseIdSch.ReadOnly = true;
			this.mskTxtPurchaseIdSch.Size = new System.Drawing.Size(144, 20);
			this.mskTxtPurchaseIdSch.TabIndex = 1;
			this.lblId.Location = new System.Drawing.Point(24, 16);
			this.lblId.Name = "lblId";
			this.lblId.Size = new System.Drawing.Size(72, 20);
			this.lblId.Text = "ID:";
			this.mskTxtId.Location = new System.Drawing.Point(104, 12);
			this.mskTxtId.Masked = Mask.Integer;
			this.mskTxtId.Name = "mskTxtId";
			this.mskTxtId.ReadOnly = true;
			this.mskTxtId.Size = new System.Drawing.Size(144, 20);
			this.mskTxtId.TabIndex = 0;
			this.lblCode.Location = new System.Drawing.Point(272, 16);
			this.lblCode.Name = "lblCode";
			this.lblCode.Size = new System.Drawing.Size(72, 20);
			this.lblCode.Text = "Código:";
			this.mskTxtCode.Location = new System.Drawing.Point(352, 12);
			this.mskTxtCode.Masked = Mask.None;
			this.mskTxtCode.Name = "mskTxtCode";
			this.mskTxtCode.Size = new System.Drawing.Size(144, 20);
			this.mskTxtCode.TabIndex = 1;
			this.lblSupplier.Location = new System.Drawing.Point(520, 16);
			this.lblSupplier.Name = "lblSupplier";
			this.lblSupplier.Size = new System.Drawing.Size(80, 20);
			this.lblSupplier.Text = "Proveedor:";
			this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSupplier.Location = new System.Drawing.Point(608, 12);
			this.cmbSupplier.Name = "cmbSupplier";
			this.cmbSupplier.Size = new System.Drawing.Size(168, 21);
			this.cmbSupplier.TabIndex = 2;
			this.lblName.Location = new System.Drawing.Point(24, 44);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(72, 20);
			this.lblName.Text = "Gasto:";
			this.mskTxtName.Location = new System.Drawing.Point(104, 40);
			this.mskTxtName.Masked = Mask.None;
			this.mskTxtName.Name = "mskTxtName";
			this.mskTxtName.Size = new System.Drawing.Size(144, 20);
			this.mskTxtName.TabIndex = 3;
			this.lblInvoiceCode.Location = new System.Drawing.Point(272, 44);
			this.lblInvoiceCode.Name = "lblInvoiceCode";
			this.lblInvoiceCode.Size = new System.Drawing.Size(72, 20);
			this.lblInvoiceCode.Text = "Factura:";
			this.mskTxtInvoiceCode.Location = new System.Drawing.Point(352, 40);
			this.mskTxtInvoiceCode.Masked = Mask.None;
			this.mskTxtInvoiceCode.Name = "mskTxtInvoiceCode";
			this.mskTxtInvoiceCode.Size = new System.Drawing.Size(144, 20);
			this.mskTxtInvoiceCode.TabIndex = 4;
			this.lblCurrency.Location = new System.Drawing.Point(520, 44);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(80, 20);
			this.lblCurrency.Text = "Moneda:";
			this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCurrency.Location = new System.Drawing.Point(608, 40);
			this.cmbCurrency.Name = "cmbCurrency";
			this.cmbCurrency.Size = new System.Drawing.Size(168, 21);
			this.cmbCurrency.TabIndex = 5;
			this.lblAmount.Location = new System.Drawing.Point(24, 72);
			this.lblAmount.Name = "lblAmount";
			this.lblAmount.Size = new System.Drawing.Size(72, 20);
			this.lblAmount.Text = "Importe:";
			this.mskTxtAmount.Location = new System.Drawing.Point(104, 68);
			this.mskTxtAmount.Masked = Mask.Decimal;
			this.mskTxtAmount.Name = "mskTxtAmount";
			this.mskTxtAmount.Size = new System.Drawing.Size(144, 20);
			this.mskTxtAmount.TabIndex = 6;
			this.lblTaxAmt.Location = new System.Drawing.Point(272, 72);
			this.lblTaxAmt.Name = "lblTaxAmt";
			this.lblTaxAmt.Size = new System.Drawing.Size(72, 20);
			this.lblTaxAmt.Text = "Impuesto:";
			this.mskTxtTaxAmt.Location = new System.Drawing.Point(352, 68);
			this.mskTxtTaxAmt.Masked = Mask.Decimal;
			this.mskTxtTaxAmt.Name = "mskTxtTaxAmt";
			this.mskTxtTaxAmt.Size = new System.Drawing.Size(144, 20);
			this.mskTxtTaxAmt.TabIndex = 7;
			this.lblExchangeRate.Location = new System.Drawing.Point(520, 72);
			this.lblExchangeRate.Name = "lblExchangeRate";
			this.lblExchangeRate.Size = new System.Drawing.Size(88, 20);
			this.lblExchangeRate.Text = "Tipo de cambio:";
			this.mskTxtExchangeRate.Location = new System.Drawing.Point(608, 68);
			this.mskTxtExchangeRate.Masked = Mask.Decimal;
			this.mskTxtExchangeRate.Name = "mskTxtExchangeRate";
			this.mskTxtExchangeRate.Size = new System.Drawing.Size(80, 20);
			this.mskTxtExchangeRate.TabIndex = 8;
			this.lblDescription.Location = new System.Drawing.Point(24, 100);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(72, 20);
			this.lblDescription.Text = "Descripción:";
			this.mskTxtDescription.Location = new System.Drawing.Point(104, 96);
			this.mskTxtDescription.Masked = Mask.None;
			this.mskTxtDescription.Name = "mskTxtDescription";
			this.mskTxtDescription.Size = new System.Drawing.Size(392, 20);
			this.mskTxtDescription.TabIndex = 9;
			this.chkBoxIsImport.Location = new System.Drawing.Point(608, 94);
			this.chkBoxIsImport.Name = "chkBoxIsImport";
			this.chkBoxIsImport.Size = new System.Drawing.Size(120, 24);
			this.chkBoxIsImport.TabIndex = 10;
			this.chkBoxIsImport.Text = "Es Importación";
			this.btnClear.Location = new System.Drawing.Point(16, 128);
			this.btnClear.Name = "btnClear";
			this.btnClear.TabIndex = 13;
			this.btnClear.Text = "Limpiar";
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			this.btnCancel.Location = new System.Drawing.Point(616, 128);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 12;
			this.btnCancel.Text = "Cancelar";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnAcept.Location = new System.Drawing.Point(704, 128);
			this.btnAcept.Name = "btnAcept";
			this.btnAcept.TabIndex = 11;
			this.btnAcept.Text = "Aceptar";
			this.btnAcept.Click += new System.EventHandler(this.btnAcept_Click);
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 520);
			this.HeightBottom = 160;
			this.HeightFilter = 80;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "ExpensesStdForm";
			this.ShowButtonApply = false;
			this.ShowButtonDetail = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gastos Derivados";
			this.panelBottom.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
		}

		#region Métodos

		private void Search()
		{
			paramters.Clear();
			paramters.Add("@purchase_id@", purchaseId, "False");

			if(expenseOp.SearchExpense(paramters))
			{
				dataGridResult.DataSource = expenseOp.DataHelper.DataTable;
				dataGridResult.ColumnHashTable = expenseOp.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnFormat();

				dataGridResult.VoidEdit = true;
				dataGridResult.AllowNewRow = false;
				dataGridResult.MappingBoolColumn("is_import", "Es Importación", "0", "1", true, DBNull.Value);
				DbRecords = expenseOp.DataHelper.DataTable.Rows.Count;
			}
			else
				MessageBox.Show("Error en la búsqueda.\nFavor intentarlo de nuevo.", "Aviso",
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void LoadData()
		{
			DataRow selectedRow = (DataRow) dataGridResult.SelectedDataRows[0];

			mskTxtId.Text				= selectedRow["expense_id"].ToString();
			mskTxtCode.Text				= selectedRow["code"].ToString();
			mskTxtName.Text				= selectedRow["name"].ToString();
			mskTxtDescription.Text		= selectedRow["description"].ToString();
			mskTxtInvoiceCode.Text		= selectedRow["invoice_code"].ToString();
			mskTxtAmount.Text			= selectedRow["amount"].ToString();
			mskTxtTaxAmt.Text			= selectedRow["tax_amt"].ToString();
			mskTxtExchangeRate.Text		= selectedRow["exchange_rate"].ToString();
			cmbSupplier.SelectedValue	= selectedRow["supplier_id"] is DBNull ? "-1" : selectedRow["supplier_id"].ToString();
			cmbCurrency.SelectedValue	= selectedRow["currency_id"] is DBNull ? "-1" : selectedRow["currency_id"].ToString();
			chkBoxIsImport.Checked		= selectedRow["is_import"].ToString() == "1";
		}

		private void ClearDetailFields()
		{
			mskTxtId.Text				= "";
			mskTxtCode.Text				= "";
			mskTxtName.Text				= "";
			mskTxtDescription.Text		= "";
			mskTxtInvoiceCode.Text		= "";
			mskTxtAmount.Text			= "";
			mskTxtTaxAmt.Text			= "";
			mskTxtExchangeRate.Text		= "";
			cmbSupplier.SelectedValue	= "-1";
			cmbCurrency.SelectedValue	= "-1";
			chkBoxIsImport.Checked		= false;
		}

		private void DeleteRow()
		{
			paramters.Clear();
			paramters.Add("@expense_id@", ((DataRow)dataGridResult.SelectedDataRows[0])["expense_id"].ToString(), "False");

			if(expenseOp.DeleteExpense(paramters))
				MessageBox.Show("Se eliminó el registro correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
			else
				MessageBox.Show("Error al eliminar el registro seleccionado.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			Search();
		}

		private void Save()
		{
			paramters.Clear();

			paramters.Add("@code@", mskTxtCode.Text, "True");
			paramters.Add("@name@", mskTxtName.Text, "True");
			paramters.Add("@description@", mskTxtDescription.Text, "True");
			paramters.Add("@invoice_code@", mskTxtInvoiceCode.Text, "True");
			paramters.Add("@amount@", mskTxtAmount.Text, "False");
			if(mskTxtTaxAmt.Text.Trim() != "")
				paramters.Add("@tax_amt@", mskTxtTaxAmt.Text, "False");
			if(mskTxtExchangeRate.Text.Trim() != "")
				paramters.Add("@exchange_rate@", mskTxtExchangeRate.Text, "False");
			if(cmbSupplier.SelectedValue.ToString() != "-1")
				paramters.Add("@supplier_id@", cmbSupplier.SelectedValue.ToString(), "False");
			paramters.Add("@currency_id@", cmbCurrency.SelectedValue.ToString(), "False");
			paramters.Add("@is_import@", chkBoxIsImport.Checked ? "1" : "0", "False");
			paramters.Add("@updated_by@", AppSession.UserId, "False");

			if(mskTxtId.Text != "")
			{
				paramters.Add("@expense_id@", mskTxtId.Text, "False");
				if(expenseOp.UpdateExpense(paramters))
					MessageBox.Show("El registro fue actualizado correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					MessageBox.Show("Error al actualizar el registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				paramters.Add("@purchase_id@", purchaseId, "False");
				paramters.Add("@created_by@", AppSession.UserId, "False");

				if(expenseOp.InsertExpense(paramters))
					MessageBox.Show("El registro fue guardado correctamente.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
					MessageBox.Show("Error al guardar el registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			detailBusy = false;
			HeightBottom = 0;
			Search();
		}

		private bool ValidateDetailFields()
		{
			if(mskTxtName.Text.Trim() == "")
			{
				MessageBox.Show("Es necesario dar el nombre del gasto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtName.Focus();
				return false;
			}
			else if(mskTxtAmount.Text.Trim() == "")
			{
				MessageBox.Show("Es necesario dar el importe del gasto.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				mskTxtAmount.Focus();
				return false;
			}
			else if(cmbCurrency.SelectedValue.ToString() == "-1")
			{
				MessageBox.Show("Es necesario seleccionar la moneda.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				cmbCurrency.Focus();
				return false;
			}
			else
				return true;
		}

		#endregion

		#region Events

		protected override void InitializeControls()
		{
			base.InitializeControls();
			this.Text = this.ThemeConfig.GetValue("title", typeof(string)).ToString();

			expenseOp.DataHelper = DataHelper;

			// The purchase screen leaves the purchase's ID and code in its Variables before it opens this dialog.
			purchaseId = ParentForm.Variables["NPPurchaseID"] == null ? "" : ParentForm.Variables["NPPurchaseID"].ToString();
			mskTxtPurchaseIdSch.Text = purchaseId;
			mskTxtPurchaseCodeSch.Text = ParentForm.Variables["NPPurchaseCode"] == null ? "" : ParentForm.Variables["NPPurchaseCode"].ToString();

			this.SqlHelper.ComboBox(this.cmbSupplier, "suppliers", "supplier_id", "name", "-1", "COALESCE(deleted, 0) = 0", "ORDER BY name");
			this.SqlHelper.ComboBox(this.cmbCurrency, "currency", "currency_id", "name", "-1", "COALESCE(deleted, 0) = 0", "ORDER BY name");

			HeightBottom = 0;
			if(purchaseId != "")
				Search();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			Search();
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			if(detailBusy)
				return;

			if(purchaseId == "")
			{
				MessageBox.Show("Guarde primero el encabezado de la Compra.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			detailBusy = true;
			ClearDetailFields();
			HeightBottom = 160;
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			if(detailBusy)
				return;

			if(dataGridResult.SelectedDataRows.Count == 0)
			{
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			detailBusy = true;
			ClearDetailFields();
			LoadData();
			HeightBottom = 160;
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			if(detailBusy)
				return;

			if(dataGridResult.SelectedDataRows.Count == 0)
			{
				MessageBox.Show("Favor de seleccionar un registro.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(MessageBox.Show("¿Está seguro que desea eliminar el registro seleccionado?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				DeleteRow();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			string id = mskTxtId.Text;
			ClearDetailFields();
			mskTxtId.Text = id;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			detailBusy = false;
			HeightBottom = 0;
		}

		private void btnAcept_Click(object sender, System.EventArgs e)
		{
			if(ValidateDetailFields())
				Save();
		}

		#endregion
	}
}
