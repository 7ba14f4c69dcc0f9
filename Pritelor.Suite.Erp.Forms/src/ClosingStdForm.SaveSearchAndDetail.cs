/*
 * Saves, searches and displays cash-register closings on a form whose grids are filled from
 * DataTables that the closing operations object leaves in the shared DataHelper.
 * buttonDetail_Click loads one closing's payments, products and totals into fields.
 * dgdPayments_CurrentCellChanged recalculates the registered totals from the payment grid and sets
 * canSave. btnSave_Click then writes, inside one DataHelper transaction, a denomination record
 * when needed, the closing header, and one row per product, payment and currency total.
 * buttonSearch_Click fills the result grid, whose selected row buttonDetail_Click reads, and
 * GetNewTicketHeaders loads per-store ticket header lines into a 21-slot array.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Windows.Forms;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;

using Pritelor.Next;
using Pritelor.Next.Windows.Forms ;
using Pritelor.Next.Collections ;

using Pritelor.Suite.Core ;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Decissions;

using Pritelor.Api;
using Pritelor.Api.Utilities;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class ClosingStdForm : TemplateForm
    {
        /// <summary>
        /// Depends on state left by buttonDetail_Click and dgdPayments_CurrentCellChanged.
        /// dataTableTotal, dataTable, dataTableProducts, dataTablePayments, the tax tables and
        /// intTotalAnticipo must already be loaded. canSave is set only once the payment grid
        /// recalculates with at least one row.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (canSave)
            {
                bool canContinue = true;

                // Any text in lblMessage is treated as a difference that needs a comment, so
                // saving stops until mskComments is filled.
                if (lblMessage.Text.Length > 0 && mskComments.Text.Length == 0)
                {
                    MessageBox.Show ("Explique el motivo de la diferencia");
                    mskComments.Focus();
                }
                else
                {
                    Hashtable ht = new Hashtable();

                    // The value from Basic.SecondsFrom is divided by 3600 and parsed back through
                    // its string form; the result becomes the middle segment of localCode.
                    int DummyNumDocFolio = Convert.ToInt32((Basic.SecondsFrom(2000) / 3600).ToString());

                    string drwrmID = this.cmbPOSClosing.SelectedValue.ToString();
                    // docNum is taken before Begin and is reused as @closing_id@ in every row
                    // written below.
                    string docNum = SqlHelper.NextValue("sq_closings").ToString();

                    // Everything between Begin and the final Commit or Rollback shares one
                    // transaction. An exception rolls back and is rethrown, while save methods
                    // that only return false are collected in canContinue, so the rollback happens
                    // after all rows have been attempted.
                    DataHelper.Begin();
                    try
                    {
                    // The timestamp comes from the database clock rather than the client, and this
                    // one value stamps every row of the closing.
                    string timeStamp = Convert.ToDateTime(DataHelper.QueryScalar("select localtimestamp")).ToString("yyyy/MM/dd HH:mm:ss");

                    // A denomination record is created only when none is held yet (denomID 0). In
                    // that case localCode is built as posID-folio-docNum: posID 4, folio 213000
                    // and docNum 57 give "4-213000-57". When denomID is already set, the existing
                    // localCode is reused.
                    if (denomID == 0)
                    {
                        localCode = AppSession.EnvVariables["posID"].ToString() + "-" + DummyNumDocFolio + "-" + docNum;

                        try
                        {
                            denomID = Convert.ToInt32(SqlHelper.NextValue("sq_cash_denominations"));
                        }
                        catch
                        {
                        }

                        Hashtable denomtable = new Hashtable();
                        denomtable.Add("@cash_denomination_id@", denomID, "False");
                        denomtable.Add("@denomination_id@", denomID, "False");
                        denomtable.Add("@code@", "", "True");
                        denomtable.Add("@name@", "", "True");
                        denomtable.Add("@description@", "", "True");
                        denomtable.Add("@type@", "0", "False");
                        denomtable.Add("@activated@", "0", "True");
                        denomtable.Add("@updated_by@", AppSession.UserId.ToString(), "False");
                        denomtable.Add("@created_by@", AppSession.UserId.ToString(), "False");
                        denomtable.Add("@updated@", timeStamp, "True");
                        denomtable.Add("@created@", timeStamp, "True");
                        denomtable.Add("@deleted@", "0", "True");
                        denomtable.Add("@amount_on_cash@", "0", "False");
                        denomtable.Add("@amount_on_account@", "0", "False");
                        denomtable.Add("@usr_id@", AppSession.UserId.ToString(), "False");
                        denomtable.Add("@pos_id@", AppSession.EnvVariables["posID"].ToString(), "False");
                        denomtable.Add("@local_code@", localCode, "True");

                        denom.SaveDenom(denomtable);

                        // Failure of SaveDenom is detected through the helper's exception message
                        // rather than a return value; any text other than "No Exception" marks the
                        // save as failed.
                        if (DataHelper.exception.Message.ToString() != "No Exception")
                            canContinue = false;
                    }

                    // The same "1" values fill the descriptive and status columns of the header
                    // and of every product and payment line.
                    string fUser = AppSession.UserId;
                    const string fActiv = "1";
                    const string fName = "1";
                    const string fDescri = "1";
                    const string fKeys = "1";
                    const string fType = "1";
                    const string fRemark = "1";
                    const string fCstatus = "1";
                    const string fCdeleted = "1";

                    ht.Add("@updated@", timeStamp, "True");
                    ht.Add("@created@", timeStamp, @"True");
                    ht.Add("@updated_by@", fUser, @"False");
                    ht.Add("@created_by@", fUser, @"False");
                    ht.Add("@activated@", fActiv, "True");
                    ht.Add("@name@", fName, "True");
                    ht.Add("@description@", fDescri, "True");
                    ht.Add("@key_words@", fKeys, "True");
                    ht.Add("@type@", fType, "False");
                    ht.Add("@remark@", fRemark, "True");
                    ht.Add("@status@", fCstatus, "False");
                    ht.Add("@closing_id@", docNum, "False");
                    ht.Add("@deleted@", fCdeleted, "True");
                    ht.Add("@date_from@", dteFrom.Value.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    ht.Add("@date_to@", dteTo.Value.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    ht.Add("@coments@", mskComments.Text, "True");

                    // Header totals come from two places. The last row of dataTableTotal supplies
                    // them, and dgdPayments_CurrentCellChanged writes the combined registered
                    // amount into its column 2; row 0 of the product total table supplies the
                    // rest. An empty table here throws, which triggers the rollback.
                    ht.Add("@total_payment@", dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][4].ToString(), "False");
                    ht.Add("@total_registered@", dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][2].ToString(), "False");
                    ht.Add("@total_qty@", dataTable.Rows[0][2].ToString(), "False");
                    ht.Add("@total_line@", dataTable.Rows[0][3].ToString(), "False");
                    
                    // These four tables are loaded by buttonDetail_Click only when the same
                    // showTotals flag is set, so both paths depend on it agreeing.
                    if (showTotals)
                    {
                        ht.Add("@taxed_subtotal@", subtotalTable.Rows[0][3].ToString(), "False");
                        ht.Add("@taxed_total@", totalTaxedTable.Rows[0][3].ToString(), "False");
                        ht.Add("@untaxed_total@", unTaxedDTable.Rows[0][3].ToString(), "False");
                        ht.Add("@total_tax@", taxAmtTable.Rows[0][3].ToString(), "False");
                    }

                    ht.Add("@pos_id@", drwrmID, "False");
                    ht.Add("@first_order_id@", lblFirst.Text, "False");
                    ht.Add("@last_order_id@", lblLast.Text, "False");
                    ht.Add("@local_code@", localCode, "True");
                    ht.Add("@denomination_id@", denomID, "False");
                    ht.Add("@authorized_by@", authUsr, "False");
                    // intTotalAnticipo is the advance amount computed by buttonDetail_Click, which
                    // resets it to 0 at the start of each detail load.
                    ht.Add("@total_advance_payment@", intTotalAnticipo, "False");


                    // The header table goes first to SetDenominationInactive and then to
                    // SaveClosingHeader; ht is cleared only after both calls.
                    if(!closing.SetDenominationInactive(ht))
                        canContinue = false;

                    if (!closing.SaveClosingHeader(ht))
                        canContinue = false;

                    /*table record*/

                    for (int j = 0; j < dataTableProducts.Rows.Count; j++)
                    {
                        // SqlHelper is pointed at the form's DataHelper before each sequence call,
                        // so line ids are drawn through the same helper that holds the open
                        // transaction.
                        SqlHelper.DataHelper = this.DataHelper;
                        string closing_line_id = SqlHelper.NextValue("sq_closing_lines").ToString();

                        // ht is reused, so it is cleared before every row; otherwise header keys
                        // would travel with the line.
                        ht.Clear();

                        ht.Add("@updated@", timeStamp, "True");
                        ht.Add("@created@", timeStamp, @"True");
                        ht.Add("@updated_by@", fUser, @"False");
                        ht.Add("@created_by@", fUser, @"False");
                        ht.Add("@activated@", fActiv, "True");

                        // Names longer than 60 characters are cut, so a 75-character product name
                        // is stored as its first 60.
                        if (dataTableProducts.Rows[j][1].ToString().Length > 60)
                            ht.Add("@name@", dataTableProducts.Rows[j][1].ToString().Substring(0, 60), "True");
                        else
                            ht.Add("@name@", dataTableProducts.Rows[j][1].ToString(), "True");

                        ht.Add("@product_id@", dataTableProducts.Rows[j][0].ToString(), "False");
                        ht.Add("@description@", fDescri, "True");
                        ht.Add("@key_words@", fKeys, "True");
                        ht.Add("@type@", fType, "False");
                        ht.Add("@remark@", fRemark, "True");
                        ht.Add("@status@", fCstatus, "False");
                        ht.Add("@closing_id@", docNum, "False");
                        ht.Add("@closing_line_id@", closing_line_id.ToString(), "False");
                        ht.Add("@deleted@", fCdeleted, "True");
                        ht.Add("@pos_id@", drwrmID, "False");
                        ht.Add("@quantity@", dataTableProducts.Rows[j][2].ToString(), "False");
                        // Subtotal, discount and charge are written as 0; only quantity and grand
                        // total come from the product row.
                        ht.Add("@subtotal@", "0", "False");
                        ht.Add("@grand_total@", dataTableProducts.Rows[j][3].ToString(), "False");
                        ht.Add("@discount_amt@", "0", "False");
                        ht.Add("@charge_amt@", "0", "False");
                        ht.Add("@local_code@", localCode, "True");
                        ht.Add("@denomination_id@", denomID, "False");

                        // Reassigning closing.DataHelper on each iteration keeps the save on the
                        // helper that began the transaction.
                        closing.DataHelper = DataHelper ;

                        if(!closing.SaveClosingProducts(ht))
                            canContinue = false;
                    }

                    // One payment row is written per payment grid row, each with its own id from
                    // sq_closing_payments; columns 2 and 3 become the paid and registered amounts.
                    for (int j = 0; j < dataTablePayments.Rows.Count; j++)
                    {
                        SqlHelper.DataHelper = this.DataHelper;
                        string payment_id = SqlHelper.NextValue("sq_closing_payments").ToString();

                        ht.Clear();

                        ht.Add("@updated@", timeStamp, "True");
                        ht.Add("@created@", timeStamp, @"True");
                        ht.Add("@updated_by@", fUser, @"False");
                        ht.Add("@created_by@", fUser, @"False");
                        ht.Add("@activated@", fActiv, "True");
                        ht.Add("@name@", dataTablePayments.Rows[j][1].ToString(), "True");
                        ht.Add("@description@", fDescri, "True");
                        ht.Add("@key_words@", fKeys, "True");
                        ht.Add("@type@", fType, "False");
                        ht.Add("@remark@", fRemark, "True");
                        ht.Add("@status@", fCstatus, "False");
                        ht.Add("@pos_id@", drwrmID, "False");
                        ht.Add("@closing_id@", docNum, "False");
                        ht.Add("@closing_payment_id@", payment_id.ToString(), "False");
                        ht.Add("@deleted@", fCdeleted, "True");
                        ht.Add("@payment_type_id@", dataTablePayments.Rows[j][0].ToString(), "False");
                        ht.Add("@payment_amt@", dataTablePayments.Rows[j][2].ToString(), "True");
                        ht.Add("@payment_reg_amt@", dataTablePayments.Rows[j][3].ToString(), "True");
                        ht.Add("@local_code@", localCode, "True");
                        ht.Add("@denomination_id@", denomID, "False");
                        

                        closing.DataHelper = DataHelper ;

                        if (!closing.SaveClosingPayments(ht))
                            canContinue = false;
                    }

                    // One totals row is written per dataTableTotal row, keyed by closing_id and
                    // currency name, so no sequence value is drawn here.
                    for (int j = 0; j < dataTableTotal.Rows.Count; j++)
                    {
                        ht.Clear();

                        ht.Add("@updated@", timeStamp, "True");
                        ht.Add("@closing_id@", docNum, "False");
                        ht.Add("@currency_name@", dataTableTotal.Rows[j][0].ToString(), "True");
                        ht.Add("@total_line@", dataTableTotal.Rows[j][1].ToString(), "False");
                        ht.Add("@registered_amt@", dataTableTotal.Rows[j][2].ToString(), "False");
                        ht.Add("@tip@", dataTableTotal.Rows[j][3].ToString(), "False");
                        ht.Add("@total_exchanged@", dataTableTotal.Rows[j][4].ToString(), "False");
                        ht.Add("@local_code@", localCode, "True");
                        ht.Add("@denomination_id@", denomID, "False");


                        closing.DataHelper = DataHelper;

                        if (!closing.SaveClosingPaymentsTotal(ht))
                            canContinue = false;
                    }
                    }
                    catch
                    {
                        // Rollback runs before the rethrow, so an exception does not leave the
                        // transaction open. The method exits here, which leaves btnSave enabled.
                        DataHelper.Rollback();
                        throw;
                    }

                    // canContinue is false if any save returned false or the denomination save
                    // reported an exception, and then all rows are discarded together.
                    if (canContinue)
                    {
                        DataHelper.Commit();

                        MessageBox.Show("El corte de caja ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // When canCancel is false the form closes right after the save; the button
                        // states below are still set.
                        if (!canCancel)
                            Close();

                        this.btnPrint.Enabled = true;
                        this.btnClosing.Enabled = false;
                    }
                    else
                    {
                        DataHelper.Rollback();
                        MessageBox.Show("Hubo errores al cerrar el corte de caja\nContactar al Administrador", @"Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The logged text is the last exception stored on the helper.
                        Log.WriteEntry(DataHelper.exception.ToString(), EventLogEntryType.Error, 2);
                    }

                    // btnSave is disabled after either a commit or a rollback.
                    btnSave.Enabled = false;
                }
            }
            else
                MessageBox.Show("No puede guardar un corte no realizado o con los pagos contabilizados no registrados");
        }

        /// <summary>
        /// Recomputes registered totals from column 3 of the payment table. Rows with currency_id
        /// "1" are summed into dataTableTotal row 0, and rows with "2" into row 1 and, converted
        /// with the stored exchange rate, into a second running sum. The last totals row receives
        /// the first sum plus the converted one. Example: 100 and 50 in currency 1 plus 10 in
        /// currency 2 at rate 18.5 give 150, 10 and 335.
        /// </summary>
        private void dgdPayments_CurrentCellChanged(object sender, EventArgs e)
        {
            double sum = 0, sum2 = 0, sum3 = 0;
            try
            {
                for (int i = 0; i < dataTablePayments.Rows.Count; i++)
                {
                    if (dataTablePayments.Rows[i]["currency_id"].ToString() == "1")
                    {
                        sum += Convert.ToDouble(dataTablePayments.Rows[i][3]);
                        dataTableTotal.Rows[0][2] = sum.ToString();
                    }


                    if (dataTablePayments.Rows[i]["currency_id"].ToString() == "2")
                    {
                        sum2 += Convert.ToDouble(dataTablePayments.Rows[i][3]);
                        dataTableTotal.Rows[1][2] = sum2.ToString();
                        // The rate is queried again for every currency-2 row. A null or DBNull
                        // result leaves that row out of the converted sum, while it still counts
                        // in sum2.
                        string query = "SELECT exchange_rate FROM exchange_rates WHERE currency_id = 2";
                        object exchangeRate = this.DataHelper.QueryScalar(query);
                        if (exchangeRate != null && !(exchangeRate is DBNull))
                        {
                            double valorExchange = Convert.ToDouble(exchangeRate);

                            sum3 += Convert.ToDouble(dataTablePayments.Rows[i][3]) * valorExchange;
                        }
                    }

                    // canSave becomes true only after at least one payment row has been processed
                    // without an exception; an empty payment table leaves it unchanged.
                    canSave = true;
                }

                dataTableTotal.Rows[dataTableTotal.Rows.Count - 1][2] = Convert.ToString(sum + sum3);
            }
            catch (Exception exception)
            {
                // Any conversion or query failure ends the loop, and totals already written stay
                // as they are.
                exception.ToString();
            }
        }

        /// <summary>
        /// Builds filters only from fields that hold a value, runs SearchClosings, and binds the
        /// DataTable that the call leaves in DataHelper to the result grid.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            Hashtable ht = new Hashtable();

            // A DrillDownId that is empty or "0" means a free search; any other value replaces all
            // filters with that single closing id.
            if (DrillDownId.Length < 1 || DrillDownId == "0")
            {
                if (mskID.Text.Length > 0)
                    ht.Add("@closing_id@", this.mskID.Text, "False");

                if (mskName.Text.Length > 0)
                    ht.Add("@name@", this.mskName.Text, "True");

                // The keyword is wrapped in % signs for a contains-style match, e.g. "caja"
                // becomes "%caja%".
                if (mskKeyWord.Text.Length > 0)
                    ht.Add("@searchWord@", "%" + this.mskKeyWord.Text + "%", "True");

                // Index 0 of each combo adds no filter.
                if (cmbPOS.SelectedIndex > 0)
                    ht.Add("@pos_id@", cmbPOS.SelectedValue.ToString(), "False");

                if (cmbTypeOfPayment.SelectedIndex > 0)
                    ht.Add("@payment_type_id@", cmbTypeOfPayment.SelectedValue.ToString(), "False");

                // The date range is widened to whole days, starting at 00:00:00 and ending at
                // 23:59:59, so both end dates are included.
                if (dteInitDate.Text.Length > 0)
                    ht.Add("@ordered_dateFrom@", dteInitDate.Value.ToString("yyyy/MM/dd 00:00:00"), "True");

                if (dteToDate.Text.Length > 0)
                    ht.Add("@ordered_dateTo@", dteToDate.Value.ToString("yyyy/MM/dd 23:59:59"), "True");

                if (mskInitTotal.Text.Length > 0)
                    ht.Add("@fromAmount@", this.mskInitTotal.Text, "False");

                if (mskToTotal.Text.Length > 0)
                    ht.Add("@toAmount@", this.mskToTotal.Text, "False");

                if (cmbStore.SelectedIndex > 0)
                    ht.Add("@store_id@", cmbStore.SelectedValue.ToString(), "False");
            }
            else
            {
                ht.Add("@closing_id@", DrillDownId, "False");
            }

            closing.SearchClosings(ht);

            this.dataGridResult.DataSource = DataHelper.DataTable;
            this.dataGridResult.ColumnHashTable = DataHelper.ColumnHashTable;
            this.dataGridResult.SetColumnFormat();
        }

        /// <summary>
        /// Loads the closing identified by myLocalCode into the detail tab. Each closing Load or
        /// Search call leaves its result in DataHelper, and that result is read or copied before
        /// the next call replaces it. The tables stored in fields here are the ones btnSave_Click
        /// later writes from.
        /// </summary>
        public void buttonDetail_Click(object sender, EventArgs e)
        {
            closing.DataHelper = DataHelper;
            // The advance amount and advance row are reset so they are not carried over from a
            // previously shown closing.
            intTotalAnticipo = 0;
            valAnt = null;

            Hashtable ht = new Hashtable();
            Hashtable advancePaymentParams = new Hashtable();

            // A posid of "-1" adds no POS filter.
            if (posid != "-1")
                ht.Add("@pos_id@", posid, "False");

            // When the form was not opened directly on a detail, the closing is taken from the
            // selected result row. Otherwise myLocalCode must already be set, and the cancel and
            // refresh buttons are hidden.
            if (!showDetailOnOpen)
            {
                myLocalCode = dataGridResult.GetCurrentCellValue("local_code").ToString();
                closingid = dataGridResult.GetCurrentCellValue("closing_id").ToString();

                try
                {
                    // A cell that does not convert to an integer leaves the combo on its previous
                    // value.
                    cmbUser.SelectedValue = Convert.ToInt32(dataGridResult.GetCurrentCellValue("created_by").ToString());
                }
                catch
                {
                }
                try
                {
                    cmbPOS.SelectedValue = Convert.ToInt32(dataGridResult.GetCurrentCellValue("pos_id").ToString());
                }
                catch
                {
                }

                long selectedPosId;
                // A pos_id that does not parse leaves selectedPosId at 0, which is then used in
                // both name lookups.
                long.TryParse(dataGridResult.GetCurrentCellValue("pos_id").ToString(), out selectedPosId);

                posName = DataHelper.QueryScalar("Select name from point_of_sales where pos_id=" + selectedPosId).ToString();
                storeName = DataHelper.QueryScalar("Select s.name from stores s JOIN point_of_sales pos ON s.store_id=pos.store_id WHERE pos.pos_id=" + selectedPosId).ToString();
            }
            else
            {
                btnCancel.Visible = false;
                btnRefresh.Visible = false;
            }

            ht.Add("@local_code@", myLocalCode, "True");
            // advancePaymentParams holds only the local code, without the POS filter. It is used for the advance
            // payment query.
            advancePaymentParams.Add("@local_code@", myLocalCode, "True");

            // The first and last order ids shown here are saved later as @first_order_id@ and
            // @last_order_id@.
            closing.SearchFirstLast(ht);

            if (DataHelper.Next())
            {
                this.lblLast.Text = DataHelper.FieldValue("Last").ToString();
                this.lblFirst.Text = DataHelper.FieldValue("First").ToString();
                datFechaHasta = Convert.ToDateTime(DataHelper.FieldValue("date_to")).ToString("yyyy/MM/dd HH:mm:ss");
            }

            closing.SearchTransactions(ht);

            if (DataHelper.Next())
            {
                this.lblTrans.Text = DataHelper.FieldValue("Transactions").ToString();
            }

            closing.LoadUserComments(ht);

            try
            {
                // Missing comments or a non-numeric creator leave the previous values in place.
                DataHelper.Next();
                this.mskComments.Text = DataHelper.FieldValue("coments").ToString();
                this.cmbUser.SelectedValue = Convert.ToInt32(DataHelper.FieldValue("created_by"));
            }
            catch { }

            closing.LoadPayments(ht);

            this.dataTablePayments = DataHelper.DataTable;
            dataTablePayments.Columns[1].ReadOnly = true;
            dataTablePayments.Columns[2].ReadOnly = true;
            this.dgdPayments.DataSource = dataTablePayments;
            this.dgdPayments.ColumnHashTable = DataHelper.ColumnHashTable;
            this.dgdPayments.SetColumnNames();
            this.dgdPayments.SetColumnSizes();
            this.dgdPayments.AllowNewRow = false;
            // Once the first column style is removed, indexes 0 to 2 refer to the three styles
            // that followed it, and those are made read-only.
            this.dgdPayments.TableStyles[0].GridColumnStyles.RemoveAt(0);
            this.dgdPayments.TableStyles[0].GridColumnStyles[0].ReadOnly = true;
            this.dgdPayments.TableStyles[0].GridColumnStyles[1].ReadOnly = true;
            this.dgdPayments.TableStyles[0].GridColumnStyles[2].ReadOnly = true;
            
            closing.LoadProducts(ht);

            this.dataTableProducts = DataHelper.DataTable;
            this.dgdProducts.DataSource = dataTableProducts;
            this.dgdProducts.ColumnHashTable = DataHelper.ColumnHashTable;
            this.dgdProducts.SetColumnNames();
            this.dgdProducts.SetColumnSizes();

            closing.LoadTotalPayments(ht);

            this.dataTableTotal = DataHelper.DataTable;
            this.dgdTotalPayments.DataSource = dataTableTotal;
            this.dgdTotalPayments.ColumnHashTable = DataHelper.ColumnHashTable;
            this.dgdTotalPayments.SetColumnNames();
            this.dgdTotalPayments.SetColumnSizes();

            // showTotals chooses between two layouts. One is a single product total table. The
            // other is a stacked summary of subtotal, untaxed, taxed, tax, advance, final and
            // commission rows in dgdTotalProducts.
            showTotals = Convert.ToBoolean(ThemeConfig.GetValue("ShowTaxedAndUnTaxedTotals"));

            if (showTotals)
            {
                closing.LoadSubtotalTaxedProducts(ht);
                // The subtotal table is copied and bound to the grid; every later summary row is
                // appended to the table behind the grid's DataView.
                this.subtotalTable = DataHelper.DataTable.Copy();
                this.dgdTotalProducts.DataSource = subtotalTable;
                this.dgdTotalProducts.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgdTotalProducts.SetColumnNames();
                this.dgdTotalProducts.SetColumnSizes();

                closing.LoadTotalUnTaxedProducts(ht);
                unTaxedDTable = DataHelper.DataTable.Copy();

                object[] dv2 = new object[unTaxedDTable.Columns.Count];

                // Only the last row's first four values remain in dv2, and one row is appended; an
                // empty result appends a row with no values.
                foreach (DataRow row in unTaxedDTable.Rows)
                {
                    dv2[0] = row[0];
                    dv2[1] = row[1];
                    dv2[2] = row[2];
                    dv2[3] = row[3];
                }

                ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(dv2);
                    
                this.dgdTotalProducts.SetColumnSize(0, 110);

                closing.LoadTotalTaxedProducts(ht);
                totalTaxedTable = DataHelper.DataTable;

                dv2 = new object[totalTaxedTable.Columns.Count];
                foreach (DataRow row in totalTaxedTable.Rows)
                {
                    dv2[0] = row[0];
                    dv2[1] = row[1];
                    dv2[2] = row[2];
                    dv2[3] = row[3];
                }

                ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(dv2);

                this.dgdTotalProducts.SetColumnSize(0, 110);

                closing.LoadTaxAmountProducts(ht);
                taxAmtTable = DataHelper.DataTable.Copy();

                dv2 = new object[taxAmtTable.Columns.Count];
                foreach (DataRow row in taxAmtTable.Rows)
                {
                    dv2[0] = row[0];
                    dv2[1] = row[1];
                    dv2[2] = row[2];
                    dv2[3] = row[3];
                }
                ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(dv2);

                this.dgdTotalProducts.SetColumnSize(0, 110);

                // If LoadTotalToPay returns rows, its last row is shown when its amount is above
                // 0. With no rows, the pending amount is computed as the order total minus the
                // advances already paid.
                if (closing.LoadTotalToPay(ht))
                {
                    totalAnticipoTable = DataHelper.DataTable.Copy();

                    if (totalAnticipoTable.Rows.Count > 0)
                    {
                        valAnt = new object[totalAnticipoTable.Columns.Count];

                        foreach (DataRow row in totalAnticipoTable.Rows)
                        {
                            valAnt[0] = row[0];
                            valAnt[1] = row[1];
                            valAnt[2] = row[2];
                            valAnt[3] = row[3];
                        }

                        if (Convert.ToSingle(valAnt[3].ToString()) > 0)
                        {
                            ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(valAnt);

                            this.dgdTotalProducts.SetColumnSize(0, 110);
                        }
                    }
                    else
                    {
                        if(closing.LoadTotalOrderAdvancePayment(ht))
                        {
                            totalAnticipoPedidosTable = DataHelper.DataTable.Copy();

                            // Only column 3 of the last row is kept, and an empty value counts as
                            // 0.
                            foreach (DataRow row in totalAnticipoPedidosTable.Rows)
                            {
                                if (row[3].ToString() != "")
                                    intTotalPedidoConAnticipos = Convert.ToSingle(row[3].ToString());
                                else
                                    intTotalPedidoConAnticipos = 0;
                            }
                        }

                        // Advances are queried with advancePaymentParams, so they are not limited
                        // by POS.
                        if (closing.LoadTotalAnticipos(advancePaymentParams))
                        {
                            totalAnticipoTable = DataHelper.DataTable.Copy();

                            if(totalAnticipoTable.Rows.Count>0)
                            {
                                valAnt = new object[totalAnticipoTable.Columns.Count];

                                foreach (DataRow row in totalAnticipoTable.Rows)
                                {
                                    valAnt[0] = "total por pagar";
                                    valAnt[1] = row[1];
                                    valAnt[2] = row[2];

                                    if (row[3].ToString() != "")
                                        intTotalAnticipo = Convert.ToSingle(row[3].ToString());
                                    else
                                        intTotalAnticipo = 0;
                                }

                                // Example: orders with advances totalling 1,000 and advances of
                                // 400 give a pending 600, stored in both the table and valAnt[3].
                                totalAnticipoTable.Rows[0][3] = intTotalPedidoConAnticipos - intTotalAnticipo;
                                valAnt[3] = intTotalPedidoConAnticipos - intTotalAnticipo;
                            }

                            // The pending row is added only when the difference is positive.
                            if (intTotalPedidoConAnticipos - intTotalAnticipo > 0)
                            {
                                ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(valAnt);

                                this.dgdTotalProducts.SetColumnSize(0, 110);
                            }
                        }
                    }
                }

                closing.LoadTotalProducts(ht);
                dataTable = DataHelper.DataTable.Copy();

                object[] dv = new object[dataTable.Columns.Count];

                foreach (DataRow row in dataTable.Rows)
                {
                    dv[0] = row[0];
                    dv[1] = row[1];
                    dv[2] = row[2];

                    // The final total is the product total minus the advance amount in valAnt[3].
                    // If valAnt was never set, no amount is subtracted.
                    if (row[3].ToString() != "")
                        totalfinal = Convert.ToSingle(row[3].ToString()) - (valAnt != null && valAnt[3] != null && valAnt[3].ToString() != "" ? Convert.ToSingle(valAnt[3].ToString()) : 0);

                    // N2 gives two decimals in the current culture, so 2,500 less a pending 600
                    // shows as 1,900.00. An empty column 3 leaves totalfinal at its previous
                    // value.
                    dv[3] = totalfinal.ToString("N2");
                }

                ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(dv);

                this.dgdTotalProducts.SetColumnSize(0, 110);
            
                // The commissions row is appended last, again taken from the final row of its
                // result.
                closing.LoadTotalComisions(ht);
                totalComisionTable = DataHelper.DataTable.Copy();
                object[] dc = new object[totalComisionTable.Columns.Count];

                foreach (DataRow row in totalComisionTable.Rows)
                {
                    dc[0] = row[0];
                    dc[1] = row[1];
                    dc[2] = row[2];
                    dc[3] = row[3];
                }

                ((DataView)dgdTotalProducts.DataSource).Table.Rows.Add(dc);

                this.dgdTotalProducts.SetColumnSize(0, 110);
            }
            else
            {
                // Without showTotals, the product total table is bound directly and also serves as
                // dataTable, whose row 0 btnSave_Click reads for quantity and line totals.
                closing.LoadTotalProducts(ht);
                dataTable = DataHelper.DataTable.Copy();
                this.dgdTotalProducts.DataSource = dataTable;
                this.dgdTotalProducts.ColumnHashTable = DataHelper.ColumnHashTable;
                this.dgdTotalProducts.SetColumnNames();
                this.dgdTotalProducts.SetColumnSizes();
            }

            tabControlContent.SelectedTab = tabPageDetail;
        }

        /// <summary>
        /// Fills the 21-slot headerLines array from the ticket rows configured for a store. row_id
        /// is 1-based, so row_id 3 lands in headerLines[2], and a DBNull name is stored as an empty
        /// string.
        /// </summary>
        private void GetNewTicketHeaders(int storeID)
        {
            try
            {
                // A new array is created on each call, so lines from an earlier store are not
                // kept.
                headerLines = new string[21];
                Hashtable ht = new Hashtable();

                TicketConfigOperation tickCfg = new TicketConfigOperation();
                tickCfg.DataHelper = DataHelper;

                ht.Add("@store_id@", storeID, "False");

                if (tickCfg.SelectTicketRows(ht))
                {
                    // The form's DataHelper is replaced by the one tickCfg holds before its rows
                    // are read.
                    DataHelper = tickCfg.DataHelper;
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        while (DataHelper.Next())
                        {
                            // A row_id that is non-numeric or outside 1 to 21 throws; the empty
                            // catch then ends the loop and keeps the lines read so far.
                            if (!(DataHelper.FieldValue("name") is DBNull))
                                headerLines[Convert.ToInt32(DataHelper.FieldValue("row_id").ToString()) - 1] = DataHelper.FieldValue("name").ToString();
                            else
                                headerLines[Convert.ToInt32(DataHelper.FieldValue("row_id").ToString()) - 1] = "";
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
