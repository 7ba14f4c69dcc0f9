/*
 * Builds HTML reports for inventory adjustments by filling named HTML templates with values and
 * saving the result to a file. PrintAdjustment and MailAdjustment share one flow. They run the
 * header SQL command through SearchInRepHeader, read each field of one adjustment row with its own
 * scalar query and turn stored ids into display names, collecting them under @key@ placeholders.
 * Those values feed the header, body and footer templates in that order before SaveToFile. The
 * adjustment type read from the row picks which of three body templates is used and which extra
 * fields are fetched, while PrintAdjustmentReport instead renders rows from a caller-supplied
 * DataTable between its own header and footer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using System.Drawing.Printing;

namespace Pritelor.Suite.Core.Reports
{
    /// <summary>
    /// Report subclass that takes its template loading, file saving and DataHelper access from the
    /// base class; it declares no fields, so every value gathered for a report lives in locals of
    /// the method building it.
    /// </summary>
    public class AdjRepDoc: Report
    {
		/// <summary>
		/// Wraps a value in single quotes and doubles each embedded quote so it reads back as one
		/// SQL string literal; null becomes the empty literal ''. Example: O'Hara gives 'O''Hara'.
		/// Every id read back from the adjustment row passes through here before it is placed into
		/// a lookup query.
		/// </summary>
		private static string SqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

		public AdjRepDoc()
        {

        }
        
		public void PrintAdjustment(string adjustmentId, string userPrinting)
        {
            this.SqlTemplateFilename = "InventoryReports";

            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            System.Collections.Hashtable htmlParameters = new System.Collections.Hashtable();

            // The print timestamp comes from the database server clock rather than the local
            // machine and is formatted as year/month/day hour:minute with ' hrs' appended;
            // DISTINCT collapses the identical per-row values from users into one row, so an empty
            // users table yields no row at all.
            string nowPrinting = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
            htmlParameters.Add("@printing_date@", nowPrinting);
            htmlParameters.Add("@user_printing@", userPrinting);
            htmlParameters.Add("@code@", adjustmentId.ToString());
            // The command parameter also receives the unescaped code, because the escaping below
            // is applied only to the queries built by string concatenation.
            parameters.Add("@code@", adjustmentId, "True");
            // From here on adjustmentId holds the escaped form used inside '...' literals; for
            // example A'7 becomes A''7 so the quote stays part of the value instead of ending the
            // literal.
            adjustmentId = adjustmentId.Replace("'", "''");
            
            // Loads the InventoryReports SQL template set and runs its searchInRepHeader command
            // with the code; the true/false result is not checked, so a failed command does not
            // stop the rest of the report.
            this.SearchInRepHeader(parameters);
            
			#region WriteHeader

            DataHelper.Next();

			//Datos del GENERAL

            string adjType = DataHelper.QueryScalar("SELECT type FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            // The raw type id is kept in adjType because the comparison with "0", "1" and "2"
            // further down chooses the body template; only its looked-up name goes to @type@.
            string namAdjType = DataHelper.QueryScalar("SELECT name FROM adjustment_type WHERE adjmnt_type_id = " + SqlLiteral(adjType)).ToString();
            htmlParameters.Add("@type@", namAdjType);

            string adjMotif = DataHelper.QueryScalar("SELECT adjmnt_motive_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            // Each foreign id read from the adjustment row is resolved to a display name with a
            // second query on its lookup table; an empty id still turns into '' through
            // SqlLiteral, so the lookup query stays well-formed.
            string namAdjMotif = DataHelper.QueryScalar("SELECT name FROM adjustment_motive WHERE adjmnt_motive_id = " + SqlLiteral(adjMotif)).ToString();
            htmlParameters.Add("@motive@", namAdjMotif);

            string createdById = DataHelper.QueryScalar("SELECT created_by FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string namCreatedById = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = " + SqlLiteral(createdById)).ToString();
            htmlParameters.Add("@user@", namCreatedById);

            // The updated value is placed as whatever text ToString gives for the column, with no
            // formatting applied here, unlike the print timestamp.
            string updated = DataHelper.QueryScalar("SELECT updated FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();            
            htmlParameters.Add("@updated_date@", updated);            
			
            // The header template receives the seven placeholders gathered so far; the same table
            // keeps growing and is passed again to each later template.
            LoadTemplate("AdjRepDocHeader.html", htmlParameters);

			#endregion

			//Datos del PRODUCTO, ALMACEN, UBICACIÓN, ESTADO, STATUS, COSTO ACTUAL,COSTO FINAL, COMENTARIO
            #region WriteBody

            string productoId = DataHelper.QueryScalar("SELECT product_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            // Product code and name come from two separate queries on the same product_id, and the
            // raw id is also shown as @product_id@.
            string Product = DataHelper.QueryScalar("SELECT code FROM products WHERE product_id = " + SqlLiteral(productoId)).ToString();
            string productName = DataHelper.QueryScalar("SELECT name FROM products WHERE product_id = " + SqlLiteral(productoId)).ToString();

            string wrhsId = DataHelper.QueryScalar("SELECT wrhs_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamWrhsId = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = " + SqlLiteral(wrhsId)).ToString();

            string loctnId = DataHelper.QueryScalar("SELECT loctn_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            // The location is shown by its code column from wrhs_locations, not by a name.
            string NamLoctnId = DataHelper.QueryScalar("SELECT code FROM wrhs_locations WHERE wrhs_loctn_id = " + SqlLiteral(loctnId)).ToString();

            string condId = DataHelper.QueryScalar("SELECT condition_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamCondId = DataHelper.QueryScalar("SELECT name FROM product_condition_status WHERE prod_cond_status_id = " + SqlLiteral(condId)).ToString();

            string status = DataHelper.QueryScalar("SELECT prod_status_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamStatus = DataHelper.QueryScalar("SELECT name FROM product_status WHERE prod_status_id = " + SqlLiteral(status)).ToString();

            string unitaryCost = DataHelper.QueryScalar("SELECT unitary_cost FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();

            string currencyId = DataHelper.QueryScalar("SELECT currency_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamCurrencyId = DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = " + SqlLiteral(currencyId)).ToString();

            string expiration = DataHelper.QueryScalar("SELECT expiration_date FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            // An empty expiration value is replaced with S/N so that placeholder never renders
            // blank.
            if (expiration == "")
            {
                expiration = "S/N";
            }

            string serialNumber = "";
            object objSerialNumber = DataHelper.QueryScalar("SELECT serial_number FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            if (objSerialNumber != null)
            { serialNumber = DataHelper.QueryScalar("SELECT serial_number FROM adjustments WHERE code = '" + adjustmentId + "'").ToString(); }
            else
            { serialNumber = "S/N"; }

            // Both quantities are passed on as the text read from the row; nothing here computes a
            // difference between them.
            string initialQuantity = DataHelper.QueryScalar("SELECT initial_quantity FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string finalQuantity = DataHelper.QueryScalar("SELECT final_quantity FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
           
            // Hashtable.Add throws ArgumentException for a key already present, so each
            // placeholder can be added only once per call and a new field needs a key not used
            // above.
            htmlParameters.Add("@product_id@", productoId);
            htmlParameters.Add("@product_code@", Product);
            htmlParameters.Add("@product_name@", productName);
            htmlParameters.Add("@wrhs_name@", NamWrhsId);
            htmlParameters.Add("@location@", NamLoctnId);
            htmlParameters.Add("@condition@", NamCondId);
            htmlParameters.Add("@status@", NamStatus);
            htmlParameters.Add("@unitary_cost@", unitaryCost);            
            htmlParameters.Add("@currency@", NamCurrencyId);
            htmlParameters.Add("@expiration_date@", expiration);
            htmlParameters.Add("@serial_number@", serialNumber);
            htmlParameters.Add("@initial_quantity@", initialQuantity);
            htmlParameters.Add("@final_quantity@", finalQuantity);

            // Type "0" uses only the common fields. For example, a row whose type is 1 skips this
            // and goes to the next branch, which first fetches destination warehouse, condition,
            // location and status.
            if (adjType == "0")
            {
                LoadTemplate("AdjRepDocBody.html", htmlParameters);
            }
            else if (adjType == "1")
            {
                // The final_* destination columns are read only inside this branch, so rows of the
                // other types never query them.
                string finalWrhsId = DataHelper.QueryScalar("SELECT final_wrhs_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalWrhsId = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = " + SqlLiteral(finalWrhsId)).ToString();

                string finalCondition = DataHelper.QueryScalar("SELECT final_condition_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalCondition = DataHelper.QueryScalar("SELECT name FROM product_condition_status WHERE prod_cond_status_id = " + SqlLiteral(finalCondition)).ToString();

                string finalLoctnId = DataHelper.QueryScalar("SELECT final_loctn_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalLoctnId = DataHelper.QueryScalar("SELECT code FROM wrhs_locations WHERE wrhs_loctn_id = " + SqlLiteral(finalLoctnId)).ToString();

                string finalStatus = DataHelper.QueryScalar("SELECT final_prod_status_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalStatus = DataHelper.QueryScalar("SELECT name FROM product_status WHERE prod_status_id = " + SqlLiteral(finalStatus)).ToString();

                htmlParameters.Add("@wrhs_name2@", NamFinalWrhsId);
                htmlParameters.Add("@final_condition@", NamFinalCondition);
                htmlParameters.Add("@final_location@", NamFinalLoctnId);
                htmlParameters.Add("@final_status@", NamFinalStatus);

                // AdjRepDocBody1.html receives the four destination keys added just above on top
                // of the common ones.
                LoadTemplate("AdjRepDocBody1.html", htmlParameters);
            }
            else if (adjType == "2")
            {
                // Type "2" fetches the target product's id, code and name together with the final
                // unitary cost and its currency code instead of destination places.
                string finalProductId = DataHelper.QueryScalar("SELECT final_product_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string finalProduct = DataHelper.QueryScalar("SELECT code FROM products WHERE product_id = " + SqlLiteral(finalProductId)).ToString();
                string finalUnitaryCost = DataHelper.QueryScalar("SELECT final_unitary_cost FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();

                string finalCurrencyId = DataHelper.QueryScalar("SELECT final_currency_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string finalCurrencyIdName = DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = " + SqlLiteral(finalCurrencyId)).ToString();

                string finalProdName = DataHelper.QueryScalar("SELECT name FROM products WHERE product_id = " + SqlLiteral(finalProductId)).ToString();

                htmlParameters.Add("@final_product_id@", finalProductId);
                htmlParameters.Add("@final_product_code@", finalProduct);
                htmlParameters.Add("@final_unitary_cost@", finalUnitaryCost);
                htmlParameters.Add("@final_currency@", finalCurrencyIdName);
                htmlParameters.Add("@final_product_name@", finalProdName);               

                LoadTemplate("AdjRepDocBody2.html", htmlParameters);
            }
            else
            {
                // Any other type value shows a message box and loads no body template; the remark,
                // footer and output file are still produced afterwards.
                MessageBox.Show("ERROR");
            }

            // The remark is added only after the body template has run, so only the footer
            // template receives @comment@.
            string comment = DataHelper.QueryScalar("SELECT remark FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            htmlParameters.Add("@comment@", comment);            

            #endregion
            
            // The footer receives every key collected in this call, including the type-specific
            // ones from whichever branch ran.
            LoadTemplate("AdjRepDocFooter.html", htmlParameters);

            // The table is emptied only after the footer, the last template that uses it, has been
            // loaded.
            htmlParameters.Clear();

            //Se crea el reporte html
            SaveToFile("AdjRepDoc.html");
        }
        
		/// <summary>
		/// Builds the same adjustment document as PrintAdjustment, differing only in the header
		/// template, AdjRepMailHeader.html, and the output file, AdjustmentMail.html. The body and
		/// footer templates are shared, so a field added or renamed in one method must be repeated
		/// in the other for both outputs to match.
		/// </summary>
		public void MailAdjustment(string adjustmentId, string userPrinting)
        {
            this.SqlTemplateFilename = "InventoryReports";

            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            System.Collections.Hashtable htmlParameters = new System.Collections.Hashtable();

            string nowPrinting = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
            htmlParameters.Add("@printing_date@", nowPrinting);
            htmlParameters.Add("@user_printing@", userPrinting);
            htmlParameters.Add("@code@", adjustmentId.ToString());
            parameters.Add("@code@", adjustmentId, "True");
            // Same order as the print flow: the placeholder and the command parameter take the raw
            // code, and the concatenated queries below take the escaped one.
            adjustmentId = adjustmentId.Replace("'", "''");
            
            this.SearchInRepHeader(parameters);
            
			#region WriteHeader

            DataHelper.Next();

			//Datos del GENERAL

            string adjType = DataHelper.QueryScalar("SELECT type FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string namAdjType = DataHelper.QueryScalar("SELECT name FROM adjustment_type WHERE adjmnt_type_id = " + SqlLiteral(adjType)).ToString();
            htmlParameters.Add("@type@", namAdjType);

            string adjMotif = DataHelper.QueryScalar("SELECT adjmnt_motive_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string namAdjMotif = DataHelper.QueryScalar("SELECT name FROM adjustment_motive WHERE adjmnt_motive_id = " + SqlLiteral(adjMotif)).ToString();
            htmlParameters.Add("@motive@", namAdjMotif);

            string createdById = DataHelper.QueryScalar("SELECT created_by FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string namCreatedById = DataHelper.QueryScalar("SELECT name FROM users WHERE usr_id = " + SqlLiteral(createdById)).ToString();
            htmlParameters.Add("@user@", namCreatedById);

            string updated = DataHelper.QueryScalar("SELECT updated FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();            
            htmlParameters.Add("@updated_date@", updated);            
			
            // This mail header template is the only template that differs from the print flow.
            LoadTemplate("AdjRepMailHeader.html", htmlParameters);

			#endregion

			//Datos del PRODUCTO, ALMACEN, UBICACIÓN, ESTADO, STATUS, COSTO ACTUAL,COSTO FINAL, COMENTARIO
            #region WriteBody

            string productoId = DataHelper.QueryScalar("SELECT product_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string Product = DataHelper.QueryScalar("SELECT code FROM products WHERE product_id = " + SqlLiteral(productoId)).ToString();
            string productName = DataHelper.QueryScalar("SELECT name FROM products WHERE product_id = " + SqlLiteral(productoId)).ToString();

            string wrhsId = DataHelper.QueryScalar("SELECT wrhs_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamWrhsId = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = " + SqlLiteral(wrhsId)).ToString();

            string loctnId = DataHelper.QueryScalar("SELECT loctn_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamLoctnId = DataHelper.QueryScalar("SELECT code FROM wrhs_locations WHERE wrhs_loctn_id = " + SqlLiteral(loctnId)).ToString();

            string condId = DataHelper.QueryScalar("SELECT condition_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamCondId = DataHelper.QueryScalar("SELECT name FROM product_condition_status WHERE prod_cond_status_id = " + SqlLiteral(condId)).ToString();

            string status = DataHelper.QueryScalar("SELECT prod_status_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamStatus = DataHelper.QueryScalar("SELECT name FROM product_status WHERE prod_status_id = " + SqlLiteral(status)).ToString();

            string unitaryCost = DataHelper.QueryScalar("SELECT unitary_cost FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();

            string currencyId = DataHelper.QueryScalar("SELECT currency_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string NamCurrencyId = DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = " + SqlLiteral(currencyId)).ToString();

            string expiration = DataHelper.QueryScalar("SELECT expiration_date FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            if (expiration == "")
            {
                expiration = "S/N";
            }

            string serialNumber = "";
            object objSerialNumber = DataHelper.QueryScalar("SELECT serial_number FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            if (objSerialNumber != null)
            { serialNumber = DataHelper.QueryScalar("SELECT serial_number FROM adjustments WHERE code = '" + adjustmentId + "'").ToString(); }
            else
            { serialNumber = "S/N"; }

            string initialQuantity = DataHelper.QueryScalar("SELECT initial_quantity FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            string finalQuantity = DataHelper.QueryScalar("SELECT final_quantity FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
           
            htmlParameters.Add("@product_id@", productoId);
            htmlParameters.Add("@product_code@", Product);
            htmlParameters.Add("@product_name@", productName);
            htmlParameters.Add("@wrhs_name@", NamWrhsId);
            htmlParameters.Add("@location@", NamLoctnId);
            htmlParameters.Add("@condition@", NamCondId);
            htmlParameters.Add("@status@", NamStatus);
            htmlParameters.Add("@unitary_cost@", unitaryCost);            
            htmlParameters.Add("@currency@", NamCurrencyId);
            htmlParameters.Add("@expiration_date@", expiration);
            htmlParameters.Add("@serial_number@", serialNumber);
            htmlParameters.Add("@initial_quantity@", initialQuantity);
            htmlParameters.Add("@final_quantity@", finalQuantity);

            // Same type switch as in PrintAdjustment, using the same three shared body templates.
            if (adjType == "0")
            {
                LoadTemplate("AdjRepDocBody.html", htmlParameters);
            }
            else if (adjType == "1")
            {
                string finalWrhsId = DataHelper.QueryScalar("SELECT final_wrhs_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalWrhsId = DataHelper.QueryScalar("SELECT name FROM warehouses WHERE wrhs_id = " + SqlLiteral(finalWrhsId)).ToString();

                string finalCondition = DataHelper.QueryScalar("SELECT final_condition_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalCondition = DataHelper.QueryScalar("SELECT name FROM product_condition_status WHERE prod_cond_status_id = " + SqlLiteral(finalCondition)).ToString();

                string finalLoctnId = DataHelper.QueryScalar("SELECT final_loctn_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalLoctnId = DataHelper.QueryScalar("SELECT code FROM wrhs_locations WHERE wrhs_loctn_id = " + SqlLiteral(finalLoctnId)).ToString();

                string finalStatus = DataHelper.QueryScalar("SELECT final_prod_status_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string NamFinalStatus = DataHelper.QueryScalar("SELECT name FROM product_status WHERE prod_status_id = " + SqlLiteral(finalStatus)).ToString();

                htmlParameters.Add("@wrhs_name2@", NamFinalWrhsId);
                htmlParameters.Add("@final_condition@", NamFinalCondition);
                htmlParameters.Add("@final_location@", NamFinalLoctnId);
                htmlParameters.Add("@final_status@", NamFinalStatus);

                LoadTemplate("AdjRepDocBody1.html", htmlParameters);
            }
            else if (adjType == "2")
            {
                string finalProductId = DataHelper.QueryScalar("SELECT final_product_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string finalProduct = DataHelper.QueryScalar("SELECT code FROM products WHERE product_id = " + SqlLiteral(finalProductId)).ToString();
                string finalUnitaryCost = DataHelper.QueryScalar("SELECT final_unitary_cost FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();

                string finalCurrencyId = DataHelper.QueryScalar("SELECT final_currency_id FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
                string finalCurrencyIdName = DataHelper.QueryScalar("SELECT code FROM currency WHERE currency_id = " + SqlLiteral(finalCurrencyId)).ToString();

                string finalProdName = DataHelper.QueryScalar("SELECT name FROM products WHERE product_id = " + SqlLiteral(finalProductId)).ToString();

                htmlParameters.Add("@final_product_id@", finalProductId);
                htmlParameters.Add("@final_product_code@", finalProduct);
                htmlParameters.Add("@final_unitary_cost@", finalUnitaryCost);
                htmlParameters.Add("@final_currency@", finalCurrencyIdName);
                htmlParameters.Add("@final_product_name@", finalProdName);               

                LoadTemplate("AdjRepDocBody2.html", htmlParameters);
            }
            else
            {
                // As in the print flow, an unknown type loads no body template but the footer and
                // file are still written.
                MessageBox.Show("ERROR");
            }

            string comment = DataHelper.QueryScalar("SELECT remark FROM adjustments WHERE code = '" + adjustmentId + "'").ToString();
            // Added after the body template, so again only the footer receives @comment@.
            htmlParameters.Add("@comment@", comment);            

            #endregion
            
            LoadTemplate("AdjRepDocFooter.html", htmlParameters);

            htmlParameters.Clear();

            //Se crea el reporte html
            SaveToFile("AdjustmentMail.html");
        }
        
		/// <summary>
		/// Loads the SQL template set named by SqlTemplateFilename, which PrintAdjustment and
		/// MailAdjustment set first, then runs the searchInRepHeader command. Any exception is
		/// caught and turned into false, so false means either that the command reported failure or
		/// that it threw, and callers get no exception detail.
		/// </summary>
		public bool SearchInRepHeader(Pritelor.Next.Collections.Hashtable parameters)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchInRepHeader", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
        
		/// <summary>
		/// Same pattern as SearchInRepHeader for the searchInRepLines command: the template set is
		/// loaded again on every call and exceptions become false.
		/// </summary>
		public bool SearchInRepLines(Pritelor.Next.Collections.Hashtable parameters)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchInRepLines", parameters);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Renders a listing of adjustments of one type: the header with adjParams, a body from the
        /// rows of dataTable, and the footer with adjParams again, saved as AdjustmentRep.html.
        /// Here LoadTemplate gets the Pritelor Hashtable directly, while the single-adjustment
        /// methods pass it a System.Collections.Hashtable.
        /// </summary>
        public void PrintAdjustmentReport(int adjustmentTypeId, Pritelor.Next.Collections.Hashtable adjParams, DataTable dataTable)
        {
            this.SqlTemplateFilename = "InventoryReports";

            LoadTemplate("AdjustmentReportHeader.html", adjParams);

            string dataSetName = "";
            string templateName = "";

            // The type ids match the single-adjustment switch. For example, adjustmentTypeId 1
            // gives the table name ajdustmentReportByLocationOrCondition and the template
            // AdjustmentReportByLocationOrConditionBody.html, and any value other than 0, 1 or 2
            // leaves both strings empty.
            if (adjustmentTypeId == 0)
            {
                dataSetName = "ajdustmentReportByQuantity";
                templateName = "AdjustmentReportByQuantityBody.html";
            }
            else if (adjustmentTypeId == 1)
            {
                dataSetName = "ajdustmentReportByLocationOrCondition";
                templateName = "AdjustmentReportByLocationOrConditionBody.html";
            }
            else if (adjustmentTypeId == 2)
            {
                dataSetName = "ajdustmentReportByProductOrCost";
                templateName = "AdjustmentReportByProductOrCostBody.html";
            }

            DataSet dataSet = new DataSet();

            // This renames the caller's own DataTable object, so the caller still sees the new
            // TableName after this method returns.
            dataTable.TableName = dataSetName;
            // A DataTable can belong to only one DataSet at a time; Tables.Add throws
            // ArgumentException if the caller's table is already in another set.
            dataSet.Tables.Add(dataTable);

            LoadTemplate(templateName, dataSet);

            // Removing the table detaches it from this temporary set once the body is rendered, so
            // the caller can add it to another DataSet later.
            dataSet.Tables.Remove(dataTable);
            // The footer reuses the same adjParams as the header, since this method adds no values
            // of its own.
            LoadTemplate("AdjustmentReportFooter.html", adjParams);

            SaveToFile("AdjustmentRep.html");

        }
    }
}
