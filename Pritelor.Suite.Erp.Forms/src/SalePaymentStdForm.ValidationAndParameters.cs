/*
 * Runs the customer lookup, validation and parameter steps of a sale payment form. Looking up a
 * customer fills the header fields and reloads that customer's open documents for the chosen
 * currency into a lines grid and a one-row totals grid. Validation runs the header field checks,
 * then per-line checks that may rewrite a line's pay_amt and recompute totals, then a check that
 * fails if recomputing changed the applied total. CalculateTotal is the shared step that rolls the
 * lines up into the totals row and the total fields. PreparePaymentParameters must run before
 * PrepareIncomeParameters, because it stores the base-currency tax that the income record reads.
 */
namespace Pritelor.Suite.Erp.Forms
{

    using Pritelor.Suite.Forms;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Core.General;

    using Pritelor.Next.Collections;
    using Pritelor.Next.Windows.Forms;

    using System;
    using System.Data;
    using System.Windows.Forms;


    public partial class SalePaymentStdForm : TemplateForm
    {

        /// <summary>
        /// Loads the customer typed in the ID field and fills the name, balance and fiscal fields
        /// from the first result row. It then resets the payment type and total and reloads the
        /// document lines, so any earlier selection is dropped.
        /// </summary>
        private void FindCustomerInfo()
        {
            DataTable dt = new DataTable();

            Hashtable _params = new Hashtable();
            // Parameters are passed as a name in @...@ form, a value and a string flag. The same
            // pattern is used for every query and save in this form.
            _params.Add("@customer_id@", mskTxtAdmnCustomerID.Text, "False");

            // The operation leaves its result in DataHelper, which the following Next and
            // FieldValue calls read.
            customerOp.GetCustomerInformation(_params);

            if (DataHelper.Next()) {

                this.mskTxtAdmnCustomerName.Text = DataHelper.FieldValue("name").ToString();

                // A null balance shows as a plain "0", and a real value is shown in currency
                // format. The credit balance below is handled the same way.
                if (DataHelper.FieldValue("balance") is System.DBNull)
                    this.mskTxtAdmnCustomerBalance.Text = "0";
                else
                    this.mskTxtAdmnCustomerBalance.Text =
                                      Convert.ToDecimal(DataHelper.FieldValue("balance").ToString()).ToString("c");
                if (DataHelper.FieldValue("credit_balance") is System.DBNull)
                    this.mskTxtAdmnCustomerCreditBalance.Text = "0";
                else
                    this.mskTxtAdmnCustomerCreditBalance.Text =
                                        Convert.ToDecimal(DataHelper.FieldValue("credit_balance").ToString()).ToString("c");
                // The bank account id and reference are copied only when bank_account_id is not
                // null. Otherwise the values already held in these fields stay as they were.
                if (!(DataHelper.FieldValue("bank_account_id") is System.DBNull))
                    customerBankAccountId = Convert.ToInt32(DataHelper.FieldValue("bank_account_id").ToString());
                if (!(DataHelper.FieldValue("bank_account_id") is System.DBNull))
                    customerReference = DataHelper.FieldValue("bank_reference").ToString();

                    // These three assignments are not under the preceding if, so they run for
                    // every customer that is found.
                    this.mskTxtRfc.Text = DataHelper.FieldValue("legal_code").ToString();
                    this.mskPostalCode.Text = DataHelper.FieldValue("postal_code").ToString();
                    this.mskEmail.Text = DataHelper.FieldValue("emails").ToString();
            }
            else {
                // When no customer matches, only the name and balance fields are cleared. The RFC,
                // postal code and email fields keep their previous values.
                this.mskTxtAdmnCustomerName.Text = "";
                this.mskTxtAdmnCustomerBalance.Text = "";
                this.mskTxtAdmnCustomerCreditBalance.Text = "";
            }
                        
            cmbAdmnType.SelectedValue = "-1";
            mskTxtAdmnTotal.Text = "0";

            SearchLines();
        }

        /// <summary>
        /// Reloads the open documents of the current customer in the selected currency into the
        /// lines grid, then loads their totals into dgdTotals. An empty customer ID is sent as -1.
        /// </summary>
        private void SearchLines()
        {
            int customerId = -1;
            if (this.mskTxtAdmnCustomerID.Text != "")
                customerId = Convert.ToInt32(this.mskTxtAdmnCustomerID.Text);

            Hashtable _params = new Hashtable();
            _params.Add("@customer_id@", customerId, "False");
            // The currency combo must already hold a selection, because SelectedValue is
            // dereferenced without a null check.
            _params.Add("@currency_id@", cmbAdmnCurrency.SelectedValue.ToString(), "False");

            salePayOp.SearchSalePaymentDocs(_params);

            DataTablePaymentLines = null;
            // DataHelper.DataTable is read right after each query, before the next query runs.
            // This becomes the table that every validation and total method in this form iterates.
            DataTablePaymentLines = DataHelper.DataTable;
            this.dgdAdmnPaymentLines.DataSource = DataTablePaymentLines;

            this.dgdAdmnPaymentLines.ColumnHashTable = DataHelper.ColumnHashTable;
            this.dgdAdmnPaymentLines.SetColumnFormat();
            // DbRecords holds the number of document rows returned for this customer and currency.
            DbRecords = DataTablePaymentLines.Rows.Count;

            this.AddSelectedColumn(dgdAdmnPaymentLines);
            this.dgdAdmnPaymentLines.AllowNewRow = false;
            this.dgdAdmnPaymentLines.ReadOnly = true;
            this.dgdAdmnPaymentLines.VoidEdit = true;

            // The totals query reuses the same customer and currency parameters, so both grids
            // describe the same set of documents.
            salePayOp.SearchSalePaymentDocsTotals(_params);

            this.dgdTotals.ColumnHashTable = DataHelper.ColumnHashTable;
            // CalculateTotal writes only to the first row of dtTotals.
            dtTotals = DataHelper.DataTable;
            this.dgdTotals.DataSource = dtTotals;
            this.dgdTotals.SetColumnFormat();
            this.dgdTotals.AllowNewRow = false;
            this.dgdTotals.ReadOnly = true;
            this.dgdTotals.VoidEdit = true;
        }

        /// <summary>
        /// Checks the header fields in a fixed order. At the first failure it shows a message,
        /// focuses the offending control where it can and returns false. The line-level checks run
        /// only after every header field passes.
        /// </summary>
        private bool ValidateAdmnFields()
        {
            if (this.mskTxtAdmnCustomerID.Text == "") {
                MessageBox.Show("Tiene que seleccionar el ID del Cliente", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mskTxtAdmnCustomerID.Focus();
                return false;
            }

            if (this.cmbAdmnBankAccount.SelectedValue.ToString() == "-1") {
                MessageBox.Show("Tiene que seleccionar una Cuenta", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnBankAccount.Focus();
                return false;
            }

            if (this.cmbBank.SelectedValue.ToString() == "-1") {
                MessageBox.Show("Tiene que seleccionar un Banco", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbBank.Focus();
                return false;
            }

            if (this.mskTxtAdmnReference.Text == "") {
                MessageBox.Show("Tiene que escribir una Referencia", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mskTxtAdmnReference.Focus();
                return false;
            }


            if (this.cmbStore.SelectedValue.ToString() == "-1")
            {
                MessageBox.Show("Tiene que seleccionar sucursal", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbStore.Focus();
                return false;
            }

            if (this.mskTxtAdmnTotal.Text == "" || Convert.ToDouble(this.mskTxtAdmnTotal.Text) <= 0) {
                MessageBox.Show("Tiene que escribir el Total del Cobro y debe ser mayor a 0", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.mskTxtAdmnTotal.Focus();
                return false;
            }
            // The payment total must be at least the applied total. For example, a total of 400
            // against an applied total of 420 is rejected. If either text fails to parse, the same
            // message is shown and validation fails.
            try {
                if (Convert.ToDecimal(this.mskTxtAdmnTotal.Text) < Convert.ToDecimal(this.mskTxtAdmnAppTotal.Text)) {
                    MessageBox.Show(
                            "El pago no puede ser menor al monto por aplicar", 
                            "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            } catch {
                MessageBox.Show(
                            "El pago no puede ser menor al monto por aplicar",
                            "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (this.cmbAdmnCurrency.SelectedValue.ToString() == "-1") {
                MessageBox.Show("Tiene que seleccionar la Moneda", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnCurrency.Focus();
                return false;
            }

            if (this.cmbAdmnType.SelectedValue.ToString() == "-1") {
                MessageBox.Show("Tiene que seleccionar la forma de Pago", "Error",
                       MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnType.Focus();
                return false;
            }

            if (this.cmbAdmnStatus.SelectedValue.ToString() == "-1") {
                MessageBox.Show("Tiene que seleccionar el Estado del Pago", "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbAdmnStatus.Focus();
                return false;
            }
            // The order matters here. ValidatePayments can rewrite a line's pay_amt and recompute
            // totals, and ValidatePaymentChanges then detects whether the applied total moved.
            if (!ValidatePayments())
                return false;
            if (!ValidatePaymentChanges())
                return false;
            if (!ValidateEnoughPayment())
                return false;

            return true;
        }

        /// <summary>
        /// Checks each selected line's pay_amt against its balance. On the first bad line it
        /// corrects the value in place, selects that row in the grid, recomputes the totals and
        /// returns false, so the user sees the corrected amount before trying again.
        /// </summary>
        private bool ValidatePayments()
        {
            decimal payAmt = new decimal(0);
            decimal balance = new decimal(0);

            for (int i = 0; i < DataTablePaymentLines.Rows.Count; i++)
            {
                if (DataTablePaymentLines.Rows[i]["selected"].ToString() == "1")
                {
                    // A database null becomes an empty string through ToString, so the empty
                    // comparison also catches null cells. A zero amount is rejected and reset to
                    // 0.
                    if (DataTablePaymentLines.Rows[i]["pay_amt"].ToString() == "" || Convert.ToDecimal(DataTablePaymentLines.Rows[i]["pay_amt"].ToString()) == new decimal(0)
                        || DataTablePaymentLines.Rows[i]["pay_amt"] == null)
                    {
                        MessageBox.Show("El pago no debe de ser vacío", "Información",
                        MessageBoxButtons.OK);
                        DataTablePaymentLines.Rows[i]["pay_amt"] = 0;
                        dgdAdmnPaymentLines.Select(i);
                        CalculateTotal();
                        return false;
                    }
                    try {
                        payAmt = Convert.ToDecimal(DataTablePaymentLines.Rows[i]["pay_amt"].ToString());
                        balance = Convert.ToDecimal(DataTablePaymentLines.Rows[i]["balance"].ToString());

                        // An overpayment is clamped to the balance. For example, pay 150 against a
                        // balance of 120 resets pay_amt to 120.
                        if (payAmt > balance)
                        {
                            MessageBox.Show("El pago no puede ser mayor que el balance", "Información",
                             MessageBoxButtons.OK);
                            DataTablePaymentLines.Rows[i]["pay_amt"] = balance;
                            dgdAdmnPaymentLines.Select(i);
                            CalculateTotal();
                            return false;
                        }

                        // A negative balance must be applied in full. For example, with a balance
                        // of -50, a pay of -80 lands here and is reset to -50, while a pay of -20
                        // is already caught by the check above.
                        if (payAmt < new decimal(0) & payAmt != balance)
                        {
                            MessageBox.Show("Los saldos negativos o de nota de credito deben utilizarse completamente", "Información",
                            MessageBoxButtons.OK);
                            DataTablePaymentLines.Rows[i]["pay_amt"] = balance;
                            dgdAdmnPaymentLines.Select(i);
                            CalculateTotal();
                            return false;
                        }
                    } catch  {
                        DataTablePaymentLines.Rows[i]["pay_amt"] = 0;
                        dgdAdmnPaymentLines.Select(i);
                        CalculateTotal();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Saves the displayed applied total, recomputes it from the lines and fails if the two
        /// differ. The user then sees the updated total, and the next attempt passes if nothing
        /// else changed, because CalculateTotal has already written the new value.
        /// </summary>
        private bool ValidatePaymentChanges()
        {
            string total = "";
            string newTotal = "";

            total = this.mskTxtAdmnAppTotal.Text;
            CalculateTotal();
            newTotal = this.mskTxtAdmnAppTotal.Text;

            try {          
                if (Convert.ToDecimal(total) != Convert.ToDecimal(newTotal))
                {
                    MessageBox.Show("Se ha actualizado el total a aplicar", "Información",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.mskTxtAdmnAppTotal.Focus();
                    return false;
                }
            } catch {
                // If either total fails to parse, validation fails silently.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds up the selected pay amounts and all balances, then converts the payment total.
        /// </summary>
        private bool ValidateEnoughPayment()
        {
            decimal pay_amt = new decimal(0);
            decimal balance = new decimal(0);
            decimal totalToPay = new decimal(0);

            for (int i = 0; i < DataTablePaymentLines.Rows.Count; i++)
            {
                if (DataTablePaymentLines.Rows[i]["selected"].ToString() == "1")
                {
                    pay_amt = pay_amt + Convert.ToDecimal(DataTablePaymentLines.Rows[i]["pay_amt"].ToString());
                }
                balance = balance + Convert.ToDecimal(DataTablePaymentLines.Rows[i]["balance"].ToString());
            }
            
            // The result depends only on whether the payment total text parses as a decimal.
            try {
                totalToPay = Convert.ToDecimal(this.mskTxtAdmnTotal.Text);
            } catch { 
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works out any overpayment as the payment total minus the applied total. For example, 500
        /// - 420 = 80. This step is skipped when the payment type value is 12.
        /// </summary>
        private bool ValidateCreditBalance()
        {
            decimal newSaldoCLiente = new decimal(0);

            if (cmbAdmnType.SelectedValue.ToString() != 12.ToString()) {
                try {
                    newSaldoCLiente = Convert.ToDecimal(this.mskTxtAdmnTotal.Text) - Convert.ToDecimal(this.mskTxtAdmnAppTotal.Text);
                    // On a counter sale the excess is only reported as change. Otherwise the user
                    // must confirm applying it as a credit balance, and answering No makes this
                    // method return false.
                    if (newSaldoCLiente > 0) {
                        if (this.saleOrderIsCounter)
                            MessageBox.Show("Cambio: $" + newSaldoCLiente + ".", "Información",
                            MessageBoxButtons.OK);
                        else
                            if (MessageBox.Show("Se aplicará un Saldo A Favor al Cliente de:$" + newSaldoCLiente + ". Desea continuar", "Información",
                            MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                            return false;
                    }
                    return true;

                } catch {
                    return false;
                }

            } else
                return true;
        }

        /// <summary>
        /// Rolls all document lines into the first totals row and sets the applied total to the sum
        /// of the selected pay amounts. For each selected line it also writes subtotal_base and
        /// tax_base, scaled by the share of the document being paid.
        /// </summary>
        private void CalculateTotal()
        {
            decimal sum = new decimal(0);
            int counter = 0;
            decimal gran_total = new decimal(0);
            decimal paid_amt = new decimal(0);
            decimal balance = new decimal(0);
            string currency = "";
            decimal to_pay = new decimal(0);

            for (int i = 0; i < DataTablePaymentLines.Rows.Count; i++) {
                try {
                    // The counter is raised before any conversion. A row whose values fail to
                    // parse still counts in quantity, but only the sums added before the failure
                    // are kept.
                    counter++;
                    gran_total = gran_total + Convert.ToDecimal(DataTablePaymentLines.Rows[i]["grand_total"].ToString());
                    paid_amt = paid_amt + Convert.ToDecimal(DataTablePaymentLines.Rows[i]["paid_amt"].ToString());
                    balance = balance + Convert.ToDecimal(DataTablePaymentLines.Rows[i]["balance"].ToString());
                    currency = DataTablePaymentLines.Rows[i]["currency_code"].ToString();

                    if (DataTablePaymentLines.Rows[i]["selected"].ToString() == "1") {
                        sum += Convert.ToDecimal(DataTablePaymentLines.Rows[i]["pay_amt"].ToString());

                        // Worked example: grand_total 116, subtotal 100, tax 16, pay_amt 58 and an
                        // exchange rate of 20 give a factor of 0.5. That makes subtotal_base 1000
                        // and tax_base 160. A zero grand_total throws here, after pay_amt has
                        // already been added to the sum.
                        Decimal factor = Convert.ToDecimal(DataTablePaymentLines.Rows[i]["pay_amt"].ToString()) /
                            Convert.ToDecimal(DataTablePaymentLines.Rows[i]["grand_total"].ToString());
                        Decimal subtotal = Convert.ToDecimal(DataTablePaymentLines.Rows[i]["subtotal"].ToString());
                        Decimal tax = Convert.ToDecimal(DataTablePaymentLines.Rows[i]["tax_amt"].ToString());
                        Decimal exchangeRate = Convert.ToDecimal(this.mskExchangeRate.Text);

                        Decimal subBaseCurrencyCurrent = subtotal * exchangeRate * factor;
                        Decimal taxBaseCurrency = tax * exchangeRate * factor;
                        DataTablePaymentLines.Rows[i]["subtotal_base"] = subBaseCurrencyCurrent;
                        DataTablePaymentLines.Rows[i]["tax_base"] = taxBaseCurrency;

                    }
                } catch (Exception e) {
                    String s =e.ToString();
                }
            }
            try {
                // to_pay is what remains after this payment. For example, a balance of 300 and a
                // sum of 120 give 180.
                to_pay = balance - sum;
                dtTotals.Rows[0]["quantity"] = counter;
                dtTotals.Rows[0]["grand_total"] = gran_total;
                dtTotals.Rows[0]["paid_amt"] = paid_amt;
                dtTotals.Rows[0]["balance"] = balance;
                dtTotals.Rows[0]["pay_amt"] = sum;
                dtTotals.Rows[0]["currency_code"] = currency;
                dtTotals.Rows[0]["to_pay"] = to_pay;
            } catch {}
            this.mskTxtAdmnAppTotal.Text = "" + sum;
            
            // The selected total currency decides which field receives the sum: with value "2" it
            // replaces the payment total, otherwise it goes to the base-currency total.
            if (cmbTotalCurrency.SelectedValue.ToString() == "2")
                mskTxtAdmnTotal.Text = sum.ToString();
            else
                mskTotalBaseCurrency.Text = sum.ToString();
        }

        /// <summary>
        /// Fills the payment save parameters from the header fields and the selected, non-deleted
        /// lines. It sums their pay amounts as the applied amount and adds up the base-currency
        /// subtotal and tax. It also appends one descriptive text line per affected document to
        /// affDocs.
        /// </summary>
        private void PreparePaymentParameters(Hashtable sPaymentInfo)
        {
            int counter = 0;
            decimal Paid_Amt = 0;
            decimal subAmountBaseCurrency = new decimal(0);
            decimal taxAmountBaseCurrency = new decimal(0);

            for (counter = 0; counter < DataTablePaymentLines.Rows.Count; counter++)
            {
                if (DataTablePaymentLines.Rows[counter].RowState == System.Data.DataRowState.Deleted)
                    continue;

                if (DataTablePaymentLines.Rows[counter]["selected"].ToString() == "1")
                {
                    Paid_Amt += Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["pay_amt"].ToString());

                    Decimal factor = new decimal(0);
                    // The factor stays 0 when grand_total is not positive, which avoids dividing
                    // by zero. Unlike CalculateTotal, such a line then adds nothing to the
                    // base-currency amounts.
                    if (Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["grand_total"].ToString()) > new decimal(0))
                        factor = Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["pay_amt"].ToString()) /
                            Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["grand_total"].ToString());
                    Decimal subtotal = Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["subtotal"].ToString());
                    Decimal tax = Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["tax_amt"].ToString());
                    Decimal exchangeRate = Convert.ToDecimal(this.mskExchangeRate.Text);


                    subAmountBaseCurrency = subAmountBaseCurrency + (subtotal * exchangeRate * factor);
                    taxAmountBaseCurrency = taxAmountBaseCurrency + (tax * exchangeRate * factor);

                    affDocs += "Folio: " + DataTablePaymentLines.Rows[counter]["code"].ToString() +
                                "\t\t Monto: " + Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["grand_total"].ToString()).ToString("c") +
                                "\t\t Cobrado: " + Convert.ToDecimal(DataTablePaymentLines.Rows[counter]["pay_amt"].ToString()).ToString("c") +
                                "\n";
                }
            }
            // These fields carry the base-currency amounts to PrepareIncomeParameters, which reads
            // taBaseCurrency for the income tax.
            subBaseCurrency = subAmountBaseCurrency;
            taBaseCurrency = taxAmountBaseCurrency;

            sPaymentInfo.Add("@code@", mskTxtAdmnCode.Text, "True");
            sPaymentInfo.Add("@description@", mskTxtAdmnDescription.Text, "True");
            sPaymentInfo.Add("@customer_id@", mskTxtAdmnCustomerID.Text, "False");
            sPaymentInfo.Add("@status@", cmbAdmnStatus.SelectedValue.ToString(), "False");
            sPaymentInfo.Add("@type@", cmbAdmnType.SelectedValue.ToString(), "False");
            sPaymentInfo.Add("@bank_id@", cmbBank.SelectedValue.ToString(), "False");
            sPaymentInfo.Add("@bank_account_id@", cmbAdmnBankAccount.SelectedValue.ToString(), "False");
            sPaymentInfo.Add("@reference@", mskTxtAdmnReference.Text, "True");
            sPaymentInfo.Add("@currency_id@", cmbAdmnCurrency.SelectedValue.ToString(), "False");
            sPaymentInfo.Add("@grand_total@", mskTxtAdmnTotal.Text, "False");
            // The applied amount is taken from the summed line amounts, not from the applied-total
            // text field.
            sPaymentInfo.Add("@applied_amt@", Paid_Amt, "False");
            sPaymentInfo.Add("@created_by@", AppSession.UserId, "False");
            sPaymentInfo.Add("@updated_by@", AppSession.UserId, "False");
            sPaymentInfo.Add("@activated@", "1", "True");
            sPaymentInfo.Add("@deleted@", "0", "True");
            // The base-currency total is the payment total times the exchange rate, computed in
            // double. For example, 500 * 20 = 10000.
            sPaymentInfo.Add("@total_base_currency@", Convert.ToDouble(this.mskTxtAdmnTotal.Text) * Convert.ToDouble(this.mskExchangeRate.Text), "False");
            sPaymentInfo.Add("@exchange_rate@", mskExchangeRate.Text, "False");
            sPaymentInfo.Add("@subtotal_base_currency@", subAmountBaseCurrency, "False");
            sPaymentInfo.Add("@paid_currency_id@", payCurrID, "False");
            sPaymentInfo.Add("@tax_base_currency@", taxAmountBaseCurrency, "False");
            // The date is sent as text in year-month-day form.
            sPaymentInfo.Add("@payment_date@", dtpAdmnCreateDate.Value.ToString("yyyy-MM-dd"), "True");
            sPaymentInfo.Add("@store_id@", cmbStore.SelectedValue.ToString(), "False");
        }

        /// <summary>
        /// Fills the treasuryIncome record for this payment from the header fields, the customer's
        /// business partner and the selected lines. It relies on taBaseCurrency from
        /// PreparePaymentParameters, and on PayId being convertible to an int.
        /// </summary>
        private void PrepareIncomeParameters(Hashtable sIncomInfo)
        {
            treasuryIncome.CompanyID = 1;
            treasuryIncome.BankID = Convert.ToInt32(cmbBank.SelectedValue);
            treasuryIncome.BankAccountID = Convert.ToInt32(cmbAdmnBankAccount.SelectedValue);
            treasuryIncome.IncomeDate = dtpAdmnCreateDate.Value;
            treasuryIncome.ProjectId = -1;
            treasuryIncome.PaymentTypeID = Convert.ToInt32(cmbAdmnType.SelectedValue);
            treasuryIncome.StatusID = 1;
            treasuryIncome.Reference = mskTxtAdmnReference.Text;
            //Verify currency of the customer and ofthe payment
            if (cmbTotalCurrency.SelectedValue.ToString() == "2" & payCurrID == 1)
                treasuryIncome.Amount = Math.Round(Convert.ToDouble(this.mskTotalBaseCurrency.Text), 2);
            else
                treasuryIncome.Amount = Math.Round(Convert.ToDouble(this.mskTxtAdmnAppTotal.Text), 2); 
            treasuryIncome.CurrencyID = payCurrID;
            treasuryIncome.ConceptID = 3;
            treasuryIncome.Comments = "";
            // The customer id is converted to an int before it is joined into the query text. The
            // resulting bpartner id is stored both as text and as the beneficiary id.
            int bpartnerId = Convert.ToInt32(DataHelper.QueryScalar("select bpartner_id from customers where customer_id=" + Convert.ToInt32(mskTxtAdmnCustomerID.Text)));
            treasuryIncome.BpartnerId = bpartnerId.ToString();
            treasuryIncome.BeneficiaryID = bpartnerId;
            treasuryIncome.Beneficiary = mskTxtAdmnCustomerName.Text;

            treasuryIncome.ExchangeRate = Convert.ToDouble(this.mskExchangeRate.Text);
            treasuryIncome.AmountBaseCurrency = Convert.ToDouble(this.mskTotalBaseCurrency.Text);
            treasuryIncome.TaxAmountBaseCurrency = (double)taBaseCurrency;

            // The document list is cleared first, so calling this again does not add the same
            // codes twice.
            treasuryIncome.AffectedDocs.Clear();
            for (int i = 0; i < DataTablePaymentLines.Rows.Count; i++)
            {
                if (DataTablePaymentLines.Rows[i].RowState == System.Data.DataRowState.Deleted)
                    continue;

                if (DataTablePaymentLines.Rows[i]["selected"].ToString() == "1")
                {
                    treasuryIncome.AffectedDocs.Add(DataTablePaymentLines.Rows[i]["code"].ToString());
                }
            }
            // This overrides the BankID set above, leaving -1 when no bank is selected.
            if (cmbBank.SelectedValue.ToString() != "-1")
                treasuryIncome.BankID = Convert.ToInt32( cmbBank.SelectedValue.ToString());
            else
                treasuryIncome.BankID = -1;

            // PayId must already hold the saved payment's id, and Convert.ToInt32 throws if it
            // cannot be converted.
            treasuryIncome.SalePaymentID = Convert.ToInt32(PayId);
    
        }
    }
}
