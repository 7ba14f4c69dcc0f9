/*
 * Supports dynamic product fields in two ways. Template commands search, add and delete field
 * definitions and their values. Direct queries find the default combo or list-box selections and
 * split stored multi-values into ids. Two methods map numeric mask ids onto a Mask value for text
 * boxes and a format for a DateTimePicker. The direct-query methods skip LoadSqlTemplate and have
 * no try block, so their exceptions reach the caller. Ids are placed inside quoted literals after
 * SqlEscape.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using System.Windows.Forms;
using System.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;
using Mask = Pritelor.Next.Windows.Forms.Mask;



namespace Pritelor.Suite.Core.Operations
{
    public class ProductDynamicFieldGeneratorOperation : BaseEntity
    {
        public ProductDynamicFieldGeneratorOperation()
        {
        }

        /// <summary>
        /// Template command wrappers: exceptions are written to the console and returned as false,
        /// and results stay in DataHelper.
        /// </summary>
        public bool SearchDynamicFields(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchDynamicFields", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchDynamicFieldsForProductStdForm2(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchDynamicFieldsForProductStdForm2", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns "-1" when no default row exists. Both queries alias their id column as selected,
        /// so the same FieldValue read works for either branch.
        /// </summary>
        public String GetComboBoxDefaultSelectedValue(String productFieldId , bool isComboBox)
        {
            String theValue = "-1";
            String theQuery = "";

            if (isComboBox)
            {
                theQuery = "SELECT product_combo_id AS selected FROM product_combo_options WHERE product_field_id = '" + SqlEscape(productFieldId) + "' AND is_default = '1'";
            }
            else
            {
                // For list boxes, the first default in values_order is chosen by LIMIT 1. The
                // combo query has no ordering, so when several defaults exist the first row the
                // database returns is used.
                theQuery = "SELECT product_listbox_id AS selected FROM product_listbox_values WHERE product_field_id = '" + SqlEscape(productFieldId) + "' AND is_default = '1' ORDER BY values_order LIMIT 1";
            }

            DataHelper.Query(theQuery);

            if (DataHelper.Next())
            {
                theValue = DataHelper.FieldValue("selected").ToString();
            }

            return theValue;
        }

        /// <summary>
        /// Collects every default list-box id in values_order. Returns an empty list when the field
        /// has no defaults.
        /// </summary>
        public ArrayList GetListBoxDefaultValues(String productFieldId)
        {
            ArrayList theValues = new ArrayList();

            DataHelper.Query("SELECT product_listbox_id FROM product_listbox_values WHERE product_field_id = '" + SqlEscape(productFieldId) + "' AND is_default = '1' ORDER BY values_order");

            while (DataHelper.Next())
            {
                theValues.Add(DataHelper.FieldValue("product_listbox_id").ToString());
            }

            return theValues;
        }

        /// <summary>
        /// Reads only the first stored value row. It splits the text on commas and trims each part.
        /// For example, "3, 7,,9" becomes "3", "7" and "9". Only parts that are exactly empty are
        /// skipped, so a part made only of spaces is added as "".
        /// </summary>
        public ArrayList GetListBoxValues(String productFieldId, String productId)
        {
            ArrayList theValues = new ArrayList();

            DataHelper.Query("SELECT value FROM product_field_values WHERE product_field_id = '" + SqlEscape(productFieldId) + "' AND product_id = '" + SqlEscape(productId) + "'");

            if (DataHelper.Next())
            {
                String theValue = DataHelper.FieldValue("value").ToString();

                foreach (String id in theValue.Split(','))
                {
                    if (id.ToString() != "")
                    {
                        theValues.Add(id.ToString().Trim());
                    }
                }
            }

            return theValues;
        }
        public bool AddDynamicValues(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("addDynamicValues", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Converts the chosen list-box names into their ids, joined with commas and no trailing
        /// comma. For example, two matching rows with ids 4 and 9 give "4,9", and no match gives
        /// "". The query has no ORDER BY, so ids follow the row order the database returns.
        /// </summary>
        public String GetListBoxValuesIds(String selectedValues, String productFieldId)
        {
            String theIds = "";
            bool first = true;

            DataHelper.Query("SELECT product_listbox_id FROM product_listbox_values WHERE product_field_id = '" + SqlEscape(productFieldId) + "' AND name IN " + Pritelor.Suite.Core.General.StockLine.BuildInList(selectedValues));
            
            while (DataHelper.Next())
            {
                // The first flag makes sure the comma goes between ids and not before the first
                // one.
                if (first)
                {
                    theIds = DataHelper.FieldValue("product_listbox_id").ToString();
                    first = false;
                }
                else 
                {
                    theIds = theIds + "," + DataHelper.FieldValue("product_listbox_id").ToString();
                }
            }

            return theIds;
        }

        public bool DeleteDynamicValues(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("deleteDynamicValues", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchDynamicValues(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchDynamicValues", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        public bool SearchDynamicValuesForProductStdForm2(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchDynamicValuesForProductStdForm2", values);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Ids 0 through 13 map one to one onto Mask values; for example, 3 gives Mask.Time. Any
        /// other id, including a negative one, gives Mask.None.
        /// </summary>
        public Mask SetTextBoxMask(int maskId)
        {
            if (maskId == 0)
            {
                return Mask.None;
            }
            else if (maskId == 1)
            {
                return Mask.Integer;
            }
            else if (maskId == 2)
            {
                return Mask.Decimal;
            }
            else if (maskId == 3)
            {
                return Mask.Time;
            }
            else if (maskId == 4)
            {
                return Mask.Date;
            }
            else if (maskId == 5)
            {
                return Mask.ShortDate;
            }
            else if (maskId == 6)
            {
                return Mask.LongDate;
            }
            else if (maskId == 7)
            {
                return Mask.DateTime;
            }
            else if (maskId == 8)
            {
                return Mask.ShortTime;
            }
            else if (maskId == 9)
            {
                return Mask.LongTime;
            }
            else if (maskId == 10)
            {
                return Mask.ZipCode;
            }
            else if (maskId == 11)
            {
                return Mask.PhoneNumber;
            }
            else if (maskId == 12)
            {
                return Mask.Mail;
            }
            else if (maskId == 13)
            {
                return Mask.Percentage;
            }

            return Mask.None;
        }

        /// <summary>
        /// This uses its own numbering: 1 Long, 2 Short, 3 Time, 4 custom with customFormat. These
        /// numbers do not match SetTextBoxMask, where 1 means Integer. Any other id leaves the
        /// picker's format unchanged.
        /// </summary>
        public void SetDateTimePickerMask(int maskId, String customFormat, DateTimePicker dtp)
        {
            if (maskId == 4)
            {
                dtp.Format = DateTimePickerFormat.Custom;
                dtp.CustomFormat = customFormat;
            }
            else if (maskId == 1)
            {
                dtp.Format = DateTimePickerFormat.Long;
            }
            else if (maskId == 2)
            {
                dtp.Format = DateTimePickerFormat.Short;
            }
            else if (maskId == 3)
            {
                dtp.Format = DateTimePickerFormat.Time;
            }
        }

        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside the surrounding
        /// quoted SQL literal. A null argument returns null, and concatenating null adds nothing,
        /// which leaves an empty '' literal in the query.
        /// </summary>
        private static String SqlEscape(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
