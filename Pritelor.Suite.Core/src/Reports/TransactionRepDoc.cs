using System;
using System.Data;
using System.Collections;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Builds the documents of the transfers between warehouses as HTML: the transfer with its
	/// lines (TransactionRepDoc.html, and TransactionMailDoc.html for mail) and the list of the
	/// transfers a search found (TransactionReport.html).
	/// </summary>
	public class TransactionRepDoc : Report
	{
		public TransactionRepDoc()
		{
		}

		/// <summary>
		/// Writes TransactionRepDoc.html: the header of the transfer TransacId and one list of lines
		/// per currency with its totals.
		/// </summary>
		public void PrintTransactionDoc(string TransacId, string userPrinting)
		{
			WriteTransactionDoc(TransacId, userPrinting);
			SaveToFile("TransactionRepDoc.html");
		}

		/// <summary>
		/// Writes TransactionMailDoc.html, the same document to send by mail.
		/// </summary>
		public void PrintTransactionMailDoc(string TransacId, string userPrinting)
		{
			WriteTransactionDoc(TransacId, userPrinting);
			SaveToFile("TransactionMailDoc.html");
		}

		/// <summary>
		/// Writes TransactionReport.html from the lines (reportTransaction) and totals
		/// (reportTransactionTotals) of a search; the transfer and exit codes show when asked.
		/// </summary>
		public void PrintTransactionReport(string requestedBy, DataTable lines, DataTable totals, bool showTransactionCode, bool showOutCode)
		{
			Hashtable values = new Hashtable();
			values.Add("@user_printing@", requestedBy);
			values.Add("@printing_date@", DateTime.Now.ToString("yyyy/MM/dd HH:mm") + " hrs");
			LoadTemplate("TransactionReportHeader.html", values);

			DataSet data = new DataSet();
			DataTable list = lines.Copy();
			list.TableName = "transactions";
			if (!showTransactionCode)
			{
				foreach (DataRow row in list.Rows) row["transaction_code"] = "&nbsp;";
			}
			if (!showOutCode)
			{
				foreach (DataRow row in list.Rows) row["out_code"] = "&nbsp;";
			}
			data.Tables.Add(list);
			DataTable sums = totals.Copy();
			sums.TableName = "totals";
			data.Tables.Add(sums);
			LoadTemplate("TransactionReportBody.html", data);
			SaveToFile("TransactionReport.html");
		}

		private void WriteTransactionDoc(string TransacId, string userPrinting)
		{
			Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
			parameters.Add("@transac_id@", TransacId, "True");

			DataHelper.Query("SELECT t.code, TO_CHAR(t.created,'yyyy/MM/dd') AS created, TO_CHAR(t.prom_recep_date,'yyyy/MM/dd') AS prom_recep_date, " +
				"sw.name AS source_name, dw.name AS destination_name, s.name AS status_name, tr.name AS trnprt_name, t.trnprt_doc_num, t.remark, " +
				"u.name AS user_name FROM transactions t LEFT JOIN warehouses sw ON sw.wrhs_id = t.source_wrhs_id " +
				"LEFT JOIN warehouses dw ON dw.wrhs_id = t.destinated_wrhs_id LEFT JOIN inout_status s ON s.inout_status_id = t.status " +
				"LEFT JOIN transports tr ON tr.trnprt_id = t.trnprt_id LEFT JOIN users u ON u.usr_id = t.created_by " +
				"WHERE t.transac_id = @transac_id@", parameters);
			Hashtable values = new Hashtable();
			values.Add("@user_printing@", userPrinting);
			values.Add("@printing_date@", DateTime.Now.ToString("yyyy/MM/dd HH:mm") + " hrs");
			string remark = "&nbsp;";
			if (DataHelper.Next())
			{
				foreach (string field in new string[] { "code", "created", "prom_recep_date", "source_name", "destination_name", "status_name", "trnprt_name", "trnprt_doc_num", "user_name" })
				{
					object value = DataHelper.FieldValue(field);
					values.Add("@" + field + "@", value is DBNull || value.ToString() == "" ? "&nbsp;" : value.ToString());
				}
				if (!(DataHelper.FieldValue("remark") is DBNull))
				{
					remark = DataHelper.FieldValue("remark").ToString();
				}
			}
			LoadTemplate("TransactionRepDocHeader.html", values);

			// The quantity a transfer moves is its lines' ordered one: executing it delivers that
			// (Transaction.Execute), while the lines' qty_delivered stays as the screen saved it (0).
			DataHelper.Query("SELECT p.code AS product_code, p.name AS product_name, tl.qty_ordered AS qty_delivered, tl.unitary_cost, " +
				"COALESCE(tl.extended_cost, tl.qty_ordered * tl.unitary_cost) AS extended_cost, k.code AS currency_code, '' AS line_order " +
				"FROM transaction_lines tl INNER JOIN products p ON p.product_id = tl.product_id LEFT JOIN currency k ON k.currency_id = tl.currency_id " +
				"WHERE tl.transac_id = @transac_id@ ORDER BY k.code, tl.line_index, tl.transacln_id", parameters);
			DataTable lines = DataHelper.DataTable.Copy();

			ArrayList currencies = new ArrayList();
			foreach (DataRow row in lines.Rows)
			{
				if (!currencies.Contains(row["currency_code"].ToString())) currencies.Add(row["currency_code"].ToString());
			}
			foreach (string currency in currencies)
			{
				DataTable part = lines.Clone();
				foreach (DataColumn column in part.Columns) column.DataType = typeof(string);
				double totalQty = 0, totalCost = 0;
				foreach (DataRow row in lines.Rows)
				{
					if (row["currency_code"].ToString() != currency) continue;
					totalQty += Convert.ToDouble(row["qty_delivered"]);
					totalCost += Convert.ToDouble(row["extended_cost"]);
					part.Rows.Add(new object[] { row["product_code"], row["product_name"],
						Convert.ToDouble(row["qty_delivered"]).ToString("###,###,###,##0.##"),
						Convert.ToDouble(row["unitary_cost"]).ToString("$###,###,###,##0.00"),
						Convert.ToDouble(row["extended_cost"]).ToString("$###,###,###,##0.00"),
						currency, (part.Rows.Count + 1).ToString() });
				}
				part.TableName = "transactionLines";
				DataSet data = new DataSet();
				data.Tables.Add(part);
				LoadTemplate("TransactionRepDocBody.html", data);
				Hashtable totals = new Hashtable();
				totals.Add("@total_qty@", totalQty.ToString("###,###,###,##0.##"));
				totals.Add("@total_cost@", totalCost.ToString("$###,###,###,##0.00"));
				totals.Add("@currency_code@", currency);
				LoadTemplate("OutRepDocBodyFooter.html", totals);
			}

			values.Clear();
			values.Add("@io_notes@", remark);
			LoadTemplate("OutRepDocFooter.html", values);
		}
	}
}
