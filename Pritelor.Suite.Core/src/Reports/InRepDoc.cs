/*
 * Produces an HTML document for one inventory in/out record, either for printing (optionally
 * without costs) or for mail. Each print method first reads the record's source name and type with
 * direct scalar queries. It then runs the templated header query, moves to its first row and fills
 * header placeholders from it before loading the header template. Next it runs the templated line
 * query and writes one body and one totals footer per currency code, in sorted order, followed by
 * a notes footer and a save to a fixed file name. All header reads through FieldValue happen
 * before SearchInRepLines, whose lines are then taken from DataHelper.DataTable.
 */
using System;
using System.Data;
using System.Collections;

using Pritelor.Next.Configuration;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Security;
using PritelorHashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Reports
{
	public class InRepDoc : Report 
	{
		public InRepDoc()
		{
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. a'b becomes
		/// a''b. A null stays null, which string concatenation then treats as an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		public void PrintInDoc(string InId, string userPrinting, bool withCosts)
		{
			// Set first, before SearchInRepHeader and SearchInRepLines call LoadSqlTemplate.
			this.SqlTemplateFilename = "InventoryReports";
			string InvoiceDocname = "";
			string source_name = "";
			string transfer_text = "";
			string io_notes = "";

			object scalar;

			// It is not reset between currency sections, so a section can carry the code from an
			// earlier one.
			string currency = "&nbsp;";

			PritelorHashtable htpInRepHeader = new PritelorHashtable();

			 
			// A non-null bpartner_id makes the source the business partner's name; otherwise the
			// source is the warehouse named by the record's wrhs_from_id.
			scalar = this.DataHelper.QueryScalar("SELECT bpartner_id FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "' AND bpartner_id IS NOT NULL");
			if (scalar != null){
				//Entrada
				source_name = this.DataHelper.QueryScalar
					("SELECT name FROM business_partners WHERE bpartner_id = '" + scalar.ToString() + "'").ToString();
			}else{
				//Transferencia

				source_name = this.DataHelper.QueryScalar
					("SELECT name FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_from_id AND inouts.inout_id = '" + EscapeSql(InId) + "'").ToString();
			}
			// Types 1 and 2 print "POR TRANSFERENCIA" in the header; any other type leaves that
			// placeholder empty.
			int inoutType = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "'").ToString());
			if (inoutType == 1 || inoutType == 2){
				transfer_text = "POR TRANSFERENCIA";
			}			
			
			// This hashtable is reused for SearchInRepLines, so the header and the lines are
			// fetched for the same inout id.
			htpInRepHeader.Add("@inout_id@", InId, "True");
			this.SearchInRepHeader(htpInRepHeader);
			this.DataHelper.Next();

			System.Collections.Hashtable htpInRepDocHeader = new System.Collections.Hashtable();
			// The timestamp comes from the database clock, formatted in SQL and suffixed with '
			// hrs'; DISTINCT over users reduces it to one value.
			string printingDate = this.DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();

			htpInRepDocHeader.Add("@printing_date@", printingDate);
			htpInRepDocHeader.Add("@user_printing@", userPrinting);
			htpInRepDocHeader.Add("@transfer_text@", transfer_text);
			htpInRepDocHeader.Add("@code@", this.DataHelper.FieldValue("in_code").ToString());
			htpInRepDocHeader.Add("@created_by@", this.DataHelper.FieldValue("user_name").ToString());
			htpInRepDocHeader.Add("@wrhs_name@", this.DataHelper.FieldValue("wrhs_name").ToString());
			htpInRepDocHeader.Add("@created@", this.DataHelper.FieldValue("create_date").ToString());
			htpInRepDocHeader.Add("@in_type@", this.DataHelper.FieldValue("in_type").ToString());
			htpInRepDocHeader.Add("@project_name@", this.DataHelper.FieldValue("project_name").ToString());
			
			// io_notes is filled only when remark is not DBNull; it is used in the closing notes
			// footer after all currency sections.
			if (!(this.DataHelper.FieldValue("remark") is DBNull))
			{
				io_notes = this.DataHelper.FieldValue("io_notes").ToString();
			}

			// A DBNull code becomes "&nbsp;" so the template cell is not left blank.
			if (this.DataHelper.FieldValue("iodoc_code") is DBNull)
			{
				htpInRepDocHeader.Add("@iodoc_code@", "&nbsp;");
			}
			else
			{
				htpInRepDocHeader.Add("@iodoc_code@", this.DataHelper.FieldValue("iodoc_code").ToString());
			}

			htpInRepDocHeader.Add("@source_name@", source_name);
			htpInRepDocHeader.Add("@in_port_name@", this.DataHelper.FieldValue("in_port_name").ToString());

			string invoice_codes = "";
			
			// The type is read again here; when this query returns null, neither invoice
			// placeholder is added. For types 4 and 7 the label joins what is present:
			// international_invoice A1 and invoice_code P9 give "Factura,Pedimento" and "A1,P9",
			// while invoice_code alone gives "Pedimento". Other types show only invoice_code under
			// "Factura". With no invoice values, both placeholders are empty strings.
			scalar = this.DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "'");
			if (scalar!= null)
			{

				if (Convert.ToInt32(scalar.ToString()) == 4 | Convert.ToInt32(scalar.ToString()) == 7)
				{
					if(this.DataHelper.FieldValue("international_invoice") != DBNull.Value)
					{
						InvoiceDocname = "Factura";
						invoice_codes = this.DataHelper.FieldValue("international_invoice").ToString();
					}
					if(this.DataHelper.FieldValue("invoice_code") != DBNull.Value)
					{
						if(invoice_codes != "")
						{
							InvoiceDocname +=",Pedimento";
							invoice_codes = invoice_codes + "," + this.DataHelper.FieldValue("invoice_code").ToString();
						}
						else
						{
							InvoiceDocname = "Pedimento";
							invoice_codes = this.DataHelper.FieldValue("invoice_code").ToString();
						}
					}

				}
				else
				{
					if(this.DataHelper.FieldValue("invoice_code") != DBNull.Value)
					{
						InvoiceDocname = "Factura";
						invoice_codes = this.DataHelper.FieldValue("invoice_code").ToString();
					}
				}
				
				
				htpInRepDocHeader.Add("@invoice_code@", invoice_codes);
				htpInRepDocHeader.Add("@invoice_doc_name@", InvoiceDocname);

			}
			// Without an internal document both the label and value placeholders are blanked;
			// otherwise the label "Documento Interno:" precedes the value.
			if (this.DataHelper.FieldValue("internal_document") is DBNull)
			{
				htpInRepDocHeader.Add("@internal_document_text@", "&nbsp");
				htpInRepDocHeader.Add("@internal_document@", "&nbsp;");
			}
			else
			{
				htpInRepDocHeader.Add("@internal_document_text@", "Documento Interno:");
				htpInRepDocHeader.Add("@internal_document@", this.DataHelper.FieldValue("internal_document").ToString());
			}

			this.LoadTemplate("InRepDocHeader.html", htpInRepDocHeader);

			// Uses the same parameters as the header query; every header FieldValue read is
			// already done before this call.
			this.SearchInRepLines(htpInRepHeader);

			DataSet data = new DataSet();
			DataTable Originaldt = this.DataHelper.DataTable;
			DataTable dt;
			float totalqty = 0;
			float totalcost = 0;
			float cellValue;
			string repproducts = "";
			string repqtys = "";
			string repunitcosts = "";
			ArrayList currenciesArrayList = new ArrayList();

			// Collects each distinct currency code once. With no lines the list stays empty, and
			// only the header and the notes footer are produced.
			for (int i = 0; i < Originaldt.Rows.Count; i++)
			{
				if (!currenciesArrayList.Contains(Originaldt.Rows[i]["currency_code"].ToString()))
				{
					currenciesArrayList.Add(Originaldt.Rows[i]["currency_code"].ToString());
				}
			}

			// Sorting fixes the section order, e.g. codes USD and MXN are rendered MXN first, then
			// USD.
			currenciesArrayList.Sort();

			for (int c = 0; c < currenciesArrayList.Count; c++)
			{
				totalqty = 0 ;
				totalcost = 0 ;
				data = new DataSet();
				// Each currency works on a fresh copy of all lines, so rows deleted for one
				// currency are still there for the next.
				dt = Originaldt.Copy();

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					if (dt.Rows[i]["currency_code"].ToString() != currenciesArrayList[c].ToString())
					{
						// AcceptChanges removes the deleted row from Rows and shifts later rows
						// down, so i-- makes the loop look again at the same index. With rows MXN,
						// USD and filter USD, the MXN row goes and the USD row is then checked at
						// index 0.
						dt.Rows[i].Delete();
						dt.AcceptChanges();
						i--;
						continue;
					}

					// Earlier rows of other currencies are already gone, so i is the position
					// within this currency and line_order restarts at 1 in every section.
					dt.Rows[i]["line_order"] = (i + 1).ToString();

					// Totals are summed from the raw values before the duplicate check, so lines
					// later shown as "-" still count.
					totalqty = totalqty + Convert.ToSingle(dt.Rows[i]["qty_delivered"].ToString());
					totalcost = totalcost + Convert.ToSingle(dt.Rows[i]["extended_cost"].ToString());


					// A line equal to the last shown line in product code, raw quantity and raw
					// unit cost is shown as dashes. The rep values are taken from the raw strings
					// before formatting and are not reset between currency sections, so the
					// comparison can reach back into the previous section.
					if (dt.Rows[i]["product_code"].ToString() == repproducts && dt.Rows[i]["qty_delivered"].ToString() == repqtys && dt.Rows[i]["unitary_cost"].ToString() == repunitcosts)
					{
						dt.Rows[i]["product_code"] = "-";
						dt.Rows[i]["product_name"] = "-";
						dt.Rows[i]["qty_delivered"] = "-";
						dt.Rows[i]["unitary_cost"] = "-";
						dt.Rows[i]["extended_cost"] = "-";
					}
					else
					{
						repproducts = dt.Rows[i]["product_code"].ToString();
						repqtys = dt.Rows[i]["qty_delivered"].ToString();
						repunitcosts = dt.Rows[i]["unitary_cost"].ToString();
						
						// Only non-duplicate lines set the currency, so the footer shows the last
						// such line's code and keeps "&nbsp;" if none ran.
						currency = dt.Rows[i]["currency_code"].ToString();
						// Quantities print with group separators and up to two decimals, e.g.
						// 1234.5 becomes "1,234.5" and 2 becomes "2"; the separators follow the
						// current culture.
						cellValue = Convert.ToSingle(dt.Rows[i]["qty_delivered"].ToString());
						if (cellValue.ToString("###,###,###,##0.##") != "")
						{
							dt.Rows[i]["qty_delivered"] = cellValue.ToString("###,###,###,##0.##");
						}
						else
						{
							dt.Rows[i]["qty_delivered"] = "0";
						}
						cellValue = Convert.ToSingle(dt.Rows[i]["unitary_cost"].ToString());
						// Costs print with a literal $ and exactly two decimals, e.g. 1234.5
						// becomes "$1,234.50".
						dt.Rows[i]["unitary_cost"] = cellValue.ToString("$###,###,###,##0.00");
						cellValue = Convert.ToSingle(dt.Rows[i]["extended_cost"].ToString());
						dt.Rows[i]["extended_cost"] = cellValue.ToString("$###,###,###,##0.00");
					}
				}


				// The filtered table goes to the body template under the name inLines, inside a
				// new DataSet for each section.
				dt.TableName = "inLines";
				data.Tables.Add(dt);
				// withCosts picks the costs or the no-costs pair of body and footer templates.
				if (withCosts)
				{
					this.LoadTemplate("InRepDocBody.html", data);
				}
				else{
					this.LoadTemplate("InRepDocNoCostsBody.html", data);
				}
				// The header hashtable is cleared and reused for this section's totals, so no
				// header placeholders are passed to the footer.
				htpInRepDocHeader.Clear();
				htpInRepDocHeader.Add("@total_qty@", totalqty.ToString("###,###,###,##0.##"));
				htpInRepDocHeader.Add("@total_cost@", totalcost.ToString("$###,###,###,##0.00"));
				htpInRepDocHeader.Add("@currency_code@", currency);
				if (withCosts)
				{
					this.LoadTemplate("InRepDocBodyFooter.html", htpInRepDocHeader);
				}else{
					this.LoadTemplate("InRepDocNoCostsBodyFooter.html", htpInRepDocHeader);
				}

				
				
			}
			// After the last section the same hashtable carries only io_notes for the closing
			// footer, and the whole document is then saved as InRepDoc.html.
			htpInRepDocHeader.Clear();
			htpInRepDocHeader.Add("@io_notes@",io_notes);
			this.LoadTemplate("InRepDocFooter.html",htpInRepDocHeader);
			
			this.SaveToFile("InRepDoc.html");
		}

		/// <summary>
		/// Same steps as PrintInDoc, but with the mail header and footer templates, always the
		/// costs body and footer, and a save to InMailDoc.html.
		/// </summary>
		public void PrintInMailDoc(string InId, string userPrinting)
		{
			this.SqlTemplateFilename = "InventoryReports";

			// The label starts as "Factura", and types 4 and 7 switch it to "Pedimento" below. The
			// invoice block further down overwrites it whenever an invoice value is present, so
			// these defaults show only when none is.
			string InvoiceDocname = "Factura";
			string source_name = "";
			string transfer_text = "";
			string io_notes = "";
			object scalar;
			string currency = "&nbsp;";		

			PritelorHashtable htpInRepHeader = new PritelorHashtable();
			scalar = this.DataHelper.QueryScalar("SELECT bpartner_id FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "' AND bpartner_id IS NOT NULL");
			if (scalar != null)
			{
				//Entrada
				source_name = this.DataHelper.QueryScalar
					("SELECT name FROM business_partners WHERE bpartner_id = '" + scalar.ToString() + "'").ToString();
			}
			else
			{
				//Transferencia
				source_name = this.DataHelper.QueryScalar
					("SELECT name FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_from_id AND inouts.inout_id = '" + EscapeSql(InId) + "'").ToString();
			}

			scalar = this.DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "'");
			if (scalar != null)
			{
				if (Convert.ToInt32(scalar.ToString()) == 4 | Convert.ToInt32(scalar.ToString()) == 7)
				{
					InvoiceDocname = "Pedimento";
				}
			}

			int inoutType = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "'").ToString());
			if (inoutType == 1 || inoutType == 2){
				transfer_text = "POR TRANSFERENCIA";
			}

			htpInRepHeader.Add("@inout_id@", InId, "True");
			this.SearchInRepHeader(htpInRepHeader);
			this.DataHelper.Next();

			System.Collections.Hashtable htpInRepDocHeader = new System.Collections.Hashtable();
			string printingDate = this.DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();

			htpInRepDocHeader.Add("@printing_date@", printingDate);
			htpInRepDocHeader.Add("@user_printing@", userPrinting);
			htpInRepDocHeader.Add("@transfer_text@", transfer_text);

			htpInRepDocHeader.Add("@code@", this.DataHelper.FieldValue("in_code").ToString());
			htpInRepDocHeader.Add("@created_by@", this.DataHelper.FieldValue("user_name").ToString());
			htpInRepDocHeader.Add("@wrhs_name@", this.DataHelper.FieldValue("wrhs_name").ToString());
			htpInRepDocHeader.Add("@created@", this.DataHelper.FieldValue("create_date").ToString());
			htpInRepDocHeader.Add("@in_type@", this.DataHelper.FieldValue("in_type").ToString());
			htpInRepDocHeader.Add("@project_name@", this.DataHelper.FieldValue("project_name").ToString());

			if (!(this.DataHelper.FieldValue("remark") is DBNull))
			{
				io_notes = this.DataHelper.FieldValue("io_notes").ToString();
			}

			if (this.DataHelper.FieldValue("iodoc_code") is DBNull)
			{
				htpInRepDocHeader.Add("@iodoc_code@", "&nbsp;");
			}
			else
			{
				htpInRepDocHeader.Add("@iodoc_code@", this.DataHelper.FieldValue("iodoc_code").ToString());
			}



			htpInRepDocHeader.Add("@source_name@", source_name);
			htpInRepDocHeader.Add("@in_port_name@", this.DataHelper.FieldValue("in_port_name").ToString());
			string invoice_codes = "";
			
			// Same invoice rules as PrintInDoc; only the label defaults set above differ when no
			// invoice value is present.
			scalar = this.DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(InId) + "'");
			if (scalar!= null)
			{

				if (Convert.ToInt32(scalar.ToString()) == 4 | Convert.ToInt32(scalar.ToString()) == 7)
				{
					if(this.DataHelper.FieldValue("international_invoice") != DBNull.Value)
					{
						InvoiceDocname = "Factura";
						invoice_codes = this.DataHelper.FieldValue("international_invoice").ToString();
					}
					if(this.DataHelper.FieldValue("invoice_code") != DBNull.Value)
					{
						if(invoice_codes != "")
						{
							InvoiceDocname +=",Pedimento";
							invoice_codes = invoice_codes + "," + this.DataHelper.FieldValue("invoice_code").ToString();
						}
						else
						{
							InvoiceDocname = "Pedimento";
							invoice_codes = this.DataHelper.FieldValue("invoice_code").ToString();
						}
					}

				}
				else
				{
					if(this.DataHelper.FieldValue("invoice_code") != DBNull.Value)
					{
						InvoiceDocname = "Factura";
						invoice_codes = this.DataHelper.FieldValue("invoice_code").ToString();
					}
				}
				
				
				htpInRepDocHeader.Add("@invoice_code@", invoice_codes);
				htpInRepDocHeader.Add("@invoice_doc_name@", InvoiceDocname);

			}
			if (this.DataHelper.FieldValue("internal_document") is DBNull)
			{
				htpInRepDocHeader.Add("@internal_document_text@", "&nbsp");
				// Unlike the printed version, this writes "&nbsp" without the semicolon for both
				// placeholders.
				htpInRepDocHeader.Add("@internal_document@", "&nbsp");
			}
			else
			{
				htpInRepDocHeader.Add("@internal_document_text@", "Documento Interno:");
				htpInRepDocHeader.Add("@internal_document@", this.DataHelper.FieldValue("internal_document").ToString());
			}

			this.LoadTemplate("InMailDocHeader.html", htpInRepDocHeader);

			this.SearchInRepLines(htpInRepHeader);

			DataSet data = new DataSet();
			DataTable Originaldt = this.DataHelper.DataTable;
			DataTable dt;
			float totalqty = 0;
			float totalcost = 0;
			float cellValue;
			string repproducts = "";
			string repqtys = "";
			string repunitcosts = "";
			ArrayList currenciesArrayList = new ArrayList();


			for (int i = 0; i < Originaldt.Rows.Count; i++)
			{
				if (!currenciesArrayList.Contains(Originaldt.Rows[i]["currency_code"].ToString()))
				{
					currenciesArrayList.Add(Originaldt.Rows[i]["currency_code"].ToString());
				}
			}

			currenciesArrayList.Sort();

			for (int c = 0; c < currenciesArrayList.Count; c++)
			{
				totalqty = 0;
				totalcost = 0;
				data = new DataSet();
				dt = Originaldt.Copy();

				for (int i = 0; i < dt.Rows.Count; i++)
				{
					if (dt.Rows[i]["currency_code"].ToString() != currenciesArrayList[c].ToString())
					{
						dt.Rows[i].Delete();
						dt.AcceptChanges();
						i--;
						continue;
					}

					dt.Rows[i]["line_order"] = (i + 1).ToString();

					totalqty = totalqty + Convert.ToSingle(dt.Rows[i]["qty_delivered"].ToString());
					totalcost = totalcost + Convert.ToSingle(dt.Rows[i]["extended_cost"].ToString());


					if (dt.Rows[i]["product_code"].ToString() == repproducts && dt.Rows[i]["qty_delivered"].ToString() == repqtys && dt.Rows[i]["unitary_cost"].ToString() == repunitcosts)
					{
						dt.Rows[i]["product_code"] = "-";
						dt.Rows[i]["product_name"] = "-";
						dt.Rows[i]["qty_delivered"] = "-";
						dt.Rows[i]["unitary_cost"] = "-";
						dt.Rows[i]["extended_cost"] = "-";
					}
					else
					{
						repproducts = dt.Rows[i]["product_code"].ToString();
						repqtys = dt.Rows[i]["qty_delivered"].ToString();
						repunitcosts = dt.Rows[i]["unitary_cost"].ToString();

						currency = dt.Rows[i]["currency_code"].ToString();
						cellValue = Convert.ToSingle(dt.Rows[i]["qty_delivered"].ToString());
						if (cellValue.ToString("###,###,###,##0.##") != "")
						{
							dt.Rows[i]["qty_delivered"] = cellValue.ToString("###,###,###,##0.##");
						}
						else
						{
							dt.Rows[i]["qty_delivered"] = "0";
						}
						cellValue = Convert.ToSingle(dt.Rows[i]["unitary_cost"].ToString());
						dt.Rows[i]["unitary_cost"] = cellValue.ToString("$###,###,###,##0.00");
						cellValue = Convert.ToSingle(dt.Rows[i]["extended_cost"].ToString());
						dt.Rows[i]["extended_cost"] = cellValue.ToString("$###,###,###,##0.00");
					}
				}


				dt.TableName = "inLines";
				data.Tables.Add(dt);

				// There is no withCosts choice here: the costs body and footer templates are
				// always used.
				this.LoadTemplate("InRepDocBody.html", data);
				htpInRepDocHeader.Clear();
				htpInRepDocHeader.Add("@total_qty@", totalqty.ToString("###,###,###,##0.##"));
				htpInRepDocHeader.Add("@total_cost@", totalcost.ToString("$###,###,###,##0.00"));
				htpInRepDocHeader.Add("@currency_code@", currency);

				this.LoadTemplate("InRepDocBodyFooter.html", htpInRepDocHeader);


			}

			htpInRepDocHeader.Clear();
			htpInRepDocHeader.Add("@io_notes@",io_notes);
			this.LoadTemplate("InMailDocFooter.html",htpInRepDocHeader);
			
			this.SaveToFile("InMailDoc.html");
		}

		/// <summary>
		/// Runs the templated header query for the inout id in parameters; any exception becomes
		/// false with nothing recorded.
		/// </summary>
		public bool SearchInRepHeader(PritelorHashtable parameters)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("searchInRepHeader", parameters);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Runs the templated line query; both print methods then read its rows from
		/// DataHelper.DataTable.
		/// </summary>
		public bool SearchInRepLines(PritelorHashtable parameters)
		{
			this.LoadSqlTemplate();
			try{
				return this.DataHelper.ExecuteCommand("searchInRepLines", parameters);
			}catch(Exception e){
				e.ToString();
				return false;
			}
		}
	}
}
