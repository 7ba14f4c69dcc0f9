/*
 * Builds HTML quotation reports for a sale order by passing named templates and placeholder tables
 * to LoadTemplate, then calling SaveToFile with a fixed output name. QuotationRep and NotifyToLM
 * share one flow. For each sale-order section they fetch its lines in line_index order and emit
 * one striped row per line, plus a spacer row after each run of package-item lines and a section
 * total. They then emit the equipment total, one total per configured product, and a grand total.
 * DiscountReport instead renders one row per entry of a caller-supplied table of discounted lines.
 * Every lookup runs a query through the inherited DataHelper and then reads its current result.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;
using Pritelor.Suite.Security;
using Pritelor.Suite.Notifiers;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
    /// <summary>
    /// Extends Report, whose LoadTemplate, SaveToFile and DataHelper members drive all output and
    /// data access here; the class declares no fields of its own.
    /// </summary>
    public class CpeQuotationReport:Report
    {
        public CpeQuotationReport()
        {
        }
        /// <summary>
        /// Produces the same body as QuotationRep, but the opening template and its values come
        /// from the caller, no comments footer is emitted, and the output name is
        /// LMQuotationRep.html. The caller's printingParams table is cleared and refilled many
        /// times, so its original contents do not survive the call.
        /// </summary>
        public void NotifyToLM(string saleOrderId, System.Collections.Hashtable printingParams)
        {
            // Rendered with the caller's values before the table is first cleared at the top of
            // the section loop.
            LoadTemplate("BomQuotationHeader.html", printingParams);
            // Running totals keyed by product id for configured products (line type 3), summed
            // across all sections and printed after the equipment total.
            Pritelor.Next.Collections.Hashtable setObject = new Pritelor.Next.Collections.Hashtable();
            //Generando el reporte de cotización de cpe
            DataTable dTableHead = new DataTable();
            // Sections come ordered by sale_order_header_id. With no sections, only the opening
            // template, the totals rows (all zero) and the footer are emitted.
            dTableHead = SearchSaleOrderHeaders(saleOrderId);
            double GrandTotal = 0;
            foreach (DataRow row in dTableHead.Rows)
            {
                // The caller's table is reused for the section title, so from here on its earlier
                // values are gone.
                printingParams.Clear();
                printingParams.Add("@header_description@", row["description"].ToString());
                LoadTemplate("CpeQuotationBody.html", printingParams);

                DataTable linesTable = new DataTable();
                // Lines arrive ordered by line_index, and the spacer check below looks at row i+1,
                // so it relies on that order.
                linesTable = SearchPackagesAndProducts(saleOrderId, row["sale_order_header_id"].ToString());
                // Equipment total for this section only, restarted at zero for each section.
                double recordTotal = 0;
                for (int i = 0; i < linesTable.Rows.Count; i++)
                {
                    Pritelor.Next.Collections.Hashtable rep = new Pritelor.Next.Collections.Hashtable();
                    rep.Add("@code@", linesTable.Rows[i]["code"].ToString());
                    rep.Add("@quantity@", linesTable.Rows[i]["qty_ordered"].ToString());
                    // Type 0 is a package heading (product_id -1). Only its code, which the query
                    // fills with the package name, and its quantity are shown, and the money
                    // columns stay blank.
                    if (linesTable.Rows[i]["line_type"].ToString() == "0")
                    {
                        rep.Add("@name@", "&nbsp;");
                        rep.Add("@unitary_price@", "&nbsp;");
                        rep.Add("@subtotal@", "&nbsp;");
                        rep.Add("@discount_pct@", "&nbsp;");
                        rep.Add("@total@", "&nbsp;");
                    }
                    else
                    {
                        rep.Add("@name@", linesTable.Rows[i]["name"].ToString());
                        // The custom format groups digits with the current culture's separators
                        // and always keeps two decimals, e.g. 1234.5 becomes $1,234.50.
                        rep.Add("@unitary_price@", Convert.ToDouble(linesTable.Rows[i]["unitary_price"]).ToString("$###,###,###,##0.00"));
                        rep.Add("@subtotal@", Convert.ToDouble(linesTable.Rows[i]["subtotal"]).ToString("$###,###,###,##0.00"));
                        // The query already divided the stored percentage by 100, and the % format
                        // multiplies by 100 again, so a stored 15 arrives as 0.15 and prints as
                        // 15.00%.
                        rep.Add("@discount_pct@", Convert.ToDouble(linesTable.Rows[i]["discount_pct"]).ToString("##0.00%"));
                        rep.Add("@total@", Convert.ToDouble(linesTable.Rows[i]["total_line"]).ToString("$###,###,###,##0.00"));
                    }
                    // Row templates alternate by index: even rows use B and odd rows use A, so
                    // rows 0, 1, 2 get B, A, B.
                    int mod = i % 2;
                    if (mod == 0)
                        LoadTemplate("CpeQuotationBodyLinesB.html", rep);
                    else
                        LoadTemplate("CpeQuotationBodyLinesA.html", rep);

                    // When a package item (type 1) is followed by a row of another type, a blank
                    // row closes the package group. A type 1 row that is the last row of the
                    // section gets no spacer.
                    if (linesTable.Rows[i]["line_type"].ToString() == "1")
                    {
                        if (i + 1 < linesTable.Rows.Count)
                        {
                            if (linesTable.Rows[i + 1]["line_type"].ToString() != "1")
                            {
                                rep.Clear();
                                rep.Add("@name@", "&nbsp;");
                                rep.Add("@quantity@", "&nbsp;");
                                rep.Add("@code@", "&nbsp;");
                                rep.Add("@unitary_price@", "&nbsp;");
                                rep.Add("@subtotal@", "&nbsp;");
                                rep.Add("@discount_pct@", "&nbsp;");
                                rep.Add("@total@", "&nbsp;");
                                // Parity comes from i+1, the index of the row that follows, e.g. i
                                // = 2 gives 3 and template A; that following row is then drawn
                                // with the same template.
                                int mod2 = (i + 1) % 2;
                                if (mod2 == 0)
                                    LoadTemplate("CpeQuotationBodyLinesB.html", rep);
                                else
                                    LoadTemplate("CpeQuotationBodyLinesA.html", rep);
                            }
                        }
                    }
                    // Only package headings and plain products (types 0 and 2) count toward the
                    // equipment totals. Package items (type 1) are not summed, and configured
                    // products (type 3) are totalled separately below.
                    if (linesTable.Rows[i]["line_type"].ToString() == "0" || linesTable.Rows[i]["line_type"].ToString() == "2")//Si es un encabezado
                    {
                        recordTotal = recordTotal + Convert.ToDouble(linesTable.Rows[i]["total_line"]);//Sumo el total de sus lineas
                        GrandTotal = GrandTotal + Convert.ToDouble(linesTable.Rows[i]["total_line"]);//Sumo el gran total del presupuesto.
                    }
                    //Mientras tanto sumo los productos que son del presupuesto
                    if (linesTable.Rows[i]["line_type"].ToString() == "3")
                    {
                        double prodTotal = 0;
                        // Removing the entry and then re-adding it keeps a single entry per
                        // product id holding the running sum, e.g. line totals 100 and 50 for one
                        // id leave 150.
                        if (setObject.Contains(linesTable.Rows[i]["product_id"].ToString()))
                        {
                            prodTotal = Convert.ToDouble(setObject[linesTable.Rows[i]["product_id"].ToString()]);
                            setObject.Remove(linesTable.Rows[i]["product_id"].ToString());
                        }
                        prodTotal = prodTotal + Convert.ToDouble(linesTable.Rows[i]["total_line"]);
                        setObject.Add(linesTable.Rows[i]["product_id"].ToString(), prodTotal);
                    }
                }

                // Closing row of the section, always drawn with template A: the Equipo label sits
                // in the discount column and the section's equipment total in the total column.
                Pritelor.Next.Collections.Hashtable headTotal = new Pritelor.Next.Collections.Hashtable();
                headTotal.Add("@name@", "&nbsp;");
                headTotal.Add("@quantity@", "&nbsp;");
                headTotal.Add("@code@", "&nbsp;");
                headTotal.Add("@unitary_price@", "&nbsp;");
                headTotal.Add("@subtotal@", "&nbsp;");
                headTotal.Add("@discount_pct@", "Equipo:");
                headTotal.Add("@total@", recordTotal.ToString("$###,###,###,##0.00"));
                LoadTemplate("CpeQuotationBodyLinesA.html", headTotal);
                // printingParams still holds the section title set at the top of this loop
                // iteration when the section footer is rendered.
                LoadTemplate("CpeQuotationBodyFooter.html", printingParams);
            }
            //Imprimiendo los totales
            printingParams.Clear();
            // The totals block opens with the sum of every section's equipment total.
            printingParams.Add("@total_text@", "Total Equipo: ");
            printingParams.Add("@total@", GrandTotal.ToString("$###,###,###,##0.00"));
            LoadTemplate("CpeQuotationBodyTotals.html", printingParams);
            // The grand total is the equipment total plus every configured-product total, e.g.
            // 1000 + 150 + 200 = 1350.
            double GrandTotalGlobal = GrandTotal;
            // One totals row per configured product, labelled with a name looked up by id; rows
            // follow the key order of the table.
            foreach (string productId in setObject.Keys)
            {
                GrandTotalGlobal = GrandTotalGlobal + Convert.ToDouble(setObject[productId]);
                printingParams.Clear();
                // GetProductName returns an empty name when no product row matches, which leaves
                // the label as just Total followed by the colon.
                printingParams.Add("@total_text@", "Total " + GetProductName(productId) + ": ");
                printingParams.Add("@total@", Convert.ToDouble(setObject[productId]).ToString("$###,###,###,##0.00"));
                LoadTemplate("CpeQuotationBodyTotals.html", printingParams);
            }
            printingParams.Clear();
            printingParams.Add("@total_text@", "Gran Total: ");
            printingParams.Add("@total@", GrandTotalGlobal.ToString("$###,###,###,##0.00"));
            LoadTemplate("CpeQuotationBodyTotals.html", printingParams);
            printingParams.Clear();
            LoadTemplate("CpeQuotationFooter.html", printingParams);
            SaveToFile("LMQuotationRep.html");
        }
        /// <summary>
        /// Renders one row per entry of discountLines. Each key is a comma-separated string whose
        /// first field is a sale_order_header_id, used to print the section name. Each value is a
        /// Hashtable of the line's fields, which are copied into placeholders without formatting.
        /// </summary>
        public void DiscountReport(System.Collections.Hashtable printingParams, System.Collections.Hashtable discountLines)
        {
            LoadTemplate("QuotationDiscountHeader.html", printingParams);
            System.Collections.Hashtable lineHash;
            string[] byIds;
            // Rows follow the Hashtable's key enumeration order, which is not in general the
            // insertion order. An empty table yields only the header and the footer.
            foreach (string indexk in discountLines.Keys)
            {
                lineHash = new System.Collections.Hashtable();
                lineHash = (System.Collections.Hashtable) discountLines[indexk];
                // Only the first comma-separated field is used; a key with no comma yields the
                // whole key as that field.
                byIds = indexk.Split(',');
                // printingParams is reused for every row, so the footer below receives the last
                // row's values, or the caller's header values when there were no rows.
                printingParams.Clear();
                printingParams.Add("@sale_order_header_name@", GetSaleOrderHeaderName(byIds[0].ToString()));
                printingParams.Add("@line_type@", lineHash["line_type"]);
                printingParams.Add("@code@", lineHash["code"]);
                printingParams.Add("@name@", lineHash["name"]);
                printingParams.Add("@qty_ordered@", lineHash["qty_ordered"]);
                printingParams.Add("@unitary_price@", lineHash["unitary_price"]);
                printingParams.Add("@currency_code@", lineHash["currency_code"]);
                printingParams.Add("@previous_discount_pct@", lineHash["previous_discount_pct"]);
                printingParams.Add("@discount_pct@", lineHash["discount_pct"]);
                LoadTemplate("QuotationDiscountBody.html", printingParams);
            }
            LoadTemplate("QuotationDiscountFooter.html", printingParams);
            SaveToFile("QuotationDiscountRep.html");
        }
        /// <summary>
        /// Builds the full customer quotation. One query gathers the quotation code and date,
        /// customer and partner contact data, and the commercial terms. If no row matches the sale
        /// order, nothing is rendered or saved. Otherwise it follows the same section and totals
        /// flow as NotifyToLM, adds a comments footer, and saves to CpeQuotationRep.html.
        /// </summary>
        public void QuotationRep(string saleOrderId)
        {
            string sql = "SELECT a.quotation_code,b.name AS customer_name,c.quotation_date,d.address AS customer_address,d.phones AS customer_phone,c.delivery_time,";
            sql = sql + "c.contact_name AS customer_contact,c.delivery_place,c.project_name,c.sales_executive AS sales_employee,c.commercial_conditions ";
            sql = sql + "FROM sale_orders a ";
            sql = sql + "INNER JOIN customers b ON (a.customer_id = b.customer_id) ";
            sql = sql + "INNER JOIN cpe_quotations c ON (a.sale_order_id = c.sale_order_id) ";
            sql = sql + "INNER JOIN business_partners d ON (b.bpartner_id = d.bpartner_id) ";
            // Quote doubles backslashes and single quotes before the id is placed inside the
            // quoted literal.
            sql = sql + "WHERE a.sale_order_id = '" + Quote(saleOrderId) + "'";
            DataHelper.Query(sql);
            // Only the first result row is read for the header values.
            if (DataHelper.Next())
            {
                System.Collections.Hashtable printParams = new System.Collections.Hashtable();
                printParams.Add("@quotation_code@", DataHelper.DataTable.Rows[0]["quotation_code"].ToString());
                printParams.Add("@customer_name@", DataHelper.DataTable.Rows[0]["customer_name"].ToString());
                // The date prints as a two-digit day, a two-digit month and a four-digit year,
                // separated by hyphens.
                printParams.Add("@quotation_date@", Convert.ToDateTime(DataHelper.DataTable.Rows[0]["quotation_date"]).ToString("dd-MM-yyyy"));
                printParams.Add("@customer_address@", DataHelper.DataTable.Rows[0]["customer_address"].ToString());
                printParams.Add("@commercial_conditions@", DataHelper.DataTable.Rows[0]["commercial_conditions"].ToString());
                printParams.Add("@customer_phone@", DataHelper.DataTable.Rows[0]["customer_phone"].ToString());
                printParams.Add("@delivery_time@", DataHelper.DataTable.Rows[0]["delivery_time"].ToString());
                printParams.Add("@customer_contact@", DataHelper.DataTable.Rows[0]["customer_contact"].ToString());
                printParams.Add("@delivery_place@", DataHelper.DataTable.Rows[0]["delivery_place"].ToString());
                printParams.Add("@project_name@", DataHelper.DataTable.Rows[0]["project_name"].ToString());
                printParams.Add("@sales_employee@", DataHelper.DataTable.Rows[0]["sales_employee"].ToString());

                LoadTemplate("CpeQuotationHeader.html", printParams);
                // Same per-product accumulator as in NotifyToLM, filled by type 3 lines across all
                // sections.
                Pritelor.Next.Collections.Hashtable setObject = new Pritelor.Next.Collections.Hashtable();

                //Generando el reporte de cotización de cpe
                DataTable dTableHead = new DataTable();
                dTableHead = SearchSaleOrderHeaders(saleOrderId);
                double GrandTotal = 0;
                foreach (DataRow row in dTableHead.Rows)
                {
                    printParams.Clear();
                    printParams.Add("@header_description@", row["description"].ToString());
                    LoadTemplate("CpeQuotationBody.html", printParams);

                    DataTable linesTable = new DataTable();
                    linesTable = SearchPackagesAndProducts(saleOrderId, row["sale_order_header_id"].ToString());
                    double recordTotal = 0;
                    for (int i = 0; i < linesTable.Rows.Count; i++)
                    {
                        Pritelor.Next.Collections.Hashtable rep = new Pritelor.Next.Collections.Hashtable();
                        rep.Add("@code@", linesTable.Rows[i]["code"].ToString());
                        rep.Add("@quantity@", linesTable.Rows[i]["qty_ordered"].ToString());
                        if (linesTable.Rows[i]["line_type"].ToString() == "0")
                        {
                            rep.Add("@name@", "&nbsp;");
                            rep.Add("@unitary_price@", "&nbsp;");
                            rep.Add("@subtotal@", "&nbsp;");
                            rep.Add("@discount_pct@", "&nbsp;");
                            rep.Add("@total@", "&nbsp;");
                        }
                        else
                        {
                            rep.Add("@name@", linesTable.Rows[i]["name"].ToString());
                            rep.Add("@unitary_price@", Convert.ToDouble(linesTable.Rows[i]["unitary_price"]).ToString("$###,###,###,##0.00"));
                            rep.Add("@subtotal@", Convert.ToDouble(linesTable.Rows[i]["subtotal"]).ToString("$###,###,###,##0.00"));
                            // Unlike NotifyToLM, this scales the fraction by hand and appends a
                            // literal percent sign: 0.15 becomes 15 and prints as 15.00%, the same
                            // text the % format gives.
                            double discount_pct = Convert.ToDouble(linesTable.Rows[i]["discount_pct"]) * 100;
                            rep.Add("@discount_pct@", discount_pct.ToString("##0.00") + "%");
                            rep.Add("@total@", Convert.ToDouble(linesTable.Rows[i]["total_line"]).ToString("$###,###,###,##0.00"));
                        }
                        int mod = i % 2;
                        if (mod == 0)
                            LoadTemplate("CpeQuotationBodyLinesB.html", rep);
                        else
                            LoadTemplate("CpeQuotationBodyLinesA.html", rep);

                        // Same spacer rule as in NotifyToLM: a blank row follows the last package
                        // item of a run unless that item is the section's final row.
                        if (linesTable.Rows[i]["line_type"].ToString() == "1")
                        {
                            if (i + 1 < linesTable.Rows.Count)
                            {
                                if (linesTable.Rows[i + 1]["line_type"].ToString() != "1")
                                {
                                    rep.Clear();
                                    rep.Add("@name@", "&nbsp;");
                                    rep.Add("@quantity@", "&nbsp;");
                                    rep.Add("@code@", "&nbsp;");
                                    rep.Add("@unitary_price@", "&nbsp;");
                                    rep.Add("@subtotal@", "&nbsp;");
                                    rep.Add("@discount_pct@", "&nbsp;");
                                    rep.Add("@total@", "&nbsp;");
                                    int mod2 = (i + 1) % 2;
                                    if (mod2 == 0)
                                        LoadTemplate("CpeQuotationBodyLinesB.html", rep);
                                    else
                                        LoadTemplate("CpeQuotationBodyLinesA.html", rep);
                                }
                            }
                        }
                        // Types 0 and 2 feed both the section total and the overall equipment
                        // total.
                        if (linesTable.Rows[i]["line_type"].ToString() == "0" || linesTable.Rows[i]["line_type"].ToString() == "2")//Si es un encabezado
                        {
                            recordTotal = recordTotal + Convert.ToDouble(linesTable.Rows[i]["total_line"]);//Sumo el total de sus lineas
                            GrandTotal = GrandTotal + Convert.ToDouble(linesTable.Rows[i]["total_line"]);//Sumo el gran total del presupuesto.
                        }
                        //Mientras tanto sumo los productos que son del presupuesto
                        if (linesTable.Rows[i]["line_type"].ToString() == "3")
                        {
                            double prodTotal = 0;
                            // Accumulates per product id exactly as NotifyToLM does, keeping one
                            // entry per id.
                            if (setObject.Contains(linesTable.Rows[i]["product_id"].ToString()))
                            {
                                prodTotal = Convert.ToDouble(setObject[linesTable.Rows[i]["product_id"].ToString()]);
                                setObject.Remove(linesTable.Rows[i]["product_id"].ToString());
                            }
                            prodTotal = prodTotal + Convert.ToDouble(linesTable.Rows[i]["total_line"]);
                            setObject.Add(linesTable.Rows[i]["product_id"].ToString(), prodTotal);
                        }
                    }

                    Pritelor.Next.Collections.Hashtable headTotal = new Pritelor.Next.Collections.Hashtable();
                    headTotal.Add("@name@", "&nbsp;");
                    headTotal.Add("@quantity@", "&nbsp;");
                    headTotal.Add("@code@", "&nbsp;");
                    headTotal.Add("@unitary_price@", "&nbsp;");
                    headTotal.Add("@subtotal@", "&nbsp;");
                    headTotal.Add("@discount_pct@", "Equipo:");
                    headTotal.Add("@total@", recordTotal.ToString("$###,###,###,##0.00"));
                    LoadTemplate("CpeQuotationBodyLinesA.html", headTotal);
                    // printParams still carries the section title when the section footer is
                    // rendered.
                    LoadTemplate("CpeQuotationBodyFooter.html", printParams);
                }
                printParams.Clear();
                printParams.Add("@total_text@", "Total Equipo: ");
                printParams.Add("@total@", GrandTotal.ToString("$###,###,###,##0.00"));
                LoadTemplate("CpeQuotationBodyTotals.html", printParams);
                // The grand total adds every configured-product sum to the equipment total.
                double GrandTotalGlobal = GrandTotal;
                foreach (string productId in setObject.Keys)
                {
                    GrandTotalGlobal = GrandTotalGlobal + Convert.ToDouble(setObject[productId]);
                    printParams.Clear();
                    printParams.Add("@total_text@", "Total " + GetProductName(productId) + ": ");
                    printParams.Add("@total@", Convert.ToDouble(setObject[productId]).ToString("$###,###,###,##0.00"));
                    LoadTemplate("CpeQuotationBodyTotals.html", printParams);
                }
                printParams.Clear();
                printParams.Add("@total_text@", "Gran Total: ");
                printParams.Add("@total@", GrandTotalGlobal.ToString("$###,###,###,##0.00"));
                LoadTemplate("CpeQuotationBodyTotals.html", printParams);
                printParams.Clear();
                // A comments footer is rendered before the closing footer, both with empty
                // parameters; NotifyToLM has no such step.
                LoadTemplate("CpeQuotationFooterComments.html", printParams);
                printParams.Clear();
                LoadTemplate("CpeQuotationFooter.html", printParams);
                SaveToFile("CpeQuotationRep.html");
            }
        }
        /// <summary>
        /// Returns DataHelper's result table after the query, listing the sale order's sections
        /// ordered by sale_order_header_id.
        /// </summary>
        private DataTable SearchSaleOrderHeaders(string saleOrderId)
        {
            DataTable dTable = new DataTable();
            string sql = "SELECT sale_order_header_id,description,subtotal,discount_amt FROM sale_order_header WHERE sale_order_id = '" + Quote(saleOrderId) + "' ORDER BY sale_order_header_id";
            DataHelper.Query(sql);
            dTable = DataHelper.DataTable;
            return dTable;
        }
        /// <summary>
        /// Returns one section's lines with a computed line_type: 3 if the product appears in
        /// product_configuration, else 0 if product_id is -1, else 1 if the line came from a
        /// package, else 2. CASE takes the first matching branch, so a configured product is type 3
        /// even when it came from a package.
        /// </summary>
        private DataTable SearchPackagesAndProducts(string saleOrderId, string saleOrderHeaderId)
        {
            DataTable dTable = new DataTable();
            string sql = "SELECT CASE WHEN f.product_id NOTNULL THEN '3' WHEN a.product_id = -1 THEN '0' WHEN a.is_from_package = '1' THEN '1' ELSE '2' END AS line_type,";
            // Package headings (product_id -1) have no product row, so code takes the package name
            // instead, and name stays null from the left join.
            sql = sql + "CASE WHEN a.product_id != -1 THEN b.code ELSE e.name END AS code,b.name,a.qty_ordered,a.unitary_price,";
            // The subtotal is quantity times price before any discount, e.g. 3 x 20 = 60.
            // discount_pct is returned divided by 100, which both report methods rely on when
            // formatting it.
            sql = sql + "a.qty_ordered * a.unitary_price AS subtotal,a.discount_pct/100 AS discount_pct,a.total_line,a.product_id ";
            sql = sql + "FROM sale_order_lines a ";
            sql = sql + "LEFT JOIN products b ON (a.product_id = b.product_id) ";
            sql = sql + "INNER JOIN sale_orders c ON (a.sale_order_id = c.sale_order_id) ";
            sql = sql + "INNER JOIN sale_order_header d ON (a.sale_order_id = d.sale_order_id AND a.sale_order_header_id = d.sale_order_header_id) ";
            sql = sql + "LEFT JOIN packages e on (a.package_id = e.package_id) ";
            // Left join: f.product_id is non-null only for configured products, which is exactly
            // what the type 3 branch tests.
            sql = sql + "LEFT JOIN product_configuration f ON (a.product_id = f.product_id)";
            sql = sql + "WHERE c.sale_order_id = '" + Quote(saleOrderId) + "' AND a.sale_order_header_id = '" + Quote(saleOrderHeaderId) + "' ";
            // Line order here is the display order and the basis for the stripe and spacer logic
            // in the callers.
            sql = sql + "ORDER BY a.line_index";
            DataHelper.Query(sql);
            dTable = DataHelper.DataTable;
            return dTable;
        }
        /// <summary>
        /// Returns the product's name, or an empty string if no row matches; used to label the
        /// per-product totals.
        /// </summary>
        private string GetProductName(string productId)
        {
            string name = "";
            DataHelper.Query("SELECT name FROM products WHERE product_id = '" + Quote(productId) + "'");
            if (DataHelper.Next())
            {
                name = DataHelper.FieldValue("name").ToString();
            }
            return name;
        }
        /// <summary>
        /// Returns a section's description by id, or an empty string if no row matches; used as the
        /// section name in discount rows.
        /// </summary>
        private string GetSaleOrderHeaderName(string saleOrderHeaderId)
        {
            string name = "";
            DataHelper.Query("SELECT description FROM sale_order_header WHERE sale_order_header_id = '" + Quote(saleOrderHeaderId) + "'");
            if (DataHelper.Next())
            {
                name = DataHelper.FieldValue("description").ToString();
            }
            return name;
        }
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal: backslashes are doubled and
        /// then single quotes, so it's becomes it''s and a\b becomes a\\b. A null input is returned
        /// as null.
        /// </summary>
        private static string Quote(string value)
        {
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
