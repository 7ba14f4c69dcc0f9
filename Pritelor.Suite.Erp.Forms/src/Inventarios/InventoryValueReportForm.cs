/*
 * Builds a filter screen for an inventory value report. A warehouse list and two optional date
 * bounds become named query parameters, the search runs through InventoryValueRep, and its result
 * table is shown read-only in the grid. Search results come back through the shared DataHelper,
 * not as a return value, and are kept in dataTable. Printing reuses that kept table, so a search
 * must run before printing has rows to send.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Reports;
using Pritelor.Suite.Decissions;
using Report = Pritelor.Suite.Decissions.Report;

namespace Pritelor.Suite.Erp.Forms.Inventarios
{
	public class InventoryValueReportForm : Pritelor.Suite.Forms.TemplateForm
	{
		private System.Windows.Forms.Label lblGeneralData;
		private System.Windows.Forms.GroupBox separator;
		private System.Windows.Forms.DateTimePicker dtpMaxDate;
		private System.Windows.Forms.DateTimePicker dtpMinDate;
		private System.Windows.Forms.Label lblMaxDate;
		private System.Windows.Forms.Label lblMinDate;
		private System.Windows.Forms.Label lblWarehouse;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouse;

		/// <summary>
		/// Reused by every search; the table field below holds the last successful result, so
		/// printing sends what was last searched.
		/// </summary>
		InventoryValueRep invValRep = new InventoryValueRep();
		DataTable dataTable = new DataTable();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public InventoryValueReportForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region Functions

		void CleanFields()
		{
			// "-1" is the value PrepareReportParameters treats as no warehouse filter.
			cmbWarehouse.SelectedValue = "-1";
			dtpMinDate.Value = DateTime.Today;
			dtpMaxDate.Value = DateTime.Today;
			// Unchecked pickers add no date bound, so together with the warehouse reset the next
			// search runs with an empty parameter set.
			if (dtpMinDate.Checked) dtpMinDate.Checked = false;
			if (dtpMaxDate.Checked) dtpMaxDate.Checked = false;
		}

		Pritelor.Next.Collections.Hashtable PrepareReportParameters()
		{
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
			if (cmbWarehouse.SelectedValue.ToString() != "-1")
			{
				parameters.Add("@wrhs_id@", cmbWarehouse.SelectedValue.ToString(), "True");
			}
			if (dtpMinDate.Checked)
			{
				// Dates are sent as year-month-day text, whatever format the picker displays.
				parameters.Add("@date_min@", dtpMinDate.Value.ToString("yyyy-MM-dd"), "True");
			}
			if (dtpMaxDate.Checked)
			{
				parameters.Add("@date_max@", dtpMaxDate.Value.ToString("yyyy-MM-dd"), "True");
			}
			return parameters;
		}
		
		void SearchInventoryValueReport()
		{
			Cursor = Cursors.WaitCursor;

			// The helper must be set before the call, because the results are read back from this
			// same DataHelper afterwards.
			invValRep.DataHelper = this.DataHelper;

			if (invValRep.SearchInventoryValueReport(PrepareReportParameters()))
			{				
				dataTable = DataHelper.DataTable;
				this.dataGridResult.DataSource = dataTable;
				this.dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
				dataGridResult.SetColumnNames();
				dataGridResult.SetColumnSizes();
				this.dataGridResult.ReadOnly = true;
				this.dataGridResult.VoidEdit = true;
				this.dataGridResult.AllowNewRow = false;
				// Removing these column styles takes the total cost and currency columns off the
				// grid view only; the dataTable field is not changed here.
				if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("total_cost")) { this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["total_cost"]); }
				if (this.dataGridResult.TableStyles[0].GridColumnStyles.Contains("currency_id")) { this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(dataGridResult.TableStyles[0].GridColumnStyles["currency_id"]); }
				Cursor = Cursors.Default;
			}
			else
			{
				// On failure the user sees the failing query text and the exception, and the grid
				// keeps its previous contents.
				string message = DataHelper.QueryCommand + "\n\n" + DataHelper.exception.ToString();
				MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Cursor = Cursors.Default;
			}
		}

		void PrintInventoryValueReport()
		{
			// With no current row, nothing happens and no message appears.
			if (this.dataGridResult.CurrentRowIndex != -1)
			{
				if (this.Permissions.Print)
				{ 
					Cursor = Cursors.WaitCursor;
					string userName = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + (AppSession.UserId + "").Replace("'", "''") + "'").ToString();
					// A fresh report object is used here. It receives the user's name, looked up
					// by session id, and the table from the last search.
					InventoryValueRep invValRep = new InventoryValueRep();
					invValRep.DataHelper = this.DataHelper;
					invValRep.PrintInventoryValueReport(userName, dataTable);
					Report report = new Pritelor.Suite.Decissions.Report();
					// The HTML report file is loaded only after the data has been handed over, and
					// the notice is shown before printing starts.
					report.LoadFile("InventoryValueReport.html");
					MessageBox.Show("El documento de impresión esta siendo generado", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
					report.Print();
					Cursor = Cursors.Default;
				}
				else
				{
					MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					Cursor = Cursors.Default;
				}
			}
		}

		#endregion 

		#region Generated code

		protected override void InitializeControls()
		{
			base.InitializeControls();

			this.ShowButtonAdd = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;

			this.SqlHelper.DataHelper = this.DataHelper;
			// Only warehouses that are activated and not deleted are offered, ordered by name.
			this.SqlHelper.ComboBox(this.cmbWarehouse, "warehouses", "wrhs_id", "name", null, "deleted <> '1' AND activated = '1'", "ORDER BY name");

			// Runs after the list is filled, so the "-1" selection and the unchecked dates form
			// the starting filter.
			CleanFields();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#endregion

		#region Events

		private void buttonClear_Click(object sender, System.EventArgs e)
		{
			CleanFields();
		}

		private void buttonSearch_Click(object sender, System.EventArgs e)
		{
			SearchInventoryValueReport();
		}

		private void buttonApply_Click(object sender, System.EventArgs e)
		{
			// The Apply button, labelled Imprimir, prints instead of applying changes.
			PrintInventoryValueReport();
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryValueReportForm));
			this.lblGeneralData = new System.Windows.Forms.Label();
			this.separator = new System.Windows.Forms.GroupBox();
			this.dtpMaxDate = new System.Windows.Forms.DateTimePicker();
			this.dtpMinDate = new System.Windows.Forms.DateTimePicker();
			this.lblMaxDate = new System.Windows.Forms.Label();
			this.lblMinDate = new System.Windows.Forms.Label();
			this.lblWarehouse = new System.Windows.Forms.Label();
			this.cmbWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
			this.tabControlContent.SuspendLayout();
			this.tabControlFilter.SuspendLayout();
			this.panelFilterGeneral.SuspendLayout();
			this.panelResultContent.SuspendLayout();
			this.panelFilterTop.SuspendLayout();
			this.panelResultContentBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).BeginInit();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Location = new System.Drawing.Point(0, 546);
			this.panelBottom.Size = new System.Drawing.Size(794, 0);
			// 
			// panelFilterGeneral
			// 
			this.panelFilterGeneral.Controls.Add(this.dtpMaxDate);
			this.panelFilterGeneral.Controls.Add(this.dtpMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblMaxDate);
			this.panelFilterGeneral.Controls.Add(this.lblMinDate);
			this.panelFilterGeneral.Controls.Add(this.lblWarehouse);
			this.panelFilterGeneral.Controls.Add(this.cmbWarehouse);
			this.panelFilterGeneral.Controls.Add(this.lblGeneralData);
			this.panelFilterGeneral.Controls.Add(this.separator);
			this.panelFilterGeneral.Location = new System.Drawing.Point(8, 0);
			this.panelFilterGeneral.Size = new System.Drawing.Size(778, 53);
			// 
			// panelResultContent
			// 
			this.panelResultContent.Size = new System.Drawing.Size(794, 461);
			// 
			// buttonClear
			// 
			this.buttonClear.Text = "Limpiar";
			this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
			// 
			// buttonSearch
			// 
			this.buttonSearch.Location = new System.Drawing.Point(684, 8);
			this.buttonSearch.Size = new System.Drawing.Size(102, 24);
			this.buttonSearch.Text = "Generar Reporte";
			this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
			// 
			// panelFilterTop
			// 
			this.panelFilterTop.Controls.Add(this.panelFilterGeneral);
			this.panelFilterTop.Size = new System.Drawing.Size(794, 53);
			// 
			// panelResultContentBottom
			// 
			this.panelResultContentBottom.Location = new System.Drawing.Point(0, 429);
			this.panelResultContentBottom.Size = new System.Drawing.Size(794, 32);
			// 
			// dataGridResult
			//
			this.dataGridResult.PrintTemplate = "TemplateForm";
			this.dataGridResult.Size = new System.Drawing.Size(778, 405);
			// 
			// labelResult
			// 
			this.labelResult.Size = new System.Drawing.Size(137, 13);
			this.labelResult.Text = "Resultados de la Búsqueda";
			// 
			// buttonRefresh
			// 
			this.buttonRefresh.Location = new System.Drawing.Point(8, 60);
			// 
			// buttonApply
			// 
			this.buttonApply.Location = new System.Drawing.Point(706, 8);
			this.buttonApply.Text = "Imprimir";
			this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(610, 8);
			this.buttonCancel.Text = "Cancelar";
			// 
			// panelDetailContent
			// 
			this.panelDetailContent.Size = new System.Drawing.Size(794, 0);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(488, 8);
			this.buttonEdit.Size = new System.Drawing.Size(80, 28);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(392, 8);
			this.buttonDelete.Size = new System.Drawing.Size(80, 28);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(584, 8);
			this.buttonAdd.Size = new System.Drawing.Size(80, 28);
			// 
			// buttonDetail
			// 
			this.buttonDetail.Location = new System.Drawing.Point(680, 8);
			this.buttonDetail.Size = new System.Drawing.Size(80, 28);
			// 
			// lblGeneralData
			// 			
			this.lblGeneralData.AutoSize = true;
			this.lblGeneralData.Location = new System.Drawing.Point(7, 7);
			this.lblGeneralData.Name = "lblGeneralData";
			this.lblGeneralData.Size = new System.Drawing.Size(86, 13);
			this.lblGeneralData.TabIndex = 53;
			this.lblGeneralData.Text = "Datos Generales";
			// 
			// separator
			// 
			this.separator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.separator.Location = new System.Drawing.Point(12, 12);
			this.separator.Name = "separator";
			this.separator.Size = new System.Drawing.Size(750, 4);
			this.separator.TabIndex = 52;
			this.separator.TabStop = false;
			// 
			// dtpMaxDate
			// 
			this.dtpMaxDate.Checked = false;
			this.dtpMaxDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpMaxDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMaxDate.Location = new System.Drawing.Point(616, 29);
			this.dtpMaxDate.Name = "dtpMaxDate";
			this.dtpMaxDate.ShowCheckBox = true;
			this.dtpMaxDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMaxDate.TabIndex = 1279;
			this.dtpMaxDate.Value = new System.DateTime(2004, 11, 26, 0, 0, 0, 0);
			// 
			// dtpMinDate
			// 
			this.dtpMinDate.Checked = false;
			this.dtpMinDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpMinDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMinDate.Location = new System.Drawing.Point(364, 29);
			this.dtpMinDate.Name = "dtpMinDate";
			this.dtpMinDate.ShowCheckBox = true;
			this.dtpMinDate.Size = new System.Drawing.Size(140, 20);
			this.dtpMinDate.TabIndex = 1278;
			this.dtpMinDate.Value = new System.DateTime(2004, 11, 26, 0, 0, 0, 0);
			// 
			// lblMaxDate
			// 			
			this.lblMaxDate.AutoSize = true;
			this.lblMaxDate.Location = new System.Drawing.Point(516, 31);
			this.lblMaxDate.Name = "lblMaxDate";
			this.lblMaxDate.Size = new System.Drawing.Size(79, 13);
			this.lblMaxDate.TabIndex = 1277;
			this.lblMaxDate.Text = "Fecha Máxima:";
			// 
			// lblMinDate
			// 			
			this.lblMinDate.AutoSize = true;
			this.lblMinDate.Location = new System.Drawing.Point(264, 31);
			this.lblMinDate.Name = "lblMinDate";
			this.lblMinDate.Size = new System.Drawing.Size(78, 13);
			this.lblMinDate.TabIndex = 1276;
			this.lblMinDate.Text = "Fecha Mínima:";
			// 
			// lblWarehouse
			// 			
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.Location = new System.Drawing.Point(12, 31);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(51, 13);
			this.lblWarehouse.TabIndex = 1274;
			this.lblWarehouse.Text = "Almacén:";
			// 
			// cmbWarehouse
			// 
			this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbWarehouse.DropDownWidth = 200;
			this.cmbWarehouse.Location = new System.Drawing.Point(112, 29);
			this.cmbWarehouse.Name = "cmbWarehouse";
			this.cmbWarehouse.Size = new System.Drawing.Size(140, 21);
			this.cmbWarehouse.TabIndex = 1275;
			// 
			// InventoryValueReportForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 568);
			this.HeightFilter = 85;
			this.Name = "InventoryValueReportForm";
			this.ShowButtonAdd = false;
			this.ShowButtonCancel = false;
			this.ShowButtonDelete = false;
			this.ShowButtonDetail = false;
			this.ShowButtonEdit = false;
			this.ShowFilter = true;
			this.ShowMultipleContent = false;
			this.ShowMultipleFilter = false;
			this.Text = "Reporte de Valor de Inventario";
			this.tabControlContent.ResumeLayout(false);
			this.tabControlFilter.ResumeLayout(false);
			this.panelFilterGeneral.ResumeLayout(false);
			this.panelFilterGeneral.PerformLayout();
			this.panelResultContent.ResumeLayout(false);
			this.panelFilterTop.ResumeLayout(false);
			this.panelResultContentBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridResult)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

	}
}
