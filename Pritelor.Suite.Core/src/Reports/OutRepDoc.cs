/*
 * Renders an outgoing inventory document to HTML from one document id. It resolves the destination
 * name, reads one header row and the line rows through named commands, and loads the header, a
 * body and body footer per currency, and the footer, in that order, before saving. The print
 * method can append a copy built from the no-prices templates, and the mail method builds a
 * variant without address fields. The search methods and the free-text queries share DataHelper's
 * current result, so each FieldValue read depends on the last query or command and the Next call
 * after it. Ids are passed through EscapeSql before they are placed in SQL text.
 */
using System;
using System.Data;
using System.Collections;

namespace Pritelor.Suite.Core.Reports
{
	public class OutRepDoc : Report
	{
		public OutRepDoc()
		{
		}

		public void PrintOutDoc(string OutId, string userPrinting, string sourceAddress, string destinationAddress, bool printNoPricesCopy)
		{
			// Set before any search method runs, since those call LoadSqlTemplate and then execute
			// commands by name.
			SqlTemplateFilename = "InventoryReports";
            
			// Stays empty when the document has no business partner and no destination warehouse
			// row matches.
			string destinationName = "";
			string transferText = "";
			string observations = "";
			string currencyType = "&nbsp;";

            Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();

            //get the destination name (BP name or sucursal name)
			object oBPartner = DataHelper.QueryScalar("SELECT bpartner_id FROM inouts WHERE inout_id = '" + EscapeSql(OutId) + "' AND bpartner_id IS NOT NULL");
			// A non-null result means the document has a business partner, whose name is used;
			// otherwise the name of the warehouse in wrhs_to_id is used.
			if (oBPartner != null)
			{
				oBPartner = DataHelper.QueryScalar("SELECT name FROM business_partners WHERE bpartner_id = '" + EscapeSql(oBPartner.ToString()) + "'");
				if (oBPartner != null)
				{
					destinationName = oBPartner.ToString();
				}
				else
				{
					// The partner id exists but no name row was found, so the cell gets a
					// non-breaking space instead of text.
					destinationName = "&nbsp;";
				}
			}
			else
			{
				DataHelper.Query("SELECT name FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_to_id AND inouts.inout_id = '" + EscapeSql(OutId) + "'");
				// Only the first matching warehouse row is read; with none, destinationName stays
				// empty.
				if (DataHelper.Next())
				{
					destinationName = DataHelper.FieldValue("name").ToString();
				}
			}

			//get certain data to print before header line leters
			int outType = Convert.ToInt32(DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(OutId) + "'").ToString());
			// Types 1 and 2 print the transfer text in the header; any other type leaves it empty.
			if (outType == 1 || outType == 2)
			{
				transferText = "POR TRANSFERENCIA";
			}

            // The document id is the only parameter, and the same table feeds both the header and
            // the lines command.
            ht.Add("@inout_id@", OutId, true.ToString());
            if (!SearchOutRepHeader(ht))
            {
                // Stops the whole document when the header command fails, before any template is
                // loaded.
                throw new InvalidOperationException("The header query of the output document failed.");
            }
            // Moves onto the first row returned by the header command so the FieldValue calls
            // below read it.
            DataHelper.Next();

            //load header template and replace tags
            Hashtable values = new Hashtable();
            // The date text comes from the database clock and is formatted there as year/month/day
            // hours:minutes followed by hrs.
            string documentDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH24:MI')||' hrs' FROM users").ToString();
            values.Add("@transfer_text@", transferText);
            values.Add("@user_printing@", userPrinting);
            values.Add("@printing_date@", documentDate);
            // These fields are read without a null check; a DBNull here becomes empty text,
            // because DBNull.ToString returns an empty string.
            values.Add("@code@", DataHelper.FieldValue("in_code").ToString());
            values.Add("@invoice_code@", DataHelper.FieldValue("invoice_code").ToString());
            values.Add("@created_by@", DataHelper.FieldValue("user_name").ToString());
            values.Add("@wrhs_name@", DataHelper.FieldValue("wrhs_name").ToString());
            values.Add("@created@", DataHelper.FieldValue("create_date").ToString());
            values.Add("@out_type@", DataHelper.FieldValue("out_type").ToString());
            values.Add("@project_name@", DataHelper.FieldValue("project_name").ToString());
            if (!(DataHelper.FieldValue("remark") is DBNull))
            {
                observations = DataHelper.FieldValue("io_notes").ToString();
            }
			// An empty or blank address is replaced by "&nbsp;" so the HTML cell keeps its height.
			if (sourceAddress == null || sourceAddress.Trim() == "")
			{
				values.Add("@source_address@", "&nbsp;");
			}
			else
			{
				values.Add("@source_address@", sourceAddress);
			}

			if (destinationAddress == null || destinationAddress.Trim() == "")
			{
				values.Add("@destination_address@", "&nbsp;");
			}
			else
			{
				values.Add("@destination_address@", destinationAddress);
			}            
            // Each nullable optional header field below is filled with a non-breaking space
            // instead of empty text.
            if (DataHelper.FieldValue("iodoc_code") is DBNull)
            {
                values.Add("@iodoc_code@", "&nbsp;");
            }
            else
            {
                values.Add("@iodoc_code@", DataHelper.FieldValue("iodoc_code").ToString());
            }
            // The name resolved at the start, which may be empty or a non-breaking space.
            values.Add("@destination_name@", destinationName);
            if (DataHelper.FieldValue("trnprt_name") is DBNull)
            {
                values.Add("@trnprt_name@", "&nbsp;");
            }
            else
            {
                values.Add("@trnprt_name@", DataHelper.FieldValue("trnprt_name").ToString());
            }
            if (DataHelper.FieldValue("trnprt_doc_num") is DBNull)
            {
                values.Add("@trnprt_doc_num@", "&nbsp;");
            }
            else
            {
                values.Add("@trnprt_doc_num@", DataHelper.FieldValue("trnprt_doc_num").ToString());
            }
            LoadTemplate("OutRepDocHeader.html", values);

            if (!SearchOutRepLines(ht))
            {
                // A failed lines search throws after the header template has already been loaded.
                throw new InvalidOperationException("The lines query of the output document failed.");
            }
            DataSet ds = new DataSet();
            // The lines result stays unchanged, because each currency section works on its own
            // copy.
            DataTable dt = DataHelper.DataTable;
            DataTable dtTemp;
            // Single-precision running totals, reset for each currency section and printed in that
            // section's body footer.
            float totalQty = 0;
            float totalCost = 0;
            float tempFloat;
            // Raw values of the last line shown in full; each following line is compared against
            // them to decide whether it prints as dashes.
            string lastProductCode = "", lastQty = "", lastUnitaryCost = "";
            int i, j;
            
            //Get the differents currency on the products to print
            ArrayList types = new ArrayList();
            // Collects each distinct currency code once. An empty lines result gives no currency,
            // so no body or body footer is loaded at all.
            for (i = 0; i < dt.Rows.Count; i++)
            {
                // Codes are compared as text, so a null currency becomes an empty string and forms
                // its own section, which sorts first.
                if (!types.Contains(dt.Rows[i]["currency_code"].ToString()))
                {
                    types.Add(dt.Rows[i]["currency_code"].ToString());
                }
            }
            // Sections are printed in ascending order of currency code, using the default string
            // comparison.
            types.Sort();

            for (j = 0; j < types.Count; j++)
            {
                // Reset for each currency so each body footer shows only its own section's totals.
                totalQty = 0;
                totalCost = 0;
                // A new DataSet is needed for each section, because a DataSet cannot hold two
                // tables that are both named outLines.
                ds = new DataSet(); 
                // Each section starts from a fresh full copy, so rows removed for one currency
                // remain available to the next.
                dtTemp = dt.Copy();
                for (i = 0; i < dtTemp.Rows.Count; i++)
                {
                    //Delete the rows that not have the currency of the for iteration
                    if (dtTemp.Rows[i]["currency_code"].ToString() != types[j].ToString())
                    {
                        // Delete followed by AcceptChanges removes the row from Rows at once, so
                        // the next row moves into index i, and i-- keeps the loop from skipping
                        // it. line_order is then i + 1 among the rows that remain. Example with
                        // currencies USD, EUR, USD in the EUR section: row 0 is removed, the EUR
                        // row moves to index 0 and gets line_order 1, and then the last USD row is
                        // removed.
                        dtTemp.Rows[i].Delete();
                        dtTemp.AcceptChanges();
                        i--;
                        continue;
                    }

                    //fills line_order field
                    dtTemp.Rows[i]["line_order"] = (i + 1).ToString();

                    //totalize cost and qty
                    totalQty += Convert.ToSingle(dtTemp.Rows[i]["qty_delivered"].ToString());
                    // Totals are added before the dash check, so lines printed as dashes still
                    // count in the quantity and cost totals.
                    totalCost += Convert.ToSingle(dtTemp.Rows[i]["extended_cost"].ToString());

                    //Hide the product code, product name, qty and unitary cost for the "same" lines
                    if (dtTemp.Rows[i]["product_code"].ToString() == lastProductCode &&
                        dtTemp.Rows[i]["qty_delivered"].ToString() == lastQty &&
                        dtTemp.Rows[i]["unitary_cost"].ToString() == lastUnitaryCost)
                    {
                        // A line that matches the last fully shown line on product code, quantity
                        // and unitary cost shows only dashes, extended cost included, while
                        // line_order and any other columns stay. Example: two consecutive lines of
                        // the same product with qty 2 and cost 5 print the second one as dashes.
                        dtTemp.Rows[i]["product_code"] = "-";
                        dtTemp.Rows[i]["product_name"] = "-";
                        dtTemp.Rows[i]["qty_delivered"] = "-";
                        dtTemp.Rows[i]["unitary_cost"] = "-";
                        dtTemp.Rows[i]["extended_cost"] = "-";
                    }

                    //Set the last line data values being shown
                    else
                    {
                        // The raw database text is stored before the formatting below, so the next
                        // comparison is made on unformatted values.
                        lastProductCode = dtTemp.Rows[i]["product_code"].ToString();
                        lastQty = dtTemp.Rows[i]["qty_delivered"].ToString();
                        lastUnitaryCost = dtTemp.Rows[i]["unitary_cost"].ToString();
                        // The footer currency comes only from shown lines; for a currency where no
                        // line is shown, it keeps its last value, or "&nbsp;" before any line is
                        // shown.
                        currencyType = dtTemp.Rows[i]["currency_code"].ToString();

                        //Set format for product quantity
                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["qty_delivered"].ToString());
                        // Separators follow the current culture; with comma grouping and period
                        // decimals, 1234.5 becomes 1,234.5 and 0.125 becomes 0.13, with at most
                        // two decimals.
                        if (tempFloat.ToString("###,###,###,##0.##") != "")
                        {
                            dtTemp.Rows[i]["qty_delivered"] = tempFloat.ToString("###,###,###,##0.##");
                        }
                        else
                        {
                            dtTemp.Rows[i]["qty_delivered"] = "0";
                        }

                        //Set format for product costs
                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["unitary_cost"].ToString());
                        // The dollar sign is literal text in the pattern, so 12.5 prints as $12.50
                        // whatever the line's currency code, always with two decimals.
                        dtTemp.Rows[i]["unitary_cost"] = tempFloat.ToString("$###,###,###,##0.00");

                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["extended_cost"].ToString());
                        dtTemp.Rows[i]["extended_cost"] = tempFloat.ToString("$###,###,###,##0.00");
                    }
                }
                // The body template is loaded with the section's rows under this table name.
                dtTemp.TableName = "outLines";

                ds.Tables.Add(dtTemp);
                // Body and body footer are loaded once per currency, so a document with two
                // currencies gets two line tables, each followed by its own totals.
                LoadTemplate("OutRepDocBody.html", ds);
                
                //load body footer template and replace tags
                values.Clear();
                // The totals use the same patterns as the lines; for example, a total cost of
                // 1500.25 prints as $1,500.25.
                values.Add("@total_qty@", totalQty.ToString("###,###,###,##0.##"));
                values.Add("@total_cost@", totalCost.ToString("$###,###,###,##0.00"));
                values.Add("@currency_code@", currencyType);
                LoadTemplate("OutRepDocBodyFooter.html", values);
            }


            //load footer template and replace tags
            values.Clear();
            // The notes go into the footer, which is loaded once after all currency sections.
            values.Add("@io_notes@", observations);
            LoadTemplate("OutRepDocFooter.html", values);            

            // The copy repeats the destination lookup, the header and lines searches and the
            // header fields from the document id, then loads its templates after the first footer.
            if (printNoPricesCopy)
            {
                // A new parameter table holds the same document id for the copy's searches.
                ht = new Pritelor.Next.Collections.Hashtable();

                //get the destination name (BP name or sucursal name)
                oBPartner = DataHelper.QueryScalar("SELECT bpartner_id FROM inouts WHERE inout_id = '" + EscapeSql(OutId) + "' AND bpartner_id IS NOT NULL");
                if (oBPartner != null)
                {
                    oBPartner = DataHelper.QueryScalar("SELECT name FROM business_partners WHERE bpartner_id = '" + EscapeSql(oBPartner.ToString()) + "'");
                    if (oBPartner != null)
                    {
                        destinationName = oBPartner.ToString();
                    }
                    else
                    {
                        destinationName = "&nbsp;";
                    }
                }
                else
                {
                    DataHelper.Query("SELECT name FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_to_id AND inouts.inout_id = '" + EscapeSql(OutId) + "'");
                    if (DataHelper.Next())
                    {
                        destinationName = DataHelper.FieldValue("name").ToString();
                    }
                }

                //get certain data to print before header line leters
                outType = Convert.ToInt32(DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(OutId) + "'").ToString());
                if (outType == 1 || outType == 2)
                {
                    transferText = "POR TRANSFERENCIA";
                }

                ht.Add("@inout_id@", OutId, true.ToString());
                if (!SearchOutRepHeader(ht))
                {
                    throw new InvalidOperationException("The header query of the output document failed.");
                }
                DataHelper.Next();

                //load header template and replace tags
                values = new Hashtable();
                documentDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
                values.Add("@transfer_text@", transferText);
                values.Add("@user_printing@", userPrinting);
                values.Add("@printing_date@", documentDate);
                values.Add("@code@", DataHelper.FieldValue("in_code").ToString());
                values.Add("@invoice_code@", DataHelper.FieldValue("invoice_code").ToString());
                values.Add("@created_by@", DataHelper.FieldValue("user_name").ToString());
                values.Add("@wrhs_name@", DataHelper.FieldValue("wrhs_name").ToString());
                values.Add("@created@", DataHelper.FieldValue("create_date").ToString());
                values.Add("@out_type@", DataHelper.FieldValue("out_type").ToString());
                values.Add("@project_name@", DataHelper.FieldValue("project_name").ToString());
                if (!(DataHelper.FieldValue("remark") is DBNull))
                {
                    observations = DataHelper.FieldValue("io_notes").ToString();
                }
                if (sourceAddress == null || sourceAddress.Trim() == "")
                {
                    values.Add("@source_address@", "&nbsp;");
                }
                else
                {
                    values.Add("@source_address@", sourceAddress);
                }

                if (destinationAddress == null || destinationAddress.Trim() == "")
                {
                    values.Add("@destination_address@", "&nbsp;");
                }
                else
                {
                    values.Add("@destination_address@", destinationAddress);
                }            
                if (DataHelper.FieldValue("iodoc_code") is DBNull)
                {
                    values.Add("@iodoc_code@", "&nbsp;");
                }
                else
                {
                    values.Add("@iodoc_code@", DataHelper.FieldValue("iodoc_code").ToString());
                }
                values.Add("@destination_name@", destinationName);
                if (DataHelper.FieldValue("trnprt_name") is DBNull)
                {
                    values.Add("@trnprt_name@", "&nbsp;");
                }
                else
                {
                    values.Add("@trnprt_name@", DataHelper.FieldValue("trnprt_name").ToString());
                }
                if (DataHelper.FieldValue("trnprt_doc_num") is DBNull)
                {
                    values.Add("@trnprt_doc_num@", "&nbsp;");
                }
                else
                {
                    values.Add("@trnprt_doc_num@", DataHelper.FieldValue("trnprt_doc_num").ToString());
                }
                // The copy's header uses its own template, with the header values rebuilt in a new
                // Hashtable.
                LoadTemplate("OutRepDocNoPricesHeader.html", values);

                if (!SearchOutRepLines(ht))
                {
                    throw new InvalidOperationException("The lines query of the output document failed.");
                }
                ds = new DataSet();
                dt = DataHelper.DataTable;
                totalQty = 0;
                totalCost = 0;
                // The dash comparison starts over for the copy, so its first line is compared
                // against empty values and not against the first part's last line.
                lastProductCode = ""; lastQty = ""; lastUnitaryCost = "";

                totalQty = 0;
                totalCost = 0;
                ds = new DataSet(); 
                // Unlike the first part, the copy prints all lines as one section with no currency
                // split, so line_order runs over every line and the totals add all currencies
                // together.
                dtTemp = dt.Copy();
                for (i = 0; i < dtTemp.Rows.Count; i++)
                {
                    //fills line_order field
                    dtTemp.Rows[i]["line_order"] = (i + 1).ToString();

                    //totalize cost and qty
                    totalQty += Convert.ToSingle(dtTemp.Rows[i]["qty_delivered"].ToString());
                    totalCost += Convert.ToSingle(dtTemp.Rows[i]["extended_cost"].ToString());

                    //Hide the product code, product name, qty and unitary cost for the "same" lines
                    if (dtTemp.Rows[i]["product_code"].ToString() == lastProductCode &&
                        dtTemp.Rows[i]["qty_delivered"].ToString() == lastQty &&
                        dtTemp.Rows[i]["unitary_cost"].ToString() == lastUnitaryCost)
                    {
                        dtTemp.Rows[i]["product_code"] = "-";
                        dtTemp.Rows[i]["product_name"] = "-";
                        dtTemp.Rows[i]["qty_delivered"] = "-";
                        dtTemp.Rows[i]["unitary_cost"] = "-";
                        dtTemp.Rows[i]["extended_cost"] = "-";
                    }

                    //Set the last line data values being shown
                    else
                    {
                        lastProductCode = dtTemp.Rows[i]["product_code"].ToString();
                        lastQty = dtTemp.Rows[i]["qty_delivered"].ToString();
                        lastUnitaryCost = dtTemp.Rows[i]["unitary_cost"].ToString();
                        // The copy's body footer shows the currency of the last line shown in full
                        // among all lines.
                        currencyType = dtTemp.Rows[i]["currency_code"].ToString();

                        //Set format for product quantity
                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["qty_delivered"].ToString());
                        if (tempFloat.ToString("###,###,###,##0.##") != "")
                        {
                            dtTemp.Rows[i]["qty_delivered"] = tempFloat.ToString("###,###,###,##0.##");
                        }
                        else
                        {
                            dtTemp.Rows[i]["qty_delivered"] = "0";
                        }

                        //Set format for product costs
                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["unitary_cost"].ToString());
                        dtTemp.Rows[i]["unitary_cost"] = tempFloat.ToString("$###,###,###,##0.00");

                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["extended_cost"].ToString());
                        dtTemp.Rows[i]["extended_cost"] = tempFloat.ToString("$###,###,###,##0.00");
                    }
                }
                dtTemp.TableName = "outLines";

                ds.Tables.Add(dtTemp);
                // The no-prices body and body footer receive the same formatted cost columns and
                // totals as the first part; the templates decide which of them appear.
                LoadTemplate("OutRepDocNoPricesBody.html", ds);
                
                //load body footer template and replace tags
                values.Clear();
                values.Add("@total_qty@", totalQty.ToString("###,###,###,##0.##"));
                values.Add("@total_cost@", totalCost.ToString("$###,###,###,##0.00"));
                values.Add("@currency_code@", currencyType);
                LoadTemplate("OutRepDocNoPricesBodyFooter.html", values);

                //load footer template and replace tags
                values.Clear();
                values.Add("@io_notes@", observations);
                // The copy ends with the same footer template as the first part.
                LoadTemplate("OutRepDocFooter.html", values);
            }

            //save template into HTML file
			SaveToFile("OutRepDoc.html");
		}

        public void PrintOutMailDoc(string OutId, string userPrinting)
		{
			SqlTemplateFilename = "InventoryReports";
            
			string destinationName = "";
			string transferText = "";
			string observations = "";
			string currencyType = "&nbsp;";

            Pritelor.Next.Collections.Hashtable ht = new Pritelor.Next.Collections.Hashtable();

            //get the destination name (BP name or sucursal name)
			object oBPartner = DataHelper.QueryScalar("SELECT bpartner_id FROM inouts WHERE inout_id = '" + EscapeSql(OutId) + "' AND bpartner_id IS NOT NULL");
			if (oBPartner != null)
			{
                // Here the name is taken straight from the scalar result, with no non-breaking
                // space for a missing partner name and no separate row check for the warehouse.
                destinationName = DataHelper.QueryScalar("SELECT name FROM business_partners WHERE bpartner_id = '" + EscapeSql(oBPartner.ToString()) + "'").ToString();
			}
			else
			{
                destinationName = DataHelper.QueryScalar("SELECT name FROM warehouses, inouts WHERE warehouses.wrhs_id = inouts.wrhs_to_id AND inouts.inout_id = '" + EscapeSql(OutId) + "'").ToString();
            }

			//get certain data to print before header line leters
			int outType = Convert.ToInt32(DataHelper.QueryScalar("SELECT inout_type FROM inouts WHERE inout_id = '" + EscapeSql(OutId) + "'").ToString());
			if (outType == 1 || outType == 2)
			{
				transferText = "POR TRANSFERENCIA";
			}

            ht.Add("@inout_id@", OutId, true.ToString());
            if (!SearchOutRepHeader(ht))
            {
                throw new InvalidOperationException("The header query of the output document failed.");
            }
            DataHelper.Next();

            //load header template and replace tags
            Hashtable values = new Hashtable();
            string documentDate = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
            values.Add("@transfer_text@", transferText);
            values.Add("@user_printing@", userPrinting);
            values.Add("@printing_date@", documentDate);
            values.Add("@code@", DataHelper.FieldValue("in_code").ToString());
            values.Add("@invoice_code@", DataHelper.FieldValue("invoice_code").ToString());
            values.Add("@created_by@", DataHelper.FieldValue("user_name").ToString());
            values.Add("@wrhs_name@", DataHelper.FieldValue("wrhs_name").ToString());
            values.Add("@created@", DataHelper.FieldValue("create_date").ToString());
            values.Add("@out_type@", DataHelper.FieldValue("out_type").ToString());
            values.Add("@project_name@", DataHelper.FieldValue("project_name").ToString());
            if (!(DataHelper.FieldValue("remark") is DBNull))
            {
                observations = DataHelper.FieldValue("io_notes").ToString();
            }
            if (DataHelper.FieldValue("iodoc_code") is DBNull)
            {
                values.Add("@iodoc_code@", "&nbsp;");
            }
            else
            {
                values.Add("@iodoc_code@", DataHelper.FieldValue("iodoc_code").ToString());
            }
            values.Add("@destination_name@", destinationName);
            if (DataHelper.FieldValue("trnprt_name") is DBNull)
            {
                values.Add("@trnprt_name@", "&nbsp;");
            }
            else
            {
                values.Add("@trnprt_name@", DataHelper.FieldValue("trnprt_name").ToString());
            }
            if (DataHelper.FieldValue("trnprt_doc_num") is DBNull)
            {
                values.Add("@trnprt_doc_num@", "&nbsp;");
            }
            else
            {
                values.Add("@trnprt_doc_num@", DataHelper.FieldValue("trnprt_doc_num").ToString());
            }
            LoadTemplate("OutMailDocHeader.html", values);

            // The mail variant stops the same way when the lines search returns false, after its
            // header is already loaded.
            if (!SearchOutRepLines(ht))
            {
                throw new InvalidOperationException("The lines query of the output document failed.");
            }
            DataSet ds = new DataSet();
            DataTable dt = DataHelper.DataTable;
            DataTable dtTemp;
            float totalQty = 0;
            float totalCost = 0;
            float tempFloat;
            string lastProductCode = "", lastQty = "", lastUnitaryCost = "";
            int i, j;
            
            //Get the differents currency on the products to print
            ArrayList types = new ArrayList();
            for (i = 0; i < dt.Rows.Count; i++)
            {
                if (!types.Contains(dt.Rows[i]["currency_code"].ToString()))
                {
                    types.Add(dt.Rows[i]["currency_code"].ToString());
                }
            }
            types.Sort();

            for (j = 0; j < types.Count; j++)
            {
                totalQty = 0;
                totalCost = 0;
                ds = new DataSet(); 
                dtTemp = dt.Copy();
                // Uses the same per-currency filtering, numbering, totals and dash rules as the
                // first part of PrintOutDoc, with the same body and body footer templates.
                for (i = 0; i < dtTemp.Rows.Count; i++)
                {
                    //Delete the rows that not have the currency of the for iteration
                    if (dtTemp.Rows[i]["currency_code"].ToString() != types[j].ToString())
                    {
                        dtTemp.Rows[i].Delete();
                        dtTemp.AcceptChanges();
                        i--;
                        continue;
                    }

                    //fills line_order field
                    dtTemp.Rows[i]["line_order"] = (i + 1).ToString();

                    //totalize cost and qty
                    totalQty += Convert.ToSingle(dtTemp.Rows[i]["qty_delivered"].ToString());
                    totalCost += Convert.ToSingle(dtTemp.Rows[i]["extended_cost"].ToString());

                    //Hide the product code, product name, qty and unitary cost for the "same" lines
                    if (dtTemp.Rows[i]["product_code"].ToString() == lastProductCode &&
                        dtTemp.Rows[i]["qty_delivered"].ToString() == lastQty &&
                        dtTemp.Rows[i]["unitary_cost"].ToString() == lastUnitaryCost)
                    {
                        dtTemp.Rows[i]["product_code"] = "-";
                        dtTemp.Rows[i]["product_name"] = "-";
                        dtTemp.Rows[i]["qty_delivered"] = "-";
                        dtTemp.Rows[i]["unitary_cost"] = "-";
                        dtTemp.Rows[i]["extended_cost"] = "-";
                    }
                    
                    //Set the last line data values being shown
                    else
                    {
                        lastProductCode = dtTemp.Rows[i]["product_code"].ToString();
                        lastQty = dtTemp.Rows[i]["qty_delivered"].ToString();
                        lastUnitaryCost = dtTemp.Rows[i]["unitary_cost"].ToString();
                        currencyType = dtTemp.Rows[i]["currency_code"].ToString();

                        //Set format for product quantity
                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["qty_delivered"].ToString());
                        if (tempFloat.ToString("###,###,###,##0.##") != "")
                        {
                            dtTemp.Rows[i]["qty_delivered"] = tempFloat.ToString("###,###,###,##0.##");
                        }
                        else
                        {
                            dtTemp.Rows[i]["qty_delivered"] = "0";
                        }

                        //Set format for product costs
                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["unitary_cost"].ToString());
                        dtTemp.Rows[i]["unitary_cost"] = tempFloat.ToString("$###,###,###,##0.00");

                        tempFloat = Convert.ToSingle(dtTemp.Rows[i]["extended_cost"].ToString());
                        dtTemp.Rows[i]["extended_cost"] = tempFloat.ToString("$###,###,###,##0.00");
                    }
                }

                dtTemp.TableName = "outLines";
                ds.Tables.Add(dtTemp);
                LoadTemplate("OutRepDocBody.html", ds);
                
                //load body footer template and replace tags
                values.Clear();
                values.Add("@total_qty@", totalQty.ToString("###,###,###,##0.##"));
                values.Add("@total_cost@", totalCost.ToString("$###,###,###,##0.00"));
                values.Add("@currency_code@", currencyType);
                LoadTemplate("OutRepDocBodyFooter.html", values);
            }

            //load footer template and replace tags
            values.Clear();
            // Only the notes are passed to the mail footer.
            values.Add("@io_notes@", observations);
            LoadTemplate("OutMailDocFooter.html", values);
            
            //save template into HTML file
			SaveToFile("OutMailDoc.html");
		}

		/// <summary>
		/// Any error from the command is swallowed and only false is returned, on which the callers
		/// stop the document.
		/// </summary>
		public bool SearchOutRepHeader(Pritelor.Next.Collections.Hashtable parameters)
		{
			// LoadSqlTemplate runs on every call, before the named command is executed.
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("searchOutRepHeader",parameters);
			}
			catch (Exception e)
			{
				e.ToString();
				return false;
			}
		}
		
		/// <summary>
		/// Runs the named lines command; on success the callers read the rows from
		/// DataHelper.DataTable. Errors are swallowed as in the header search, and false makes the
		/// callers throw.
		/// </summary>
		public bool SearchOutRepLines(Pritelor.Next.Collections.Hashtable parameters)
		{
			LoadSqlTemplate();
			try 
			{
				return DataHelper.ExecuteCommand("searchOutRepLines",parameters);
			}
			catch (Exception e)
			{
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Doubles each single quote so the value stays inside the quoted SQL literal; for example,
		/// ab'c becomes ab''c, and null becomes an empty string.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
	}
}
