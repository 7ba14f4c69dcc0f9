using System;
using System.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
	public class ExchangeRateForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.Label lblSchGeneralData;
		private System.Windows.Forms.Label lblSchSourceCurrencyCode;
		private System.Windows.Forms.Label lblSchSourceCurrencyName;
		private System.Windows.Forms.Label lblSchSourceCustomerId;
		private System.Windows.Forms.Label lblSchDestCurrencyId;
		private System.Windows.Forms.Label lblSchDestCurrencyName;
		private System.Windows.Forms.Label lblSchDestCurrencyCode;
		private System.Windows.Forms.Label lblSchMinDate;
		private System.Windows.Forms.Label lblSchMaxDate;
		private System.Windows.Forms.Label lblAdmnDate;
		private System.Windows.Forms.Label lblAdmnDestCurrency;
		private System.Windows.Forms.Label lblAdmnExchangeRate;
		private System.Windows.Forms.Label lblAdmnGeneralData;
		private System.Windows.Forms.Label lblAdmnSourceCurrency;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchSourceCurrencyId;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchSourceCurrencyCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchSourceCurrencyName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchDestCurrencyId;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchDestCurrencyName;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtSchDestCurrencyCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtAdmnExchangeRate;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnDestCurrencyId;
		private Pritelor.Next.Windows.Forms.ComboBox cmbAdmnSourceCurrency;
		private System.Windows.Forms.DateTimePicker dtpSchMinDate;
		private System.Windows.Forms.DateTimePicker dtpSchMaxDate;
		private System.Windows.Forms.DateTimePicker dtpAdmnDate;
		private System.Windows.Forms.Button btnAdmnCancel;
		private System.Windows.Forms.Button btnAdmnClean;
		private System.Windows.Forms.Button btnAdmnSave;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Panel panelDet;
		private System.Windows.Forms.GroupBox separator1;
		private System.Windows.Forms.CheckBox chkSchLastExcahngeRates;
		private System.ComponentModel.IContainer components = null;
		private bool adding = false;
		private bool firstSearch = false;
		private System.Data.DataTable DataTable = new System.Data.DataTable();
		private Pritelor.Next.Windows.Forms.ComboBox cmbDestCurr;
		private string sourceCurrencyId = "-1";
		private string destCurrencyId = "-1";
		private string exchangeRate = "1";
		private string currentDate = "";
		private System.DateTime originalDate;
		
		public ExchangeRateForm()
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

		private static string EscapeSql(string value)
		{
			if (value == null) {
				return "";
			}
			return value.Replace("'", "''");
		}

		private void PanelDetail(bool status)
		{
			if (status) {
				HeightDetail = 105;
			}
			else {
				HeightDetail = 0;
			}
		}
		
		private void ResetSchFields(bool status) 
		{
			mskTxtSchSourceCurrencyId.Text = "";
			mskTxtSchSourceCurrencyCode.Text = "";
			mskTxtSchSourceCurrencyName.Text = "";
			mskTxtSchDestCurrencyId.Text = "";
			mskTxtSchDestCurrencyCode.Text = "";
			mskTxtSchDestCurrencyName.Text = "";
			dtpSchMinDate.Value = DateTime.Today;
			dtpSchMinDate.Checked = false;
			dtpSchMaxDate.Value = DateTime.Today;
			dtpSchMaxDate.Checked = false;
			chkSchLastExcahngeRates.Checked = status;
		}

		private void ResetAdmnFields() 
		{
			cmbAdmnSourceCurrency.SelectedValue = "-1";
			cmbAdmnDestCurrencyId.SelectedValue = "-1";
			mskTxtAdmnExchangeRate.Text = "";
			dtpAdmnDate.Value = DateTime.Today;
			dtpAdmnDate.Checked = false;
		}

		private void SearchExchangeRates()
		{
			DataTable.Clear();
			
			String sql = "";

			if (chkSchLastExcahngeRates.Checked) {

				ResetSchFields(true);
				
				sql = "SELECT a.source_currency_id,b.code AS source_currency_code,b.name AS source_currency_name,";
				sql += "a.currency_id,c.code AS currency_code,c.name AS currency_name,a.exchange_rate,a.updated ";
				sql += "FROM exchange_rates a, currency b, currency c, ";
				sql += "(SELECT source_currency_id,currency_id,max(updated) AS updated FROM exchange_rates ";
				sql += "WHERE source_currency_id <> currency_id GROUP BY source_currency_id,currency_id) AS temp1 ";
				sql += "WHERE a.source_currency_id = temp1.source_currency_id AND a.currency_id = temp1.currency_id AND ";
				sql += "a.updated = temp1.updated AND b.currency_id = a.source_currency_id AND ";
				sql += "c.currency_id = a.currency_id ORDER BY a.source_currency_id, a.currency_id";
			}
			else {

				sql = "SELECT a.source_currency_id,b.code AS source_currency_code,b.name AS source_currency_name,";
				sql += "a.currency_id,c.code AS currency_code,c.name AS currency_name,";
				sql += "a.exchange_rate,";
				sql += "a.updated ";
				sql += "FROM exchange_rates a INNER JOIN currency b ON (a.source_currency_id = b.currency_id) ";
				sql += "INNER JOIN currency c ON (a.currency_id = c.currency_id) ";
				sql += "WHERE a.source_currency_id <> a.currency_id ";

				if (mskTxtSchSourceCurrencyId.Text != "")
				{
					sql += "AND a.source_currency_id = '" + EscapeSql(mskTxtSchSourceCurrencyId.Text) + "' ";
				}
				
				if (mskTxtSchSourceCurrencyCode.Text != "")
				{
					sql += "AND UPPER(b.code) LIKE TO_ASCII(UPPER(" + "'%" + EscapeSql(mskTxtSchSourceCurrencyCode.Text.ToUpper()) + "%')) ";
				}
				
				if (mskTxtSchSourceCurrencyName.Text != "")
				{
					sql += "AND UPPER (b.name) LIKE TO_ASCII(UPPER(" + "'%" + EscapeSql(mskTxtSchSourceCurrencyName.Text.ToUpper()) + "%')) ";
				}
				
				if (mskTxtSchDestCurrencyId.Text != "")
				{
					sql += "AND a.currency_id = '" + EscapeSql(mskTxtSchDestCurrencyId.Text) + "' ";
				}
				
				if (mskTxtSchDestCurrencyCode.Text != "")
				{
					sql += "AND UPPER(c.code) LIKE TO_ASCII(UPPER(" + "'%" + EscapeSql(mskTxtSchDestCurrencyCode.Text.ToUpper()) + "%')) ";
				}
				
				if (mskTxtSchDestCurrencyName.Text != "")
				{
					sql += "AND UPPER (c.name) LIKE TO_ASCII(UPPER(" + "'%" + EscapeSql(mskTxtSchDestCurrencyName.Text.ToUpper()) + "%')) ";
				}

				if (dtpSchMinDate.Checked) {
					sql += "AND a.updated >= '" + dtpSchMinDate.Value.ToString("yyyy-MM-dd") + "' ";
				}

				if (dtpSchMaxDate.Checked) {
					sql += "AND a.updated < '" + dtpSchMaxDate.Value.Date.AddDays(1).ToString("yyyy-MM-dd") + "' ";
				}

				sql += "GROUP BY a.source_currency_id,b.code,b.name,a.currency_id,c.code,c.name,a.exchange_rate,a.updated ";
				sql += "ORDER BY a.updated desc,a.source_currency_id,a.currency_id";
			}

			DataHelper.Query(sql);
			if (DataHelper.Next())
			{
				DataTable = DataHelper.DataTable;
				dataGridResult.DataSource = DataTable;
				DbRecords = DataTable.Rows.Count;
				firstSearch = true;
			}
			
			dataGridResult.SetColumnSize("source_currency_id", 60);
			dataGridResult.SetColumnSize("source_currency_code", 90);
			dataGridResult.SetColumnSize("source_currency_name", 90);
			dataGridResult.SetColumnSize("currency_id", 60);
			dataGridResult.SetColumnSize("currency_code", 90);
			dataGridResult.SetColumnSize("currency_name", 90);
			dataGridResult.SetColumnSize("exchange_rate", 90);
			dataGridResult.SetColumnSize("updated", 110);
			
			dataGridResult.SetColumnName("source_currency_id","ID Fuente");
			dataGridResult.SetColumnName("source_currency_code","Código Fuente");
			dataGridResult.SetColumnName("source_currency_name","Nombre Fuente");
			dataGridResult.SetColumnName("currency_id","ID Destino");
			dataGridResult.SetColumnName("currency_code","Código Destino");
			dataGridResult.SetColumnName("currency_name","Nombre Destino");
			dataGridResult.SetColumnName("exchange_rate","Tipo de Cambio");
			dataGridResult.SetColumnName("updated","Última Actualización");

			dataGridResult.ReadOnly = true;
			dataGridResult.AllowNewRow = false;
			dataGridResult.VoidEdit = true;
		}

		private void PrepareToAdd() 
		{
			PanelDetail(true);
			ResetAdmnFields();
			adding = true;
			cmbAdmnSourceCurrency.Enabled = true;
			cmbAdmnDestCurrencyId.Enabled = true;
			dtpAdmnDate.Enabled = false;
		}
		
		private void PrepareToEdit() 
		{
			if (dataGridResult.CurrentRowIndex != -1) {
				adding = false;
				cmbAdmnSourceCurrency.Enabled = false;
				cmbAdmnDestCurrencyId.Enabled = false;
				dtpAdmnDate.Enabled = true;
				sourceCurrencyId = dataGridResult.GetCurrentCellValue("source_currency_id").ToString();
				destCurrencyId = dataGridResult.GetCurrentCellValue("currency_id").ToString();
				exchangeRate = dataGridResult.GetCurrentCellValue("exchange_rate").ToString();
				cmbAdmnSourceCurrency.SelectedValue = sourceCurrencyId;
				cmbAdmnDestCurrencyId.SelectedValue = destCurrencyId;
				mskTxtAdmnExchangeRate.Text = exchangeRate;
				dtpAdmnDate.Value = Convert.ToDateTime(dataGridResult.GetCurrentCellValue("updated").ToString());
				originalDate = dtpAdmnDate.Value;
				PanelDetail(true);
			}
		}

		private bool ValidateParameters()
		{
			if (cmbAdmnSourceCurrency.SelectedValue.ToString() == "-1") {
				MessageBox.Show(RegionManager.GetString("StrMonedaFuente"), RegionManager.GetString("strAdvertencia"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbAdmnSourceCurrency.Focus();
				return false;
			}
			else if (cmbAdmnDestCurrencyId.SelectedValue.ToString() == "-1") {
				MessageBox.Show(RegionManager.GetString("StrMonedaDestino"), RegionManager.GetString("strAdvertencia"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbAdmnDestCurrencyId.Focus();
				return false;
			}
			else if (cmbAdmnSourceCurrency.SelectedValue.ToString() == cmbAdmnDestCurrencyId.SelectedValue.ToString()) {
				MessageBox.Show(RegionManager.GetString("strMonedasDiferentes"), RegionManager.GetString("strAdvertencia"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				cmbAdmnSourceCurrency.Focus();
				return false;
			}
			else if ((mskTxtAdmnExchangeRate.Text == "")) {
				MessageBox.Show(RegionManager.GetString("strTipoCambios"), RegionManager.GetString("strAdvertencia"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				mskTxtAdmnExchangeRate.Focus();
				return false;
			}

			return true;
		}

		private void GetCurrentDate() 
		{
			DataHelper.Query("SELECT to_char(current_date,'yyyy-MM-dd') AS date");
			if (DataHelper.Next()) {
				currentDate = DataHelper.FieldValue("date").ToString();
			}
		}
		
		private void Save() 
		{
			
			if (ValidateParameters())
			{
				string sql;

				if (adding) {
				
					sql = "INSERT INTO exchange_rates (source_currency_id,currency_id,exchange_rate,updated,updated_by) VALUES ";
					sql += "('" + cmbAdmnSourceCurrency.SelectedValue.ToString() + "'";
					sql += ",'" + cmbAdmnDestCurrencyId.SelectedValue.ToString() + "'";
					sql += ",'" + EscapeSql(mskTxtAdmnExchangeRate.Text) + "'";
					sql += ",CURRENT_TIMESTAMP";
					sql += ",'" + AppSession.UserId + "')";
				
					if (DataHelper.Query(sql)) 
					{
						MessageBox.Show("El registro ha sido insertado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						PrepareToAdd();
						SearchExchangeRates();
					}
				}
				else {
					
					sql = "UPDATE exchange_rates SET exchange_rate = '" + EscapeSql(mskTxtAdmnExchangeRate.Text) + "' ";
					sql += ",updated = '" + dtpAdmnDate.Value.ToString("yyyy-MM-dd HH:mm") + "' ";
					sql += "WHERE source_currency_id = '" + cmbAdmnSourceCurrency.SelectedValue.ToString() + "' AND ";
					sql += "currency_id = '" + cmbAdmnDestCurrencyId.SelectedValue.ToString() + "' and updated >='" + originalDate.ToString("yyyy-MM-dd HH:mm:00") +
						"' and updated <='" + originalDate.ToString("yyyy-MM-dd HH:mm:59") + "'";

					if (DataHelper.Update(sql)) 
					{
						MessageBox.Show("Se Modifico " + DataHelper.recordsAffected + " Registro(s)", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
						SearchExchangeRates();
					}
				}
			}
		}
		
		protected override void InitializeControls() 
		{
			base.InitializeControls();
			ShowButtonApply = false;
			ShowButtonCancel = false;
			ShowButtonDetail = false;
			
			SqlHelper.ComboBox(cmbAdmnSourceCurrency, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
			SqlHelper.ComboBox(cmbAdmnDestCurrencyId, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
			SqlHelper.ComboBox(cmbDestCurr, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY code");
			
			ResetSchFields(false);
			PanelDetail(false);
			GetCurrentDate();
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExchangeRateForm));
			this.lblSchGeneralData = new System.Windows.Forms.Label();
			this.separator1 = new System.Windows.Forms.GroupBox();
			this.lblSchSourceCurrencyCode = new System.Windows.Forms.Label();
			this.lblSchSourceCurrencyName = new System.Windows.Forms.Label();
			this.mskTxtSchSourceCurrencyCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchSourceCurrencyName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchSourceCustomerId = new System.Windows.Forms.Label();
			this.mskTxtSchSourceCurrencyId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchDestCurrencyId = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchDestCurrencyId = new System.Windows.Forms.Label();
			this.mskTxtSchDestCurrencyName = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtSchDestCurrencyCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblSchDestCurrencyName = new System.Windows.Forms.Label();
			this.lblSchDestCurrencyCode = new System.Windows.Forms.Label();
			this.panelDet = new System.Windows.Forms.Panel();
			this.cmbDestCurr = new Pritelor.Next.Windows.Forms.ComboBox();
			this.btnAdmnSave = new System.Windows.Forms.Button();
			this.btnAdmnClean = new System.Windows.Forms.Button();
			this.btnAdmnCancel = new System.Windows.Forms.Button();
			this.dtpAdmnDate = new System.Windows.Forms.DateTimePicker();
			this.lblAdmnDate = new System.Windows.Forms.Label();
			this.mskTxtAdmnExchangeRate = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.cmbAdmnSourceCurrency = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmbAdmnDestCurrencyId = new Pritelor.Next.Windows.Forms.ComboBox();
			this.lblAdmnSourceCurrency = new System.Windows.Forms.Label();
			this.lblAdmnGeneralData = new System.Windows.Forms.Label();
			this.lblAdmnExchangeRate = new System.Windows.Forms.Label();
			this.lblAdmnDestCurrency = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lblSchMinDate = new System.Windows.Forms.Label();
			this.lblSchMaxDate = new System.Windows.Forms.Label();
			this.dtpSchMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpSchMaxDate = new System.Windows.Forms.DateTimePicker();
			this.chkSchLastExcahngeRates = new System.Windows.Forms.CheckBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.panelDetailContent.SuspendLayout();
			this.panelDet.SuspendLayout();
			this.SuspendLayout();
			// tabPageMaster
			this.tabPageMaster.Text = "Búsqueda";
			// tabPageDetail
			this.tabPageDetail.Text = "Detalle";
			// panelBottom
			this.panelBottom.Location = new System.Drawing.Point(0, 546);
			this.panelBottom.Size = new System.Drawing.Size(794, 0);
			// panelFilterGeneral
			this.panelFilterGeneral.Controls.Add(this.chkSchLastExcahngeRates);
			this.panelFilterGeneral.Controls.Add(this.dtpSchMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpSchMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblSchMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblSchMinDate);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchDestCurrencyId);
			this.panelFilterGeneral.Controls.Add(this.lblSchDestCurrencyId);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchDestCurrencyName);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchDestCurrencyCode);
			this.panelFilterGeneral.Controls.Add(this.lblSchDestCurrencyName);
			this.panelFilterGeneral.Controls.Add(this.lblSchDestCurrencyCode);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchSourceCurrencyId);
			this.panelFilterGeneral.Controls.Add(this.lblSchSourceCustomerId);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchSourceCurrencyName);
			this.panelFilterGeneral.Controls.Add(this.mskTxtSchSourceCurrencyCode);
			this.panelFilterGeneral.Controls.Add(this.lblSchSourceCurrencyName);
			this.panelFilterGeneral.Controls.Add(this.lblSchSourceCurrencyCode);
			this.panelFilterGeneral.Controls.Add(this.lblSchGeneralData);
			this.panelFilterGeneral.Controls.Add(this.separator1);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(778, 103);
			// panelResultContent
			this.panelResultContent.Size = new System.Drawing.Size(794, 306);
			// buttonClear
			this.buttonClear.TabIndex = 1;
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// buttonSearch
			this.buttonSearch.Location = new System.Drawing.Point(706, 8);
			this.buttonSearch.TabIndex = 0;
			this.buttonSearch.Text = "Buscar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// panelFilterTop
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(794, 103);
			// panelResultContentBottom
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 274);
			this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
			// dataGridResult
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(778, 250);
			// labelResult
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// buttonRefresh
			this.buttonRefresh.TabIndex = 0;
			this.buttonRefresh.Text = "Refrescar";
			this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
			// panelDetailContent
			this.panelDetailContent.Controls.Add(this.panelDet);
			this.panelDetailContent.Size = new System.Drawing.Size(794, 105);
			// buttonEdit
			this.buttonEdit.Location = new System.Drawing.Point(610, 8);
			this.buttonEdit.Text = "Editar";
			this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
			// buttonDelete
			this.buttonDelete.Location = new System.Drawing.Point(514, 8);
			this.buttonDelete.TabIndex = 0;
			this.buttonDelete.Text = "Borrar";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// buttonAdd
			this.buttonAdd.Location = new System.Drawing.Point(706, 8);
			this.buttonAdd.Text = "Agregar";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// buttonDetail
			this.buttonDetail.TabIndex = 0;
			this.buttonDetail.Text = "Detalle";
			// lblSchGeneralData
			this.lblSchGeneralData.AutoSize = true;
			this.lblSchGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblSchGeneralData.Name = "lblSchGeneralData";
			this.lblSchGeneralData.Size = new System.Drawing.Size(86, 13);
			this.lblSchGeneralData.TabIndex = 1186;
			this.lblSchGeneralData.Text = "Datos Generales";
			// separator1
			this.separator1.Location = new System.Drawing.Point(12, 12);
			this.separator1.Name = "separator1";
			this.separator1.Size = new System.Drawing.Size(752, 4);
			this.separator1.TabIndex = 1187;
			this.separator1.TabStop = false;
			// lblSchSourceCurrencyCode
			this.lblSchSourceCurrencyCode.AutoSize = true;
			this.lblSchSourceCurrencyCode.Location = new System.Drawing.Point(264, 31);
			this.lblSchSourceCurrencyCode.Name = "lblSchSourceCurrencyCode";
			this.lblSchSourceCurrencyCode.Size = new System.Drawing.Size(79, 13);
			this.lblSchSourceCurrencyCode.TabIndex = 1189;
			this.lblSchSourceCurrencyCode.Text = "Código Fuente:";
			// lblSchSourceCurrencyName
			this.lblSchSourceCurrencyName.AutoSize = true;
			this.lblSchSourceCurrencyName.Location = new System.Drawing.Point(516, 31);
			this.lblSchSourceCurrencyName.Name = "lblSchSourceCurrencyName";
			this.lblSchSourceCurrencyName.Size = new System.Drawing.Size(83, 13);
			this.lblSchSourceCurrencyName.TabIndex = 1190;
			this.lblSchSourceCurrencyName.Text = "Nombre Fuente:";
			// mskTxtSchSourceCurrencyCode
			this.mskTxtSchSourceCurrencyCode.AllowBlank = true;
			this.mskTxtSchSourceCurrencyCode.AllowQuotes = false;
			this.mskTxtSchSourceCurrencyCode.ExpErrorMessage = "";
			this.mskTxtSchSourceCurrencyCode.Expression = "";
			this.mskTxtSchSourceCurrencyCode.ForceValidation = false;
			this.mskTxtSchSourceCurrencyCode.Location = new System.Drawing.Point(364, 29);
			this.mskTxtSchSourceCurrencyCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchSourceCurrencyCode.Max = 1.7976931348623157E+308D;
			this.mskTxtSchSourceCurrencyCode.Min = 0D;
			this.mskTxtSchSourceCurrencyCode.Name = "mskTxtSchSourceCurrencyCode";
			this.mskTxtSchSourceCurrencyCode.RangeValidator = false;
			this.mskTxtSchSourceCurrencyCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchSourceCurrencyCode.TabIndex = 1;
			// mskTxtSchSourceCurrencyName
			this.mskTxtSchSourceCurrencyName.AllowBlank = true;
			this.mskTxtSchSourceCurrencyName.AllowQuotes = false;
			this.mskTxtSchSourceCurrencyName.ExpErrorMessage = "";
			this.mskTxtSchSourceCurrencyName.Expression = "";
			this.mskTxtSchSourceCurrencyName.ForceValidation = false;
			this.mskTxtSchSourceCurrencyName.Location = new System.Drawing.Point(616, 29);
			this.mskTxtSchSourceCurrencyName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchSourceCurrencyName.Max = 1.7976931348623157E+308D;
			this.mskTxtSchSourceCurrencyName.Min = 0D;
			this.mskTxtSchSourceCurrencyName.Name = "mskTxtSchSourceCurrencyName";
			this.mskTxtSchSourceCurrencyName.RangeValidator = false;
			this.mskTxtSchSourceCurrencyName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchSourceCurrencyName.TabIndex = 2;
			// lblSchSourceCustomerId
			this.lblSchSourceCustomerId.AutoSize = true;
			this.lblSchSourceCustomerId.Location = new System.Drawing.Point(12, 31);
			this.lblSchSourceCustomerId.Name = "lblSchSourceCustomerId";
			this.lblSchSourceCustomerId.Size = new System.Drawing.Size(99, 13);
			this.lblSchSourceCustomerId.TabIndex = 1213;
			this.lblSchSourceCustomerId.Text = "ID Moneda Fuente:";
			// mskTxtSchSourceCurrencyId
			this.mskTxtSchSourceCurrencyId.AllowBlank = true;
			this.mskTxtSchSourceCurrencyId.AllowQuotes = false;
			this.mskTxtSchSourceCurrencyId.ExpErrorMessage = "";
			this.mskTxtSchSourceCurrencyId.Expression = "";
			this.mskTxtSchSourceCurrencyId.ForceValidation = false;
			this.mskTxtSchSourceCurrencyId.Location = new System.Drawing.Point(112, 29);
			this.mskTxtSchSourceCurrencyId.Masked = Pritelor.Next.Windows.Forms.Mask.PositiveInteger;
			this.mskTxtSchSourceCurrencyId.Max = 1.7976931348623157E+308D;
			this.mskTxtSchSourceCurrencyId.Min = 0D;
			this.mskTxtSchSourceCurrencyId.Name = "mskTxtSchSourceCurrencyId";
			this.mskTxtSchSourceCurrencyId.RangeValidator = false;
			this.mskTxtSchSourceCurrencyId.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchSourceCurrencyId.TabIndex = 0;
			// mskTxtSchDestCurrencyId
			this.mskTxtSchDestCurrencyId.AllowBlank = true;
			this.mskTxtSchDestCurrencyId.AllowQuotes = false;
			this.mskTxtSchDestCurrencyId.ExpErrorMessage = "";
			this.mskTxtSchDestCurrencyId.Expression = "";
			this.mskTxtSchDestCurrencyId.ForceValidation = false;
			this.mskTxtSchDestCurrencyId.Location = new System.Drawing.Point(112, 53);
			this.mskTxtSchDestCurrencyId.Masked = Pritelor.Next.Windows.Forms.Mask.PositiveInteger;
			this.mskTxtSchDestCurrencyId.Max = 1.7976931348623157E+308D;
			this.mskTxtSchDestCurrencyId.Min = 0D;
			this.mskTxtSchDestCurrencyId.Name = "mskTxtSchDestCurrencyId";
			this.mskTxtSchDestCurrencyId.RangeValidator = false;
			this.mskTxtSchDestCurrencyId.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchDestCurrencyId.TabIndex = 1215;
			// lblSchDestCurrencyId
			this.lblSchDestCurrencyId.AutoSize = true;
			this.lblSchDestCurrencyId.Location = new System.Drawing.Point(12, 55);
			this.lblSchDestCurrencyId.Name = "lblSchDestCurrencyId";
			this.lblSchDestCurrencyId.Size = new System.Drawing.Size(102, 13);
			this.lblSchDestCurrencyId.TabIndex = 1220;
			this.lblSchDestCurrencyId.Text = "ID Moneda Destino:";
			// mskTxtSchDestCurrencyName
			this.mskTxtSchDestCurrencyName.AllowBlank = true;
			this.mskTxtSchDestCurrencyName.AllowQuotes = false;
			this.mskTxtSchDestCurrencyName.ExpErrorMessage = "";
			this.mskTxtSchDestCurrencyName.Expression = "";
			this.mskTxtSchDestCurrencyName.ForceValidation = false;
			this.mskTxtSchDestCurrencyName.Location = new System.Drawing.Point(616, 53);
			this.mskTxtSchDestCurrencyName.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchDestCurrencyName.Max = 1.7976931348623157E+308D;
			this.mskTxtSchDestCurrencyName.Min = 0D;
			this.mskTxtSchDestCurrencyName.Name = "mskTxtSchDestCurrencyName";
			this.mskTxtSchDestCurrencyName.RangeValidator = false;
			this.mskTxtSchDestCurrencyName.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchDestCurrencyName.TabIndex = 1217;
			// mskTxtSchDestCurrencyCode
			this.mskTxtSchDestCurrencyCode.AllowBlank = true;
			this.mskTxtSchDestCurrencyCode.AllowQuotes = false;
			this.mskTxtSchDestCurrencyCode.ExpErrorMessage = "";
			this.mskTxtSchDestCurrencyCode.Expression = "";
			this.mskTxtSchDestCurrencyCode.ForceValidation = false;
			this.mskTxtSchDestCurrencyCode.Location = new System.Drawing.Point(364, 53);
			this.mskTxtSchDestCurrencyCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtSchDestCurrencyCode.Max = 1.7976931348623157E+308D;
			this.mskTxtSchDestCurrencyCode.Min = 0D;
			this.mskTxtSchDestCurrencyCode.Name = "mskTxtSchDestCurrencyCode";
			this.mskTxtSchDestCurrencyCode.RangeValidator = false;
			this.mskTxtSchDestCurrencyCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtSchDestCurrencyCode.TabIndex = 1216;
			// lblSchDestCurrencyName
			this.lblSchDestCurrencyName.AutoSize = true;
			this.lblSchDestCurrencyName.Location = new System.Drawing.Point(516, 55);
			this.lblSchDestCurrencyName.Name = "lblSchDestCurrencyName";
			this.lblSchDestCurrencyName.Size = new System.Drawing.Size(86, 13);
			this.lblSchDestCurrencyName.TabIndex = 1219;
			this.lblSchDestCurrencyName.Text = "Nombre Destino:";
			// lblSchDestCurrencyCode
			this.lblSchDestCurrencyCode.AutoSize = true;
			this.lblSchDestCurrencyCode.Location = new System.Drawing.Point(264, 55);
			this.lblSchDestCurrencyCode.Name = "lblSchDestCurrencyCode";
			this.lblSchDestCurrencyCode.Size = new System.Drawing.Size(82, 13);
			this.lblSchDestCurrencyCode.TabIndex = 1218;
			this.lblSchDestCurrencyCode.Text = "Código Destino:";
			// panelDet
			this.panelDet.Controls.Add(this.cmbDestCurr);
			this.panelDet.Controls.Add(this.btnAdmnSave);
			this.panelDet.Controls.Add(this.btnAdmnClean);
			this.panelDet.Controls.Add(this.btnAdmnCancel);
			this.panelDet.Controls.Add(this.dtpAdmnDate);
			this.panelDet.Controls.Add(this.lblAdmnDate);
			this.panelDet.Controls.Add(this.mskTxtAdmnExchangeRate);
			this.panelDet.Controls.Add(this.cmbAdmnSourceCurrency);
			this.panelDet.Controls.Add(this.cmbAdmnDestCurrencyId);
			this.panelDet.Controls.Add(this.lblAdmnSourceCurrency);
			this.panelDet.Controls.Add(this.lblAdmnGeneralData);
			this.panelDet.Controls.Add(this.lblAdmnExchangeRate);
			this.panelDet.Controls.Add(this.lblAdmnDestCurrency);
			this.panelDet.Controls.Add(this.groupBox3);
			this.panelDet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDet.Location = new System.Drawing.Point(0, 0);
			this.panelDet.Name = "panelDet";
			this.panelDet.Size = new System.Drawing.Size(794, 105);
			this.panelDet.TabIndex = 1222;
			// btnAdmnSave
			this.btnAdmnSave.Location = new System.Drawing.Point(706, 76);
			this.btnAdmnSave.Name = "btnAdmnSave";
			this.btnAdmnSave.Size = new System.Drawing.Size(80, 25);
			this.btnAdmnSave.TabIndex = 1236;
			this.btnAdmnSave.Text = "Guardar";
			this.btnAdmnSave.Click += new System.EventHandler(this.btnAdmnSave_Click);
			// btnAdmnClean
			this.btnAdmnClean.Location = new System.Drawing.Point(8, 76);
			this.btnAdmnClean.Name = "btnAdmnClean";
			this.btnAdmnClean.Size = new System.Drawing.Size(80, 25);
			this.btnAdmnClean.TabIndex = 1235;
			this.btnAdmnClean.Text = "Limpiar";
			this.btnAdmnClean.Click += new System.EventHandler(this.btnAdmnClean_Click);
			// btnAdmnCancel
			this.btnAdmnCancel.Location = new System.Drawing.Point(610, 76);
			this.btnAdmnCancel.Name = "btnAdmnCancel";
			this.btnAdmnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnAdmnCancel.TabIndex = 1234;
			this.btnAdmnCancel.Text = "Cancelar";
			this.btnAdmnCancel.Click += new System.EventHandler(this.btnAdmnCancel_Click);
			// dtpAdmnDate
			this.dtpAdmnDate.CustomFormat = "dd/MM/yyyy";
			this.dtpAdmnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpAdmnDate.Location = new System.Drawing.Point(112, 53);
			this.dtpAdmnDate.Name = "dtpAdmnDate";
			this.dtpAdmnDate.Size = new System.Drawing.Size(140, 20);
			this.dtpAdmnDate.TabIndex = 1233;
			// lblAdmnDate
			this.lblAdmnDate.AutoSize = true;
			this.lblAdmnDate.Location = new System.Drawing.Point(12, 55);
			this.lblAdmnDate.Name = "lblAdmnDate";
			this.lblAdmnDate.Size = new System.Drawing.Size(40, 13);
			this.lblAdmnDate.TabIndex = 1232;
			this.lblAdmnDate.Text = "Fecha:";
			// mskTxtAdmnExchangeRate
			this.mskTxtAdmnExchangeRate.AllowBlank = true;
			this.mskTxtAdmnExchangeRate.AllowQuotes = false;
			this.mskTxtAdmnExchangeRate.ExpErrorMessage = "";
			this.mskTxtAdmnExchangeRate.Expression = "";
			this.mskTxtAdmnExchangeRate.ForceValidation = false;
			this.mskTxtAdmnExchangeRate.Location = new System.Drawing.Point(616, 29);
			this.mskTxtAdmnExchangeRate.Masked = Pritelor.Next.Windows.Forms.Mask.Decimal;
			this.mskTxtAdmnExchangeRate.Max = 1.7976931348623157E+308D;
			this.mskTxtAdmnExchangeRate.Min = 0D;
			this.mskTxtAdmnExchangeRate.Name = "mskTxtAdmnExchangeRate";
			this.mskTxtAdmnExchangeRate.RangeValidator = false;
			this.mskTxtAdmnExchangeRate.Size = new System.Drawing.Size(90, 20);
			this.mskTxtAdmnExchangeRate.TabIndex = 1230;
			// cmbAdmnSourceCurrency
			this.cmbAdmnSourceCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnSourceCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnSourceCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnSourceCurrency.Location = new System.Drawing.Point(112, 29);
			this.cmbAdmnSourceCurrency.Name = "cmbAdmnSourceCurrency";
			this.cmbAdmnSourceCurrency.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnSourceCurrency.TabIndex = 1229;
			// cmbAdmnDestCurrencyId
			this.cmbAdmnDestCurrencyId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbAdmnDestCurrencyId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbAdmnDestCurrencyId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAdmnDestCurrencyId.Location = new System.Drawing.Point(364, 29);
			this.cmbAdmnDestCurrencyId.Name = "cmbAdmnDestCurrencyId";
			this.cmbAdmnDestCurrencyId.Size = new System.Drawing.Size(140, 21);
			this.cmbAdmnDestCurrencyId.TabIndex = 1228;
			this.cmbAdmnDestCurrencyId.SelectedIndexChanged += new System.EventHandler(this.cmbAdmnDestCurrencyId_SelectedIndexChanged);
			// lblAdmnSourceCurrency
			this.lblAdmnSourceCurrency.AutoSize = true;
			this.lblAdmnSourceCurrency.Location = new System.Drawing.Point(12, 31);
			this.lblAdmnSourceCurrency.Name = "lblAdmnSourceCurrency";
			this.lblAdmnSourceCurrency.Size = new System.Drawing.Size(85, 13);
			this.lblAdmnSourceCurrency.TabIndex = 1224;
			this.lblAdmnSourceCurrency.Text = "Moneda Fuente:";
			// lblAdmnGeneralData
			this.lblAdmnGeneralData.AutoSize = true;
			this.lblAdmnGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblAdmnGeneralData.Name = "lblAdmnGeneralData";
			this.lblAdmnGeneralData.Size = new System.Drawing.Size(86, 13);
			this.lblAdmnGeneralData.TabIndex = 1223;
			this.lblAdmnGeneralData.Text = "Datos Generales";
			// lblAdmnExchangeRate
			this.lblAdmnExchangeRate.AutoSize = true;
			this.lblAdmnExchangeRate.Location = new System.Drawing.Point(516, 31);
			this.lblAdmnExchangeRate.Name = "lblAdmnExchangeRate";
			this.lblAdmnExchangeRate.Size = new System.Drawing.Size(84, 13);
			this.lblAdmnExchangeRate.TabIndex = 1220;
			this.lblAdmnExchangeRate.Text = "Tipo de Cambio:";
			// lblAdmnDestCurrency
			this.lblAdmnDestCurrency.AutoSize = true;
			this.lblAdmnDestCurrency.Location = new System.Drawing.Point(264, 31);
			this.lblAdmnDestCurrency.Name = "lblAdmnDestCurrency";
			this.lblAdmnDestCurrency.Size = new System.Drawing.Size(88, 13);
			this.lblAdmnDestCurrency.TabIndex = 1219;
			this.lblAdmnDestCurrency.Text = "Moneda Destino:";
			// groupBox3
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(772, 4);
			this.groupBox3.TabIndex = 1231;
			this.groupBox3.TabStop = false;
			// groupBox2
			this.groupBox2.Location = new System.Drawing.Point(16, 16);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(778, 4);
			this.groupBox2.TabIndex = 1223;
			this.groupBox2.TabStop = false;
			// lblSchMinDate
			this.lblSchMinDate.AutoSize = true;
			this.lblSchMinDate.Location = new System.Drawing.Point(12, 79);
			this.lblSchMinDate.Name = "lblSchMinDate";
			this.lblSchMinDate.Size = new System.Drawing.Size(78, 13);
			this.lblSchMinDate.TabIndex = 1221;
			this.lblSchMinDate.Text = "Fecha Mínima:";
			// lblSchMaxDate
			this.lblSchMaxDate.AutoSize = true;
			this.lblSchMaxDate.Location = new System.Drawing.Point(264, 79);
			this.lblSchMaxDate.Name = "lblSchMaxDate";
			this.lblSchMaxDate.Size = new System.Drawing.Size(79, 13);
			this.lblSchMaxDate.TabIndex = 1222;
			this.lblSchMaxDate.Text = "Fecha Máxima:";
			// dtpSchMinDate
			this.dtpSchMinDate.CustomFormat = "dd/MM/yyyy";
			this.dtpSchMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchMinDate.Location = new System.Drawing.Point(112, 77);
			this.dtpSchMinDate.Name = "dtpSchMinDate";
			this.dtpSchMinDate.ShowCheckBox = true;
			this.dtpSchMinDate.Size = new System.Drawing.Size(140, 20);
			this.dtpSchMinDate.TabIndex = 1223;
			// dtpSchMaxDate
			this.dtpSchMaxDate.CustomFormat = "dd/MM/yyyy";
			this.dtpSchMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpSchMaxDate.Location = new System.Drawing.Point(364, 77);
			this.dtpSchMaxDate.Name = "dtpSchMaxDate";
			this.dtpSchMaxDate.ShowCheckBox = true;
			this.dtpSchMaxDate.Size = new System.Drawing.Size(140, 20);
			this.dtpSchMaxDate.TabIndex = 1224;
			// chkSchLastExcahngeRates
			this.chkSchLastExcahngeRates.Location = new System.Drawing.Point(516, 76);
			this.chkSchLastExcahngeRates.Name = "chkSchLastExcahngeRates";
			this.chkSchLastExcahngeRates.Size = new System.Drawing.Size(168, 24);
			this.chkSchLastExcahngeRates.TabIndex = 1225;
			this.chkSchLastExcahngeRates.Text = "Sólo últimos tipos de cambio";
			// cmbDestCurr
			this.cmbDestCurr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbDestCurr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbDestCurr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbDestCurr.Enabled = false;
			this.cmbDestCurr.Location = new System.Drawing.Point(712, 28);
			this.cmbDestCurr.Name = "cmbDestCurr";
			this.cmbDestCurr.Size = new System.Drawing.Size(52, 21);
			this.cmbDestCurr.TabIndex = 1237;
			// ExchangeRateForm
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightDetail = 105;
			this.HeightFilter = 135;
			this.Name = "ExchangeRateForm";
			this.Share = true;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDetail = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Tipos de Cambio";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.panelDetailContent.ResumeLayout(false);
			this.panelDet.ResumeLayout(false);
			this.panelDet.PerformLayout();
			this.ResumeLayout(false);
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ResetSchFields(false);
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			PrepareToAdd();
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			PrepareToEdit();
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
		
		}

		private void buttonRefresh_Click(object sender, System.EventArgs e)
		{
			if (firstSearch)
			{
				SearchExchangeRates();
			}
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			SearchExchangeRates();
		}

		private void btnAdmnClean_Click(object sender, System.EventArgs e)
		{
			ResetAdmnFields();
		}

		private void btnAdmnCancel_Click(object sender, System.EventArgs e)
		{
			ResetAdmnFields();
			PanelDetail(false);
		}

		private void btnAdmnSave_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		private void cmbAdmnDestCurrencyId_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			cmbDestCurr.SelectedIndex=cmbAdmnDestCurrencyId.SelectedIndex;
		}
	}
}
