/*
 * Lets a user pick a warehouse and an optional month range, runs a monthly inventory totals query
 * and a grand-totals query, shows both in read-only grids, and prints them as a report. A search
 * fills the detail grid first and the totals grid second. Both queries go through the shared
 * InventoryOperation and read their rows back from the form's DataHelper.DataTable, so each result
 * must be captured before the next query runs. Quantities and costs are copied into text columns
 * for display, and the raw numeric columns are hidden. Printing reruns the search and hands both
 * tables to the report writer.
 */
using System;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;

namespace Pritelor.Suite.Erp.Forms.Inventarios
{
	public class MonthlyStockReportForm : Pritelor.Suite.Forms.SuiteForm
	{
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle3;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle4;
		private Pritelor.Next.Windows.Forms.DataGrid dgdTotals;
		private System.Windows.Forms.GroupBox separator1;
		private Pritelor.Next.Windows.Forms.ComboBox cmbWarehouse;
		private System.Windows.Forms.DateTimePicker dtpSince;
		private System.Windows.Forms.DateTimePicker dtpTo;
		private System.Windows.Forms.GroupBox groupBox1;
		private Pritelor.Next.Windows.Forms.DataGrid dgdResult;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnClean;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Detail rows of the last successful search. PrintReport passes this table to the report
		/// writer, so SearchMonthlySales must have set it first.
		/// </summary>
		private DataTable DataTable;
		/// <summary>
		/// Runs the search queries, but has no data access of its own until SearchMonthlySales or
		/// SearchMonthlySalesTotals assigns it the form's DataHelper.
		/// </summary>
		private Pritelor.Suite.Core.Operations.InventoryOperation invOp = new Pritelor.Suite.Core.Operations.InventoryOperation();
		private System.Windows.Forms.Label lblSchFilter;
		private System.Windows.Forms.Label lblSchWarehouse;
		private System.Windows.Forms.Label lblSchSince;
		private System.Windows.Forms.Label lblSchTo;
		private System.Windows.Forms.Label lblSchResult;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle5;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle6;
		private System.Windows.Forms.Label lblSchTotal;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle7;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle8;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle9;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle10;
		
		#region CONSTRUCTORS

		public MonthlyStockReportForm()
		
		{
			InitializeComponent();
		}

		#endregion
		
		#region DESTRUCTORS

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

		#endregion
		
		#region FUNCTIONS
		private void CleanSearchFields()
		{
			// The form treats -1 as no warehouse chosen: PrepareSearchParameters then omits the
			// warehouse filter and PrintReport refuses to print.
			cmbWarehouse.SelectedValue = -1;
			dtpSince.Value = System.DateTime.Today;
			// Unchecked pickers send no date bound, so clearing leaves the search open on both
			// ends.
			dtpSince.Checked = false;
			dtpTo.Value = System.DateTime.Today;
			dtpTo.Checked = false;
		}

		/// <summary>
		/// Fails only when both dates are checked and the minimum is not strictly before the
		/// maximum, so equal dates are rejected. With one date or none it always passes.
		/// </summary>
		private bool ValidateFields()
		{
			if(dtpSince.Checked && dtpTo.Checked)
			{
				if(dtpSince.Value < dtpTo.Value)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
				return true;
		}

		/// <summary>
		/// Builds only the filters the user set: the warehouse id when a warehouse is chosen, and
		/// each checked date cut to year and month by the yyyy/MM format. Any day picked within a
		/// month therefore selects the whole month.
		/// </summary>
		private Hashtable PrepareSearchParameters()
		{
			Hashtable parameters = new Hashtable();
			
			if(cmbWarehouse.SelectedValue.ToString() != "-1")
				parameters.Add("@wrhs_id@", cmbWarehouse.SelectedValue.ToString(), "True");
			if(dtpSince.Checked)
				parameters.Add("@date_min@", dtpSince.Value.ToString("yyyy/MM"), "True");
			if(dtpTo.Checked)
				parameters.Add("@date_max@", dtpTo.Value.ToString("yyyy/MM"), "True");
			return parameters;
		}

		private void SearchMonthlySales()
		{
			if(ValidateFields())
			{
				// The operation writes its result into this helper, which is why
				// DataHelper.DataTable is read right after the call.
				invOp.DataHelper = this.DataHelper;
				Hashtable parameters = PrepareSearchParameters();

				if(invOp.SearchMonthlyTotals(parameters))
				{
					// Captured here because SearchMonthlySalesTotals reuses the same helper and
					// replaces DataHelper.DataTable.
					DataTable = this.DataHelper.DataTable;
					this.dgdResult.DataSource = DataTable;
					this.dgdResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
					this.dgdResult.SetColumnNames();
					this.dgdResult.SetColumnSizes();
					// The raw numeric columns are hidden from the grid. FormatQuantities fills
					// their _temp text copies, which stay visible.
					this.dgdResult.TableStyles[0].GridColumnStyles.Remove(dgdResult.TableStyles[0].GridColumnStyles["products_qty"]);
					this.dgdResult.TableStyles[0].GridColumnStyles.Remove(dgdResult.TableStyles[0].GridColumnStyles["pieces_qty"]);
					this.dgdResult.TableStyles[0].GridColumnStyles.Remove(dgdResult.TableStyles[0].GridColumnStyles["total_cost"]);
					this.dgdResult.ReadOnly = true;
					this.dgdResult.VoidEdit = true;
					this.dgdResult.AllowNewRow = false;

					FormatQuantities(DataTable);

					SearchMonthlySalesTotals();
				}
			}
			else
			{
				MessageBox.Show("La fecha mínima debe ser menor a la fecha máxima", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		/// <summary>
		/// Writes each live row's quantities and cost as grouped text into the _temp columns. For
		/// example, with comma grouping and period decimals, 1234567.5 becomes 1,234,567.5 and a
		/// cost of 1500 becomes $1,500. Deleted rows are skipped because their values can no longer
		/// be read.
		/// </summary>
		private void FormatQuantities(DataTable dataTable)
		{
			decimal productsQty=0;
			decimal piecesQty=0;
			decimal total=0;
			foreach(DataRow row in dataTable.Rows)
			{
				if(row.RowState != DataRowState.Deleted)
				{
					productsQty = Convert.ToDecimal(row["products_qty"]);
					piecesQty = Convert.ToDecimal(row["pieces_qty"]);
					total = Convert.ToDecimal(row["total_cost"]);

					row["products_qty_temp"] = productsQty.ToString("###,###,###,###.##");
					row["pieces_qty_temp"] = piecesQty.ToString("###,###,###,###.##");
					row["total_cost_temp"] = total.ToString("$###,###,###,###.##");
				}
			}
		}
		/// <summary>
		/// Loads the grand totals for the same filters into the lower grid. It must run after the
		/// detail table is captured, since both searches share the DataHelper.
		/// </summary>
		private void SearchMonthlySalesTotals()
		{
            invOp.DataHelper = this.DataHelper;
			Hashtable parameters = PrepareSearchParameters();

			if(invOp.SearchMonthlyFinalTotals(parameters))
			{
				dataTableTotals = this.DataHelper.DataTable;
				this.dgdTotals.DataSource = dataTableTotals;
				this.dgdTotals.ColumnHashTable = this.DataHelper.ColumnHashTable;
				this.dgdTotals.SetColumnNames();
				this.dgdTotals.SetColumnSizes();
				this.dgdTotals.TableStyles[0].GridColumnStyles.Remove(dgdTotals.TableStyles[0].GridColumnStyles["products_qty"]);
				this.dgdTotals.TableStyles[0].GridColumnStyles.Remove(dgdTotals.TableStyles[0].GridColumnStyles["pieces_qty"]);
				this.dgdTotals.TableStyles[0].GridColumnStyles.Remove(dgdTotals.TableStyles[0].GridColumnStyles["total_cost"]);
				this.dgdTotals.ReadOnly = true;
				this.dgdTotals.VoidEdit = true;
				this.dgdTotals.AllowNewRow = false;

                // Deletes leading rows whose wrhs_count is zero until it reaches the first row
                // with a nonzero count, then formats the whole table once and stops. If every row
                // has zero, all of them are deleted and nothing is formatted.
                foreach (DataRow row in dataTableTotals.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        if (Convert.ToDouble(row["wrhs_count"]) == 0)
                        {
                            row.Delete();
                        }
                        else
                        {
                            FormatQuantities(dataTableTotals);
                            break;
                        }
                    }
                }
			}
		}
		
		/// <summary>
		/// Prints only when the user has print permission, a warehouse is chosen and both grids
		/// have a current row.
		/// </summary>
		private void PrintReport()
		{
			if( Permissions.Print )
			{
				if(cmbWarehouse.SelectedValue.ToString() == "-1")
				{
					MessageBox.Show("Por Favor defina un valor para el campo de Almacen", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					cmbWarehouse.Focus();
				}
				else if(this.dgdResult.CurrentRowIndex == -1 || this.dgdTotals.CurrentRowIndex == -1)
				{
					MessageBox.Show("Para imprimir debe haber Resultados de Búsqueda", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					// Reruns the search so both tables reflect the current filters before they go
					// to the report writer.
					SearchMonthlySales();
					Pritelor.Suite.Core.Reports.MonthlyStockRep report = new Pritelor.Suite.Core.Reports.MonthlyStockRep();
					report.DataHelper = this.DataHelper;
					// The user's name is looked up by the session user id and passed to the report
					// writer along with the warehouse id.
					string sysUserName = this.DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = '" + Convert.ToString(AppSession.UserId).Replace("'", "''") + "'").ToString();
					int wrhsId = Convert.ToInt32(cmbWarehouse.SelectedValue.ToString());
					report.PrintMonthlySalesRep(DataTable, dataTableTotals, sysUserName, wrhsId);
					
					Report rep = new Report();
					// Loads the file produced for the report and sends it to the printer, showing
					// the wait cursor while it prints.
					rep.LoadFile("MonthlyStockRep.html");
					this.Cursor = Cursors.WaitCursor;
					MessageBox.Show("El documento de impresion esta siendo generado", "Aviso", MessageBoxButtons.OK,MessageBoxIcon.Information);
					rep.Print();
					this.Cursor = Cursors.Default;
				}
			}
			else
			{
				MessageBox.Show("El usuario " + AppSession.LoginName + " no tiene autorizada la impresión", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion
		
		#region EVENTS

		protected override void InitializeControls()
		{
			base.InitializeControls();
			// Fills the warehouse list with warehouses that are not deleted, are activated and are
			// in the user's allowed view list, sorted by name. wrhs_id is the value member that
			// PrepareSearchParameters and PrintReport read back.
			SqlHelper.ComboBox(cmbWarehouse, "warehouses", "wrhs_id", "name", null, "deleted != '1' AND activated = '1' AND wrhs_id IN (" + AppSession.UserAppPermissions.CsvAllowedWrhsView + ")", "ORDER BY name");
		}
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyStockReportForm));
            Pritelor.Api.Database.DataHelper dataHelper1 = new Pritelor.Api.Database.DataHelper();
            Pritelor.Api.Database.DataHelper dataHelper2 = new Pritelor.Api.Database.DataHelper();
            this.lblSchFilter = new System.Windows.Forms.Label();
            this.separator1 = new System.Windows.Forms.GroupBox();
            this.lblSchWarehouse = new System.Windows.Forms.Label();
            this.cmbWarehouse = new Pritelor.Next.Windows.Forms.ComboBox();
            this.lblSchSince = new System.Windows.Forms.Label();
            this.dtpSince = new System.Windows.Forms.DateTimePicker();
            this.lblSchTo = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.lblSchResult = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dataGridTableStyle3 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdResult = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle9 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle7 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle5 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle2 = new System.Windows.Forms.DataGridTableStyle();
            this.dgdTotals = new Pritelor.Next.Windows.Forms.DataGrid(this.components);
            this.dataGridTableStyle10 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle8 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle6 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle4 = new System.Windows.Forms.DataGridTableStyle();
            this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
            this.lblSchTotal = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnClean = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSchFilter
            // 
            this.lblSchFilter.AutoSize = true;
            this.lblSchFilter.Location = new System.Drawing.Point(7, 7);
            this.lblSchFilter.Name = "lblSchFilter";
            this.lblSchFilter.Size = new System.Drawing.Size(86, 13);
            this.lblSchFilter.TabIndex = 0;
            this.lblSchFilter.Text = "Datos Generales";
            // 
            // separator1
            // 
            this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.separator1.Location = new System.Drawing.Point(12, 12);
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(764, 4);
            this.separator1.TabIndex = 1185;
            this.separator1.TabStop = false;
            // 
            // lblSchWarehouse
            // 
            this.lblSchWarehouse.AutoSize = true;
            this.lblSchWarehouse.Location = new System.Drawing.Point(12, 31);
            this.lblSchWarehouse.Name = "lblSchWarehouse";
            this.lblSchWarehouse.Size = new System.Drawing.Size(48, 13);
            this.lblSchWarehouse.TabIndex = 1186;
            this.lblSchWarehouse.Text = "Almacén";
            // 
            // cmbWarehouse
            // 
            this.cmbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWarehouse.DropDownWidth = 280;
            this.cmbWarehouse.Location = new System.Drawing.Point(112, 29);
            this.cmbWarehouse.Name = "cmbWarehouse";
            this.cmbWarehouse.Size = new System.Drawing.Size(140, 21);
            this.cmbWarehouse.TabIndex = 0;
            // 
            // lblSchSince
            // 
            this.lblSchSince.AutoSize = true;
            this.lblSchSince.Location = new System.Drawing.Point(264, 31);
            this.lblSchSince.Name = "lblSchSince";
            this.lblSchSince.Size = new System.Drawing.Size(75, 13);
            this.lblSchSince.TabIndex = 1188;
            this.lblSchSince.Text = "Fecha Mínima";
            // 
            // dtpSince
            // 
            this.dtpSince.Checked = false;
            this.dtpSince.CustomFormat = "dd/MMM/yyyy";
            this.dtpSince.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSince.Location = new System.Drawing.Point(364, 29);
            this.dtpSince.Name = "dtpSince";
            this.dtpSince.ShowCheckBox = true;
            this.dtpSince.Size = new System.Drawing.Size(140, 20);
            this.dtpSince.TabIndex = 1;
            // 
            // lblSchTo
            // 
            this.lblSchTo.AutoSize = true;
            this.lblSchTo.Location = new System.Drawing.Point(516, 31);
            this.lblSchTo.Name = "lblSchTo";
            this.lblSchTo.Size = new System.Drawing.Size(76, 13);
            this.lblSchTo.TabIndex = 1190;
            this.lblSchTo.Text = "Fecha Máxima";
            // 
            // dtpTo
            // 
            this.dtpTo.Checked = false;
            this.dtpTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(616, 29);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.ShowCheckBox = true;
            this.dtpTo.Size = new System.Drawing.Size(140, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // lblSchResult
            // 
            this.lblSchResult.AutoSize = true;
            this.lblSchResult.Location = new System.Drawing.Point(7, 104);
            this.lblSchResult.Name = "lblSchResult";
            this.lblSchResult.Size = new System.Drawing.Size(137, 13);
            this.lblSchResult.TabIndex = 1192;
            this.lblSchResult.Text = "Resultados de la Búsqueda";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Location = new System.Drawing.Point(8, 112);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(768, 4);
            this.groupBox1.TabIndex = 1193;
            this.groupBox1.TabStop = false;
            // 
            // dataGridTableStyle3
            // 
            this.dataGridTableStyle3.DataGrid = this.dgdResult;
            this.dataGridTableStyle3.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdResult
            // 
            this.dgdResult.AllowExport = true;
            this.dgdResult.AllowImport = false;
            this.dgdResult.AllowNewRow = true;
            this.dgdResult.AllowPrint = false;
            this.dgdResult.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdResult.CaptionVisible = false;
            this.dgdResult.ColumnHashTable = null;
            dataHelper1.BxsqlDocument = null;
            dataHelper1.BxsqlFile = null;
            dataHelper1.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper1.ConnectionUrl = null;
            dataHelper1.Description = null;
            dataHelper1.QueryCommand = "";
            dataHelper1.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
            dataHelper1.Status = Pritelor.Api.Database.Status.StandBy;
            this.dgdResult.DataHelper = dataHelper1;
            this.dgdResult.DataMember = "";
            this.dgdResult.DefaultName = null;
            this.dgdResult.DeleteCommand = null;
            this.dgdResult.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdResult.InsertCommand = null;
            this.dgdResult.KeyColumnIndex = 0;
            this.dgdResult.Location = new System.Drawing.Point(16, 128);
            this.dgdResult.Name = "dgdResult";
            this.dgdResult.PrintTemplate = null;
            this.dgdResult.SingleSelect = false;
            this.dgdResult.Size = new System.Drawing.Size(760, 288);
            this.dgdResult.SqlCommand = null;
            this.dgdResult.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle9,
            this.dataGridTableStyle7,
            this.dataGridTableStyle5,
            this.dataGridTableStyle3,
            this.dataGridTableStyle2});
            this.dgdResult.TabIndex = 5;
            this.dgdResult.UpdateCommand = null;
            this.dgdResult.UseCheckBoxColumn = false;
            this.dgdResult.VoidEdit = false;
            // 
            // dataGridTableStyle9
            // 
            this.dataGridTableStyle9.DataGrid = this.dgdResult;
            this.dataGridTableStyle9.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle7
            // 
            this.dataGridTableStyle7.DataGrid = this.dgdResult;
            this.dataGridTableStyle7.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle5
            // 
            this.dataGridTableStyle5.DataGrid = this.dgdResult;
            this.dataGridTableStyle5.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle2
            // 
            this.dataGridTableStyle2.DataGrid = this.dgdTotals;
            this.dataGridTableStyle2.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dgdTotals
            // 
            this.dgdTotals.AllowExport = true;
            this.dgdTotals.AllowImport = false;
            this.dgdTotals.AllowNewRow = true;
            this.dgdTotals.AllowPrint = false;
            this.dgdTotals.BackgroundColor = System.Drawing.Color.LightGray;
            this.dgdTotals.CaptionVisible = false;
            this.dgdTotals.ColumnHashTable = null;
            dataHelper2.BxsqlDocument = null;
            dataHelper2.BxsqlFile = null;
            dataHelper2.ConnectionType = Pritelor.Api.Database.ConnectionType.Sql;
            dataHelper2.ConnectionUrl = null;
            dataHelper2.Description = null;
            dataHelper2.QueryCommand = "";
            dataHelper2.ResultSetMode = Pritelor.Api.Database.ResultSetMode.Disconnected;
            dataHelper2.Status = Pritelor.Api.Database.Status.StandBy;
            this.dgdTotals.DataHelper = dataHelper2;
            this.dgdTotals.DataMember = "";
            this.dgdTotals.DefaultName = null;
            this.dgdTotals.DeleteCommand = null;
            this.dgdTotals.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgdTotals.InsertCommand = null;
            this.dgdTotals.KeyColumnIndex = 0;
            this.dgdTotals.Location = new System.Drawing.Point(16, 448);
            this.dgdTotals.Name = "dgdTotals";
            this.dgdTotals.PrintTemplate = null;
            this.dgdTotals.SingleSelect = false;
            this.dgdTotals.Size = new System.Drawing.Size(760, 56);
            this.dgdTotals.SqlCommand = null;
            this.dgdTotals.AddStyles(new System.Windows.Forms.DataGridTableStyle[] {
            this.dataGridTableStyle10,
            this.dataGridTableStyle8,
            this.dataGridTableStyle6,
            this.dataGridTableStyle4,
            this.dataGridTableStyle1,
            this.dataGridTableStyle2});
            this.dgdTotals.TabIndex = 6;
            this.dgdTotals.UpdateCommand = null;
            this.dgdTotals.UseCheckBoxColumn = false;
            this.dgdTotals.VoidEdit = false;
            // 
            // dataGridTableStyle10
            // 
            this.dataGridTableStyle10.DataGrid = this.dgdTotals;
            this.dataGridTableStyle10.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle8
            // 
            this.dataGridTableStyle8.DataGrid = this.dgdTotals;
            this.dataGridTableStyle8.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle6
            // 
            this.dataGridTableStyle6.DataGrid = this.dgdTotals;
            this.dataGridTableStyle6.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle4
            // 
            this.dataGridTableStyle4.DataGrid = this.dgdTotals;
            this.dataGridTableStyle4.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // dataGridTableStyle1
            // 
            this.dataGridTableStyle1.DataGrid = this.dgdTotals;
            this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // lblSchTotal
            // 
            this.lblSchTotal.AutoSize = true;
            this.lblSchTotal.Location = new System.Drawing.Point(7, 424);
            this.lblSchTotal.Name = "lblSchTotal";
            this.lblSchTotal.Size = new System.Drawing.Size(42, 13);
            this.lblSchTotal.TabIndex = 1195;
            this.lblSchTotal.Text = "Totales";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Location = new System.Drawing.Point(8, 432);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(768, 4);
            this.groupBox2.TabIndex = 1196;
            this.groupBox2.TabStop = false;
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(694, 522);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(80, 25);
            this.btnAccept.TabIndex = 7;
            this.btnAccept.Text = "Aceptar";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(600, 522);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(696, 68);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 25);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "Buscar";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(16, 68);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(80, 25);
            this.btnClean.TabIndex = 4;
            this.btnClean.Text = "Limpiar";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // MonthlyStockReportForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.dgdTotals);
            this.Controls.Add(this.lblSchTotal);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgdResult);
            this.Controls.Add(this.lblSchResult);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblSchTo);
            this.Controls.Add(this.dtpSince);
            this.Controls.Add(this.lblSchSince);
            this.Controls.Add(this.cmbWarehouse);
            this.Controls.Add(this.lblSchWarehouse);
            this.Controls.Add(this.lblSchFilter);
            this.Controls.Add(this.separator1);
            this.Name = "MonthlyStockReportForm";
            this.Text = "Reporte Mensual de Almacenes";
            ((System.ComponentModel.ISupportInitialize)(this.dgdResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgdTotals)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		
		#endregion

		/// <summary>
		/// Grand totals of the last search, set by SearchMonthlySalesTotals and passed to the
		/// report writer when printing.
		/// </summary>
		private DataTable dataTableTotals;
		private void btnClean_Click(object sender, System.EventArgs e)
		{
			CleanSearchFields();
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			SearchMonthlySales();
		}

		/// <summary>
		/// Accept only closes the form; nothing is saved.
		/// </summary>
		private void btnAccept_Click(object sender, System.EventArgs e)
		{
			Close();	
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			PrintReport();
		}
	}
}
