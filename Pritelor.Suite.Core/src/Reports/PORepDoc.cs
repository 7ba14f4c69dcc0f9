/*
 * Builds a purchase-order document as HTML by running one query per section through a shared
 * DataHelper and passing each result to a template. Both print methods load the sections in the
 * same order: franchise super-header, order header, order lines, totals footer, then SaveToFile.
 * PrintPODoc chooses Spanish or English templates and adds product dynamic-field columns to the
 * lines. PrintMailPODoc uses fixed templates and adds no such columns. SafeId normalises the order
 * id before it is concatenated into every query, and the DataHelper property must be set before
 * either print method runs.
 */
using System;
using System.Data;
using System.Collections;
using System.Globalization;
using Pritelor.Api.Database; 
using Pritelor.Api;
using Pritelor.Suite.Core.Operations;


namespace Pritelor.Suite.Core.Reports
{
	public class  PORepDoc : Report 
	{
		/// <summary>
		/// Backing field of DataHelper. The methods use the field and the property interchangeably,
		/// so both refer to the same helper, and each section reads the rows of the query it has
		/// just run.
		/// </summary>
		private DataHelper dataHelper;
		public  DataHelper	  DataHelper	
		{
			get{return dataHelper;}
			set{dataHelper=value;}
		}
		
		public PORepDoc():
		base()	
		{ }

		/// <summary>
		/// Reduces the id to a canonical integer or the SQL word NULL. NumberStyles.Integer allows
		/// surrounding whitespace and a leading sign, so " 42 " becomes "42" and "-7" stays "-7",
		/// while "12a" becomes NULL. Since "= NULL" matches no row in SQL, every section then finds
		/// nothing.
		/// </summary>
		private static string SafeId(string id)
		{
			long value;
			return long.TryParse(id, NumberStyles.Integer, CultureInfo.InvariantCulture, out value)
				? value.ToString(CultureInfo.InvariantCulture)
				: "NULL";
		}

		/// <summary>
		/// printingLanguage must be exactly "Spanish" or "English", compared case-sensitively. For
		/// any other value no section template is loaded, though SaveToFile still runs.
		/// </summary>
		public  void PrintPODoc(string POID, string userPrinting, string printingLanguage)
		{
			string query;
			// Every query below concatenates this value, so it is normalised once before the first
			// query is built.
			POID = SafeId(POID);
			
			// Wraps each newline-separated line of the franchise description in its own div, so
			// "Main St 1\nCentral" becomes "<div>Main St 1</div><div>Central</div>". Here || is
			// SQL string concatenation.
			query  =  "select '<div>'||replace(franchises.description,'\n','</div><div>')||'</div>' as address, franchises.name as franchise_name";
			// With inner joins, an order without a warehouse, or a warehouse without a franchise,
			// yields no row. The super-header is then skipped while the other sections still run.
			query +=  " from pch_orders inner join warehouses on (pch_orders.wrhs_id = warehouses.wrhs_id)";
			query +=  " inner join franchises on (franchises.franchise_id = warehouses.franchise_id)";
			query +=  " where pch_order_id = " + POID;
				
			// The super-header is loaded only when the query succeeds and returns a row. Its
			// values are passed as returned, without the &nbsp; fallback used in the header.
			if(dataHelper.Query(query))
			{
				if(dataHelper.Next())
				{
					Hashtable pTable = new Hashtable();
					pTable.Add("@franchise_name@",dataHelper.FieldValue("franchise_name"));
					pTable.Add("@franchise_address@",dataHelper.FieldValue("address"));
					
					if(printingLanguage == "Spanish") 
					{
						LoadTemplate("PODocSuperHeader.html",pTable); 
					}
					else 
					if(printingLanguage == "English") 
					{
						LoadTemplate("PODocSuperHeaderEng.html",pTable); //header POEng
					}
				}
			}
			
			
			// Left joins keep the order row even when the project, partners, warehouse, building,
			// supplier or currency are missing, and those columns then come back as DBNull.
			query = "select pch_orders.code, date_ordered, send_to, intern_rep, pch_orders.description, payment_conditions, incoterms";
			// The 0 before the decimal point keeps a leading zero, so a discount of 0.5 prints as
			// 0.50 and 0 as 0.00, padded on the left to the format width.
			query	+=  ", projects.name as project_name, projects.code as project_code, to_char(pch_orders.discount_percent, '999,999,990.00') as general_discount,  " ;
			// business_partners is joined three times: a gives the creator, b the approver, and c
			// the order's own partner, whose phones, faxes and emails fill the contact fields.
			query	+=  "a.name as created_by, b.name as approved_by, warehouses.name as warehouse, warehouses.working_hours as working_hours, ";
			query +=  "buildings.description as warehouse_address, suppliers.name as supplier, c.phones as phone, c.faxes as fax,";
			query	+=  "c.emails as email, pch_orders.date_promised, pch_orders.description, d.name as currency " ;
			query	+=  "from  pch_orders left outer join projects on (pch_orders.project_id = projects.project_id)";
			query	+=  " left join business_partners a on (pch_orders.created_by = a.bpartner_id)" ;
			query	+=  " left join business_partners b on (pch_orders.approved_by_id = b.bpartner_id)" ;
			query	+=  " left join warehouses on (warehouses.wrhs_id = pch_orders.wrhs_id)" ;
			query	+=  " left join buildings on (warehouses.building_id = buildings.building_id)" ;
			query	+=  " left join suppliers on (suppliers.bpartner_id = pch_orders.bpartner_id)" ;
			query	+=  " left join business_partners c on (pch_orders.bpartner_id = c.bpartner_id)" ;
			query += " left join currency d on (pch_orders.currency_id = d.currency_id)";
			query	+=  "	WHERE pch_orders.pch_order_id = " + POID;
			
			DataHelper.Query(query);
			
			// Only the first row is read. For an unknown order, or SafeId's NULL, there is no row
			// and the header is skipped.
			if (DataHelper.Next())
			{
				Hashtable Parameters = new Hashtable();
				// DBNull.ToString() is empty, so the length test sends both null and empty values
				// to the fallback, and an empty field still puts a non-breaking space into the
				// HTML.
				Parameters.Add("@po_code@", ((DataHelper.FieldValue("code")).ToString().Length > 0 ? (DataHelper.FieldValue("code")).ToString() : "&nbsp;"));
				Parameters.Add("@created_by@", ((DataHelper.FieldValue("created_by")).ToString().Length > 0 ? (DataHelper.FieldValue("created_by")).ToString() : "&nbsp;"));
				// The project fields test DBNull directly, so a non-null empty string passes
				// through as empty.
				Parameters.Add("@project_name@", (DataHelper.FieldValue("project_name") != DBNull.Value? (DataHelper.FieldValue("project_name")).ToString() : "&nbsp"));
				Parameters.Add("@project_code@", (DataHelper.FieldValue("project_code") != DBNull.Value? (DataHelper.FieldValue("project_code")).ToString() : "&nbsp"));
				Parameters.Add("@general_discount@", (DataHelper.FieldValue("general_discount") != DBNull.Value? (DataHelper.FieldValue("general_discount")).ToString() : "&nbsp"));
				Parameters.Add("@currency@", ((DataHelper.FieldValue("currency")).ToString().Length > 0 ? (DataHelper.FieldValue("currency")).ToString() : "&nbsp;"));
				Parameters.Add("@warehouse@", ((DataHelper.FieldValue("warehouse")).ToString().Length > 0 ? (DataHelper.FieldValue("warehouse")).ToString() : "&nbsp;"));
				Parameters.Add("@warehouse_address@", ((DataHelper.FieldValue("warehouse_address")).ToString().Length > 0 ? (DataHelper.FieldValue("warehouse_address")).ToString() : "&nbsp;"));
				Parameters.Add("@supplier@", ((DataHelper.FieldValue("supplier")).ToString().Length > 0 ? (DataHelper.FieldValue("supplier")).ToString() : "&nbsp;"));
				// dataHelper and DataHelper are the same object through the property, so mixing
				// them in one expression reads the same current row.
				Parameters.Add("@approved_by@", (dataHelper.FieldValue("approved_by")).ToString().Length > 0 ? (DataHelper.FieldValue("approved_by")).ToString() : "&nbsp;");
			    Parameters.Add("@phone@", (dataHelper.FieldValue("phone")).ToString().Length > 0 ? (DataHelper.FieldValue("phone")).ToString() : "&nbsp;");
         		Parameters.Add("@email@", (DataHelper.FieldValue("email")).ToString().Length > 0 ? (DataHelper.FieldValue("email")).ToString() : "&nbsp;");
			    Parameters.Add("@fax@", (DataHelper.FieldValue("fax")).ToString().Length > 0 ? (DataHelper.FieldValue("fax")).ToString() : "&nbsp;");
          		// A non-empty value is unboxed as DateTime. No culture is passed, so the month
          		// abbreviation and the "/" separator come from the current thread culture.
          		Parameters.Add("@date_promised@", (dataHelper.FieldValue("date_promised")).ToString().Length > 0 ? ((DateTime)DataHelper.FieldValue("date_promised")).ToString("dd/MMM/yyyy") : "&nbsp;");
				Parameters.Add("@send_to@", (dataHelper.FieldValue("send_to")).ToString().Length > 0 ? (DataHelper.FieldValue("send_to")).ToString() : "&nbsp;");
				Parameters.Add("@payment_conditions@", (dataHelper.FieldValue("payment_conditions")).ToString().Length > 0 ? (DataHelper.FieldValue("payment_conditions")).ToString() : "&nbsp;");
			    Parameters.Add("@incoterms@", (dataHelper.FieldValue("incoterms")).ToString().Length > 0 ? (DataHelper.FieldValue("incoterms")).ToString() : "&nbsp;");
				Parameters.Add("@rep@", (dataHelper.FieldValue("intern_rep")).ToString().Length > 0 ? (DataHelper.FieldValue("intern_rep")).ToString() : "&nbsp;");
				Parameters.Add("@description@", (dataHelper.FieldValue("description")).ToString().Length > 0 ? (DataHelper.FieldValue("description")).ToString() : "&nbsp;");
				Parameters.Add("@working_hours@", (dataHelper.FieldValue("working_hours")).ToString().Length > 0 ? (dataHelper.FieldValue("working_hours")).ToString() : "&nbsp");				
				// date_ordered has no empty check, so the row must hold a DateTime here for the
				// unboxing cast to succeed.
				Parameters.Add("@date_ordered@", ((DateTime)DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy"));
				
				// Same language choice as the super-header: the header template exists in a
				// Spanish and an English variant.
				if(printingLanguage == "Spanish") 
				{
					LoadTemplate("PODocHeader.html",Parameters); 
				}
				else 
				if(printingLanguage == "English") 
				{
					LoadTemplate("PODocHeaderEng.html",Parameters); //header POEng
				}
			}
			
			
			// Para PODocBody			
			BaseEntity pdfOperation = new ProductDynamicFieldsOperation();
			
			((ProductDynamicFieldsOperation)pdfOperation).DataHelper = dataHelper;
			
			Pritelor.Next.Collections.Hashtable pdfProductTables = new Pritelor.Next.Collections.Hashtable();	
			
			// The operation shares this report's helper. The returned table carries SQL fragments
			// under @select@ and @from@, which are spliced into the lines query below.
			pdfProductTables = ((ProductDynamicFieldsOperation)pdfOperation)
												.GetColumnsOfProductDynamicFields(pdfProductTables, "products", 1);
	
			// The @select@ fragment sits directly before TO_CHAR with no separator of its own, so
			// it must be empty or end with a comma. Its columns follow product_name in the result.
			query  = "SELECT pch_order_lines.code AS product_code,products.name AS product_name, " + pdfProductTables.GetValue("@select@").ToString();
			query += "TO_CHAR(qty_ordered,'999,999,990.00') AS qty_ordered, units.name AS unit_name, TO_CHAR(discount_percent,'999,999,990.00\" %\"') AS discount_percent,";
			query += "TO_CHAR(discount_amt, '\"$\"999,999,990.00') AS discount_amt,TO_CHAR(tax_amt, '\"$\"999,999,990.00') AS tax_amt,";
		  	// total_price is the line total less its tax: a total of 118.00 with tax_amt 18.00
		  	// prints as $100.00. The quoted "$" in the format is a literal prefix.
		  	query += "TO_CHAR(price_actual, '\"$\"999,999,990.00') AS unit_price, TO_CHAR(total-tax_amt, '\"$\"999,999,990.00')  AS total_price,"; // subtotal
			// unit_cost spreads the line discount over the units: price_actual 10, discount_amt 4
			// and qty_ordered 2 give 10 - 4/2 = $8.00.
			query += "TO_CHAR(price_actual-(discount_amt/qty_ordered),'\"$\"999,999,990.00') AS unit_cost ";
			query += "FROM pch_order_lines ";
			query += "LEFT JOIN products ON (products.product_id = pch_order_lines.product_id) ";
			// The @from@ fragment lands after the units join and before WHERE, so it must consist
			// of join clauses.
			query += "LEFT JOIN units ON (products.unit_id = units.unit_id) " + pdfProductTables.GetValue("@from@").ToString() + " ";
			query += "WHERE pch_order_lines.pch_order_id = " + POID;
			// Ordering by line id gives the body a stable row order.
			query += " ORDER BY pch_order_lines.pch_order_line_id";
			
			DataHelper.Query(query);
			// With no lines the body template is not loaded at all, but the footer section still
			// runs.
			if (DataHelper.DataTable.Rows.Count > 0)
			{
				DataTable myTable = new DataTable();
				DataSet myDataSet = new DataSet();
				// Copy takes the structure and rows out of the helper's table, so the rows passed
				// to the template survive the later calls on the shared helper for column names
				// and totals.
				myTable = DataHelper.DataTable.Copy();
				
				string qty, price, total;
				for(int i = 0 ; i < myTable.Rows.Count ; i++)
				{
					// TO_CHAR yields text or null, so a null column is replaced by the string
					// "0.0", without the $ prefix. Non-null values are written back unchanged.
					qty =  (myTable.Rows[i]["qty_ordered"] == DBNull.Value? "0.0" : myTable.Rows[i]["qty_ordered"].ToString());
					myTable.Rows[i]["qty_ordered"] = qty;
				
					price =  (myTable.Rows[i]["unit_price"] == DBNull.Value? "0.0" : myTable.Rows[i]["unit_price"].ToString());
					myTable.Rows[i]["unit_price"] = price;
			
					total =  (myTable.Rows[i]["total_price"] == DBNull.Value? "0.0" : myTable.Rows[i]["total_price"].ToString());
					myTable.Rows[i]["total_price"] = total;
				}
				
				Hashtable pdfWProductColumnNames = new Hashtable();
				// When this returns any column names and header texts, the body template receives
				// them through the three-argument LoadTemplate overload; otherwise the plain
				// overload is used.
				pdfWProductColumnNames = ((ProductDynamicFieldsOperation)pdfOperation).
														GetPrintingColumnNamesAndHeadersText(1);
					
				// The set passed to LoadTemplate holds this single table under the name
				// pch_order_lines.
				myTable.TableName = "pch_order_lines";
				myDataSet.Tables.Add(myTable);
 
				if (printingLanguage == "Spanish") //PODOCBody
				{
					if(pdfWProductColumnNames.Count > 0)
						LoadTemplate("PODocBody.html", myDataSet, pdfWProductColumnNames);
					else
						LoadTemplate("PODocBody.html", myDataSet);
				}
				else
				if (printingLanguage == "English") 
				{
					if(pdfWProductColumnNames.Count > 0)
						LoadTemplate("PODocBodyEng.html", myDataSet, pdfWProductColumnNames); //body
					else
						LoadTemplate("PODocBodyEng.html", myDataSet);	
				} 
				
			}	
			// Para PODocFooter			
			string totalsQuery;
			// Totals come from the order row plus sums over its lines. The inner join with GROUP
			// BY on order columns yields one row for an order with lines and none for an order
			// without lines.
			totalsQuery  = "SELECT TO_CHAR(grand_total, '\"$\"999,999,999.99') AS grand_total, total_lines,";
			// The printed subtotal is the order subtotal minus all line and general discounts: a
			// subtotal of 500, line discounts summing to 30 and general discounts to 20 show
			// $450.00, with $50.00 as the discount.
			totalsQuery += "TO_CHAR(subtotal-(SUM(pch_order_lines.discount_amt + pch_order_lines.general_discount_amt)), '\"$\"999,999,999.99') AS subtotal,";
			totalsQuery += "TO_CHAR(SUM(pch_order_lines.discount_amt + pch_order_lines.general_discount_amt), '\"$\"999,999,999.99') AS  discount_amt,";
			totalsQuery += "TO_CHAR(pch_orders.tax_amt, '\"$\"999,999,999.99') AS tax_amt,";
			totalsQuery += "TO_CHAR(SUM(qty_ordered), '999,999,999.99') AS qty_ordered FROM pch_orders ";
			totalsQuery += "INNER JOIN pch_order_lines ON (pch_orders.pch_order_id = pch_order_lines.pch_order_id)";
			totalsQuery += "WHERE pch_orders.pch_order_id =" + POID;
			totalsQuery += " GROUP BY grand_total, total_lines, subtotal, pch_orders.discount_amt, pch_orders.tax_amt";
								
			Hashtable footerParams = new Hashtable();
			
			dataHelper.Query(totalsQuery);
				
			// Without a row, footerParams stays empty, yet the footer template is still loaded
			// with it below.
			if (dataHelper.Next()){
        		 footerParams.Clear();
        		 // Footer values are passed as the query formatted them, without the &nbsp;
        		 // fallback.
        		 footerParams.Add("@total_cost@", (dataHelper.FieldValue("grand_total")).ToString());
        		 footerParams.Add("@total_lines@", (dataHelper.FieldValue("total_lines")).ToString());
        		 footerParams.Add("@qty_ordered@", (dataHelper.FieldValue("qty_ordered")).ToString());
         		 footerParams.Add("@subtotal@", (dataHelper.FieldValue("subtotal")).ToString());
   		 		 footerParams.Add("@discount@", (dataHelper.FieldValue("discount_amt")).ToString());
           		 footerParams.Add("@tax@", (dataHelper.FieldValue("tax_amt")).ToString());
			}
		
			if (printingLanguage == "Spanish") 
			{
				LoadTemplate("PODocFooter.html",footerParams);
			}
			else
			if(printingLanguage == "English") 
			{
				LoadTemplate("PODocFooterEng.html",footerParams); //footer
			}
			
			// Runs after all sections have been loaded, under a fixed file name.
			SaveToFile("PODocComplete.html");
		}
		
		/// <summary>
		/// Builds the same document for mail. The super-header has its own mail template, the other
		/// sections always use the Spanish-named templates, no dynamic-field columns are added, and
		/// the output gets its own fixed name.
		/// </summary>
		public void PrintMailPODoc(string POID, string userPrinting) 
		{
			string query;
			// Normalised as in PrintPODoc, because the same kind of concatenated queries follow.
			POID = SafeId(POID);
			
			query  =  "select '<div>'||replace(franchises.description,'\n','</div><div>')||'</div>' as address, franchises.name as franchise_name";
			query +=  " from pch_orders inner join warehouses on (pch_orders.wrhs_id = warehouses.wrhs_id)";
			query +=  " inner join franchises on (franchises.franchise_id = warehouses.franchise_id)";
			query +=  " where pch_order_id = " + POID;
			
			if(dataHelper.Query(query))
			{
				if(dataHelper.Next())
				{
					Hashtable pTable = new Hashtable();
					pTable.Add("@franchise_name@",dataHelper.FieldValue("franchise_name"));
					pTable.Add("@franchise_address@",dataHelper.FieldValue("address"));
					// The super-header is loaded without any language choice.
					LoadTemplate("PODocSuperMailHeader.html",pTable);
				}
			}
			
			query = "select pch_orders.code, date_ordered, send_to, intern_rep, pch_orders.description, payment_conditions, incoterms";
			query	+=  ", projects.name as project_name, projects.code as project_code, " ;
			query	+=  "a.name as created_by, b.name as approved_by, warehouses.name as warehouse, warehouses.working_hours as working_hours, ";
			query +=  "buildings.description as warehouse_address, suppliers.name as supplier, c.phones as phone, c.faxes as fax,";
			// G and D take the group and decimal separators from the database session's locale
			// instead of a fixed comma and point. The currency column is aliased currency_name and
			// mapped to @currency@ below.
			query	+=  "c.emails as email, pch_orders.date_promised, pch_orders.description, TO_CHAR(pch_orders.discount_percent,'999G999G9990D99') as general_discount, d.name as currency_name " ;
			query	+=  "from  pch_orders left outer join projects on (pch_orders.project_id = projects.project_id)";
			query	+=  " left join business_partners a on (pch_orders.created_by = a.bpartner_id)" ;
			query	+=  " left join business_partners b on (pch_orders.approved_by_id = b.bpartner_id)" ;
			query	+=  " left join warehouses on (warehouses.wrhs_id = pch_orders.wrhs_id)" ;
			query	+=  " left join buildings on (warehouses.building_id = buildings.building_id)" ;
			query	+=  " left join suppliers on (suppliers.bpartner_id = pch_orders.bpartner_id)" ;
			query	+=  " left join business_partners c on (pch_orders.bpartner_id = c.bpartner_id)" ;
			query += " left join currency d on (pch_orders.currency_id = d.currency_id)";
			query	+=  "	WHERE pch_orders.pch_order_id = " + POID;
			
			DataHelper.Query(query);
			
			if (DataHelper.Next())
			{
				Hashtable Parameters = new Hashtable();
				Parameters.Add("@po_code@", ((DataHelper.FieldValue("code")).ToString().Length > 0 ? (DataHelper.FieldValue("code")).ToString() : "&nbsp;"));
				// As in PrintPODoc, date_ordered must be a non-null DateTime for this cast.
				Parameters.Add("@date_ordered@", ((DateTime)DataHelper.FieldValue("date_ordered")).ToString("dd/MMM/yyyy"));
				Parameters.Add("@created_by@", ((DataHelper.FieldValue("created_by")).ToString().Length > 0 ? (DataHelper.FieldValue("created_by")).ToString() : "&nbsp;"));
				Parameters.Add("@project_name@", (DataHelper.FieldValue("project_name") != DBNull.Value? (DataHelper.FieldValue("project_name")).ToString() : "&nbsp"));
				Parameters.Add("@project_code@", (DataHelper.FieldValue("project_code") != DBNull.Value? (DataHelper.FieldValue("project_code")).ToString() : "&nbsp"));
				Parameters.Add("@warehouse@", ((DataHelper.FieldValue("warehouse")).ToString().Length > 0 ? (DataHelper.FieldValue("warehouse")).ToString() : "&nbsp;"));
				Parameters.Add("@warehouse_address@", ((DataHelper.FieldValue("warehouse_address")).ToString().Length > 0 ? (DataHelper.FieldValue("warehouse_address")).ToString() : "&nbsp;"));
				Parameters.Add("@supplier@", ((DataHelper.FieldValue("supplier")).ToString().Length > 0 ? (DataHelper.FieldValue("supplier")).ToString() : "&nbsp;"));
				Parameters.Add("@approved_by@", (dataHelper.FieldValue("approved_by")).ToString().Length > 0 ? (DataHelper.FieldValue("approved_by")).ToString() : "&nbsp;");
			    Parameters.Add("@phone@", (dataHelper.FieldValue("phone")).ToString().Length > 0 ? (DataHelper.FieldValue("phone")).ToString() : "&nbsp;");
         		Parameters.Add("@email@", (DataHelper.FieldValue("email")).ToString().Length > 0 ? (DataHelper.FieldValue("email")).ToString() : "&nbsp;");
			    Parameters.Add("@fax@", (DataHelper.FieldValue("fax")).ToString().Length > 0 ? (DataHelper.FieldValue("fax")).ToString() : "&nbsp;");
          		Parameters.Add("@date_promised@", (dataHelper.FieldValue("date_promised")).ToString().Length > 0 ? ((DateTime)DataHelper.FieldValue("date_promised")).ToString("dd/MMM/yyyy") : "&nbsp;");
				Parameters.Add("@send_to@", (dataHelper.FieldValue("send_to")).ToString().Length > 0 ? (DataHelper.FieldValue("send_to")).ToString() : "&nbsp;");
				Parameters.Add("@payment_conditions@", (dataHelper.FieldValue("payment_conditions")).ToString().Length > 0 ? (DataHelper.FieldValue("payment_conditions")).ToString() : "&nbsp;");
			    Parameters.Add("@incoterms@", (dataHelper.FieldValue("incoterms")).ToString().Length > 0 ? (DataHelper.FieldValue("incoterms")).ToString() : "&nbsp;");
				Parameters.Add("@rep@", (dataHelper.FieldValue("intern_rep")).ToString().Length > 0 ? (DataHelper.FieldValue("intern_rep")).ToString() : "&nbsp;");
				Parameters.Add("@description@", (dataHelper.FieldValue("description")).ToString().Length > 0 ? (DataHelper.FieldValue("description")).ToString() : "&nbsp;");
				// Here general_discount and currency use the length test, so a null discount also
				// becomes &nbsp;.
				Parameters.Add("@general_discount@", (dataHelper.FieldValue("general_discount")).ToString().Length > 0 ? (DataHelper.FieldValue("general_discount")).ToString() : "&nbsp;");
				Parameters.Add("@currency@", (dataHelper.FieldValue("currency_name")).ToString().Length > 0 ? (DataHelper.FieldValue("currency_name")).ToString() : "&nbsp;");
				Parameters.Add("@working_hours@", (dataHelper.FieldValue("working_hours")).ToString().Length > 0 ? (dataHelper.FieldValue("working_hours")).ToString() : "&nbsp");				
				LoadTemplate("PODocHeader.html",Parameters);
			}
			
			
			// This is PrintPODoc's lines query without dynamic-field fragments. Quantities and
			// amounts use 9 before the decimal point, so values below one print with no leading
			// zero, while unit_cost keeps the 0.
			query  = "SELECT pch_order_lines.code AS product_code,products.name AS product_name,TO_CHAR(qty_ordered,'999,999,999.99') AS qty_ordered,";
			query += "units.name AS unit_name,TO_CHAR(discount_percent,'999,999,999.99\" %\"') AS discount_percent,";
			query += "TO_CHAR(discount_amt, '\"$\"999,999,999.99') AS discount_amt,TO_CHAR(tax_amt, '\"$\"999,999,999.99') AS tax_amt,";
		  	query += "TO_CHAR(price_actual, '\"$\"999,999,999.99') AS unit_price,TO_CHAR(total-tax_amt, '\"$\"999,999,999.99')  AS total_price,"; // subtotal
			query += "TO_CHAR(price_actual-(discount_amt/qty_ordered),'\"$\"999,999,990.00') AS unit_cost ";
			query += "FROM pch_order_lines ";
			query += "LEFT JOIN products ON (products.product_id = pch_order_lines.product_id) ";
			query += "LEFT JOIN units ON (products.unit_id = units.unit_id) ";
			query += "WHERE pch_order_lines.pch_order_id = " + POID + " ORDER BY pch_order_lines.pch_order_line_id";

			DataHelper.Query(query);
			if (DataHelper.DataTable.Rows.Count > 0)
			{
				DataTable myTable = new DataTable();
				DataSet myDataSet = new DataSet();
				myTable = DataHelper.DataTable.Copy();
			
				string qty, price, total;
				for(int i = 0 ; i < myTable.Rows.Count ; i++)
				{
					// Null text columns become "0.0", as in PrintPODoc.
					qty =  (myTable.Rows[i]["qty_ordered"] == DBNull.Value? "0.0" : myTable.Rows[i]["qty_ordered"].ToString());
					myTable.Rows[i]["qty_ordered"] = qty;
				
					price =  (myTable.Rows[i]["unit_price"] == DBNull.Value? "0.0" : myTable.Rows[i]["unit_price"].ToString());
					myTable.Rows[i]["unit_price"] = price;
			
					total =  (myTable.Rows[i]["total_price"] == DBNull.Value? "0.0" : myTable.Rows[i]["total_price"].ToString());
					myTable.Rows[i]["total_price"] = total;
				}
				
				myTable.TableName = "pch_order_lines";
				myDataSet.Tables.Add(myTable);
				// The two-argument overload is used because no dynamic column names are involved.
				LoadTemplate("PODocBody.html",myDataSet);
			}	

			string totalsQuery;
			
			// Same totals query as PrintPODoc, so an order without lines again yields no row.
			totalsQuery  = "SELECT TO_CHAR(grand_total, '\"$\"999,999,999.99') AS grand_total, total_lines,";
			totalsQuery += "TO_CHAR(subtotal-(SUM(pch_order_lines.discount_amt + pch_order_lines.general_discount_amt)), '\"$\"999,999,999.99') AS subtotal,";
			totalsQuery += "TO_CHAR(SUM(pch_order_lines.discount_amt + pch_order_lines.general_discount_amt), '\"$\"999,999,999.99') AS  discount_amt,";
			totalsQuery += "TO_CHAR(pch_orders.tax_amt, '\"$\"999,999,999.99') AS tax_amt,TO_CHAR(SUM(qty_ordered), '999,999,999.99') AS qty_ordered ";
			totalsQuery += "FROM pch_orders ";
			totalsQuery += "INNER join pch_order_lines ON (pch_orders.pch_order_id = pch_order_lines.pch_order_id) ";
			totalsQuery += "WHERE pch_orders.pch_order_id =" + POID;
			totalsQuery += " GROUP BY grand_total, total_lines, subtotal, pch_orders.discount_amt, pch_orders.tax_amt";
			
			Hashtable footerParams = new Hashtable();
			dataHelper.Query(totalsQuery);
				
			if (dataHelper.Next()){
    		 footerParams.Clear();
    		 footerParams.Add("@total_cost@", (dataHelper.FieldValue("grand_total")).ToString());
    		 footerParams.Add("@total_lines@", (dataHelper.FieldValue("total_lines")).ToString());
    		 footerParams.Add("@qty_ordered@", (dataHelper.FieldValue("qty_ordered")).ToString());
     		 footerParams.Add("@subtotal@", (dataHelper.FieldValue("subtotal")).ToString());
		 	 footerParams.Add("@discount@", (dataHelper.FieldValue("discount_amt")).ToString());
           	 footerParams.Add("@tax@", (dataHelper.FieldValue("tax_amt")).ToString());
			}
		
			// Loaded even when the totals query found no row, in which case the footer gets an
			// empty parameter table.
			LoadTemplate("PODocFooter.html",footerParams);
			SaveToFile("PODocMail.html");
		}		
	}
}
