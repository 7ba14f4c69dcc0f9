/*
 * Runs the restaurant report queries and turns the caller's result tables into saved HTML reports.
 * Each query method loads the SQL templates, runs one named command through DataHelper with the
 * caller's parameter table, and returns false if an exception is thrown. The Print methods do not
 * query anything. They take DataTables the caller already holds, clear strOutput, fill a header
 * template with four values, then pass the tables to the body templates inside a temporary DataSet
 * before calling SaveToFile. strOutput and DataHelper come from Report and are shared by every
 * call on the same instance, so two reports must not be printed on one instance at the same time.
 */
using Pritelor.Next.Collections;
using System;
using System.Data;

namespace Pritelor.Suite.Core.Reports
{
    /// <summary>
    /// Restaurant reports. Bool methods run a named query. Print methods render HTML templates in
    /// sequence into strOutput and save the result under a fixed file name.
    /// </summary>
    public class RestaurantRep : Report
    {
        /// <summary>
        /// The constructor sets nothing up. DataHelper, strOutput, LoadSqlTemplate, LoadTemplate
        /// and SaveToFile are all inherited from Report, so any setup they need happens in the base
        /// class.
        /// </summary>
        public RestaurantRep()
        {
        }

        /// <summary>
        /// A tab of 0 selects the summary query and any other value selects the detail query. The
        /// same rule holds in DeliveryAddress, DeliveryAddressTotals and SalesRepAdmin.
        /// </summary>
        public bool SalesRep(Hashtable prms, int tab)
        {
            // LoadSqlTemplate runs outside the try block, so an exception it throws reaches the
            // caller instead of becoming false. The same holds for every query method in this
            // class.
            this.LoadSqlTemplate();
            bool result;
            try
            {
                // For example, tab 0 runs "SalesRep", while tab 1, tab 2 or even -1 all run
                // "SalesRepDet". The test is only equality with zero.
                if (tab == 0)
                {
                    result = this.DataHelper.ExecuteCommand("SalesRep", prms);
                }
                else
                {
                    result = this.DataHelper.ExecuteCommand("SalesRepDet", prms);
                }
            }
            catch (Exception arg)
            {
                // The string from ToString is dropped, so the exception's details are lost and
                // false is the only trace of the failure.
                arg.ToString();
                result = false;
            }
            // false has two sources here: ExecuteCommand itself returning false, or an exception
            // caught above. The caller cannot tell them apart.
            return result;
        }

        /// <summary>
        /// The same prms table goes to either query, so it must hold the placeholders of whichever
        /// template tab selects: "DeliveryAddress" for 0, "DeliveryAddressDet" otherwise.
        /// </summary>
        public bool DeliveryAddress(Hashtable prms, int tab)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                if (tab == 0)
                {
                    result = this.DataHelper.ExecuteCommand("DeliveryAddress", prms);
                }
                else
                {
                    result = this.DataHelper.ExecuteCommand("DeliveryAddressDet", prms);
                }
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// In the detail name, "Det" comes before "Totals" ("DeliveryAddressDetTotals").
        /// SalesRepTotalsDet below puts it after, so check the template names when adding a pair.
        /// </summary>
        public bool DeliveryAddressTotals(Hashtable prms, int tab)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                if (tab == 0)
                {
                    result = this.DataHelper.ExecuteCommand("DeliveryAddressTotals", prms);
                }
                else
                {
                    result = this.DataHelper.ExecuteCommand("DeliveryAddressDetTotals", prms);
                }
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Here the detail query is "SalesRepDetAdmin", with "Det" placed before "Admin" rather
        /// than at the end.
        /// </summary>
        public bool SalesRepAdmin(Hashtable prms, int tab)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                if (tab == 0)
                {
                    result = this.DataHelper.ExecuteCommand("SalesRepAdmin", prms);
                }
                else
                {
                    result = this.DataHelper.ExecuteCommand("SalesRepDetAdmin", prms);
                }
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// There is no tab parameter, so the summary and detail admin views share this one totals
        /// query.
        /// </summary>
        public bool SalesRepAdminTotals(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("SalesRepAdminTotals", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The summary totals query. The detail totals come from the separate SalesRepTotalsDet
        /// method, not from a tab switch.
        /// </summary>
        public bool SalesRepTotals(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("SalesRepTotals", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The body is the same as SalesRepTotals apart from the command name. The parameter is
        /// only named differently.
        /// </summary>
        public bool SalesRepTotalsDet(Hashtable pr)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("SalesRepTotalsDet", pr);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The template order is fixed: header, then rows, then totals. When printOnlyTotal is true
        /// the rows template is skipped, and reporte is neither renamed nor used.
        /// </summary>
        public void PrintSalesRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo, bool printOnlyTotal)
        {
            // strOutput is cleared first. Otherwise output left over from an earlier report on
            // this instance would end up in the saved file.
            this.strOutput = "";
            // The header values are added through the two-argument Add of
            // System.Collections.Hashtable. The cast selects that overload.
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            // The printing date uses the current culture's abbreviated month name, with a day,
            // month and four-digit year joined by slashes.
            this.LoadTemplate("RestaurantSalesHeader.html", hashtable);
            // A new DataSet is built for every call, so no table name from an earlier report can
            // clash with "reporte" or "totales" here.
            DataSet dataSet = new DataSet();
            // When printOnlyTotal is true, reporte is never read, so a null reporte passes without
            // error. When it is false, a null reporte throws at the TableName assignment.
            if (!printOnlyTotal)
            {
                // The template refers to the table by name, so the caller's table is renamed. The
                // new name stays on the table after this method returns.
                reporte.TableName = "reporte";
                // DataSet.Tables.Add throws if reporte already belongs to another DataSet, so the
                // caller must not pass a table that is still attached elsewhere.
                dataSet.Tables.Add(reporte);
                this.LoadTemplate("RestaurantSalesRep1.html", dataSet);
                // A DataTable can belong to only one DataSet at a time. Removing it keeps the
                // caller's table reusable, and it must happen before Dispose so the caller's table
                // is not tied to the disposed set.
                dataSet.Tables.Remove(reporte);
            }
            // The totals table is always rendered, even when printOnlyTotal skips the rows.
            totales.TableName = "totales";
            // totales is added only after reporte was removed (or never added), so the totals
            // template sees a DataSet that holds "totales" alone.
            dataSet.Tables.Add(totales);
            this.LoadTemplate("RestaurantSalesRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            // Both tables are detached before Dispose, so only the empty temporary set is
            // disposed.
            dataSet.Dispose();
            // The output always goes to the same file name, so each run of this report targets
            // that one file.
            this.SaveToFile("RestaurantSalesRep.html");
        }

        /// <summary>
        /// This works like PrintSalesRep. showSubtTotalTaxs picks Rep3 for the totals instead of
        /// Rep2.
        /// </summary>
        public void PrintSalesDetRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo, bool printOnlyTotal, bool showSubtTotalTaxs)
        {
            // strOutput is reset here too, so this report's file holds only its own header and
            // sections.
            this.strOutput = "";
            // Hashtable.Add rejects only null or duplicate keys. The four keys are distinct
            // literals, and a null userName or date string is stored as a null value rather than
            // thrown on.
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            // The detail report uses its own header template, separate from
            // RestaurantSalesHeader.html.
            this.LoadTemplate("RestaurantSalesDetHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // As in PrintSalesRep, a true printOnlyTotal leaves reporte untouched, keeping the
            // caller's table name.
            if (!printOnlyTotal)
            {
                reporte.TableName = "reporte";
                dataSet.Tables.Add(reporte);
                this.LoadTemplate("RestaurantSalesDetRep1.html", dataSet);
                dataSet.Tables.Remove(reporte);
            }
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            // For example, showSubtTotalTaxs = true with printOnlyTotal = true writes the
            // DetHeader and then Rep3 only. With both false, the order is DetHeader, Rep1, Rep2.
            if (showSubtTotalTaxs)
            {
                this.LoadTemplate("RestaurantSalesDetRep3.html", dataSet);
            }
            else
            {
                this.LoadTemplate("RestaurantSalesDetRep2.html", dataSet);
            }
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The file name differs from the summary report's, so printing one report does not
            // target the other's file.
            this.SaveToFile("RestaurantSalesDetRep.html");
        }

        /// <summary>
        /// The admin variant has no printOnlyTotal flag, so the rows template is always rendered
        /// before the totals.
        /// </summary>
        public void PrintSalesAdminRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo)
        {
            // strOutput is cleared, as in the other Print methods.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantSalesAdminHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // Without a printOnlyTotal guard, reporte is always renamed and added, so it must be
            // non-null here even when it has no rows.
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantSalesAdminRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            // RestaurantSalesAdminRep2.html renders the totals after the rows from Rep1, in the
            // same DataSet once reporte has been removed.
            this.LoadTemplate("RestaurantSalesAdminRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The admin summary report has its own fixed output file, so each run targets
            // RestaurantSalesAdminRep.html.
            this.SaveToFile("RestaurantSalesAdminRep.html");
        }

        /// <summary>
        /// Rep4 is used when showSubtTotalTaxs is true and Rep3 otherwise. Both are applied to the
        /// same "totales" table.
        /// </summary>
        public void PrintSalesAdminDetRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo, bool showSubtTotalTaxs)
        {
            // The admin detail report always renders the rows section, like PrintSalesAdminRep.
            // Only the totals template varies.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantSalesAdminDetHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            // The rows template is always RestaurantSalesAdminDetRep1.html, whatever
            // showSubtTotalTaxs is.
            this.LoadTemplate("RestaurantSalesAdminDetRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            // For example, showSubtTotalTaxs = false writes AdminDetHeader, Rep1, Rep3, and true
            // writes AdminDetHeader, Rep1, Rep4. The numbers are one higher than in
            // PrintSalesDetRep.
            if (showSubtTotalTaxs)
            {
                this.LoadTemplate("RestaurantSalesAdminDetRep4.html", dataSet);
            }
            else
            {
                this.LoadTemplate("RestaurantSalesAdminDetRep3.html", dataSet);
            }
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The output name matches the template prefix, RestaurantSalesAdminDet.
            this.SaveToFile("RestaurantSalesAdminDetRep.html");
        }

        /// <summary>
        /// A single query with no tab switch or totals variant in this method. Its parameter table
        /// must match the "WaitersRep" template.
        /// </summary>
        public bool WaitersRep(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("WaitersRep", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// This report has only a rows section and no totals table.
        /// </summary>
        public void PrintWaitersRep(DataTable reporte, string userName, string dteFrom, string dteTo)
        {
            // strOutput is cleared before the waiters header is loaded.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantWaitersRepHeader.html", hashtable);
            // The DataSet holds only reporte here, since this report has no totals section.
            DataSet dataSet = new DataSet();
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantWaitersRep1.html", dataSet);
            // The table is removed before the method ends, so the caller's reporte can be added to
            // another DataSet afterwards.
            dataSet.Tables.Remove(reporte);
            // SaveToFile follows directly after the table is removed, with
            // RestaurantWaitersRep1.html as the last template rendered.
            this.SaveToFile("RestaurantWaitersRep.html");
        }

        /// <summary>
        /// The query is named "CommandsRep", while the matching templates and file use the shorter
        /// "Cmds" prefix.
        /// </summary>
        public bool CommandsRep(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("CommandsRep", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// This renders one rows section from reporte under the commands-report header.
        /// </summary>
        public void PrintCmdsRep(DataTable reporte, string userName, string dteFrom, string dteTo)
        {
            // strOutput is reset, so the saved file holds only this header and one rows section.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantCmdsRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // reporte must be non-null and not attached to another DataSet, because it is always
            // renamed and added here.
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantCmdsRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            // The file name uses "Cmds", the same prefix as the templates.
            this.SaveToFile("RestaurantCmdsRep.html");
        }

        /// <summary>
        /// This follows the same header, rows and totals order as PrintSalesRep, including the
        /// printOnlyTotal skip.
        /// </summary>
        public void PrintDeliveryRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo, bool printOnlyTotal)
        {
            // strOutput is cleared before the delivery header is loaded.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantDeliveryRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // For example, printOnlyTotal = true writes RestaurantDeliveryRepHeader then
            // RestaurantDeliveryRep2 only, and reporte may be null in that case.
            if (!printOnlyTotal)
            {
                reporte.TableName = "reporte";
                dataSet.Tables.Add(reporte);
                this.LoadTemplate("RestaurantDeliveryRep1.html", dataSet);
                dataSet.Tables.Remove(reporte);
            }
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            // The totals template is rendered whether or not the rows section ran.
            this.LoadTemplate("RestaurantDeliveryRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            this.SaveToFile("RestaurantDeliveryRep.html");
        }

        /// <summary>
        /// showSubtTotalTaxs chooses between the Rep3 and Rep2 totals templates, the same way as in
        /// the sales detail report.
        /// </summary>
        public void PrintDeliveryDetRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo, bool printOnlyTotal, bool showSubtTotalTaxs)
        {
            // strOutput is cleared before the delivery detail header is loaded.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantDeliveryDetRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // The printOnlyTotal and showSubtTotalTaxs flags are independent, so there are four
            // combinations of the rows and totals templates.
            if (!printOnlyTotal)
            {
                reporte.TableName = "reporte";
                dataSet.Tables.Add(reporte);
                this.LoadTemplate("RestaurantDeliveryDetRep1.html", dataSet);
                dataSet.Tables.Remove(reporte);
            }
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            // true selects RestaurantDeliveryDetRep3.html and false selects
            // RestaurantDeliveryDetRep2.html, both applied to the same "totales" table.
            if (showSubtTotalTaxs)
            {
                this.LoadTemplate("RestaurantDeliveryDetRep3.html", dataSet);
            }
            else
            {
                this.LoadTemplate("RestaurantDeliveryDetRep2.html", dataSet);
            }
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            this.SaveToFile("RestaurantDeliveryDetRep.html");
        }

        /// <summary>
        /// A single named query. LoadSqlTemplate is called again here, so this method does not rely
        /// on an earlier query call on the instance.
        /// </summary>
        public bool CancDevRep(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("CancDevRep", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The totals come from this separate command. Each call runs its own ExecuteCommand with
        /// the prms it is given.
        /// </summary>
        public bool CancDevRepTotals(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("CancDevRepTotals", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The cancellation report always renders both sections. The totals table is added only
        /// after reporte has been removed.
        /// </summary>
        public void PrintCancDevRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo)
        {
            // strOutput is cleared before the cancellation header is loaded.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantCancDevRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // reporte is added without a guard, so it must be non-null and not belong to another
            // DataSet.
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantCancDevRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            this.LoadTemplate("RestaurantCancDevRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The cancellation report always goes to RestaurantCancDevRep.html.
            this.SaveToFile("RestaurantCancDevRep.html");
        }

        /// <summary>
        /// The product report query, with its parameter table matched to the "ProdRep" template.
        /// </summary>
        public bool ProdRep(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("ProdRep", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// ProdRepDelivery and ProdGroupRepDelivery are delivery-specific queries alongside ProdRep
        /// and ProdGroupRep. Their parameter tables must match their own templates.
        /// </summary>
        public bool ProdRepDelivery(Hashtable prms)
        {
            // LoadSqlTemplate runs outside the try, as in the other query methods.
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("ProdRepDelivery", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// This runs "ProdGroupRepDelivery" and returns false on any exception from ExecuteCommand.
        /// </summary>
        public bool ProdGroupRepDelivery(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("ProdGroupRepDelivery", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The totals query for the product report, run separately from ProdRep.
        /// </summary>
        public bool ProdRepTotals(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("ProdRepTotals", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The delivery totals query, kept apart from ProdRepTotals so each can take its own
        /// parameters.
        /// </summary>
        public bool ProdRepDeliveryTotals(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("ProdRepDeliveryTotals", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Both tables are always rendered and removed again before the DataSet is disposed.
        /// </summary>
        public void PrintProdRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo)
        {
            // strOutput is cleared before the product header is loaded.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantProdRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // Both tables get fixed names because RestaurantProdRep1.html and
            // RestaurantProdRep2.html look them up by name.
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantProdRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            this.LoadTemplate("RestaurantProdRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The output name is fixed, so each run of this report targets the same
            // RestaurantProdRep.html file.
            this.SaveToFile("RestaurantProdRep.html");
        }

        /// <summary>
        /// The layout is the same as PrintProdRep, but the Delivery templates and the
        /// RestaurantProdDeliveryRep.html file are used instead.
        /// </summary>
        public void PrintProdDeliveryRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo)
        {
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantProdDeliveryRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // reporte is renamed and attached unconditionally, so it must be non-null and free of
            // any other DataSet.
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantProdDeliveryRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            this.LoadTemplate("RestaurantProdDeliveryRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The file name keeps the delivery product output separate from the plain product
            // report.
            this.SaveToFile("RestaurantProdDeliveryRep.html");
        }

        /// <summary>
        /// The rows and totals go into RestaurantWithDepRep1 and RestaurantWithDepRep2 under the
        /// names "reporte" and "totales".
        /// </summary>
        public void PrintWithDepRep(DataTable reporte, DataTable totales, string userName, string dteFrom, string dteTo)
        {
            // strOutput is cleared before the WithDep header is loaded.
            this.strOutput = "";
            Hashtable hashtable = new Hashtable();
            ((System.Collections.Hashtable)hashtable).Add("@printing_date@", DateTime.Today.ToString("dd/MMM/yyyy"));
            ((System.Collections.Hashtable)hashtable).Add("@user_printing@", userName);
            ((System.Collections.Hashtable)hashtable).Add("@dte_from@", dteFrom);
            ((System.Collections.Hashtable)hashtable).Add("@dte_to@", dteTo);
            this.LoadTemplate("RestaurantWithDepRepHeader.html", hashtable);
            DataSet dataSet = new DataSet();
            // The rename stays on the caller's tables after return, so a second print with the
            // same tables finds them already named.
            reporte.TableName = "reporte";
            dataSet.Tables.Add(reporte);
            this.LoadTemplate("RestaurantWithDepRep1.html", dataSet);
            dataSet.Tables.Remove(reporte);
            totales.TableName = "totales";
            dataSet.Tables.Add(totales);
            this.LoadTemplate("RestaurantWithDepRep2.html", dataSet);
            dataSet.Tables.Remove(totales);
            dataSet.Dispose();
            // The WithDep output always goes to RestaurantWithDepRep.html.
            this.SaveToFile("RestaurantWithDepRep.html");
        }

        /// <summary>
        /// The WithDep query. Its totals come from WithDepRepTotals below as a separate command.
        /// </summary>
        public bool WithDepRep(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("WithDepRep", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// This runs "WithDepRepTotals", with prms matched to that template rather than to
        /// "WithDepRep".
        /// </summary>
        public bool WithDepRepTotals(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("WithDepRepTotals", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The group product query. Like the other query methods, it returns ExecuteCommand's
        /// result, or false if an exception was caught.
        /// </summary>
        public bool ProdGroupRep(Hashtable prms)
        {
            this.LoadSqlTemplate();
            bool result;
            try
            {
                result = this.DataHelper.ExecuteCommand("ProdGroupRep", prms);
            }
            catch (Exception arg)
            {
                arg.ToString();
                result = false;
            }
            return result;
        }
    }
}
