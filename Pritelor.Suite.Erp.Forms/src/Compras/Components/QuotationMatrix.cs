/*
 * A user control that shows one quotation process as a grid: one row per product code, one column
 * per supplier, with price cells the user can check. LoadMatrix fills the grid from the process's
 * quotes. buttonGenPO_Click opens a transaction on the shared dataHelper and calls
 * GeneratePurchaseOrders. That writes one purchase order per supplier column with checked cells: a
 * header, then one line per checked product, then the header totals. The host must set
 * QuotationProcessLocalCode, terminalID and BusinessPartner before generating, because the order
 * codes and audit fields are built from them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Erp.Forms.Compras.Components
{
	/// <summary>
	/// Summary description for QuotationMatrix.
	/// </summary>
	public class QuotationMatrix : System.Windows.Forms.UserControl
	{

		#region Class Members

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel panelHeader;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Panel panelMatrix;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtReqCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtProcCode;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtCurrency;
		private Pritelor.Next.Windows.Forms.MaskedTextBox mskTxtType;
		private System.Windows.Forms.DateTimePicker dtpProcDate;
		/// <summary>
		/// Shared by every query and by both operation objects, so all writes take part in the one
		/// transaction opened by buttonGenPO_Click.
		/// </summary>
		private Pritelor.Api.Database.DataHelper dataHelper;
		private Pritelor.Api.Database.SqlHelper sqlHelper;
		private DataTable dtQuotations;
		private DataTable dtQuotationInfo;
		private DataTable dtQuotationDetail;
		private Matrix mtxQuotes;
		private Pritelor.Suite.Core.Operations.POrderOperation porderOperation;
		private Pritelor.Suite.Core.Operations.QuotationOperation quoteOperarion;
		/// <summary>
		/// Parameter set reused for the order header, each line and the total update; it is cleared
		/// before each use.
		/// </summary>
		private Pritelor.Next.Collections.Hashtable porders;
		private System.Windows.Forms.Button buttonGenPO;
		private Pritelor.Next.Collections.Hashtable quotes;
		/// <summary>
		/// Written as created_by and updated_by on generated headers and lines.
		/// </summary>
		private string bpartner_id;
		private int terminal_id;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblCurrency;
		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.Label lblReqCode;
		private System.Windows.Forms.Label lblProcessCode;
		private System.Windows.Forms.Label lblQuotationMatrix;
		private string qtnProcessLocalCode;
		private string qt_proc_id;
		private System.ComponentModel.Container components = null;
		
		#endregion

		#region Class Constructors

		public QuotationMatrix()
		{

			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			dataHelper = new DataHelper();
			sqlHelper = new SqlHelper();
			porderOperation = new POrderOperation();
			quoteOperarion = new QuotationOperation();
			porders = new Hashtable();
			quotes = new Hashtable();
			dtQuotations = new DataTable();
			dtQuotationInfo = new DataTable();
			dtQuotationDetail= new DataTable();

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
		
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuotationMatrix));
			this.panelHeader = new System.Windows.Forms.Panel();
			this.dtpProcDate = new System.Windows.Forms.DateTimePicker();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblCurrency = new System.Windows.Forms.Label();
			this.lblType = new System.Windows.Forms.Label();
			this.mskTxtCurrency = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtType = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.mskTxtReqCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblReqCode = new System.Windows.Forms.Label();
			this.mskTxtProcCode = new Pritelor.Next.Windows.Forms.MaskedTextBox();
			this.lblProcessCode = new System.Windows.Forms.Label();
			this.lblQuotationMatrix = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonGenPO = new System.Windows.Forms.Button();
			this.panelMatrix = new System.Windows.Forms.Panel();
			this.mtxQuotes = new Pritelor.Next.Windows.Forms.Matrix();
			this.panelHeader.SuspendLayout();
			this.panelButtons.SuspendLayout();
			this.panelMatrix.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelHeader
			// 
			this.panelHeader.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelHeader.Controls.Add(this.dtpProcDate);
			this.panelHeader.Controls.Add(this.lblDate);
			this.panelHeader.Controls.Add(this.lblCurrency);
			this.panelHeader.Controls.Add(this.lblType);
			this.panelHeader.Controls.Add(this.mskTxtCurrency);
			this.panelHeader.Controls.Add(this.mskTxtType);
			this.panelHeader.Controls.Add(this.mskTxtReqCode);
			this.panelHeader.Controls.Add(this.lblReqCode);
			this.panelHeader.Controls.Add(this.mskTxtProcCode);
			this.panelHeader.Controls.Add(this.lblProcessCode);
			this.panelHeader.Controls.Add(this.lblQuotationMatrix);
			this.panelHeader.Controls.Add(this.groupBox1);
			this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelHeader.Location = new System.Drawing.Point(0, 0);
			this.panelHeader.Name = "panelHeader";
			this.panelHeader.Size = new System.Drawing.Size(706, 94);
			this.panelHeader.TabIndex = 0;
			// 
			// dtpProcDate
			// 
			this.dtpProcDate.CustomFormat = "dd/MMM/yyyy";
			this.dtpProcDate.Enabled = false;
			this.dtpProcDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpProcDate.Location = new System.Drawing.Point(562, 32);
			this.dtpProcDate.Name = "dtpProcDate";
			this.dtpProcDate.Size = new System.Drawing.Size(140, 20);
			this.dtpProcDate.TabIndex = 4;
			// 
			// lblDate
			// 
			this.lblDate.Location = new System.Drawing.Point(516, 36);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new System.Drawing.Size(44, 16);
			this.lblDate.TabIndex = 10;
			this.lblDate.Text = "Fecha:";
			// 
			// lblCurrency
			// 
			this.lblCurrency.Location = new System.Drawing.Point(264, 55);
			this.lblCurrency.Name = "lblCurrency";
			this.lblCurrency.Size = new System.Drawing.Size(48, 16);
			this.lblCurrency.TabIndex = 9;
			this.lblCurrency.Text = "Moneda:";
			// 
			// lblType
			// 
			this.lblType.Location = new System.Drawing.Point(264, 31);
			this.lblType.Name = "lblType";
			this.lblType.Size = new System.Drawing.Size(32, 16);
			this.lblType.TabIndex = 8;
			this.lblType.Text = "Tipo:";
			// 
			// mskTxtCurrency
			// 
			this.mskTxtCurrency.AllowBlank = true;
			this.mskTxtCurrency.AllowQuotes = false;
			this.mskTxtCurrency.ExpErrorMessage = "";
			this.mskTxtCurrency.Expression = "";
			this.mskTxtCurrency.ForceValidation = false;
			this.mskTxtCurrency.Location = new System.Drawing.Point(364, 53);
			this.mskTxtCurrency.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtCurrency.Max = 1.7976931348623157E+308;
			this.mskTxtCurrency.Min = 0;
			this.mskTxtCurrency.Name = "mskTxtCurrency";
			this.mskTxtCurrency.RangeValidator = false;
			this.mskTxtCurrency.ReadOnly = true;
			this.mskTxtCurrency.Size = new System.Drawing.Size(140, 20);
			this.mskTxtCurrency.TabIndex = 3;
			// 
			// mskTxtType
			// 
			this.mskTxtType.AllowBlank = true;
			this.mskTxtType.AllowQuotes = false;
			this.mskTxtType.ExpErrorMessage = "";
			this.mskTxtType.Expression = "";
			this.mskTxtType.ForceValidation = false;
			this.mskTxtType.Location = new System.Drawing.Point(364, 29);
			this.mskTxtType.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtType.Max = 1.7976931348623157E+308;
			this.mskTxtType.Min = 0;
			this.mskTxtType.Name = "mskTxtType";
			this.mskTxtType.RangeValidator = false;
			this.mskTxtType.ReadOnly = true;
			this.mskTxtType.Size = new System.Drawing.Size(140, 20);
			this.mskTxtType.TabIndex = 2;
			// 
			// mskTxtReqCode
			// 
			this.mskTxtReqCode.AllowBlank = true;
			this.mskTxtReqCode.AllowQuotes = false;
			this.mskTxtReqCode.ExpErrorMessage = "";
			this.mskTxtReqCode.Expression = "";
			this.mskTxtReqCode.ForceValidation = false;
			this.mskTxtReqCode.Location = new System.Drawing.Point(112, 53);
			this.mskTxtReqCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtReqCode.Max = 1.7976931348623157E+308;
			this.mskTxtReqCode.Min = 0;
			this.mskTxtReqCode.Name = "mskTxtReqCode";
			this.mskTxtReqCode.RangeValidator = false;
			this.mskTxtReqCode.ReadOnly = true;
			this.mskTxtReqCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtReqCode.TabIndex = 1;
			// 
			// lblReqCode
			// 
			this.lblReqCode.Location = new System.Drawing.Point(12, 55);
			this.lblReqCode.Name = "lblReqCode";
			this.lblReqCode.Size = new System.Drawing.Size(122, 16);
			this.lblReqCode.TabIndex = 4;
			this.lblReqCode.Text = "Código Requisición:";
			// 
			// mskTxtProcCode
			// 
			this.mskTxtProcCode.AllowBlank = true;
			this.mskTxtProcCode.AllowQuotes = false;
			this.mskTxtProcCode.ExpErrorMessage = "";
			this.mskTxtProcCode.Expression = "";
			this.mskTxtProcCode.ForceValidation = false;
			this.mskTxtProcCode.Location = new System.Drawing.Point(112, 29);
			this.mskTxtProcCode.Masked = Pritelor.Next.Windows.Forms.Mask.None;
			this.mskTxtProcCode.Max = 1.7976931348623157E+308;
			this.mskTxtProcCode.Min = 0;
			this.mskTxtProcCode.Name = "mskTxtProcCode";
			this.mskTxtProcCode.RangeValidator = false;
			this.mskTxtProcCode.ReadOnly = true;
			this.mskTxtProcCode.Size = new System.Drawing.Size(140, 20);
			this.mskTxtProcCode.TabIndex = 0;
			// 
			// lblProcessCode
			// 
			this.lblProcessCode.Location = new System.Drawing.Point(12, 31);
			this.lblProcessCode.Name = "lblProcessCode";
			this.lblProcessCode.Size = new System.Drawing.Size(106, 16);
			this.lblProcessCode.TabIndex = 2;
			this.lblProcessCode.Text = "Código Proceso:";
			// 
			// lblQuotationMatrix
			// 
			this.lblQuotationMatrix.Location = new System.Drawing.Point(7, 7);
			this.lblQuotationMatrix.Name = "lblQuotationMatrix";
			this.lblQuotationMatrix.Size = new System.Drawing.Size(120, 14);
			this.lblQuotationMatrix.TabIndex = 0;
			this.lblQuotationMatrix.Text = "Matriz de Cotizaciones";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(120, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(578, 3);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";
			// 
			// panelButtons
			// 
			this.panelButtons.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelButtons.Controls.Add(this.buttonGenPO);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Location = new System.Drawing.Point(0, 454);
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(706, 26);
			this.panelButtons.TabIndex = 1;
			// 
			// buttonGenPO
			// 
			this.buttonGenPO.Location = new System.Drawing.Point(526, 2);
			this.buttonGenPO.Name = "buttonGenPO";
			this.buttonGenPO.Size = new System.Drawing.Size(172, 23);
			this.buttonGenPO.TabIndex = 0;
			this.buttonGenPO.Text = "Generar Ordenes de Compra";
			this.buttonGenPO.Click += new System.EventHandler(this.buttonGenPO_Click);
			// 
			// panelMatrix
			// 
			this.panelMatrix.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panelMatrix.Controls.Add(this.mtxQuotes);
			this.panelMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMatrix.Location = new System.Drawing.Point(0, 94);
			this.panelMatrix.Name = "panelMatrix";
			this.panelMatrix.Padding = new System.Windows.Forms.Padding(8);
			this.panelMatrix.Size = new System.Drawing.Size(706, 360);
			this.panelMatrix.TabIndex = 2;
			// 
			// mtxQuotes
			// 
			this.mtxQuotes.AutoScroll = true;
			this.mtxQuotes.AutoScrollMargin = new System.Drawing.Size(0, 23);
			this.mtxQuotes.AutoScrollMinSize = new System.Drawing.Size(0, 23);
			this.mtxQuotes.BackColor = System.Drawing.Color.LightGray;
			this.mtxQuotes.ColumnHeaderHeight = 30;
			this.mtxQuotes.ColumnHeaderTitleMember = "";
			this.mtxQuotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mtxQuotes.GridLineStyle = Pritelor.Next.Windows.Forms.MatrixGridLineStyle.Solid;
			this.mtxQuotes.InnerCellStyleMember = "";
			this.mtxQuotes.Location = new System.Drawing.Point(8, 8);
			this.mtxQuotes.MatrixStyle = Pritelor.Next.Windows.Forms.MatrixStyle.Grid;
			this.mtxQuotes.Name = "mtxQuotes";
			this.mtxQuotes.NullValue = "0";
			this.mtxQuotes.PreferredInnerColumnWidth = 70;
			this.mtxQuotes.PreferredRowHeight = 20;
			this.mtxQuotes.RowHeaderTitleMember = "";
			this.mtxQuotes.RowHeaderWidth = 70;
			this.mtxQuotes.Size = new System.Drawing.Size(690, 344);
			this.mtxQuotes.TabIndex = 0;
			this.mtxQuotes.InnerCellClick += new Matrix.OnInnerCellClick(this.mtxQuotes_InnerCellClick);
			// 
			// QuotationMatrix
			// 
			this.Controls.Add(this.panelMatrix);
			this.Controls.Add(this.panelButtons);
			this.Controls.Add(this.panelHeader);
			this.Name = "QuotationMatrix";
			this.Size = new System.Drawing.Size(706, 480);
			this.panelHeader.ResumeLayout(false);
			this.panelHeader.PerformLayout();
			this.panelButtons.ResumeLayout(false);
			this.panelMatrix.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Class Methods

		//Default Methods
		private bool GeneratePurchaseOrders()
		{

			// The helper is assigned again on each call, so the operations use the same helper the
			// transaction was begun on, even if it was replaced through the DataHelper property.
			porderOperation.DataHelper = dataHelper;
			quoteOperarion.DataHelper = dataHelper;

			quotes.Clear();
			quotes.Add("@qt_proc_local_code@", this.QuotationProcessLocalCode, "True");
			// The info rows give each supplier's quotation: name, code, warehouse, partner, type,
			// promised date, currency and local code.
			if (quoteOperarion.SearchProcQuotationInfo(quotes))
			{
				dtQuotationInfo = dataHelper.DataTable;
			}
			else
			{
				MessageBox.Show("Se genero un error desconocido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				// Returning false makes buttonGenPO_Click roll back and report an error.
				return false;
			}

			
			foreach (MatrixColumnCheckBox mtxCol in this.mtxQuotes.Columns)
			{

				MatrixCellCollection mtxCells = mtxCol.GetColumnCheckedCells();

				if (mtxCells.Count > 0)
				{

					// A column is tied to its quotation by matching its header text to the "name"
					// column. Single quotes are doubled so the filter expression stays valid. If
					// no row matches, only the warning below is shown, and the loop moves on to
					// the next column.
					DataRow[] filas = dtQuotationInfo.Select("name = '" + mtxCol.ColumnHeaderTitle.Replace("'", "''") + "'");

					if (filas.Length > 0){

						// The sequence value is the order's id and local_id, and it is the suffix
						// of both order codes.
						int pch_order_id = this.sqlHelper.NextValue("sq_pch_orders");

						porders.Clear();
						porders.Add("@pch_order_id@", pch_order_id, "False");
						// Example: quotation code Q1 and order id 57 give "PO-Q1", then today's
						// date as yyMMdd, then "-57".
						porders.Add("@code@", "PO-" + filas[0]["code"].ToString() + System.DateTime.Now.ToString("yyMMdd") + "-" + pch_order_id.ToString(), "True");
						porders.Add("@wrhs_id@", filas[0]["wrhs_id"].ToString(), "False");
						porders.Add("@bpartner_id@", filas[0]["bpartner_id"], "False");
						// The tax flag is "1" only for quotation type "1"; every other type gets
						// "0".
						porders.Add("@tax_id@", (filas[0]["type"].ToString() != "1") ? "0" : "1", "False");
						porders.Add("@description@", "Orden de Compra Generada de Cotización", "True");
						porders.Add("@status@", "1", "False");
						porders.Add("@type@", filas[0]["type"].ToString(), "False");
						porders.Add("@date_ordered@", System.DateTime.Now.ToString("yyyy/MM/dd"), "True");
						// The promised date is parsed from its text with the current culture, then
						// written as yyyy/MM/dd.
						porders.Add("@date_promised@", Convert.ToDateTime(filas[0]["promised_date"].ToString()).ToString("yyyy/MM/dd"), "True");
						porders.Add("@currency_id@", filas[0]["currency_id"].ToString(), "False");
						porders.Add("@updated_by@", this.bpartner_id, "False");
						porders.Add("@created_by@", this.bpartner_id, "False");
						porders.Add("@discount_percent@", "0", "False");
						porders.Add("@discount_amt@", "0", "False");
						porders.Add("@local_id@", pch_order_id, "False");
						// The local code adds the terminal after "PO-". Example: terminal 3 gives
						// "PO-3-Q1", then the date, then "-57". The same string is rebuilt below
						// for the lines and the total update, so the three must stay identical.
						porders.Add("@local_code@", "PO-" + this.terminal_id + "-" + filas[0]["code"].ToString() + System.DateTime.Now.ToString("yyMMdd") + "-" + pch_order_id.ToString(), "True");
						

						if (porderOperation.InsertOrder(porders))
						{

							// The checked cells' row names become a quoted SQL IN list. Example:
							// rows A1 and B'2 give ('A1','B''2'). mtxCells is known to be
							// non-empty, so trimming the trailing comma is safe.
							string pcha_current_products = "";
							foreach (MatrixCell mcell in mtxCells){
								pcha_current_products = pcha_current_products + "'" + mcell.RowName.Replace("'", "''") + "',";															
							}

							pcha_current_products = "("+ pcha_current_products.Substring(0, pcha_current_products.Length - 1) + ")";

							string subQuery = "SELECT quotation_lines.qtln_id, quotation_lines.quotation_id, quotation_lines.product_id, products.code, products.name,";
							subQuery += "quotation_lines.qty_required, quotation_lines.min_qty_by_sup, quotation_lines.unitary_price ";
							subQuery += "FROM quotation_lines INNER JOIN products on (quotation_lines.product_id = products.product_id AND ";								
							// Lines are limited to this supplier's quotation by its local code,
							// and to the checked products by matching products.code against the
							// list.
							subQuery += "products.code in" + pcha_current_products + ") WHERE qtn_local_code = '" + filas[0]["local_code"].ToString().Replace("'", "''") + "'";

							if (dataHelper.Query(subQuery)){
							
								dtQuotationDetail = dataHelper.DataTable;

								if (dtQuotationDetail.Rows.Count > 0){
								
									foreach (DataRow filasDetail in dtQuotationDetail.Rows){
										
										// Each line takes its own sequence id, which also serves
										// as line_index and ends its local code.
										int pch_order_line_id = this.sqlHelper.NextValue("sq_pch_order_lines");

										porders.Clear();
										porders.Add("@pch_order_line_id@", pch_order_line_id, "False");
										porders.Add("@pch_order_id@", pch_order_id, "False");
										porders.Add("@type@", "1", "False");
										porders.Add("@tax_id@", (filas[0]["type"].ToString() != "1") ? "0" : "1", "False");
										porders.Add("@status@", "0", "False");
										porders.Add("@date_promised@", Convert.ToDateTime(filas[0]["promised_date"].ToString()).ToString("yyyy/MM/dd"), "True");
										porders.Add("@date_ordered@", System.DateTime.Now.ToString("yyyy/MM/dd"), "True");
										porders.Add("@product_id@", filasDetail["product_id"].ToString(), "False");
										// The ordered quantity is the quantity required in the
										// quotation, not the supplier's minimum.
										porders.Add("@qty_ordered@", filasDetail["qty_required"].ToString(), "False");
										porders.Add("@qty_reserved@", "0", "False");
										porders.Add("@line_index@", pch_order_line_id, "False");
										porders.Add("@created_by@", this.bpartner_id, "False");
										porders.Add("@updated_by@", this.bpartner_id, "False");
										porders.Add("@price_actual@", filasDetail["unitary_price"], "False");
										porders.Add("@discount_percent@", "0", "False");
										porders.Add("@discount_amt@", "0", "False");
										porders.Add("@general_discount_per@", "0", "False");
										porders.Add("@general_discount_amt@", "0", "False");
										porders.Add("@po_local_code@", "PO-" + this.terminal_id + "-" + filas[0]["code"].ToString() + System.DateTime.Now.ToString("yyMMdd") + "-" + pch_order_id.ToString(), "True");
										porders.Add("@line_local_code@", "POLN-PO-" + this.terminal_id + "-" + filas[0]["code"].ToString() + System.DateTime.Now.ToString("yyMMdd") + "-" + pch_order_id.ToString() + "-" + pch_order_line_id, "True");

										// Tax is the rate of tax 1, the line's tax, on price times
										// quantity, only when the supplier type is "1". Example:
										// price 10, quantity 4, type "1" and 16% give tax 6.40 and
										// total 46.40; any other type gives tax 0 and total 40.00.
										double pch_order_line_TAX = (filas[0]["type"].ToString() != "1") ? 0.00 : (Convert.ToDouble(filasDetail["unitary_price"].ToString()) * Convert.ToDouble(filasDetail["qty_required"].ToString()) * Convert.ToDouble(dataHelper.QueryScalar("Select tax_percent from taxes where tax_id = 1")));
										double pch_order_line_TOTAL = Convert.ToDouble(filasDetail["unitary_price"].ToString()) * Convert.ToDouble(filasDetail["qty_required"].ToString()) + pch_order_line_TAX;
										
										porders.Add("@total@", pch_order_line_TOTAL, "False");
										porders.Add("@tax_amt@", pch_order_line_TAX, "False");

										// A failed line throws; buttonGenPO_Click rolls back the
										// header and the earlier lines.
										if (!porderOperation.InsertPOrderLine(porders))
											throw new Exception("Error de insercion de detalle de PO");
										
									}

									// The header totals are summed back from the lines just
									// inserted, within the same transaction. Those are quantity
									// times price, tax and total.
									string subQueryRecalc = "SELECT pch_order_id, sum(qty_ordered*price_actual), sum(tax_amt), sum(total) FROM pch_order_lines WHERE pch_order_id = " + pch_order_id.ToString() + " GROUP BY pch_order_id";

									if (dataHelper.Query(subQueryRecalc))
									{

										if (dataHelper.Next())
										{
											porders.Clear();
											// The unaliased aggregate columns are read as "sum",
											// "sum1" and "sum2", so these names must match what
											// the database returns for them.
											porders.Add("@subtotal@", dataHelper.FieldValue("sum").ToString(), "False");
											porders.Add("@tax_amt@", dataHelper.FieldValue("sum1").ToString(), "False");
											porders.Add("@grand_total@", dataHelper.FieldValue("sum2").ToString(), "False");
											// The line count is the number of detail rows inserted
											// above.
											porders.Add("@total_lines@", dtQuotationDetail.Rows.Count, "False");
											porders.Add("@pch_order_id@", pch_order_id, "False");
											porders.Add("@updated_by@", this.bpartner_id, "False");
											porders.Add("@local_code@", "PO-" + this.terminal_id + "-" + filas[0]["code"].ToString() + System.DateTime.Now.ToString("yyMMdd") + "-" + pch_order_id.ToString(), "True");
										}

										porderOperation.UpdatePOrderTotal(porders);

									}
									else
									{
										// The throw reaches buttonGenPO_Click, which rolls back
										// everything from this generation.
										throw new Exception("Error de recalculo.");
									}

								}
								else
								{
									throw new Exception("Error de consulta de productos.");
								}							
							
							}
							else
							{
								throw new Exception("Error de consulta de productos.");
							}

						}
						else
						{
							throw new Exception("Error PO Header.");
						}

					}
					else
					{
						MessageBox.Show("Se genero un error desconocido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}


					// This runs for every column with checked cells, whether or not an order was
					// written for it.
					foreach (MatrixCell mcell in mtxCells){

						string ColName = mcell.ColumnName;
						string RowName = mcell.RowName;
						string Price = mcell.InnerCells["price"].InnerCellValue.ToString();
					}

				}
			}

			// Reaching this point means every matched column was written without a throw.
			return true;
		}

		//Public Methods
		public bool LoadMatrix(string qt_proc_local_code)
		{

			try
			{
				// The process code is passed as a parameter of the quote search. The result rows
				// feed the grid directly.
				quotes.Clear();
				quotes.Add("@qt_proc_local_code@", qt_proc_local_code, "True");
				quoteOperarion.DataHelper = dataHelper;

				if (quoteOperarion.SearchAllQuotesDetailsFromProcess(quotes))
				{
					dtQuotations = dataHelper.DataTable;

					// The columns named here must exist in the search result. product_code labels
					// rows, supplier_name labels columns, and price styles the inner cells.
					this.mtxQuotes.RowHeaderTitleMember = "product_code";
					this.mtxQuotes.RowHeaderWidth = 120;
					this.mtxQuotes.ColumnHeaderTitleMember = "supplier_name";
					this.mtxQuotes.PreferredInnerColumnWidth = 120;
					this.mtxQuotes.InnerCellStyleMember = "price";
					// Check style gives the checkbox columns and cells that GeneratePurchaseOrders
					// reads.
					this.mtxQuotes.MatrixStyle = Pritelor.Next.Windows.Forms.MatrixStyle.Check;

					this.mtxQuotes.DataSource = dtQuotations;
					this.mtxQuotes.Display();

					return true;
				}
				else
				{
					MessageBox.Show("Se genero un error desconocido.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

			}
			catch (Exception er)
			{
				// Any exception returns false with no message shown.
				er.ToString();
				return false;
			}
			
		}

		#endregion

		#region Class Events

		private void buttonGenPO_Click(object sender, EventArgs e)
		{
			
			try
			{
				// The orders are written in one transaction: exceptions thrown during generation
				// are caught here without a message, and no order of this generation stays.
				dataHelper.Begin();
				if (this.GeneratePurchaseOrders() && dataHelper.Commit())
					MessageBox.Show("Se generaron con exito las Ordenes de Compra.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				else
				{
					dataHelper.Rollback();
					MessageBox.Show("Se genero un error al intentar crear las Ordenes de Compra.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception er)
			{
				er.ToString();
				dataHelper.Rollback();
			}
				
		
		}

		/// <summary>
		/// Cells whose value is "0" are kept from being checked. That is also the grid's NullValue,
		/// so a supplier with no price for a product cannot be picked for an order.
		/// </summary>
		private void mtxQuotes_InnerCellClick(MatrixInnerCell innerCell)
		{
			try
			{
				// The type is compared by its full name, so only that exact class matches, not a
				// subclass.
				if (innerCell.GetType().ToString() == "Pritelor.Next.Windows.Forms.MatrixInnerCellCheckBox"){
			
					Pritelor.Next.Windows.Forms.MatrixInnerCellCheckBox checkbox = (Pritelor.Next.Windows.Forms.MatrixInnerCellCheckBox)innerCell;
					if (innerCell.InnerCellValue.ToString() == "0"){
						checkbox.AutoChecked = false;
					}
				}
			}
			catch (Exception er)
			{
				er.ToString();
			}

			
		}

		#endregion

		#region Class Properties

		/// <summary>
		/// Read by GeneratePurchaseOrders to find the process's quotations. It must be set before
		/// the generate button is used.
		/// </summary>
		public string QuotationProcessLocalCode
		{

			get
			{
				return this.qtnProcessLocalCode;
			}
			set
			{
				this.qtnProcessLocalCode = value;
			}

		}

		/// <summary>
		/// Inserted into every local code of generated headers and lines.
		/// </summary>
		public int terminalID
		{
			get
			{
				return this.terminal_id;
			}
			set
			{
				this.terminal_id = value;
			}
		}

		public Pritelor.Api.Database.DataHelper DataHelper
		{

			get
			{
				return this.dataHelper;
			}
			// Replacing the helper changes the connection and transaction used by every later
			// query and operation in this control.
			set
			{
				this.dataHelper = value;
			}

		}

		/// <summary>
		/// Supplies the sequence values used as order and line ids.
		/// </summary>
		public Pritelor.Api.Database.SqlHelper SqlHelper
		{
			get
			{
				return this.sqlHelper;
			}
			set
			{
				this.sqlHelper = value;
			}
		}

		public string QuotationProcess
		{
			get
			{
				return this.qt_proc_id;
			}
			set
			{
				this.qt_proc_id = value;
			}
		}

		public string ProcessCode
		{
			get
			{
				return this.mskTxtProcCode.Text;
			}
			set
			{
				this.mskTxtProcCode.Text = value;
			}
		}

		public string ReqCode
		{
			get
			{
				return this.mskTxtReqCode.Text;
			}
			set
			{
				this.mskTxtReqCode.Text = value;
			}
		}

		public string ProcType
		{
			get
			{
				return this.mskTxtType.Text;
			}
			set
			{
				this.mskTxtType.Text = value;
			}
		}

		public string ProcCurrency
		{
			get
			{
				return this.mskTxtCurrency.Text;
			}
			set
			{
				this.mskTxtCurrency.Text = value;
			}
		}

		/// <summary>
		/// Read back as dd/MMM/yyyy. The setter hands the text to the picker to parse.
		/// </summary>
		public string ProcDate
		{
			get
			{
				return this.dtpProcDate.Value.ToString("dd/MMM/yyyy");
			}
			set
			{
				this.dtpProcDate.Text = value;
			}
		}

		public string BusinessPartner
		{
			get
			{
				return this.bpartner_id;
			}
			set
			{
				this.bpartner_id = value;
			}
		}

		#endregion

	}
}
