/*
 * Reads payment lines and copies them into prepayment lines through named SQL-template commands on
 * the shared DataHelper. ConvertPayTOPrepayLine selects the lines for one local code and turns
 * every column of each row into a parameter. It then replaces the status, date, amount, customer
 * and local-code values and inserts one prepayment line per row. Failures in this class return
 * false without recording the exception.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Security;
using Pritelor.Suite.Core.General;
using Pritelor.Api.Utilities;
using Pritelor.Api.Database;
using System.Data;
using System.Windows.Forms;


namespace Pritelor.Suite.Core.Operations
{
    public class PaymentOperation : BaseEntity
    {
        public PaymentOperation()
        {

        }


        #region Public Methods

        public bool SelectPayments(Hashtable payParams)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("selectPayments", payParams);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns true when the selection succeeds, including when it finds no rows. It stops at
        /// the first failed insert and returns false, leaving the lines already inserted in place.
        /// Each row's parameters are rebuilt from scratch, and the row must carry grand_total and
        /// pre_local_code columns for the lookups that follow.
        /// </summary>
        public bool ConvertPayTOPrepayLine(string LocalCode, int customerID, int posID)
        {
            Hashtable parameters = new Hashtable();
            parameters.Add("@local_code@", LocalCode, true);

            if (selectPaymentLines(parameters))
            {
                foreach (DataRow row in DataHelper.DataTable.Rows)
                {
                    parameters.Clear();
                    // Keys take the form @column@. Strings and formatted dates are added with true
                    // and other types with false; a null date is left out entirely.
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        switch (column.DataType.ToString())
                        {
                            case "System.String":
                                parameters.Add("@" + column.ColumnName + "@", row[column].ToString(), true);
                                break;
                            case "System.DateTime":
                                if (!row[column].Equals(DBNull.Value))
                                    parameters.Add("@" + column.ColumnName + "@", Convert.ToDateTime(row[column]).ToString("yyyy-MM-dd HH:mm:ss"), true);
                                break;
                            default:
                                parameters.Add("@" + column.ColumnName + "@", row[column].ToString(), false);
                                break;
                        }
                    }
                    // Se quitan los valores que no sean necesarios.
                    parameters.Remove("@local_code@");
                    parameters.Remove("@status@");
                    parameters.Remove("@date_trx@");
                    // available_amt starts equal to the copied grand_total. date_trx becomes the
                    // text current_timestamp, added with false like non-string values rather than
                    // as a string.
                    parameters.Add("@available_amt@", parameters.GetValue("@grand_total@"), false);
                    parameters.Add("@date_trx@", "current_timestamp", false);
                    parameters.Add("@customer_id@", customerID, false);

                    // Colocando el estado correcto
                    if (parameters.GetValue("@pre_local_code@").ToString() != "")
                        parameters.Add("@status@", 3, false);
                    else
                        parameters.Add("@status@", 4, false);

                    // Nuevo localcode para los pre_payments_lines
                    SqlHelper sqlHelper = new SqlHelper();
                    sqlHelper.DataHelper = this.DataHelper;
                    // The new local code joins the POS ID, a minute count and the next sequence
                    // value. For example, posID 5, a SecondsFrom result of 90000 (1500 minutes)
                    // and sequence 77 give 5-1500-77. The same sequence value becomes
                    // pre_payment_line_id.
                    int min = Convert.ToInt32((Basic.SecondsFrom(2000) / 60).ToString());
                    int preSeq = sqlHelper.NextValue("sq_pre_payment_lines");
                    string localCode = posID + "-" + min + "-" + preSeq;
                    parameters.Add("@local_code@", localCode, true);
                    parameters.Add("@pre_payment_line_id@", preSeq, false);

                    // Ejecutando el comando.
                    if (!insertPrePaymentLine(parameters))
                        return false;
                }
                return true;

            }
            else
                return false;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Both private helpers reload the template before each call and return false on any
        /// exception.
        /// </summary>
        private bool selectPaymentLines(Hashtable parms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectPaymentLines", parms);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        private bool insertPrePaymentLine(Hashtable parms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertPrePaymentLine", parms);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        #endregion        
    }
}
