/*
 * Runs report queries for sales, purchases, their comparison and their totals. Each method loads
 * the SQL templates and then runs one named template with the caller's parameters, returning
 * DataHelper's result. On an exception the method stores it in DataHelper.exception and returns
 * false, so a caller can read the cause from that field after a false result.
 */
using System;
using System.Collections;

//PDF-ITEXT reference
//iText.dll

//references to the Printing engine

//Security and log objects
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

//Add Text Objects


namespace Pritelor.Suite.Core.Reports{
    public class SalesAndPurchasesReport : Report{
        public SalesAndPurchasesReport() {}

        public void PrintReport(ArrayList invoiceIds, string userPrinting)
        {

        }
 
        public bool SalesTemplate(Hashtable parameters)
        {
            // Templates are loaded on every call, just before the named template is run.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("salesTemplate", parameters);
            }
            catch (Exception ex)
            {
                // The exception is kept on the shared DataHelper, so a later failure on the same
                // helper replaces it.
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool PurchasesTemplate(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("purchasesTemplate", parameters);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SalesVSPurchasesTemplate(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("salesVSpurchasesTemplate", parameters);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool SalesTotals(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                // Uses the salesTotals template with the same parameters, following the same load,
                // execute and error pattern.
                return DataHelper.ExecuteCommand("salesTotals", parameters);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        public bool PurchasesTotals(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("purchasesTotals", parameters);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
    }
}
