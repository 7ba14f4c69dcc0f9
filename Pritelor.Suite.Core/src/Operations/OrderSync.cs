/*
 * Copies the rows of an orders table, read through DataHelper, into the ERP orders table, which is
 * reached through a separate DataHelper instance that is opened when the object is built.
 * SyncOrders starts a transaction on that ERP connection and deletes the ERP rows. It then reads
 * the source rows one at a time and inserts each one as a literal SQL statement, passing every
 * value through Escape. The first failure ends the copy. The caller gets a string: the text of
 * that failure or of what the ERP connection recorded.
 */
using System;
using Pritelor.Api.Database;

namespace Pritelor.Suite.Core.Operations
{
    public class OrderSync : BaseEntity
    {


        /// <summary>
        /// The ERP-side connection. The transaction, the delete and every insert go through this
        /// instance, and its exception field is read after a failed Update. Rows are read through
        /// DataHelper, not through this field.
        /// </summary>
        Pritelor.Api.Database.DataHelper dataHelper=new Pritelor.Api.Database.DataHelper();
      
        /// <summary>
        /// The ERP connection is configured and opened here, once per instance, so SyncOrders can
        /// begin a transaction on it without connecting first. OLEDB is chosen as the connection
        /// type for the DSN-based URL.
        /// </summary>
        public  OrderSync()
        {
            dataHelper.ConnectionUrl ="DSN=ERP";
            dataHelper.ConnectionType=Pritelor.Api.Database.ConnectionType.OLEDB;
            dataHelper.Connect();
            
        }

        /// <summary>
        /// Doubles each single quote so a value can sit between single quotes in SQL text: for
        /// example O'Brien becomes O''Brien, which SQL reads back as O'Brien. A null comes back as
        /// null, and concatenating it adds nothing, so it ends up as an empty quoted string.
        /// </summary>
        private static string Escape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        public string SyncOrders()
        {
            // The ERP table is emptied and refilled in one transaction: when the read or an insert
            // fails, it is rolled back and the ERP table keeps the rows it had.
            Exception failure = null;
            // Begin comes before the delete so that the delete and every insert belong to one
            // transaction and are undone together.
            dataHelper.Begin();
            // The delete runs before anything is read so the inserts start from an empty ERP
            // table. The source is queried only when the delete succeeded, and either failure sets
            // failure so the loop below does not run.
            if (!dataHelper.Update("DELETE FROM ORDERS"))
                failure = dataHelper.exception;
            else if (!DataHelper.Query("SELECT * from orders"))
                failure = DataHelper.exception;
            // failure is tested before Next, so once an insert fails no further row is fetched and
            // the loop ends after the row that failed.
            while(failure == null && DataHelper.Next())
            {
                // Each column of the current source row is read by name and turned into a string,
                // whatever its type. These names, the INSERT column list and the value list must
                // stay in the same order, with 46 entries each.
                string order_id_tmp=DataHelper.FieldValue("order_id").ToString();
                string purchase_id_tmp=DataHelper.FieldValue("purchase_id").ToString();
                string updated_tmp=DataHelper.FieldValue("updated").ToString();
                string created_tmp=DataHelper.FieldValue("created").ToString();
                string updated_by_tmp=DataHelper.FieldValue("updated_by").ToString();
                string created_by_tmp=DataHelper.FieldValue("created_by").ToString();
                string activated_tmp=DataHelper.FieldValue("activated").ToString();
                string name_tmp=DataHelper.FieldValue("name").ToString();
                string description_tmp=DataHelper.FieldValue("description").ToString();
                string key_words_tmp=DataHelper.FieldValue("key_words").ToString();
                string type_tmp=DataHelper.FieldValue("type").ToString();
                string remark_tmp=DataHelper.FieldValue("remark").ToString();
                string status_tmp=DataHelper.FieldValue("status").ToString();
                string date_invoiced_tmp=DataHelper.FieldValue("date_invoiced").ToString();
                string date_delivered_tmp=DataHelper.FieldValue("date_delivered").ToString();
                string date_ordered_tmp=DataHelper.FieldValue("date_ordered").ToString();
               
                string date_promised_tmp=DataHelper.FieldValue("date_promised").ToString();
                string tax_id_tmp=DataHelper.FieldValue("tax_id").ToString();
                string tax_amt_tmp=DataHelper.FieldValue("tax_amt").ToString();
                string shipper_id_tmp=DataHelper.FieldValue("shipper_id").ToString();
                string wrhs_id_tmp=DataHelper.FieldValue("wrhs_id").ToString();
                string currency_id_tmp=DataHelper.FieldValue("currency_id").ToString();
                string price_list_id_tmp=DataHelper.FieldValue("price_list_id").ToString();
                string total_lines_tmp=DataHelper.FieldValue("total_lines").ToString();
                string project_id_tmp=DataHelper.FieldValue("project_id").ToString();
                string season_id_tmp=DataHelper.FieldValue("season_id").ToString();
                string intern_rep_id_tmp=DataHelper.FieldValue("intern_rep_id").ToString();
                string bpartner_id_tmp=DataHelper.FieldValue("bpartner_id").ToString();
                string send_mail_tmp=DataHelper.FieldValue("send_mail").ToString();
                string is_approved_tmp=DataHelper.FieldValue("is_approved").ToString();
                string approved_by_id_tmp=DataHelper.FieldValue("approved_by_id").ToString();
                string is_printed_tmp=DataHelper.FieldValue("is_printed").ToString();
                string date_printed_tmp=DataHelper.FieldValue("date_printed").ToString();
                string is_copy_tmp=DataHelper.FieldValue("is_copy").ToString();
                string order_copied_id_tmp=DataHelper.FieldValue("order_copied_id").ToString();
                string is_invoiced_tmp=DataHelper.FieldValue("is_invoiced").ToString();
                string is_delivered_tmp=DataHelper.FieldValue("is_delivered").ToString();
                string is_credit_approved_tmp=DataHelper.FieldValue("is_credit_approved").ToString();
                string freight_amt_tmp=DataHelper.FieldValue("freight_amt").ToString();
                string subtotal_tmp=DataHelper.FieldValue("subtotal").ToString();
                string grand_total_tmp=DataHelper.FieldValue("grand_total").ToString();
                string priority_rule_tmp=DataHelper.FieldValue("priority_rule").ToString();
                string payment_id_tmp=DataHelper.FieldValue("payment_id").ToString();
                string is_discount_printed_tmp=DataHelper.FieldValue("is_discount_printed").ToString();
                string cash_line_id_tmp=DataHelper.FieldValue("cash_line_id").ToString();
                string order_code_tmp=DataHelper.FieldValue("order_code").ToString();
                


                // Builds one INSERT per source row with every value quoted and escaped, so
                // numbers, flags and dates are sent as text and left to the ERP database to
                // convert. A date, for example, is sent in whatever form ToString gave it. A
                // failed insert records the exception and ends the loop at its next check.
                if (!dataHelper.Update("INSERT INTO orders(order_id,purchase_id,updated,created,updated_by,created_by,activated,name,description,key_words,type,remark,status,date_invoiced,date_delivered,date_ordered,date_promised,tax_id,tax_amt,shipper_id,wrhs_id,currency_id,price_list_id,total_lines,project_id,season_id,intern_rep_id,bpartner_id,send_mail,is_approved,approved_by_id,is_printed,date_printed,is_copy,order_copied_id,is_invoiced,is_delivered,is_credit_approved,freight_amt,subtotal,grand_total,priority_rule,payment_id,is_discount_printed,cash_line_id,order_code) VALUES ('"+
                                       Escape(order_id_tmp)+"','"+
                                       Escape(purchase_id_tmp)+"','"+
                                       Escape(updated_tmp)+"','"+
                                       Escape(created_tmp)+"','"+
                                       Escape(updated_by_tmp)+"','"+
                                       Escape(created_by_tmp)+"','"+
                                       Escape(activated_tmp)+"','"+
                                       Escape(name_tmp)+"','"+
                                       Escape(description_tmp)+"','"+
                                       Escape(key_words_tmp)+"','"+
                                       Escape(type_tmp)+"','"+
                                       Escape(remark_tmp)+"','"+
                                       Escape(status_tmp)+"','"+
                                       Escape(date_invoiced_tmp)+"','"+
                                       Escape(date_delivered_tmp)+"','"+
                                       Escape(date_ordered_tmp)+"','"+
                                       Escape(date_promised_tmp)+"','"+
                                       Escape(tax_id_tmp)+"','"+
                                       Escape(tax_amt_tmp)+"','"+
                                       Escape(shipper_id_tmp)+"','"+
                                       Escape(wrhs_id_tmp)+"','"+
                                       Escape(currency_id_tmp)+"','"+
                                       Escape(price_list_id_tmp)+"','"+
                                       Escape(total_lines_tmp)+"','"+
                                       Escape(project_id_tmp)+"','"+
                                       Escape(season_id_tmp)+"','"+
                                       Escape(intern_rep_id_tmp)+"','"+
                                       Escape(bpartner_id_tmp)+"','"+
                                       Escape(send_mail_tmp)+"','"+
                                       Escape(is_approved_tmp)+"','"+
                                       Escape(approved_by_id_tmp)+"','"+
                                       Escape(is_printed_tmp)+"','"+
                                       Escape(date_printed_tmp)+"','"+
                                       Escape(is_copy_tmp)+"','"+
                                       Escape(order_copied_id_tmp)+"','"+
                                       Escape(is_invoiced_tmp)+"','"+
                                       Escape(is_delivered_tmp)+"','"+
                                       Escape(is_credit_approved_tmp)+"','"+
                                       Escape(freight_amt_tmp)+"','"+
                                       Escape(subtotal_tmp)+"','"+
                                       Escape(grand_total_tmp)+"','"+
                                       Escape(priority_rule_tmp)+"','"+
                                       Escape(payment_id_tmp)+"','"+
                                       Escape(is_discount_printed_tmp)+"','"+
                                       Escape(cash_line_id_tmp)+"','"+
                                       Escape(order_code_tmp)+"')"))
                    failure = dataHelper.exception;



            }

            // Commit is reached only when no step set failure. That includes a source with no
            // rows, which commits an emptied ERP table.
            if (failure == null)
                dataHelper.Commit();
            else
                dataHelper.Rollback();
            // The result is the failure that stopped the copy, or what the commit recorded.
            return (failure ?? dataHelper.exception).ToString();

        }



    }
}
