/*
 * Builds the HTML quotation report for one supplier. The header carries the user and printing
 * date, followed by a quotation header from dataRowHead and a supplier block from dataRowSuplier
 * and the first row of dataTableSupplierInfo. After those come a body of quotation lines filtered
 * by what2Print and a footer with the summed required quantity. The body is built in a copied
 * table, so the caller's dataTableQuot keeps its rows, and the whole result is written with
 * SaveToFile.
 */
using System;
using System.Data;

using Pritelor.Next.Collections;




namespace Pritelor.Suite.Core.Reports
{
    /// <summary>
    /// Summary description for QuotationPriceStdRep.
    /// </summary>
    public class QuotationPriceStdRep : Report
    {
        public QuotationPriceStdRep() 
        {

        }
        /// <summary>
        /// dataTableSupplierInfo must hold at least one row, since every supplier field reads
        /// Rows[0].
        /// </summary>
        public void PrintQuotationPriceStdRep(string userPrinting, DataRow dataRowHead, DataRow dataRowSuplier, DataTable dataTableQuot, DataTable dataTableSupplierInfo, int what2Print)
        {
            Hashtable parameters = new Hashtable();
            parameters.Add("@user_printing@",userPrinting);
            string printingDate = DataHelper.QueryScalar("SELECT to_char(current_timestamp,'DD/MM/YYYY hh:mi');").ToString();
            parameters.Add("@printing_date@",printingDate);
            LoadTemplate("QuotationPriceStdRepHeader.html", parameters);
			
			
            parameters.Clear();//clear it and add the next elements
            parameters.Add("@quo_processcode@",dataRowHead["code"].ToString());
            parameters.Add("@quo_reqcode@",dataRowHead["code1"].ToString());
            parameters.Add("@quo_type@",dataRowHead["name"].ToString());
            parameters.Add("@quo_currency@",dataRowHead["name1"].ToString());
            // created is converted to a DateTime and printed as day, abbreviated month and year,
            // with the month name following the current culture.
            parameters.Add("@quo_date@",Convert.ToDateTime(dataRowHead["created"]).ToString("dd/MMM/yyyy"));

            LoadTemplate("QuotationPriceStdRepBodyHead1.html", parameters);
			
			
            parameters.Clear();//clear it and add the next elements
            parameters.Add("@quo_suppname@",dataRowSuplier["name"].ToString());
            parameters.Add("@quo_legalcode@",dataTableSupplierInfo.Rows[0]["legal_code"].ToString());
            parameters.Add("@quo_legalname@",dataTableSupplierInfo.Rows[0]["legal_name"].ToString());
            parameters.Add("@quo_neighb@",dataTableSupplierInfo.Rows[0]["neighborhood"].ToString());
            parameters.Add("@quo_address@",dataTableSupplierInfo.Rows[0]["address"].ToString());
            parameters.Add("@quo_city@",dataTableSupplierInfo.Rows[0]["city_name"].ToString());
            parameters.Add("@quo_state@",dataTableSupplierInfo.Rows[0]["state_name"].ToString());
            parameters.Add("@quo_country@",dataTableSupplierInfo.Rows[0]["country_name"].ToString());
            parameters.Add("@quo_phones@",dataTableSupplierInfo.Rows[0]["phones"].ToString());
            parameters.Add("@quo_fax@",dataTableSupplierInfo.Rows[0]["faxes"].ToString());
            parameters.Add("@quo_email@",dataTableSupplierInfo.Rows[0]["emails"].ToString());
            parameters.Add("@quo_zipcode@",dataTableSupplierInfo.Rows[0]["postal_code"].ToString());

            LoadTemplate("QuotationPriceStdRepSupHead.html", parameters);

            DataSet dataSet = new DataSet();  // create a dataset from datatable
            // Clone copies columns but no rows. Each kept row is added from its ItemArray, so new
            // rows are created and the caller's rows stay in their own table.
            dataSet.Tables.Add(dataTableQuot.Clone());//structure
            dataSet.Tables[0].TableName = "cotizaciones";
            DataRow dataRowQuot;
            foreach(DataRow tmpDataRowQuot in dataTableQuot.Rows)
            {
				dataRowQuot = (DataRow) tmpDataRowQuot;
                // A what2Print of 0 keeps every row, and 1 keeps rows whose is_quoted text is 0.
                // Any other value keeps the rows whose is_quoted text is 1.
                if (what2Print == 0)
                {
                    dataSet.Tables["cotizaciones"].Rows.Add(dataRowQuot.ItemArray);
                }
                else
                {
                    if (what2Print == 1)
                    {
                        if (dataRowQuot["is_quoted"].ToString() == "0")
                        {
                            dataSet.Tables["cotizaciones"].Rows.Add(dataRowQuot.ItemArray);
                        }
                    }
                    else
                    {
                        if (dataRowQuot["is_quoted"].ToString() == "1")
                        {
                            dataSet.Tables["cotizaciones"].Rows.Add(dataRowQuot.ItemArray);
                        }

                    }

                }
            }
            // These columns are added after the rows with the default string type, so every row
            // holds DBNull in them when the body template loads.
            dataSet.Tables["cotizaciones"].Columns.Add("discount");
            dataSet.Tables["cotizaciones"].Columns.Add("total_price");
            dataSet.Tables["cotizaciones"].Columns.Add("available");
			
            LoadTemplate("QuotationPriceStdRepBody.html", dataSet);

            //totals to be placed in footer
            parameters.Clear();
            // Sums qty_required over the filtered rows only. With what2Print 1 and rows with
            // is_quoted 0, 1 and 0 holding 5, 3 and 2, the footer shows 7. A DBNull quantity
            // cannot be converted and throws.
            int totalprod = 0;
           foreach(DataRow tmpDataRowQuot in dataSet.Tables["cotizaciones"].Rows)
            {
				dataRowQuot = (DataRow) tmpDataRowQuot;
                totalprod+=Convert.ToInt32 (dataRowQuot["qty_required"]);
            }
            parameters.Add("@quo_totalproducts@",totalprod.ToString());
            // @quo_totalprice@ is filled with an empty string, so the footer gets no price total.
            parameters.Add("@quo_totalprice@","");
            LoadTemplate("QuotationPriceStdRepFooter.html", parameters);

            dataSet.Tables.Remove("cotizaciones");
            dataSet.Clear();
            SaveToFile("QuotationPriceStdRep.html");


        } 
    }
}
