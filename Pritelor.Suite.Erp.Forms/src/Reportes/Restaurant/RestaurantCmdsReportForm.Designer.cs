using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Forms;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Decissions;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Erp.Forms.Reportes.Restaurant
{
	public class RestaurantCmdsReportForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.Label lblFilter;
		private System.Windows.Forms.Label lblWaiter;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.Label lblMaxDate;
		private System.Windows.Forms.GroupBox groupBox2;
		private Pritelor.Next.Windows.Forms.ComboBox cmdWaiter;
		private System.Windows.Forms.DateTimePicker dtpMinDate;
		private System.Windows.Forms.DateTimePicker dtpMaxDate;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Label lblStatus;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStatus;
		private System.Windows.Forms.Label lblStore;
		private Pritelor.Next.Windows.Forms.ComboBox cmbStore;
		private System.Data.DataTable tableReporte;

		private System.ComponentModel.Container components = null;
		private Pritelor.Suite.Core.Reports.RestaurantRep rp = new Pritelor.Suite.Core.Reports.RestaurantRep();

		// CONFIGURACION 
		private string initHour = "00:00:00";
		private string finHour = "23:59:59";
		private int daysToAddFinalDate = 0;
		private int addDayOnChange = 0;
		private bool showHours = true;

		public RestaurantCmdsReportForm()
		{
			InitializeComponent();

		}
		#region Codigo generado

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
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblWaiter = new System.Windows.Forms.Label();
			this.lblMinDate = new System.Windows.Forms.Label();
			this.lblMaxDate = new System.Windows.Forms.Label();
			this.lblFilter = new System.Windows.Forms.Label();
			this.cmbStatus = new Pritelor.Next.Windows.Forms.ComboBox();
			this.cmdWaiter = new Pritelor.Next.Windows.Forms.ComboBox();
			this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
			this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btnPrint = new System.Windows.Forms.Button();
			this.lblStore = new System.Windows.Forms.Label();
			this.cmbStore = new Pritelor.Next.Windows.Forms.ComboBox();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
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
			this.tabControlFilter.Size = new System.Drawing.Size(776, 98);
			// 
			// tabPageFilterGeneral
			// 
			this.tabPageFilterGeneral.Name = "tabPageFilterGeneral";
			this.tabPageFilterGeneral.Size = new System.Drawing.Size(768, 72);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.groupBox2);
			this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblFilter);
			this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblWaiter);
			this.panelFilterGeneral.Controls.Add(this.lblStatus);
			this.panelFilterGeneral.Controls.Add(this.cmdWaiter);
			this.panelFilterGeneral.Controls.Add(this.cmbStatus);
			this.panelFilterGeneral.Controls.Add(this.lblStore);
			this.panelFilterGeneral.Controls.Add(this.cmbStore);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Name = "panelFilterGeneral";
			this.panelFilterGeneral.Size = new System.Drawing.Size(776, 98);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Name = "panelResultContent";
			this.panelResultContent.Size = new System.Drawing.Size(792, 401);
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
			this.buttonSearch.Text = "Generar";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.DockPadding.Left = 8;
			this.panelFilterTop.DockPadding.Right = 8;
			this.panelFilterTop.Name = "panelFilterTop";
			this.panelFilterTop.Size = new System.Drawing.Size(792, 98);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Controls.Add(this.btnPrint);
			this.panelResultContentBottom.DockPadding.Left = 8;
			this.panelResultContentBottom.DockPadding.Right = 8;
			this.panelResultContentBottom.DockPadding.Top = 8;
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 369);
			this.panelResultContentBottom.Name = "panelResultContentBottom";
			this.panelResultContentBottom.Size = new System.Drawing.Size(792, 32);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonApply, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDetail, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonAdd, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonEdit, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonDelete, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonCancel, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.buttonRefresh, 0);
			this.panelResultContentBottom.Controls.SetChildIndex(this.btnPrint, 0);
			// 
			// dataGridResult
			// 
			this.dataGridResult.Name = "dataGridResult";
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(776, 345);
			// 
			// labelResult
			// 
			this.labelResult.Name = "labelResult";
			this.labelResult.Text = "Resultados";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Text = "Refrescar";
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(616, 8);
			this.buttonApply.Name = "buttonApply";
			this.buttonApply.Text = "Aplicar";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(392, 8);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancelar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Name = "panelDetailContent";
			this.panelDetailContent.Size = new System.Drawing.Size(792, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(680, 8);
			this.buttonEdit.Name = "buttonEdit";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(488, 8);
			this.buttonDelete.Name = "buttonDelete";
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(440, 8);
			this.buttonAdd.Name = "buttonAdd";
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(664, 8);
			this.buttonDetail.Name = "buttonDetail";
			// 
			// lblStatus
			// 
			this.lblStatus.AutoSize = true;
			this.lblStatus.Location = new System.Drawing.Point(12, 32);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(39, 16);
			this.lblStatus.TabIndex = 1;
			this.lblStatus.Text = "Status:";
			// 
			// lblWaiter
			// 
			this.lblWaiter.AutoSize = true;
			this.lblWaiter.Location = new System.Drawing.Point(12, 56);
			this.lblWaiter.Name = "lblWaiter";
			this.lblWaiter.Size = new System.Drawing.Size(45, 16);
			this.lblWaiter.TabIndex = 2;
			this.lblWaiter.Text = "Mesero:";
			// 
			// lblMinDate
			// 
			this.lblMinDate.AutoSize = true;
			this.lblMinDate.Location = new System.Drawing.Point(264, 31);
			this.lblMinDate.Name = "lblMinDate";
			this.lblMinDate.Size = new System.Drawing.Size(78, 16);
			this.lblMinDate.TabIndex = 3;
			this.lblMinDate.Text = "Fecha Mínima:";
			// 
			// lblMaxDate
			// 
			this.lblMaxDate.AutoSize = true;
			this.lblMaxDate.Location = new System.Drawing.Point(264, 55);
			this.lblMaxDate.Name = "lblMaxDate";
			this.lblMaxDate.Size = new System.Drawing.Size(82, 16);
			this.lblMaxDate.TabIndex = 4;
			this.lblMaxDate.Text = "Fecha Máxima:";
			// 
			// lblFilter
			// 
			this.lblFilter.AutoSize = true;
			this.lblFilter.Location = new System.Drawing.Point(7, 7);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.Size = new System.Drawing.Size(35, 16);
			this.lblFilter.TabIndex = 5;
			this.lblFilter.Text = "Filtros";
			// 
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Location = new System.Drawing.Point(112, 32);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(140, 21);
			this.cmbStatus.TabIndex = 11;
			// 
			// cmdWaiter
			// 
			this.cmdWaiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmdWaiter.Location = new System.Drawing.Point(112, 56);
			this.cmdWaiter.Name = "cmdWaiter";
			this.cmdWaiter.Size = new System.Drawing.Size(140, 21);
			this.cmdWaiter.TabIndex = 12;
			// 
			// dtpMinDate
			// 
			this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
			this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMinDate.Location = new System.Drawing.Point(364, 31);
			this.dtpMinDate.Name = "dtpMinDate";
			this.dtpMinDate.ShowCheckBox = true;
			this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMinDate.TabIndex = 13;
			this.dtpMinDate.ValueChanged += new System.EventHandler(this.dtpMinDate_ValueChanged);
			// 
			// dtpMaxDate
			// 
			this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
			this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMaxDate.Location = new System.Drawing.Point(364, 55);
			this.dtpMaxDate.Name = "dtpMaxDate";
			this.dtpMaxDate.ShowCheckBox = true;
			this.dtpMaxDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMaxDate.TabIndex = 14;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(48, 13);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(688, 3);
			this.groupBox2.TabIndex = 15;
			this.groupBox2.TabStop = false;
			// 
			// btnPrint
			// 
			this.btnPrint.Location = new System.Drawing.Point(704, 8);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(80, 24);
			this.btnPrint.TabIndex = 21;
			this.btnPrint.Text = "Imprimir";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// lblStore
			// 
			this.lblStore.AutoSize = true;
			this.lblStore.Location = new System.Drawing.Point(544, 32);
			this.lblStore.Name = "lblStore";
			this.lblStore.Size = new System.Drawing.Size(51, 16);
			this.lblStore.TabIndex = 22;
			this.lblStore.Text = "Sucursal:";
			// 
			// cmbStore
			// 
			this.cmbStore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStore.Location = new System.Drawing.Point(616, 32);
			this.cmbStore.Name = "cmbStore";
			this.cmbStore.Size = new System.Drawing.Size(140, 21);
			this.cmbStore.TabIndex = 23;
			// 
			// RestaurantCmdsReportForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(792, 553);
			this.HeightFilter = 130;
			this.Name = "RestaurantCmdsReportForm";
			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.Text = "Reporte de Comandas";
			this.Load += new System.EventHandler(this.RestaurantCmdsReportForm_Load);
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();

		}
		#endregion

		#region Eventos de la forma

		private void RestaurantCmdsReportForm_Load(object sender, System.EventArgs e)
		{
			string strQuery = "select bp.bpartner_id, bp.name from business_partners bp inner join employees e ON e.bpartner_id = bp.bpartner_id AND e.deleted <> 1 inner join employee_type_relation etr ON e.employee_id = etr.employee_id AND etr.employee_type_id = 7";
			SqlHelper.ComboBoxDataRow(cmdWaiter, strQuery, "bpartner_id", "name", null);

			strQuery = "SELECT 'M' AS ID, 'Modificada' AS status UNION SELECT 'C' AS ID, 'Cancelada' AS status UNION SELECT 'U' AS ID, 'Usada' AS status ORDER BY ID";
			SqlHelper.ComboBoxDataRow(cmbStatus, strQuery, "ID", "status", null);
		}

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			ClearFields();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			this.DoCmdsRep();
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			if (this.tableReporte != null)
				this.PrintReport();
			else
				MessageBox.Show("No hay registros para ser impreso");
		}

		#endregion

		#region Funciones Helpers

		private void dtpMinDate_ValueChanged(object sender, System.EventArgs e)
		{
			try {
				DateTime newDate;
				newDate = dtpMinDate.Value;
				newDate = newDate.AddDays(addDayOnChange);
				dtpMaxDate.Value = Convert.ToDateTime(newDate.ToString("yyyy/MM/dd " + finHour));
			} catch {}
		}
		private void ClearFields()
		{
			this.cmbStatus.SelectedIndex = 0;
			this.cmdWaiter.SelectedIndex = 0;
			this.cmbStore.SelectedIndex = 0;
		}

		private void DoCmdsRep()
		{
			rp.DataHelper = DataHelper;
			Hashtable searchHelperTable = this.PrepareSearchParams();

			if (rp.CommandsRep(searchHelperTable))
			{
				tableReporte = DataHelper.DataTable;
				
				if(tableReporte.Rows.Count > 0)
				{
					string lastCommand = tableReporte.Rows[0]["command_id"].ToString();
					string lastStatus = tableReporte.Rows[0]["status"].ToString();
					for(int i=1 ; i<tableReporte.Rows.Count ; i++)
					{
						if(tableReporte.Rows[i]["command_id"].ToString() == lastCommand && tableReporte.Rows[i]["status"].ToString() == lastStatus)
						{
							tableReporte.Rows[i]["command_id"] = DBNull.Value;
							tableReporte.Rows[i]["table_number"] = DBNull.Value;
							tableReporte.Rows[i]["command_date"] = DBNull.Value;
							tableReporte.Rows[i]["name"] = DBNull.Value;
							tableReporte.Rows[i]["status"] = DBNull.Value;
							tableReporte.Rows[i]["account_number"] = DBNull.Value;
						}
						else
						{
							lastCommand = tableReporte.Rows[i]["command_id"].ToString();
							lastStatus = tableReporte.Rows[i]["status"].ToString();
						}
					}
				}

				dataGridResult.DataSource = rp.DataHelper.DataTable;
				dataGridResult.ColumnHashTable = rp.DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
				dataGridResult.AllowNewRow = false;
				dataGridResult.VoidEdit = true;
				dataGridResult.TableStyles[0].AllowSorting = false;
				DbRecords = rp.DataHelper.DataTable.Rows.Count;
				if (DataHelper.DataTable.Rows.Count == 0)
				{
					MessageBox.Show("No hay registros con los filtros especificados");
					dataGridResult.DataSource = null;
					tableReporte = null;
				}
			}
			else
			{
				MessageBox.Show("No se pudo realizar la consulta. Si el error persiste consulte a su administrador");
			}
		}

		private Hashtable PrepareSearchParams()
		{
			Hashtable searchHelperTable = new Hashtable();

			if (this.cmbStatus.SelectedIndex != -1 && this.cmbStatus.SelectedIndex != 0)
				searchHelperTable.Add("@status@", cmbStatus.SelectedValue, "True");

			if (this.cmdWaiter.SelectedIndex != -1 && this.cmdWaiter.SelectedIndex != 0)
				searchHelperTable.Add("@bpid@", cmdWaiter.SelectedValue, "False");

			if(dtpMinDate.Checked)
				searchHelperTable.Add("@mindate@", dtpMinDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");

			if(dtpMaxDate.Checked)
				searchHelperTable.Add("@maxdate@", dtpMaxDate.Value.ToString("yyyy-MM-dd HH:mm:ss"), "True");

			if (this.cmbStore.SelectedIndex != 0 && this.cmbStore.SelectedIndex != -1)
				searchHelperTable.Add("@store@", cmbStore.SelectedValue, "False");

			return searchHelperTable;
		}

		private void PrintReport()
		{
			rp.DataHelper = DataHelper;

			string userId = ("" + AppSession.UserId).Replace("'", "''");
			String userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + userId + "'").ToString();
	
			rp.PrintCmdsRep(
				tableReporte,
				userName,
				this.dtpMinDate.Checked ? this.dtpMinDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : "Inicio",
				this.dtpMaxDate.Checked ? this.dtpMaxDate.Value.ToString("dd/MMM/yyyy hh:mm tt") : DateTime.Now.ToString("dd/MMM/yyyy hh:mm tt")
			);

			Decissions.Report report = new Decissions.Report();

			report.LoadFile("RestaurantCmdsRep.html");

			this.Cursor = Cursors.WaitCursor;

			MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			report.Print();

			this.Cursor = Cursors.Default;
		}
		#endregion

		protected override void InitializeControls()
		{
			base.InitializeControls();

			this.ShowButtonAdd = false;
			this.ShowButtonApply = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;

			SqlHelper.ComboBox(cmbStore, "stores", "store_id", "name", null, null, null);

			try{
				this.initHour = Convert.ToString( this.ThemeConfig.GetValue("initialHour", typeof( string )) );
				this.finHour = Convert.ToString( this.ThemeConfig.GetValue("finalHour", typeof( string )) );
				this.daysToAddFinalDate = Convert.ToInt32( this.ThemeConfig.GetValue("daysToAddFinalDate", typeof( int )) );
				this.addDayOnChange = Convert.ToInt32( this.ThemeConfig.GetValue("addDayOnChange", typeof( int )) );
				this.showHours = Convert.ToBoolean( this.ThemeConfig.GetValue("showHours", typeof( string )) );
			}catch{}

			if(!showHours)
			{
				this.dtpMaxDate.CustomFormat = "dd/MM/yyyy";
				this.dtpMinDate.CustomFormat = "dd/MM/yyyy";
			}
			else
			{
				this.dtpMaxDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
				this.dtpMinDate.CustomFormat = "dd/MM/yyyy HH:mm:ss";
			}

			dtpMinDate.Value = Convert.ToDateTime( DateTime.Now.ToString("yyyy/MM/dd "+ initHour) );
			dtpMaxDate.Value = Convert.ToDateTime( DateTime.Now.AddDays(daysToAddFinalDate).ToString("yyyy/MM/dd "+ finHour) );
		}
	}
}
