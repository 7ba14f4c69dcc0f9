/*
 * Handles the events of the sale payment form and holds helpers for the payment receipt document
 * (CFDI). On load, the form gives the shared DataHelper to its operation objects, fills every
 * lookup combo, hides the secondary tabs and can open straight into add mode for a customer id
 * passed in by the parent form. The currency, payment-type, bank and bank-account combos cascade
 * into each other. The total, exchange-rate and base-currency-total boxes are kept in step by
 * TextChanged handlers guarded by the changingTotal and changingBase flags. The rest turns an
 * amount into Spanish words, uploads the payment's PDF and XML by FTP and emails them, with file
 * names built from serie and PayId.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Security.Cryptography;

using Pritelor.Next;
using Pritelor.Next.Net;

using Pritelor.Suite.Core;
using Pritelor.Suite.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Core.Controls;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class SalePaymentStdForm : TemplateForm
    {
        /// <summary>
        /// Runs once when the form opens. The order matters: the DataHelper must be shared before
        /// any SqlHelper.ComboBox call, and AppSession must be copied from the parent before
        /// EnvVariables is read.
        /// </summary>
        private void SalePaymentStdForm_Load(object sender, System.EventArgs e)
        {
            #region DataHelper settings
            // These objects all query through the same DataHelper; SqlHelper needs it before it
            // can fill the combos below.
            salePayOp.DataHelper = DataHelper;
            treasuryOp.DataHelper = DataHelper;
            salePay.DataHelper = DataHelper;
            customerOp.DataHelper = DataHelper;
            SqlHelper.DataHelper = DataHelper;
            #endregion

            // Only the master tab stays visible at first; the detail, edit and new-payment tabs
            // are put back by the Prepare* routines as needed.
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.Controls.Remove(tabPageEditPayment);
            tabControlContent.Controls.Remove(tabPageNewPayment);

            // Se inicializa la variable global de sesion con el valor de AppSession de la ventana padre.
            this.AppSession = ParentForm.AppSession;

            // Se carga el Userid de la sesion.
            string UserId = AppSession.UserId.ToString();

            // Each call fills one combo from a table, using the given value column, display
            // column, WHERE filter and ORDER BY clause.
            SqlHelper.ComboBox(cmbAdmnCurrency, "currency", "currency_id", "name", null, "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbTotalCurrency, "currency", "currency_id", "code", null, "deleted != '1'", "ORDER BY name");
            // Both currency combos start on the row with id 2. Setting cmbAdmnCurrency raises its
            // SelectedIndexChanged handler, which syncs the total currency, fetches the exchange
            // rate, reloads lines and recalculates the total.
            cmbTotalCurrency.SelectedValue = 2;
            cmbAdmnCurrency.SelectedValue = 2;
            SqlHelper.ComboBox(cmbAdmnType, "payment_type", "payment_type_id", "name", "1", "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnStatus, "payment_status", "payment_status_id", "name", "1", "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbAdmnBankAccount, "bank_accounts", "bank_account_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");

            SqlHelper.ComboBox(cmbBank, "banks", "bank_id", "name", "1", " activated = '1' AND deleted = '0' ", "ORDER BY name");

            SqlHelper.ComboBox(cmbDetCurrency, "currency", "currency_id", "name", "1", "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbDetType, "payment_type", "payment_type_id", "name", "1", "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbDetStatus, "payment_status", "payment_status_id", "name", "1", "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbDetBankAccount, "bank_accounts", "bank_account_id", "name", null, "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbDetBank, "banks", "bank_id", "name", "-1", " activated = '1' AND deleted = '0' ", "ORDER BY name");
            SqlHelper.ComboBox(cmbSchType, "payment_type", "payment_type_id", "name", null, "activated='1' AND deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbSchStatus, "payment_status", "payment_status_id", "name", null, "deleted != '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbSchDocumentTypeID, "payment_doc_type", "payment_doc_type_id ", "name", null, null, "ORDER BY name");
            SqlHelper.ComboBox(cmbSchBankAccount, "bank_accounts", "bank_account_id", "name", "1", "deleted != '1' AND activated = '1'", "ORDER BY name");
            SqlHelper.ComboBox(cmbCurrency, "currency", "currency_id", "code", null, "deleted != '1' AND activated = '1'", "ORDER BY currency_id");
            // Checks if current Sale Orders has a "counter" paymnet setting
            saleOrderIsCounter = Convert.ToBoolean(this.AppSession.EnvVariables["saleOrderIsCounter"].ToString());
            // In counter mode payments are always recalculated, both on Enter in the total box and
            // on save, so the optional auto-calculation checkbox is hidden.
            if (saleOrderIsCounter)
            {
                chkBoxAutomaticCalc.Visible = false;
            }
            dgdAdmnPaymentLines.InsertCommand = "";
            dgdAdmnPaymentLines.UpdateCommand = "";
            dgdAdmnPaymentLines.DeleteCommand = "";
            // A parent form that passes a customer id opens this form directly in add mode with
            // that customer's data loaded.
            if (ParentForm.Variables.Contains("customerID"))
            {
                PrepareToAdd();
                mskTxtAdmnCustomerID.Text = ParentForm.Variables["customerID"].ToString();
                FindCustomerInfo();
            }
            // The key is removed whether or not it was present, so a customer id set by the parent
            // is used by one load only.
            ParentForm.Variables.Remove("customerID");

            // The template's own toolbar buttons are hidden; this form uses its own buttons
            // instead.
            ShowButtonApply = false;
            ShowButtonCancel = false;
            ShowButtonDelete = false;
            ShowButtonEdit = false;
        }
        #region Methods

        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            SearchPayments();
        }

        /// <summary>
        /// Resets every search filter. The date pickers get a one-year window but are left
        /// unchecked, and the status filter goes back to the value "2".
        /// </summary>
        private void buttonClear_Click(object sender, System.EventArgs e)
        {
            mskTxtSchCustomerID.Text = "";
            mskTxtSchCode.Text = "";
            mskTxtSchReference.Text = "";
            mskTxtSchDocumentID.Text = "";
            cmbSchBankAccount.SelectedIndex = -1;
            cmbSchStatus.SelectedIndex = -1;
            cmbSchType.SelectedIndex = -1;
            cmbSchDocumentTypeID.SelectedIndex = -1;
            dtpSchCreatedDateMax.Value = DateTime.Now;
            dtpSchCreatedDateMin.Value = DateTime.Now.AddYears(-1);
            if (dtpSchCreatedDateMin.Checked) dtpSchCreatedDateMin.Checked = false;
            if (dtpSchCreatedDateMax.Checked) dtpSchCreatedDateMax.Checked = false;
            cmbSchStatus.SelectedValue = "2";
        }

        private void buttonRefresh_Click(object sender, System.EventArgs e)
        {
            SearchPayments();
        }

        private void btnSchAdd_Click(object sender, System.EventArgs e)
        {
            PrepareToAdd();
        }

        private void buttonEdit_Click(object sender, System.EventArgs e)
        {
            PrepareToEdit();
        }

        private void btnSchDetail_Click(object sender, System.EventArgs e)
        {
            PrepareForDetail();
        }

        private void buttonDelete_Click(object sender, System.EventArgs e)
        {
            DeleteNote();
        }

        private void btnSchCancel_Click(object sender, System.EventArgs e)
        {
            CancelPayment();
        }

        /// <summary>
        /// Handles the "Click" event of the "Save" button of the SalePaymentStd Form.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">EventArgs object containing arguments of the event.</param>
        private void btnAdmnSave_Click(object sender, System.EventArgs e)
        {
            // In counter mode, payments and the total are recalculated just before saving, and the
            // form closes after the save attempt when the credit-balance check passes.
            if (ValidateAdmnFields() && ValidatePayments())
            {
                if (saleOrderIsCounter)
                {
                    CalculatePayments();
                    CalculateTotal();
                }
                if (ValidateCreditBalance())
                {
                    if (adding)
                        AddPayment();
                    else
                        EditPayment();
                    if (saleOrderIsCounter)
                        Close();
                }

            }
        }
        /// <summary>
        /// Handles the "Click" event of the "Close" button of the Admin panel
        /// on the SalePaymentStd Form.
        /// </summary>
        /// <param name="sender">Button object.</param>
        /// <param name="e">EventArgs object containing arguments of the event.</param>
        private void btnAdmnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnAdmnAddLine_Click(object sender, System.EventArgs e)
        {
            PrepareToAddLines();
        }

        /// <summary>
        /// addingLine decides whether the validated line is inserted or the selected line is
        /// updated.
        /// </summary>
        private void btnAdmnSaveLine_Click(object sender, System.EventArgs e)
        {
            if (ValidateAdmnLineFields())
            {
                if (addingLine)
                    AddLines();
                else EditLines();
            }
        }

        private void btnAdmnEditLine_Click(object sender, System.EventArgs e)
        {
            PrepareToEditLines();
        }

        private void btnAdmnDeleteLine_Click(object sender, System.EventArgs e)
        {
            DeleteLines();
        }

        /// <summary>
        /// Clears addingLine so the next line save is not treated as an insert, then empties and
        /// hides the line editor.
        /// </summary>
        private void btnAdmnCancelLine_Click(object sender, System.EventArgs e)
        {
            addingLine = false;
            ResetAdmnLineFields();
            ShowAdmnLineFields(false);
        }

        /// <summary>
        /// Both detail buttons remove the detail tab and clear watching; only OK also moves the
        /// user back to the master tab.
        /// </summary>
        private void btnDetOk_Click(object sender, System.EventArgs e)
        {
            tabControlContent.Controls.Remove(tabPageDetail);
            tabControlContent.SelectedTab = tabPageMaster;
            watching = false;
        }

        private void btnDetCancel_Click(object sender, System.EventArgs e)
        {
            tabControlContent.TabPages.Remove(tabPageDetail);
            watching = false;
        }

        private void cmbCurrency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void cmbAdmnType_Enter(object sender, System.EventArgs e)
        {
        }

        private void cmbAdmnType_Leave(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// The payment type drives the other admin fields. Type 12 locks the total to the
        /// customer's credit balance and clears the bank account and reference. Type 9 fills them
        /// from customerBankAccountId and customerReference. Any other type unlocks the total and
        /// clears both fields.
        /// </summary>
        private void cmbAdmnType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbAdmnType.SelectedValue.ToString() == 12.ToString())
            {
                mskTxtAdmnTotal.Enabled = false;
                cmbAdmnBankAccount.SelectedValue = "-1";
                mskTxtAdmnReference.Text = "";
                mskTxtAdmnTotal.Text = mskTxtAdmnCustomerCreditBalance.Text;
            }
            else if (cmbAdmnType.SelectedValue.ToString() == 9.ToString())
            {
                mskTxtAdmnTotal.Enabled = true;
                cmbAdmnBankAccount.SelectedValue = customerBankAccountId.ToString();
                mskTxtAdmnReference.Text = customerReference;
            }
            else
            {
                mskTxtAdmnTotal.Enabled = true;
                cmbAdmnBankAccount.SelectedValue = "-1";
                mskTxtAdmnReference.Text = "";
            }
            try
            {
                // formaDePago gets the code column of the selected payment type. If the lookup
                // fails, the exception is swallowed and the previous value stays.
                formaDePago = (DataHelper.QueryScalar("select code from payment_type where payment_type_id=" + Convert.ToInt32(cmbAdmnType.SelectedValue))).ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The value "-1" is not accepted and is switched back to 2. That change raises this
        /// handler again, which then takes the else branch.
        /// </summary>
        private void cmbAdmnCurrency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbAdmnCurrency.SelectedValue.ToString() == "-1")
                cmbAdmnCurrency.SelectedValue = 2;
            else
            {
                // chkMantain (recompute the rate from the base total) is only offered for currency
                // 2. For any other currency it is unchecked and the rate is reset to 1.0.
                if (cmbAdmnCurrency.SelectedValue.ToString() == "2")
                    chkMantain.Enabled = true;
                else
                {
                    chkMantain.Enabled = false;
                    chkMantain.Checked = false;
                    mskExchangeRate.Text = "1.0";
                }
                // Calls the date handler directly so the exchange rate is looked up again for the
                // new currency and the chosen date; this overwrites the 1.0 set just above.
                dtpAdmnCreateDate_ValueChanged(null, null);
                // The total currency and its label follow the admin currency, and then lines and
                // total are rebuilt in that currency.
                cmbTotalCurrency.SelectedValue = cmbAdmnCurrency.SelectedValue;
                lblCurrAppy.Text = cmbTotalCurrency.Text;
                SearchLines();
                CalculateTotal();
            }
        }

        /// <summary>
        /// Reloads the bank-account combo for the chosen bank. When the total currency is "2",
        /// accounts of any currency are listed; otherwise only accounts in the admin currency. A
        /// selection that does not parse leaves the id at 0.
        /// </summary>
        private void cmbBank_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int bankId, currencyId;
            int.TryParse(Convert.ToString(cmbBank.SelectedValue), out bankId);
            int.TryParse(Convert.ToString(cmbAdmnCurrency.SelectedValue), out currencyId);
            if (cmbTotalCurrency.SelectedValue.ToString() == "2")
                SqlHelper.ComboBox(cmbAdmnBankAccount, "bank_accounts", "bank_account_id", "name", null, "activated = '1' AND deleted = '0' AND bank_id = '" + bankId + "'", "ORDER BY name");
            else
                SqlHelper.ComboBox(cmbAdmnBankAccount, "bank_accounts", "bank_account_id", "name", "1", "activated = '1' AND deleted = '0' AND bank_id = '" + bankId + "' and currency_id=" + currencyId, "ORDER BY name");
        }

        /// <summary>
        /// Reads the currency of the selected account into payCurrID.
        /// </summary>
        private void cmbAdmnBankAccount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int bankAccountId;
            int.TryParse(Convert.ToString(cmbAdmnBankAccount.SelectedValue), out bankAccountId);
            payCurrID = Convert.ToInt32(DataHelper.QueryScalar("select currency_id from bank_accounts where bank_account_id=" + bankAccountId + " "));
            // Currency 1 paired with total currency 2 locks the total and checks chkMantain. The
            // base total is then the amount the user types, and the rate is derived from it. Other
            // pairings unlock the total and uncheck chkMantain.
            if (payCurrID == 1 && cmbTotalCurrency.SelectedValue.ToString() == "2")
            {
                mskTxtAdmnTotal.Enabled = false;
                chkMantain.Checked = true;
            }
            else
            {
                mskTxtAdmnTotal.Enabled = true;
                chkMantain.Checked = false;
            }
        }

        private void cmbDetBank_SelectedIndexChanged(object sender, System.EventArgs e)
        {
        }

        private void mskTxtAdmnCustomerID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    FindCustomerInfo();
                }
                catch
                {
                }
            }
        }

        private void mskTxtAdmnCustomerID_Leave(object sender, System.EventArgs e)
        {
            FindCustomerInfo();
        }

        private void mskTxtDetCustomerID_TextChanged(object sender, System.EventArgs e)
        {
            FindCustomerDetInfo();
        }

        /// <summary>
        /// Enter in the total box recalculates payments when auto-calculation is on or in counter
        /// mode, always recalculates the total, and then moves focus to Save.
        /// </summary>
        private void mskTxtAdmnTotal_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (chkBoxAutomaticCalc.Checked || saleOrderIsCounter)
                    CalculatePayments();

                CalculateTotal();
                btnAdmnSave.Focus();
            }
        }

        /// <summary>
        /// Base total = total × rate. Example: 100 × 20 gives 2000. changingTotal stops the
        /// base-total handler from recomputing the total from this new value. A text that does not
        /// parse leaves the base total unchanged.
        /// </summary>
        private void mskTxtAdmnTotal_TextChanged(object sender, System.EventArgs e)
        {
            if (!changingBase)
            {
                try
                {
                    changingTotal = true;
                    mskTotalBaseCurrency.Text = (Convert.ToDouble(mskTxtAdmnTotal.Text) * Convert.ToDouble(mskExchangeRate.Text)).ToString();
                }
                catch
                {
                }
                changingTotal = false;
            }
        }

        /// <summary>
        /// With chkMantain unchecked, a new rate recomputes the base total. That raises
        /// mskTotalBaseCurrency_TextChanged, which divides back into the total; the changingBase
        /// flag then stops the loop.
        /// </summary>
        private void mskExchangeRate_TextChanged(object sender, System.EventArgs e)
        {
            if (!chkMantain.Checked)
            {
                try
                {
                    mskTotalBaseCurrency.Text = (Convert.ToDouble(mskTxtAdmnTotal.Text) * Convert.ToDouble(mskExchangeRate.Text)).ToString();
                }
                catch
                {
                    // A rate that cannot be parsed resets the rate to 1. That change
                    // raises this handler again.
                    double rate;
                    if (!double.TryParse(mskExchangeRate.Text, out rate))
                        mskExchangeRate.Text = "1";
                }
            }

        }

        /// <summary>
        /// Runs when the base total is edited directly. With chkMantain checked, the rate = base ÷
        /// total (100 and 2100 give 21). Otherwise the total = base ÷ rate (2100 ÷ 20 gives 105).
        /// changingBase stops mskTxtAdmnTotal_TextChanged from recomputing the base total in turn.
        /// </summary>
        private void mskTotalBaseCurrency_TextChanged(object sender, System.EventArgs e)
        {
            if (!changingTotal)
            {
                try
                {
                    changingBase = true;
                    if (chkMantain.Checked)
                        mskExchangeRate.Text = (Convert.ToDouble(mskTotalBaseCurrency.Text) / Convert.ToDouble(mskTxtAdmnTotal.Text)).ToString();
                    else
                        mskTxtAdmnTotal.Text = (Convert.ToDouble(mskTotalBaseCurrency.Text) / Convert.ToDouble(mskExchangeRate.Text)).ToString();
                }
                catch
                {
                }
                changingBase = false;
            }
        }
        private void mskTxtAdmnPercentage_Leave(object sender, System.EventArgs e)
        {

        }
        #endregion


        /// <summary>
        /// The total is recomputed every time the current cell moves, so amounts edited in the grid
        /// show up as soon as the user moves to another cell.
        /// </summary>
        private void dgdAdmnPaymentLines_CurrentCellChanged(object sender, System.EventArgs e)
        {
            int i = dgdAdmnPaymentLines.CurrentCell.ColumnNumber;
            CalculateTotal();
        }

        private void dgdAdmnPaymentLines_Leave(object sender, System.EventArgs e)
        {
            // As the grid loses focus, the current cell moves to column 0 of the same row; if the
            // cell actually changes, CurrentCellChanged runs and the total is recalculated.
            dgdAdmnPaymentLines.CurrentCell = new DataGridCell(dgdAdmnPaymentLines.CurrentRowIndex, 0);
        }

        private void dgdAdmnPaymentLines_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Clicks outside any column give an index no column style has; the catch blocks absorb
            // the resulting exceptions.
            DataGrid.HitTestInfo hti = dgdAdmnPaymentLines.HitTest(e.X, e.Y);
            try
            {
                if (hti.Type == DataGrid.HitTestType.ColumnHeader)
                {
                    // Clicking the header of the column mapped to "selected" checks or unchecks
                    // every row in turn. flag remembers which of the two was done last.
                    if (dgdAdmnPaymentLines.TableStyles[0].GridColumnStyles[hti.Column].MappingName == "selected")
                    {
                        if (!flag)
                        {
                            SelectAll(true, "selected");
                            flag = true;
                        }
                        else
                        {
                            SelectAll(false, "selected");
                            flag = false;
                        }
                    }
                }
            }
            catch { }
            try
            {
                // Only the columns headed "Seleccionar" and "Cobro" can be edited. A click
                // anywhere else, header or cell, makes the whole grid read-only again.
                if (dgdAdmnPaymentLines.TableStyles[0].GridColumnStyles[hti.Column].HeaderText == "Seleccionar")
                {
                    dgdAdmnPaymentLines.VoidEdit = false;
                    dgdAdmnPaymentLines.ReadOnly = false;
                }
                else if (dgdAdmnPaymentLines.TableStyles[0].GridColumnStyles[hti.Column].HeaderText == "Cobro")
                {
                    dgdAdmnPaymentLines.VoidEdit = false;
                    dgdAdmnPaymentLines.ReadOnly = false;
                }
                else
                {
                    dgdAdmnPaymentLines.VoidEdit = true;
                    dgdAdmnPaymentLines.ReadOnly = true;
                }
            }
            catch { }
        }

        /// <summary>
        /// Fetches the exchange rate for the chosen date and admin currency through
        /// SaleInvoiceOperation. Nothing happens when no currency is selected or it is "-1".
        /// Writing the rate raises mskExchangeRate_TextChanged.
        /// </summary>
        private void dtpAdmnCreateDate_ValueChanged(object sender, System.EventArgs e)
        {
            SaleInvoiceOperation prueba = new SaleInvoiceOperation();
            prueba.DataHelper = this.DataHelper;
            if (cmbAdmnCurrency.SelectedValue != null && cmbAdmnCurrency.SelectedValue.ToString() != "-1")
                mskExchangeRate.Text = prueba.GetExchangeRate(dtpAdmnCreateDate.Value, cmbAdmnCurrency.SelectedValue.ToString()).ToString();
        }

        /// <summary>
        /// Recalculation happens only when the box becomes checked; unchecking it leaves the
        /// current values as they are.
        /// </summary>
        private void chkBoxAutomaticCalc_Click(object sender, System.EventArgs e)
        {
            if (chkBoxAutomaticCalc.Checked)
            {
                CalculatePayments();
                CalculateTotal();
            }
        }

        /// <summary>
        /// The new-payment tab exists only while it is selected; switching to any other tab removes
        /// it.
        /// </summary>
        private void ChangeTab(object sender, System.EventArgs e)
        {
            if (tabControlContent.SelectedTab != tabPageNewPayment)
                if (tabControlContent.TabPages.Contains(tabPageNewPayment))
                    tabControlContent.TabPages.Remove(tabPageNewPayment);
        }



        #region Funciones para CFDI 3.3

        #region Funciones
        #region Convetir Numero a Letras

        /// <summary>
        /// Scratch field that holds the result of Centena, Decena and Unidad. Unidad assigns it
        /// only for some digits and otherwise returns whatever is left in it, so callers must clear
        /// it before each call.
        /// </summary>
        string numeroLetra = "";

        /// <summary>
        /// Writes an amount in Spanish words with centavos as a fraction, for example "(un Mil
        /// doscientos treinta y cuatro Pesos 56/100 M.N.)". Mayusculas == 1 returns the text in
        /// upper case. The sign is dropped, and the fixed digit positions assume an integer part
        /// below 10^15.
        /// </summary>
        public string convertirNumero(double Numero, int Mayusculas)
        {

            string Num;

            int NumMilMillon=0;

            int NumDecMil=0;

            int NumCentMil=0;

            string NumParteEntera="";

            string NumLetra="";

            string NumLetraMilones="";

            if (Numero < 0) Numero = Math.Abs(Numero);

            // The fixed format gives 15 integer digits, a separator and 2 decimals, rounding to
            // centavos: 1234.56 becomes "000000000001234.56".
            NumParteEntera = Numero.ToString("000000000000000.00");

            int I;

            I=1;

            int Y;

            Y=0;

            NumLetra="";

            // Reads five groups of three digits from the left. Despite their names, NumMilMillon
            // gets the hundreds digit, NumDecMil the tens digit and NumCentMil the units digit of
            // each group.
            while (I <= 5)
            {

                for(int J = 1; J <= 3 ; J++)
                {

                    int NumVal=Convert.ToInt32(NumParteEntera.Substring(Y,1));

                    switch(J)
                    {

                        case 1:

                            NumMilMillon=NumVal;

                            break;

                        case 2:

                            NumDecMil=NumVal;

                            break;

                        case 3:

                            NumCentMil=NumVal;

                            break;

                    }
                    Y = Y +1;

                }
            string auxiliar1,auxiliar2,auxiliar3;
            // Each group is spelled as hundreds + tens + units. For the group "234" this is
            // "doscientos " + "treinta y " + "cuatro ".
            auxiliar1=Centena(NumCentMil,NumDecMil,NumMilMillon);
            numeroLetra = "";
            auxiliar2=Decena(NumCentMil,NumDecMil);
            // Clearing here is required because Unidad returns the field unchanged for digits it
            // does not spell (0, or 1 to 5 after a tens digit of 1). Without it, the tens word
            // would be repeated, and "210" would come out with "diez" twice.
            numeroLetra = "";
            auxiliar3=Unidad(NumCentMil,NumDecMil);
            numeroLetra = "";

            switch(I)
            {

                case 1:

                    if((NumMilMillon + NumDecMil + NumCentMil) == 1)

                        NumLetraMilones="Billon ";

                    else if ((NumMilMillon + NumDecMil + NumCentMil) > 1)

                        NumLetraMilones="Billones ";

                    break;

                case 2:

                    if ((NumMilMillon + NumDecMil + NumCentMil) >= 1 && NumParteEntera.Substring(7,3)== "0")

                        NumLetraMilones="Mil Millones " ;

                    else if((NumMilMillon + NumDecMil + NumCentMil) >= 1 && NumParteEntera.Substring(7,3)!= "0")

                        NumLetraMilones="Mil ";

                    break;

                case 3:

                    if ((NumMilMillon + NumDecMil == 0 && NumCentMil == 1))

                        NumLetraMilones="Millon " ;

                    else if (NumMilMillon > 0 || NumDecMil > 0 || NumCentMil > 1)

                        NumLetraMilones="Millones ";

                    break;

                case 4:

                    if ((NumMilMillon + NumDecMil + NumCentMil) >= 1)

                        NumLetraMilones="Mil ";

                    break;

                case 5:

                    if ((NumMilMillon + NumDecMil + NumCentMil) >= 1)

                        NumLetraMilones = "";

                    break;
            } 

            I = I + 1;

            // For 1234.56, group 4 ("001") gives "un Mil " and group 5 ("234") gives "doscientos
            // treinta y cuatro ". Groups that are all zero add nothing.
            NumLetra = NumLetra + auxiliar1 + auxiliar2 + auxiliar3 + NumLetraMilones;
            NumLetraMilones="";

            }

            // The currency word depends on the value: below 1 it is "Cero Pesos " (0.5 gives
            // "(Cero Pesos 50/100 M.N.)"), below 2 "Peso " (1.25 gives "(un Peso 25/100 M.N.)"),
            // and otherwise usually "Pesos ".
            if (NumParteEntera=="0" || Convert.ToDouble(NumParteEntera) < 1)

                    Num="Cero Pesos ";

            else if (NumParteEntera=="1" | Convert.ToDouble(NumParteEntera) < 2)

                Num="Peso ";

            else if (NumParteEntera.Substring(4,12)=="0" | NumParteEntera.Substring(10,6)=="0")

                Num="de Pesos ";

            else
                
                Num="Pesos ";

                

                // Characters 16 and 17 of the formatted string are the two decimal digits, written
                // as a fraction of 100.
                NumLetra = "(" + NumLetra + Num + NumParteEntera.Substring(16,2) + "/100 M.N.)";

                

            if (Mayusculas == 1)

                return  NumLetra.ToUpper();

            return NumLetra;

        }



        /// <summary>
        /// Spells a units digit: uni is the units digit and dec the tens digit of the same group.
        /// Digits 1 to 5 are skipped after a tens digit of 1, because Decena already produced once
        /// to quince. Digits 6 to 9 are always spelled, so 16 becomes "dieci" + "seis ".
        /// </summary>
        public string Unidad(int uni, int dec)

        {

            if (dec != 1)

                switch(uni)

                {

                    case 1:

                        numeroLetra = "un ";
                        break;

                    case 2:

                        numeroLetra = "dos ";
                        break;

                    case 3:

                        numeroLetra = "tres ";
                        break;

                    case 4:

                        numeroLetra = "cuatro ";
                        break;

                    case 5:

                        numeroLetra = "cinco ";

                        break;
                }

            switch (uni)

            {

                case 6:

                    numeroLetra = "seis ";
                    break;

                case 7:

                    numeroLetra = "siete ";
                    break;

                case 8:

                    numeroLetra = "ocho ";
                    break;

                case 9:

                    numeroLetra = "nueve ";
                    break;

            }

            return numeroLetra;

        }

        /// <summary>
        /// Spells a tens digit. dec 1 gives diez to quince outright, or the prefix "dieci" for 6 to
        /// 9. dec 2 gives "veinte " or the prefix "veinti" (21 becomes "veinti" + "un "). From 30
        /// on, "y " is appended when a units digit follows, as in "treinta y ".
        /// </summary>
        public string Decena(int uni, int dec)

        {

            switch(dec)

            {

                case 1:

                    switch(uni)

                    {

                        case 0:

                            numeroLetra = "diez ";
                            break;

                        case 1:

                            numeroLetra = "once ";
                            break;

                        case 2:

                            numeroLetra = "doce ";
                            break;

                        case 3:

                            numeroLetra = "trece ";
                            break;

                        case 4:

                            numeroLetra = "catorce ";
                            break;

                        case 5:

                            numeroLetra = "quince ";
                            break;

                        case 6:

                            numeroLetra = "dieci";
                            break;

                        case 7:

                            numeroLetra = "dieci";
                            break;

                        case 8:

                            numeroLetra = "dieci";
                            break;

                        case 9:

                            numeroLetra = "dieci";
                            break;
                    }

                    break;

                case 2:

                    if ( uni == 0)

                        numeroLetra = "veinte ";

                    else if (uni > 0)

                        numeroLetra = "veinti";

                    break;

                case 3:

                    numeroLetra = "treinta ";
                    break;

                case 4:

                    numeroLetra = "cuarenta ";
                    break;

                case 5:

                    numeroLetra = "cincuenta ";
                    break;

                case 6:

                    numeroLetra = "sesenta ";
                    break;

                case 7:

                    numeroLetra = "setenta ";
                    break;

                case 8:

                    numeroLetra = "ochenta ";
                    break;

                case 9:

                    numeroLetra = "noventa ";
                    break;

                default:

                    numeroLetra = "";
                    break;
            }

            if (uni > 0 && dec > 2)

                numeroLetra = numeroLetra + "y ";

            return numeroLetra;

        }

        /// <summary>
        /// Spells a hundreds digit; 1 is "cien " only when the tens and units are both 0 (100), and
        /// "ciento " otherwise (101 and up). A 0 gives an empty string.
        /// </summary>
        public string Centena(int uni, int dec, int cen)

        {

            switch(cen)

            {

                case 1:

                    if (dec + uni == 0)

                        numeroLetra = "cien ";

                    else

                        numeroLetra="ciento ";

                    break;

                case 2:

                    numeroLetra = "doscientos ";
                    break;

                case 3:

                    numeroLetra = "trescientos ";
                    break;

                case 4:

                    numeroLetra = "cuatrocientos ";
                    break;

                case 5:

                    numeroLetra = "quinientos ";
                    break;

                case 6:

                    numeroLetra= "seiscientos ";
                    break;

                case 7:

                    numeroLetra = "setecientos ";
                    break;

                case 8:

                    numeroLetra = "ochocientos ";
                    break;

                case 9:

                    numeroLetra = "novecientos ";
                    break;

                default:

                    numeroLetra = "";
                    break;

            }

            return numeroLetra;

        }

        /// <summary>
        /// Uploads the payment's PDF and then its XML from ../common/cfd/xml/pagos/, both named
        /// serie-PayId, to the FTP folder. Nothing happens unless the route, user and password are
        /// all non-empty.
        /// </summary>
        private void UploadCFD()
        {
            System.Net.WebClient myWebClient = new System.Net.WebClient();
            try
            {
                if (ftpRoute != "" & ftpUser != "" & ftpPassword != "")
                {
                    myWebClient.UploadFile(("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + PayId + ".pdf"),
                    (@"../common/cfd/xml/pagos/"+serie + "-" + PayId +
                       ".pdf"));
                    // If the XML upload fails, its own message is shown and the method goes on to
                    // the confirmation message. If the PDF upload fails, the XML upload is skipped
                    // and the outer message is shown.
                    try
                    {
                        myWebClient.UploadFile(("ftp://" + ftpUser + ":" + ftpPassword + "@" + ftpRoute + "/" + serie + "-" + PayId + ".xml"),
                        (@"../common/cfd/xml/pagos/"+serie + "-" + PayId +
                        ".xml"));
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("No se pudo subir el pdf, favor de subirlo mediante el botón Subir Archivo, es de suma importancia que el archivo se encuentre en el servidor" + "\n" + e.Message.ToString());
                    }
                    MessageBox.Show("El CFDi fue subido al servidor.");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("No se pudo subir el pdf, favor de subirlo mediante el botón Subir CFDi, es de suma importancia que el archivo se encuentre en el servidor" + "\n" + e.Message.ToString());
            }
        }

        /// <summary>
        /// A PayId of "-1" means no payment is loaded. Mail is sent only once a payment is loaded
        /// and an address has been typed.
        /// </summary>
        private void btnADMNSendMail_Click(object sender, System.EventArgs e)
        {
            if (PayId == "-1")
            {
                MessageBox.Show("No hay una Pago cargado para enviar por correo el CFDi");
            }
            else
            {
                if (mskEmail.Text == "")
                {
                    MessageBox.Show("Favor de ingresar el correo");
                }
                else
                    SendMail(mskTxtAdmnCustomerName.Text, mskTxtAdmnTotal.Text, mskEmail.Text);
            }
        }

        /// <summary>
        /// Emails the payment's PDF and XML, named like the uploaded files, with a body showing
        /// folio, customer and amount. Any failure, a total that is not numeric included, is
        /// reported in a message box. The cursor is restored in every case.
        /// </summary>
        private void SendMail(string custName, string payTotal,string custEmail)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                string body;
                body = "Estimado Cliente, se ha generado complemento de pagos \n\n";
                body = body + "Folio:                 " + PayId + "\n";
                body = body + "Cliente:               " + custName + "\n";
                // "c" formats the amount as currency using the current culture.
                body = body + "Monto:                 " + Convert.ToDouble(payTotal).ToString("c") + "\n";

                // Mail settings come from the named config file; the address, subject, body and
                // both attachments are set before Send.
                Mail email = new Mail();
                email.Filename = "EmployeeLoanMail.config";
                email.To = custEmail;
                email.Subject = "CFDi Complemento de pago Folio " + serie + "-" + PayId + " generado.";
                email.Body = body;
                email.Attachaments.Add(@"..\common\cfd\xml\pagos\" + serie + "-" + PayId +
                ".pdf");
                email.Attachaments.Add(@"..\common\cfd\xml\pagos\" + serie + "-" + PayId +
                ".xml");
                email.Send();
                MessageBox.Show("Correo enviado");
            }
            catch (Exception e)
            {
                MessageBox.Show("No se pudo enviar el correo, motivo: " + e.Message.ToString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same checks as the admin send button, plus one more: the selected search-result row must
        /// have a "sello" value.
        /// </summary>
        private void btnDetSendMail_Click(object sender, System.EventArgs e)
        {
            if (PayId == "-1")
            {
                MessageBox.Show("No hay una Pago cargado para enviar por correo el CFDi");
            }
            else
            {
                if (mskEmailDetail.Text == "")
                {
                    MessageBox.Show("Favor de ingresar el correo");
                }
                else
                {
                    // An empty "sello" means the payment has no receipt document, so nothing is
                    // sent.
                    if (dataGridResult.GetCurrentRowId("sello").ToString() == "")
                    {
                        MessageBox.Show("El cobro no tiene CFDI de complemento de pago");
                        return;
                    }
                    SendMail(mskTxtDetCustomerName.Text, mskTxtDetTotal.Text, mskEmailDetail.Text);
                }
            }
        }
        #endregion
        #endregion


        #endregion
    }
}
