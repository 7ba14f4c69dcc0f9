/*
 * Prepares a point-of-sale closing form and computes its closing preview. InitializeControls reads
 * the POS, store and user from the session, fills the lookup combos, picks a default date range,
 * and may run the preview at once through btnClosing_Click. btnClosing_Click builds a placeholder
 * Hashtable from the combos and date pickers, then runs a fixed series of closing queries. After
 * each query it reads the result from the shared DataHelper before issuing the next, so every call
 * must stay paired with its read, in order. The results fill the payments, products, totals and
 * summary grids, and a final cash query is compared with the expected amount to set lblMessage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Suite.Core;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Notifiers;
using Pritelor.Next.Windows.Forms;
using Pritelor.Next.Collections;

using System.ComponentModel;

namespace Pritelor.Suite.Erp.Forms
{
	#region Clase base

	public partial class ClosingStdForm : TemplateForm
	{
        #region Constructor

		/// <summary>
		/// Releases the designer's component container only on an explicit dispose, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Runs after the base setup. It gives closing and denom the form's DataHelper, so their
        /// queries and this form's reads share one result cursor.
        /// </summary>
        protected override void InitializeControls()
		{
			base.InitializeControls();

			closing.DataHelper = DataHelper;
			denom.DataHelper = DataHelper;

			posID   = Convert.ToInt32(AppSession.EnvVariables["posID"].ToString());
			storeID = Convert.ToInt32(AppSession.EnvVariables["storeID"].ToString());

			// A "userId" session variable takes precedence over the logged-in user, so the preview
			// can be opened on behalf of another user.
			if (AppSession.Variables.Contains("userId"))
				userID = Convert.ToInt32(AppSession.Variables["userId"]);
			else
				userID = Convert.ToInt32(AppSession.UserId.ToString());

			storeName  = (DataHelper.QueryScalar("Select name from stores where store_id=" + storeID)).ToString();
			posName    = (DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + posID)).ToString();

			SqlHelper.ComboBox(cmbPOSClosing,"point_of_sales", "pos_id", "name", null, null, "ORDER BY pos_id");
			SqlHelper.ComboBox(cmbPOS,"point_of_sales", "pos_id", "name", null, null, "ORDER BY pos_id");
			SqlHelper.ComboBox(cmbStore,"stores", "store_id", "name", null, null, "ORDER BY store_id");
            SqlHelper.ComboBox(cmbTypeOfPayment,"payment_type", "payment_type_id", "name", null, null, "ORDER BY payment_type_id");
            SqlHelper.ComboBox(cmbPaymentType, "payment_type", "payment_type_id", "name", null, null, "ORDER BY payment_type_id");

            // When petty cash is enabled, both payment-type combos are rebound to a copy of their
            // items plus one extra "Caja Chica" entry with value 0. The foreach cast requires the
            // items to be DataRowView, so this must run after SqlHelper.ComboBox has bound
            // cmbPaymentType. The new columns are untyped, so every value is stored as a string
            // and the extra entry's value becomes "0". Both combos receive the same table
            // instance.
            if (Convert.ToInt32(ThemeConfig.GetValue("pettyCashEnable", typeof(System.Int32))) > 0)
            {
                DataTable dtCatPay = new DataTable();
                DataRow newR;
                dtCatPay.Columns.Add("value");
                dtCatPay.Columns.Add("key");
                foreach (DataRowView item in cmbPaymentType.Items)
                {
                    newR = dtCatPay.NewRow();
                    newR["key"] = item.Row.ItemArray[1];
                    newR["value"] = item.Row.ItemArray[0];
                    dtCatPay.Rows.Add(newR);
                }
                newR = dtCatPay.NewRow();
                newR["key"] = "Caja Chica";
                newR["value"] = 0;
                dtCatPay.Rows.Add(newR);
                cmbPaymentType.DataSource = dtCatPay;
                cmbTypeOfPayment.DataSource = dtCatPay;
            }
			SqlHelper.ComboBox(cmbUser,"users", "usr_id", "name", null, null, "ORDER BY usr_id");
			SqlHelper.ComboBox(cmbUserSearch,"users", "usr_id", "name", null, null, "ORDER BY usr_id");

			// Preselects the session's store, POS and user, but only in combos that actually
			// loaded rows.
			if(cmbStore.Items.Count > 0)
				cmbStore.SelectedValue = storeID;
			
			if(cmbPOSClosing.Items.Count > 0)
				cmbPOSClosing.SelectedValue = posID;

			if(cmbPOS.Items.Count > 0)
				cmbPOS.SelectedValue = posID;

			if(cmbUser.Items.Count > 0)
				cmbUser.SelectedValue = userID;

			if(cmbUserSearch.Items.Count > 0)
				cmbUserSearch.SelectedValue = userID;

			// The start date defaults to today at midnight. It is then replaced by the latest
			// date_to of the closings for cmbPOS. If that lookup fails in any way, such as no
			// closings or no selected POS, the midnight default stays.
			dteFrom.Value 		= Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
			try
			{
				dteFrom.Value = Convert.ToDateTime(DataHelper.QueryScalar("select max(date_to) from closings WHERE pos_id = '" + Convert.ToInt32(cmbPOS.SelectedValue.ToString()) + "'"));
			}catch{}
			try 
			{
				// With ActualDate set to "true", the end date is the database's current timestamp.
				// Otherwise, or if either step throws, it is today at 23:59:59.
				if(ThemeConfig.GetValue("ActualDate").ToString()=="true")
					dteTo.Value = Convert.ToDateTime(DataHelper.QueryScalar("select localtimestamp"));
				else 
					dteTo.Value 		= Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));
			}
			catch
			{
				dteTo.Value 		= Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));
			}

			tabControlContent.SelectedTab = tabPageDetail;
			
			panelComments.Visible = true;
			// The comment box and its label are shown only when visibleComment is positive; the
			// panel itself is always shown.
			if(Convert.ToInt32(ThemeConfig.GetValue("visibleComment", typeof(System.Int32))) >0)
			{
				mskComments.Visible = true;
				label6.Visible = true;
			}
			// Without canCancel, the user cannot cancel, run the closing button, or close the
			// window from its title bar.
			if(!canCancel)
			{
				btnCancel.Enabled = false;
				btnClosing.Enabled = false;
				this.ControlBox = false;
			}

            // Decides whether btnClosing_Click builds the taxed, untaxed, advance and commission
            // breakdown or only a single "Total Final" row.
            showTotals = Convert.ToBoolean(ThemeConfig.GetValue("ShowTaxedAndUnTaxedTotals", typeof(string)));

            // Runs the preview with the default dates and POS just set above, before the POS combo
            // is locked.
            if (ClosingOnOpen)
            {
                btnClosing_Click(null, null);
            }
            cmbPOSClosing.Enabled = false;

            ShowButtonAdd = false;
            ShowButtonDelete = false;
            ShowButtonEdit = false;

            // A drill-down id other than empty or "0" runs the search and opens the detail of the
            // first result row, if the search returned any.
            if (this.DrillDownId != null && this.DrillDownId.Length > 0 && this.DrillDownId != "0")
            { 
                this.buttonSearch_Click(null, null);
                if (this.dataGridResult.VisibleRowCount > 0)
                {
                    this.dataGridResult.CurrentRowIndex = 0;
                    this.buttonDetail_Click(null, null);
                }
            }
        }

		#endregion

		#region Events 

		/// <summary>
		/// Recomputes the whole preview. The third argument of each Hashtable.Add is "True" for
		/// date values and "False" for ids. A selected value of "-1" leaves that filter out.
		/// </summary>
		public void btnClosing_Click(object sender, EventArgs e)
		{
			Hashtable prmtrs  = new Hashtable();
			Hashtable advancePaymentParams = new Hashtable();
			intTotalAnticipo = 0;

			if(cmbPOSClosing.SelectedValue.ToString() != "-1")
				prmtrs.Add("@pos_id@", cmbPOSClosing.SelectedValue.ToString(), "False");
			
			if(cmbPaymentType.SelectedValue.ToString() != "-1")
				prmtrs.Add("@payment_type_id@", cmbPaymentType.SelectedValue.ToString(), "False");

			// Both spellings of the from-date placeholder get the same value. When the box is
			// unchecked, only the lowercase spelling is set.
			if(dteFrom.Checked)
			{
				prmtrs.Add("@ordered_dateFrom@", dteFrom.Value.ToString("yyyy/MM/dd HH:mm:ss"), "True");
				prmtrs.Add("@ordered_datefrom@", dteFrom.Value.ToString("yyyy/MM/dd HH:mm:ss"), "True");
			}
			else
			{
				// Without a from date, the range starts at the last closing's date_to, over all
				// closings when the POS is "-1". With no earlier closing, it starts at
				// DateTime.MinValue, formatted as 0001/01/01 00:00:00.
				string from = "";
				if(DataHelper.Query("SELECT max(date_to) as ultfec FROM closings" + (cmbPOSClosing.SelectedValue.ToString() != "-1" ? " WHERE pos_id = '" + Convert.ToInt32(cmbPOSClosing.SelectedValue.ToString()) + "'" : "")) && DataHelper.Next())
					from = ((DataHelper.FieldValue("ultfec")).ToString() != "" ? Convert.ToDateTime(DataHelper.FieldValue("ultfec")).ToString("yyyy/MM/dd HH:mm:ss") : DateTime.MinValue.ToString("yyyy/MM/dd HH:mm:ss"));
				prmtrs.Add("@ordered_datefrom@", from, "True");
			}

			if(dteTo.Checked)
			{
				prmtrs.Add("@ordered_dateTo@", dteTo.Value.ToString("yyyy/MM/dd HH:mm:ss"), "True");
				prmtrs.Add("@ordered_dateto@", dteTo.Value.ToString("yyyy/MM/dd HH:mm:ss"), "True");
			}
			else
				prmtrs.Add("@ordered_dateto@", DateTime.MaxValue.ToString("yyyy/MM/dd HH:mm:ss"), "True");

			closing.GetFirstLast(prmtrs);

			// Both labels are updated only when First and Last are both non-null; otherwise they
			// keep their previous text.
			if(DataHelper.Next() && DataHelper.FieldValue("Last") != System.DBNull.Value && DataHelper.FieldValue("First") != System.DBNull.Value)
			{
				lblLast.Text    = (DataHelper.FieldValue("Last")).ToString();
				lblFirst.Text   = (DataHelper.FieldValue("First")).ToString();
			}

			closing.GetTransactions(prmtrs);
			
			if(DataHelper.Next())
			{
				lblTrans.Text   = (DataHelper.FieldValue("Transactions")).ToString();
			}

			closing.GetPayments(prmtrs);
			dataTablePayments = DataHelper.DataTable;

			double salidas = 0;
			double entradas = 0;
			// Column 3 is overwritten with pesosValue for payment type 1 and with dllsValue for
			// currency 2. The type-1 row's sum is then adjusted only by outflow and inflow rows
			// met earlier in the loop. Example: "Salidas de caja" 150, then type 1 at 1000, then
			// "Entradas a caja" 50 gives 850 for type 1.
			for(int i = 0; i < dataTablePayments.Rows.Count; i++)
			{
				if (dataTablePayments.Rows[i]["payment_type_id"].ToString() == "1")
					dataTablePayments.Rows[i][3] = pesosValue;
				
				if (dataTablePayments.Rows[i]["currency_id"].ToString() == "2")
					dataTablePayments.Rows[i][3] = dllsValue;
				
				if (dataTablePayments.Rows[i]["name"].ToString().Contains("Salidas de caja"))
				{
					salidas = Convert.ToDouble(dataTablePayments.Rows[i]["sum"]);
				}

				if (dataTablePayments.Rows[i]["name"].ToString().Contains("Entradas a caja"))
				{
					entradas = Convert.ToDouble(dataTablePayments.Rows[i]["sum"]);
				}

				if (dataTablePayments.Rows[i]["payment_type_id"].ToString() == "1")
				{
					dataTablePayments.Rows[i]["sum"] = Convert.ToDouble(dataTablePayments.Rows[i]["sum"]) - salidas + entradas;
				}

			}

			// Columns 1, 2 and 4 are locked, leaving column 3 editable for the amounts filled
			// above.
			dataTablePayments.Columns[1].ReadOnly = true; 
			dataTablePayments.Columns[2].ReadOnly = true; 
			dataTablePayments.Columns[4].ReadOnly = true;

			dgdPayments.DataSource = dataTablePayments;
			dgdPayments.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdPayments.SetColumnNames();

			// A blind closing hides the computed sums by giving that column zero width.
			if(blindClosing)
				dgdPayments.SetColumnSize("sum", 0);
			// Lets the form repaint the payments grid before the next series of queries runs.
			Application.DoEvents();

			closing.GetMaxDateClosings(prmtrs);

			int last_order_id = 0;  //se iguala en 0, para que traiga todos los anticipos de los pedidos del cierre actual(buscara que no tengan el order_id mayor de un pedido)

			// If either the max date or the max order id is null, advances are searched up to
			// DateTime.MaxValue with last_order_id left at 0.
			if(DataHelper.Next() && DataHelper.FieldValue("fechamaxima") != System.DBNull.Value && DataHelper.FieldValue("order_id_max") != System.DBNull.Value)
			{
				datFechaHasta = Convert.ToDateTime(DataHelper.FieldValue("fechamaxima")).ToString("yyyy/MM/dd HH:mm:ss");
				last_order_id = Convert.ToInt32((DataHelper.FieldValue("order_id_max")).ToString());
			}
			else
				datFechaHasta = DateTime.MaxValue.ToString("yyyy/MM/dd HH:mm:ss");
			
			if(cmbPOSClosing.SelectedValue.ToString() != "-1")
				advancePaymentParams.Add("@pos_id@", cmbPOSClosing.SelectedValue.ToString(), "False");

			advancePaymentParams.Add("@date_to@", datFechaHasta, "True");
			advancePaymentParams.Add("@last_order_id@", last_order_id, "False");

			// Each row's column 3 is negated, so 250 becomes "-250.00". The array is reused, so
			// only the last row's values are added to the payments table, and only when that value
			// is non-zero.
			if(closing.GetTotalAbonoAnticipos(advancePaymentParams))
			{
				totalAnticipoAbonoTable = DataHelper.DataTable.Copy();
				valAntAbono = new object[totalAnticipoAbonoTable.Columns.Count];

				double valFormateadoAbono = 0;

				foreach(DataRow row in totalAnticipoAbonoTable.Rows)
				{
					valFormateadoAbono = Convert.ToDouble(row[3].ToString()) * -1;  //es cantidad negativa por ser anticipo

					valAntAbono[0] = "1";
					valAntAbono[1] = row[0];
					valAntAbono[2] = valFormateadoAbono.ToString("N2");
					valAntAbono[3] = "0";
				}
				if (totalAnticipoAbonoTable.Rows.Count > 0 && valFormateadoAbono != 0)
				{
					((DataView)dgdPayments.DataSource).Table.Rows.Add(valAntAbono);
				}

			}

			dgdPayments.AllowNewRow = false;
			// Removing style 0 shifts the rest down, so RemoveAt(3) drops the style that was at
			// position 4. The original positions 1 and 2 become read-only, and position 3 stays
			// editable.
			dgdPayments.TableStyles[0].GridColumnStyles.RemoveAt(0);
			dgdPayments.TableStyles[0].GridColumnStyles.RemoveAt(3);

			dgdPayments.TableStyles[0].GridColumnStyles[0].ReadOnly = true;
			dgdPayments.TableStyles[0].GridColumnStyles[1].ReadOnly = true;
			dgdPayments.TableStyles[0].GridColumnStyles[2].ReadOnly = false;

			closing.GetProducts(prmtrs);
			// The copy lets the totals code below read the products table independently of later
			// queries on DataHelper.
			dataTableProducts = DataHelper.DataTable.Copy(); 
			dgdProducts.DataSource = dataTableProducts;
			dgdProducts.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdProducts.SetColumnNames();
			dgdProducts.SetColumnSizes();
			if(blindClosing)
				dgdProducts.SetColumnSize("sum1", 0);

			closing.GetTotalPayments(prmtrs);
			dataTableTotal = DataHelper.DataTable;

			// Saving is allowed only when the payment totals query returned rows.
			if(dataTableTotal.Rows.Count > 0 )
				canSave = true;
			else 
				canSave = false;

			double valTotal = 0;
			double valPayment = 0;
			double valTip = 0;
			
			// Sums the tips, the totals and the ttotal column into a "Total" row. Its cash cell
			// starts as "0.0" and is filled with the counted cash further down.
			for (int i = 0; i < dataTableTotal.Rows.Count; i++)
			{
				valTip += Convert.ToDouble(dataTableTotal.Rows[i]["propinas"]);
				valTotal += Convert.ToDouble(dataTableTotal.Rows[i]["total"]);
				valPayment += Convert.ToDouble(dataTableTotal.Rows[i]["ttotal"]);
			}

			object[] total   = new object[dataTableTotal.Columns.Count];
			total[0] = "Total";
			total[1] = valTotal;
			total[2] = "0.0";
			total[3] = valTip.ToString();
			total[4] = valPayment.ToString();
			
			if (dataTableTotal.Rows.Count > 0)
				dataTableTotal.Rows.Add(total);
			
			dgdTotalPayments.DataSource = dataTableTotal;
			dgdTotalPayments.ColumnHashTable = DataHelper.ColumnHashTable;
			dgdTotalPayments.SetColumnNames();
			dgdTotalPayments.SetColumnSizes();
			if(blindClosing)
			{
				dgdTotalPayments.SetColumnSize("total", 0);
				dgdTotalPayments.SetColumnSize("ttotal", 0);
			}

			// In the breakdown, each query adds one row below the taxed subtotals. Each foreach
			// keeps only its last row's values. The row is added even when the query returned
			// nothing, which leaves its cells empty.
			if(showTotals)
			{
				closing.GetSubtotalTaxedProducts(prmtrs);
				subtotalTable = DataHelper.DataTable.Copy();
				dgdTotalProducts.DataSource = subtotalTable;
				dgdTotalProducts.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdTotalProducts.SetColumnNames();
				dgdTotalProducts.SetColumnSizes();

				closing.GetTotalUnTaxedProducts(prmtrs);
				unTaxedDTable = DataHelper.DataTable.Copy();
				object[] TotalUnTaxed = new object[unTaxedDTable.Columns.Count];
				foreach (DataRow row in unTaxedDTable.Rows)
				{
					TotalUnTaxed[0] = row[0].ToString();
					TotalUnTaxed[1] = row[1].ToString();
					TotalUnTaxed[2] = row[2].ToString();
					TotalUnTaxed[3] = row[3].ToString();
				}
				((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(TotalUnTaxed);
				dgdTotalProducts.SetColumnSize(0, 110);

				closing.GetTotalTaxedProducts(prmtrs);
				totalTaxedTable = DataHelper.DataTable;
				object[] TotalTaxed = new object[totalTaxedTable.Columns.Count];
				foreach (DataRow row in totalTaxedTable.Rows)
				{
					TotalTaxed[0] = row[0].ToString();
					TotalTaxed[1] = row[1].ToString();
					TotalTaxed[2] = row[2].ToString();
					TotalTaxed[3] = row[3].ToString();
				}
				((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(TotalTaxed);
				dgdTotalProducts.SetColumnSize(0, 110);

				closing.GetTaxAmountProducts(prmtrs);
				taxAmtTable = DataHelper.DataTable.Copy();
				object[] TaxedAmount = new object[taxAmtTable.Columns.Count];
				foreach (DataRow row in taxAmtTable.Rows)
				{
					TaxedAmount[0] = row[0].ToString();
					TaxedAmount[1] = row[1].ToString();
					TaxedAmount[2] = row[2].ToString();
					TaxedAmount[3] = row[3].ToString();
				}
				((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(TaxedAmount);
				dgdTotalProducts.SetColumnSize(0, 110);

				// The total of orders with advances comes from the last row's column 3, and counts
				// as 0 when that cell is blank.
				if(closing.GetTotalOrdersAdvancePayments(prmtrs))
				{
					totalAnticipoPedidosTable = DataHelper.DataTable.Copy();
					foreach (DataRow row in totalAnticipoPedidosTable.Rows)
					{
						if(row[3].ToString() != "")
							intTotalPedidoConAnticipos = Convert.ToSingle(row[3].ToString());
						else
							intTotalPedidoConAnticipos = 0;
					}
				}

				valAnt = null;
				// The amount still owed is orders with advances minus advances paid. Example: 500
				// minus 300 is written as "200.00" in valAnt[3]. The "total por pagar" row appears
				// only when this is positive, but valAnt stays set, so the final total below still
				// subtracts it.
				if(closing.GetTotalAdvancePayments(prmtrs))
				{
					totalAnticipoTable = DataHelper.DataTable.Copy();
					if(totalAnticipoTable.Rows.Count > 0)
					{
						valAnt = new object[totalAnticipoTable.Columns.Count];

						foreach (DataRow row in totalAnticipoTable.Rows)
						{
							valAnt[0] = "total por pagar";
							valAnt[1] = row[1];
							valAnt[2] = row[2];
							if(row[3].ToString()!="")
								intTotalAnticipo = Convert.ToSingle(row[3].ToString());
							else
								intTotalAnticipo = 0;
						}
						totalAnticipoTable.Rows[0][3] = intTotalPedidoConAnticipos - intTotalAnticipo;
						valAnt[3] = Convert.ToSingle(totalAnticipoTable.Rows[0][3]).ToString("N2");										
					}
					if(valAnt != null && intTotalPedidoConAnticipos - intTotalAnticipo > 0 )
					{
						((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(valAnt);
						dgdTotalProducts.SetColumnSize(0, 110);
					}
				
				}

				closing.GetTotalProducts(prmtrs);
				dataTable = DataHelper.DataTable.Copy();
				object[] Total = new object[dataTable.Columns.Count];
				// When row[3] is blank, totalfinal keeps whatever value it already held, and that
				// value is shown.
				foreach (DataRow row in dataTable.Rows)
				{
					Total[0] = row[0].ToString();
					Total[1] = row[1].ToString();
					Total[2] = row[2].ToString();

					// The final total subtracts the pending advance in valAnt[3]. Example: 1200
					// minus 200.00 gives 1,000.00. The pending advance counts as 0 if
					// this run found no advances.
					if (row[3].ToString() != "")
						totalfinal = Convert.ToSingle(row[3].ToString()) - (valAnt != null ? Convert.ToSingle(valAnt[3].ToString()) : 0);
					Total[3] = totalfinal.ToString("N2");
				}
				((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(Total);
				dgdTotalProducts.SetColumnSize(0, 110);


				// Adds the commission figures as the last summary row, using the same
				// last-row-wins copy as the rows above.
				closing.GetTotalComisions(prmtrs);
				totalComisionTable = DataHelper.DataTable.Copy();
				object[] Comisions = new object[totalComisionTable.Columns.Count];
				foreach (DataRow row in totalComisionTable.Rows)
				{
					Comisions[0] = row[0].ToString();
					Comisions[1] = row[1].ToString();
					Comisions[2] = row[2].ToString();
					Comisions[3] = row[3].ToString();
				}
				((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(Comisions);
				dgdTotalProducts.SetColumnSize(0, 110);

			}
			else
			{ 
				closing.GetTotalProducts(prmtrs);

				// Without the breakdown, a single "Total Final" row sums the products' sum and
				// sum1 columns over all rows. Example: sum1 values 100 and 250 give 350 in column
				// 3, which the cash comparison below reads from dataTable.
				DataTable taxedTable = new DataTable();
				taxedTable.Columns.Add("total");
				taxedTable.Columns.Add("nothing");
				taxedTable.Columns.Add("sum");
				taxedTable.Columns.Add("sum1");
				DataRow newRow = taxedTable.NewRow();
				newRow["total"] ="Total Final";
				newRow["nothing"] = "-";
				newRow["sum"] = dataTableProducts.Compute("SUM(sum)", "");
				newRow["sum1"] = dataTableProducts.Compute("SUM(sum1)", "");
				taxedTable.Rows.Add(newRow);
				dataTable =taxedTable.Copy();
				dgdTotalProducts.DataSource = taxedTable;
				dgdTotalProducts.ColumnHashTable = DataHelper.ColumnHashTable;
				dgdTotalProducts.SetColumnNames();
				dgdTotalProducts.SetColumnSizes();
			}
			
			if(blindClosing)
			{
				dgdTotalProducts.SetColumnSize("sum1", 0);
			}

			decimal diferencia=0;
			decimal totFinal=0;
			lblMessage.Text = "";

			// The cash query uses the session's POS rather than the combo, and takes dates only
			// from checked pickers, rounded to whole minutes (:00 start, :59 end).
			prmtrs = new Hashtable();
			prmtrs.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");
			if(dteFrom.Checked) 
				prmtrs.Add("@dateFrom@", dteFrom.Value.ToString("yyyy/MM/dd HH:mm:00"), "True");
			if(dteTo.Checked) 
				prmtrs.Add("@dateTo@", dteTo.Value.ToString("yyyy/MM/dd HH:mm:59"), "True");

			totFinal = closing.GetTotalCash(prmtrs);
			try
			{
				// Writes the counted cash into the "Total" row appended above. An empty totals
				// table makes the index -1, and that error is ignored.
				dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][2] = totFinal;
			}
			catch { }

			// A missing or unparsable setting leaves the difference message off.
			bool ShowMessageOnClosing = false;
			try
			{ 
				ShowMessageOnClosing = Convert.ToBoolean(ThemeConfig.GetValue("ShowDiferencesOnClosing"));
			}
			catch { }

			// The non-short-circuit & evaluates both counts and requires both tables to have rows.
			// The expected amount is column 3 of dataTable's first row. Example: expected 1000
			// with cash 950 reports 50 against; with cash 1100 it reports 100 in favour. Equal
			// amounts leave lblMessage empty.
			if(Convert.ToBoolean(dataTable.Rows.Count) & Convert.ToBoolean(dataTableProducts.Rows.Count))
			{
				if (ShowMessageOnClosing)
				{
					diferencia = Math.Abs(Convert.ToDecimal(dataTable.Rows[0].ItemArray[3].ToString()) - totFinal);
					if(Convert.ToDecimal(dataTable.Rows[0].ItemArray[3].ToString()) > totFinal)
						lblMessage.Text = "Existe una cantidad en contra de " + diferencia.ToString("C") + " en efectivo";
					if(Convert.ToDecimal(dataTable.Rows[0].ItemArray[3].ToString()) < totFinal)
						lblMessage.Text = "Existe una cantidad a favor de " + diferencia.ToString("C") + " en efectivo";
				}
				try
				{
					// Also writes the cash into the first totals row and the first payment row.
					// Failures, such as empty tables, are ignored.
					dataTableTotal.Rows[0][2] = totFinal.ToString();
					dataTablePayments.Rows[0][3] = totFinal.ToString();
				}
                catch { }
            }
			
			decimal totalPayments=0;
			decimal totalProducts=0;
			if (ShowMessageOnClosing)
				lblTotals.Text = "Existe un total de " + totalPayments.ToString("C") + " de pagos contra un total de "+ totalProducts.ToString("C")+ " en venta de productos.";
		}

		#endregion

	}

	#endregion

}
