using System;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Reports
{
    /// <summary>
    /// Point-of-sale reports: the Search/Rep methods run named queries and the Print methods fill
    /// the shared header, body and footer templates in order.
    /// </summary>
    public class POSClinicRep : Report
    {
        private void GetHeader(string userName, string dteFrom, string dteTo, int rep, string selStoreName, string storeName)
        {
            Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
            prms.Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            prms.Add("@user_printing@", userName);
            prms.Add("@fec_ini@", dteFrom);
            prms.Add("@fec_fin@", dteTo);
            prms.Add("@selstore_name@", selStoreName);
            prms.Add("@store_name@", storeName);

            // rep = 1 => Todos (Pago y Total) por pago
            // rep = 2 => Todos (Pago)
            // rep = 3 => Todos (Total) por pago
            if (rep == 1)
                prms.Add("@title@", "REPORTE DE PAGOS APLICADOS Y TOTALES POR TIPO DE PAGO");
            if (rep == 2)
                prms.Add("@title@", "REPORTE DE PAGOS APLICADOS");
            if (rep == 3)
                prms.Add("@title@", "REPORTE DE TOTALES POR TIPO DE PAGOS APLICADOS");

            LoadTemplate("POSClinicAllPaymentHeader.html", prms);
        }

        /// <summary>
        /// Either table may be null, and then its section is skipped; this is how the client-only
        /// and totals-only reports reuse this method.
        /// </summary>
        private void GetBody(DataTable reporte, DataTable totales)
        {
            DataSet dsSetTable = new DataSet();
            if (reporte != null)
            {
                reporte.TableName = "reporte";
                dsSetTable.Tables.Add(reporte);
                LoadTemplate("POSClinicAllPaymentBody.html", dsSetTable);
                // Detached before the next table is added so that each template sees a single
                // table and the caller's table is not left inside a disposed set.
                dsSetTable.Tables.Remove(reporte);
            }

            if (totales != null)
            {
                totales.TableName = "totales";
                dsSetTable.Tables.Add(totales);
                LoadTemplate("POSClinicAllPaymentBody2.html", dsSetTable);
                dsSetTable.Tables.Remove(totales);
            }

            dsSetTable.Dispose();
        }

        /// <summary>
        /// Formatted as currency in the current culture, so the symbol and separators follow the
        /// machine's regional settings.
        /// </summary>
        private void GetTotal(double total)
        {
            Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
            prms.Add("@total@", (total).ToString("c"));
            LoadTemplate("POSClinicAllPaymentFooter.html", prms);
        }

        public POSClinicRep() { }

        /// <summary>
        /// This function prepare the report of the clients
        /// </summary>
        /// <param name="prms">Hash table with the parameters</param>
        public bool ClientPaymentRep(Pritelor.Next.Collections.Hashtable prms)
        {
            // Query templates are loaded before each run; the named command must exist in them or
            // ExecuteCommand fails and false is returned.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("SalesRepDet", prms);
            }
            catch (Exception ex)
            {
                // Any failure, including a missing query or a database error, comes back to the
                // caller only as false.
                ex.ToString();
                return false;
            }
        }

        public bool DailyPaymentRep(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("dailyPaymentRep", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool DailyPaymentRepClient(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("dailyPaymentRepClient", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This function fills the template of the cient´s payment report
        /// </summary>
        /// <param name="reporte">Table with the data</param>
        /// <param name="userName">The name of the cashier</param>
        /// <param name="dteFrom">The begin date</param>
        /// <param name="dteTo">The end date</param>
        /// <param name="total">The total of the payment applied</param>
        /// <param name="rep">Indicates the report that user selects</param>
        public void PrintClientPaymentRep(DataTable reporte, string userName, string dteFrom,
            string dteTo, double total, int rep, string selStoreName, string storeName)
        {
            // Output is cleared first so that a second print on the same instance does not append
            // to the previous report.
            strOutput = "";
            GetHeader(userName, dteFrom, dteTo, rep, selStoreName, storeName);
            GetBody(reporte, null);
            GetTotal(total);
            SaveToFile("POSClinicClientPaymentRep.html");
        }

        /// <summary>
        /// This function fills the template of the total´s payment report
        /// </summary>
        /// <param name="totales">Table with the data</param>
        /// <param name="userName">The name of the cashier</param>
        /// <param name="dteFrom">The begin date</param>
        /// <param name="dteTo">The end date</param>
        /// <param name="total">The total of the payment applied</param>
        /// <param name="rep">Indicates the report that user selects</param>
        public void PrintTotalPaymentRep(DataTable totales, string userName, string dteFrom,
            string dteTo, double total, int rep, string selstoreName, string storeName)
        {
            strOutput = "";
            GetHeader(userName, dteFrom, dteTo, rep, selstoreName, storeName);
            GetBody(null, totales);
            GetTotal(total);
            SaveToFile("POSClinicTotalPaymentRep.html");
        }

        /// <summary>
        /// This function prepares the template of the all payment report
        /// </summary>
        /// <param name="reporte">Table with the data</param>
        /// <param name="userName">The name of the cashier</param>
        /// <param name="dteFrom">The begin date</param>
        /// <param name="dteTo">The end date</param>
        /// <param name="total">The total of the payment applied</param>
        /// <param name="rep">Indicates the report that user selects</param>
        public void PrintAllPaymentRep(DataTable reporte, DataTable totales, string userName,
            string dteFrom, string dteTo, double total, int rep, string selStoreName, string storeName)
        {
            strOutput = "";
            GetHeader(userName, dteFrom, dteTo, rep, selStoreName, storeName);
            GetBody(reporte, totales);
            GetTotal(total);
            SaveToFile("POSClinicAllPaymentRep.html");
        }

        /// <summary>
        /// This function fills the template of the daily payment report
        /// </summary>
        /// <param name="reporte">Table with the data</param>
        /// <param name="userName">The name of the cashier</param>
        /// <param name="dteFrom">The begin date</param>
        /// <param name="dteTo">The end date</param>
        public void PrintDailyPaymentRep(DataTable reporte, DataTable totales, string userName, string dteFrom,
            string dteTo, string selStoreName, string storeName, bool client)
        {
            // Both tables are used without a null check, so a null reporte or totales throws here.
            strOutput = "";
            Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
            prms.Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            prms.Add("@user_printing@", userName);
            prms.Add("@fec_ini@", dteFrom);
            prms.Add("@fec_fin@", dteTo);
            prms.Add("@selstore_name@", selStoreName);
            prms.Add("@store_name@", storeName);
            prms.Add("@title@", "REPORTE DE PAGOS DIARIOS");

            LoadTemplate("POSClinicAllPaymentHeader.html", prms);

            DataSet dsSetTable = new DataSet();
            reporte.TableName = "reporte";
            dsSetTable.Tables.Add(reporte);

            //Versión para client
            if (client)
                LoadTemplate("POSClinicDailyPaymentClientBody.html", dsSetTable);
            else
                //Versión para totales
                LoadTemplate("POSClinicDailyPaymentBody.html", dsSetTable);
            dsSetTable.Tables.Remove(reporte);

            // El total se coloca en el footer
            totales.TableName = "totales";
            dsSetTable.Tables.Add(totales);
            LoadTemplate("POSClinicDailyPaymentFooter.html", dsSetTable);
            dsSetTable.Tables.Remove(totales);
            dsSetTable.Dispose();
            SaveToFile("POSClinicDailyPaymentRep.html");
        }

        /// <summary>
        /// total and totalPaid arrive already formatted and are placed into the footer exactly as
        /// given.
        /// </summary>
        public void PrintSales(DataTable reporte, string userName, string dteFrom,
            string dteTo, string selStoresNames, string storeName, string total, string totalPaid)
        {
            strOutput = "";
            Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
            prms.Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            prms.Add("@user_printing@", userName);
            prms.Add("@fec_ini@", dteFrom);
            prms.Add("@fec_fin@", dteTo);
            prms.Add("@store_name@", storeName);
            prms.Add("@selstore_name@", selStoresNames);
            prms.Add("@title@", "REPORTE DE VENTAS");
            prms.Add("@total@", total);
            prms.Add("@paid_total@", totalPaid);

            LoadTemplate("POSClinicAllPaymentHeader.html", prms);

            DataSet dsSetTable = new DataSet();
            reporte.TableName = "reporte";
            dsSetTable.Tables.Add(reporte);
            // The table stays in the set and the set is disposed below, so reporte is left
            // attached to it; the caller cannot add it to another DataSet.
            LoadTemplate("POSClinicSalesBody.html", dsSetTable);

            LoadTemplate("POSClinicSalesFooter.html", prms);
            dsSetTable.Dispose();
            SaveToFile("POSClinicSalesRep.html");
        }

        public bool AppointmentRep(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("AppointmentsRep", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public void AppointmentPrint(DataTable report, string userName, DateTime dteFrom, DateTime dteTo, string storeName, string selStoreName)
        {
            strOutput = "";
            Pritelor.Next.Collections.Hashtable prms = new Pritelor.Next.Collections.Hashtable();
            // The printing date and @dte_from@ use the long date format of the current culture,
            // unlike the fixed dd/MMM/yyyy used for the date range.
            prms.Add("@printing_date@", DateTime.Today.ToLongDateString());
            prms.Add("@user_printing@", userName);
            prms.Add("@dte_from@", dteFrom.ToLongDateString());
            prms.Add("@title@", "REPORTE DE CITAS ");
            prms.Add("@store_name@", storeName);
            prms.Add("@selstore_name@", selStoreName);
            prms.Add("@fec_ini@", dteFrom.ToString("dd/MMM/yyyy"));
            prms.Add("@fec_fin@", dteTo.ToString("dd/MMM/yyyy"));

            LoadTemplate("POSClinicAllPaymentHeader.html", prms);

            DataSet dsSetTable = new DataSet();
            // A null report prints only the header, with no body and no footer.
            if (report != null)
            {
                report.TableName = "reporte";
                dsSetTable.Tables.Add(report);
                LoadTemplate("POSClinicAppointmentBody.html", dsSetTable);
                dsSetTable.Tables.Remove(report);
            }

            SaveToFile("POSClinicAppointmentsRep.html");
        }

        /// <summary>
        /// This function indicates whether have the special permissions to perform the action
        /// </summary>
        /// <param name="parms">parameters to validate</param>
        /// <returns>True if it has permission</returns>
        public bool SpecialPermission(Pritelor.Next.Collections.Hashtable parms)
        {
            LoadSqlTemplate();
            try
            {
                if (DataHelper.ExecuteCommand("ValidatePermission", parms))
                {
                    // Permission is granted only when exactly one row matches; zero rows or
                    // duplicate rows both deny it.
                    if (DataHelper.DataTable.Rows.Count == 1)
                        return true;
                    return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SalesRep(Pritelor.Next.Collections.Hashtable prms)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("SalesRep", prms);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
    }
}
