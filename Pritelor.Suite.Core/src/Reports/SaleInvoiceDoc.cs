/*
 * Prints a list of sale invoices into one HTML file. An opening template is loaded once, then each
 * invoice ID drives four named queries (super-header, header, lines and totals), each followed by
 * its own template. The file is saved after the loop. All queries share DataHelper, so fields must
 * be read right after the query and Next call that produced them. printValues is cleared and
 * refilled for every section.
 */
using System;
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.Catalogs;

namespace Pritelor.Suite.Core.Reports
{
	public class SaleInvoiceDoc : Report
	{
		#region Constructors
		public SaleInvoiceDoc()
		{
		}
		#endregion

		#region Methods
		public void PrintInvoice(ArrayList invoiceIds, string userPrinting)
		{
			// Set before any Search method runs, because each of them calls LoadSqlTemplate.
			this.SqlTemplateFilename = "SaleInvoiceReport";
			
			int		i;
			System.Collections.Hashtable	printValues = new System.Collections.Hashtable();
			
			// Loaded once with an empty table before any invoice is printed, so with an empty ID
			// list the output holds only this part.
			this.LoadTemplate("SaleInvoiceSuperHeader1.html", printValues);
			
			string sty_page_break = "STYLE = \"page-break-before:always\"";
			for (i = 0; i < invoiceIds.Count; i++)
			{				
				Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();				

				//Principal query
				parameters.Add("@sale_invoice_id@",invoiceIds[i].ToString(), "True");
				// The same parameter table feeds all four queries of this invoice. FieldValue
				// reads DataHelper's current row, so each query is followed by Next before its
				// fields are read.
				this.SearchSaleInvoiceRepSuperHeader(parameters);			
				
				//Superheader
				this.DataHelper.Next();
				printValues.Clear();
				// page-break-before:always starts each later invoice on a new printed page. The
				// first invoice gets an empty value so the output does not open with a blank page.
				if (i > 0)
					printValues.Add("@page_break@", sty_page_break);
				else
					printValues.Add("@page_break@", "");
				
				// Taken from the database clock, formatted as year/month/day, and reused for both
				// printing_date and current_date.
				string	printingDate=DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd')").ToString();

				printValues.Add("@printing_date@", printingDate);

				printValues.Add("@user_printing@", userPrinting);
				printValues.Add("@customer_id@", this.DataHelper.FieldValue("customer_id").ToString());
				printValues.Add("@customer_name@", this.DataHelper.FieldValue("customer_name").ToString());
				printValues.Add("@customer_legal_code@", this.DataHelper.FieldValue("customer_legal_code").ToString());
				printValues.Add("@customer_address@", this.DataHelper.FieldValue("customer_address").ToString());
				printValues.Add("@current_date@",printingDate);
				printValues.Add("@code@", this.DataHelper.FieldValue("code").ToString());
				
				this.LoadTemplate("SaleInvoiceSuperHeader.html", printValues);

				//Header
				this.SearchSaleInvoiceRepHeader(parameters);
				
				this.DataHelper.Next();
				// HH:MI in TO_CHAR is a 12-hour clock with no AM/PM marker, followed by " hrs".
				string printingHour=DataHelper.QueryScalar("SELECT TO_CHAR(CURRENT_TIMESTAMP, 'HH:MI')|| ' hrs'").ToString();
				printValues.Clear();				
				printValues.Add("@seller_id@", this.DataHelper.FieldValue("seller_id").ToString());
				printValues.Add("@name@", this.DataHelper.FieldValue("name").ToString());
				printValues.Add("@code@", this.DataHelper.FieldValue("code").ToString());
				// The two checks are exclusive, so exactly one @expiration_date@ entry is added,
				// and an empty value gets "&nbsp".
				if (DataHelper.FieldValue("expiration_date").ToString()!="")
				{
					printValues.Add("@expiration_date@", this.DataHelper.FieldValue("expiration_date").ToString());
				}
				if (DataHelper.FieldValue("expiration_date").ToString()=="")
				{
					printValues.Add("@expiration_date@", "&nbsp");
				}
				printValues.Add("@printing_hour@", printingHour);																				
				this.LoadTemplate("SaleInvoiceHeader.html", printValues);
				
				//Body
				this.SearchSaleInvoiceRepBody(parameters);
				DataSet dataSet = new DataSet();
				// DataHelper's own table is renamed and placed into the DataSet that the body
				// template reads.
				DataTable dtaTab_InvoiceLinesQty = this.DataHelper.DataTable;
				dtaTab_InvoiceLinesQty.TableName = "invoiceLines";
				dataSet.Tables.Add(dtaTab_InvoiceLinesQty);
				
				this.LoadTemplate("SaleInvoiceBody.html", dataSet);
				
				//Footer				
				this.SearchSaleInvoiceRepFooter(parameters);
				this.DataHelper.Next();
				printValues.Clear();
				String strTransportPayment="" ;
				
				// When a transport payment value is present, that value is placed in the document;
				// only the empty case gets "&nbsp".
				if (DataHelper.FieldValue("transport_payment").ToString()!="")
				{
					strTransportPayment = DataHelper.FieldValue("transport_payment").ToString();
					printValues.Add("@transport_payment@", strTransportPayment);
				}
				if (DataHelper.FieldValue("transport_payment").ToString()=="")
				{
					printValues.Add("@transport_payment@", "&nbsp");
				}					
			
				// Totals are printed as their ToString text, so the number format follows the
				// current culture.
				printValues.Add("@discount_amt@", this.DataHelper.FieldValue("discount_amt").ToString());
				printValues.Add("@subtotal@", this.DataHelper.FieldValue("subtotal").ToString());
				printValues.Add("@tax_amt@", this.DataHelper.FieldValue("tax_amt").ToString());
				printValues.Add("@grand_total@", this.DataHelper.FieldValue("grand_total").ToString());
				this.LoadTemplate("SaleInvoiceFooter.html", printValues);
			}
			// Saved once after every invoice has been added, so all invoices share this single
			// file.
			this.SaveToFile("SaleInvoice.html");
		}
		#endregion

		#region Database methods
		public bool SearchSaleInvoiceRepSuperHeader( Pritelor.Next.Collections.Hashtable parameters )
		{
			LoadSqlTemplate();
		
			try
			{
				return	DataHelper.ExecuteCommand("searchSaleInvoiceRepSuperHeader",parameters);
			}
			catch( Exception E)
			{
				// Any exception returns false, and PrintInvoice ignores these results and reads
				// DataHelper regardless.
				E.ToString (); 
				return false;
			}
		}

		public bool SearchSaleInvoiceRepHeader( Pritelor.Next.Collections.Hashtable parameters )
		{
			LoadSqlTemplate();
		
			try
			{
				return	DataHelper.ExecuteCommand("searchSaleInvoiceRepHeader",parameters);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}

		public bool SearchSaleInvoiceRepBody( Pritelor.Next.Collections.Hashtable parameters )
		{
			LoadSqlTemplate();
		
			try
			{
				// Runs the command named searchSaleInvoiceRepLines, and the footer wrapper
				// likewise runs searchSaleInvoiceTotal.
				return	DataHelper.ExecuteCommand("searchSaleInvoiceRepLines",parameters);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}
		
		public bool SearchSaleInvoiceRepFooter( Pritelor.Next.Collections.Hashtable parameters )
		{
			LoadSqlTemplate();
		
			try
			{
				return	DataHelper.ExecuteCommand("searchSaleInvoiceTotal",parameters);
			}
			catch( Exception E)
			{
				E.ToString (); 
				return false;
			}
		}
		#endregion
	}
}
