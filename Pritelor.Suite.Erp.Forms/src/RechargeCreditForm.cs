/*
 * Lets an operator add an amount to a customer account's available credit, record it, and print a
 * receipt for it. InitializeControls fills the payment-type list and works out the store and point
 * of sale. txtMatValue_Leave looks up the account by its code and stores the account's values in
 * the string fields. The Accept button stays disabled until that lookup finds an account.
 * butAccept_Click reads those fields, writes the history, account and recharge rows in one
 * transaction, and prints a receipt whose header and footer lines come from GetNewTicketHeaders.
 * After printing it runs the lookup again to show the new credit.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using Pritelor.Api;
using Pritelor.Api.Database;
using Pritelor.Api.IO.Devices;

using Pritelor.Suite;
using Pritelor.Next;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Operations;
using Pritelor.Suite.Forms;
using PritelorForms = Pritelor.Suite.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public class RechargeCreditForm : POSDialogForm
    {
        private System.Windows.Forms.Label lblMat;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.Label lblAccountValue;
        private System.Windows.Forms.Label lblAccountLab;
        private System.Windows.Forms.Label lblCustomerLab;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.Label lblQty;
        private System.Windows.Forms.Button butAccept;
        private System.Windows.Forms.Button butCancel;
        private Pritelor.Next.Windows.Forms.ComboBox cmbPayment;
        private System.Windows.Forms.TextBox txtMatValue;
        private Pritelor.Next.Windows.Forms.MaskedTextBox mskQtyValue;
        private System.Windows.Forms.Label lblSaldoValue;
        private System.Windows.Forms.Label lblSaldo;
        /// <summary>
        /// These fields hold the last account found, as text, and are reset to empty when no
        /// account matches; butAccept_Click builds all its SQL from them, so they must match the
        /// account shown on screen.
        /// </summary>
        string code = "";
        string available_credit = "";
        string balance  = "";
        string customer_id  = "";
        string account_id = "";
        
        /// <summary>
        /// Stays -1 only until InitializeControls copies the form variables in; the recharge row
        /// and the receipt use these values.
        /// </summary>
        int storeID = -1;
        int posID = -1;
        string storeName = "" ;
        string posName = "";

        /// <summary>
        /// Set by the caller; chooses which caption the receipt prints in front of the new credit
        /// total.
        /// </summary>
        public bool ClothingPOS = false;

        private System.ComponentModel.IContainer components = null;
        public RechargeCreditForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs before the form is used; it sets the store and point-of-sale fields that
        /// butAccept_Click later writes and prints.
        /// </summary>
        protected override void InitializeControls()
        {
            base.InitializeControls();
            SqlHelper.ComboBox(cmbPayment, "payment_type", "payment_type_id", "name", "1", "payment_type_id >= 1", null);
            // Opened from the navigation pane, no point of sale hands on its store and point of sale:
            // the workstation's are taken (env variables), with their names.
            if (this.Variables["store_id"] == null)
            {
                this.Variables["store_id"] = AppSession.EnvVariables["storeID"];
                this.Variables["pos_id"] = AppSession.EnvVariables["posID"];
                this.Variables["storeName"] = DataHelper.QueryScalar("SELECT name FROM stores WHERE store_id = " + System.Convert.ToInt32(this.Variables["store_id"]));
                this.Variables["posName"] = DataHelper.QueryScalar("SELECT name FROM point_of_sales WHERE pos_id = " + System.Convert.ToInt32(this.Variables["pos_id"]));
            }
            // Both ids and both names must be present by now: the conversions and the ToString
            // calls run on the variables directly.
            storeID = System.Convert.ToInt32(this.Variables["store_id"]);
            posID = System.Convert.ToInt32(this.Variables["pos_id"]);
            storeName = this.Variables["storeName"].ToString();
            posName = this.Variables["posName"].ToString();
        }

        /// <summary>
        /// Returns 21 slots in which slot n-1 holds the name of ticket row n for this.storeID; the
        /// parameter is not read. It also replaces this.DataHelper with the operation's helper, so
        /// every later call through this.DataHelper uses that helper.
        /// </summary>
        private string[] GetNewTicketHeaders(int storeID)
        {
            string[] results = new string[21];
            try
            {
                Pritelor.Next.Collections.Hashtable h = new Pritelor.Next.Collections.Hashtable();
                TicketConfigOperation op = new TicketConfigOperation();
                op.DataHelper = this.DataHelper;
                h.Add("@store_id@", this.storeID, "False");
                // If the select fails, or returns no rows, every slot stays null.
                if (op.SelectTicketRows(h))
                {
                    this.DataHelper = op.DataHelper;
                    if (DataHelper.DataTable.Rows.Count > 0)
                    {
                        // Each row's row_id chooses its slot: for example, row_id "1" fills
                        // results[0] and "21" fills results[20]. A row_id outside 1..21 matches no
                        // case and is ignored. A repeated row_id overwrites the earlier value.
                        while (this.DataHelper.Next())
                        {
                            switch (this.DataHelper.FieldValue("row_id").ToString())
                            {
                                case "1":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[0] = "";
                                    else
                                        results[0] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "2":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[1] = "";
                                    else
                                        results[1] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "3":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[2] = "";
                                    else
                                        results[2] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "4":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[3] = "";
                                    else
                                        results[3] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "5":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[4] = "";
                                    else
                                        results[4] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "6":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[5] = "";
                                    else
                                        results[5] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "7":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[6] = "";
                                    else
                                        results[6] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "8":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[7] = "";
                                    else
                                        results[7] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "9":
                                    // Rows 9 to 18 call ToString without the DBNull check, and
                                    // DBNull's ToString gives an empty string, so the result is
                                    // the same; the receipt reads only slots 0..7 and 18..20.
                                    results[8] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "10":
                                    results[9] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "11":
                                    results[10] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "12":
                                    results[11] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "13":
                                    results[12] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "14":
                                    results[13] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "15":
                                    results[14] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "16":
                                    results[15] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "17":
                                    results[16] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "18":
                                    results[17] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "19":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[18] = "";
                                    else
                                        results[18] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "20":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[19] = "";
                                    else
                                        results[19] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                                case "21":
                                    if (this.DataHelper.FieldValue("name") is System.DBNull)
                                        results[20] = "";
                                    else
                                        results[20] = this.DataHelper.FieldValue("name").ToString();
                                    break;
                            }
                        }
                    }
                }
            }
            catch { }
            return results;
        }

        /// <summary>
        /// Called on Leave, on Enter in the code box, and after a successful recharge to refresh
        /// the screen. Single quotes in the typed code are doubled before being put into the SQL,
        /// and only the first matching row is used.
        /// </summary>
        private void txtMatValue_Leave(object sender, EventArgs e)
        {
            Pritelor.Api.Database.DataHelper d = this.DataHelper;
            
            
            d.Query("SELECT ca.customer_account_id,ca.customer_id, ca.code, ca.name, available_credit,balance FROM customer_accounts ca WHERE ca.code = '" + txtMatValue.Text.Replace("'", "''") + "'");
            if (d.Next())
            {
                lblCustomer.Text = d.FieldValue("name").ToString();
                lblAccountValue.Text = d.FieldValue("customer_account_id").ToString();
                lblSaldoValue.Text = d.FieldValue("available_credit").ToString();
                // Accept is enabled only here, so a recharge through the button always starts from
                // an account that was found.
                butAccept.Enabled = true;
                this.code = d.FieldValue("code").ToString();
                this.available_credit = d.FieldValue("available_credit").ToString();
                this.balance = d.FieldValue("balance").ToString();
                this.customer_id = d.FieldValue("customer_id").ToString();
                this.account_id = d.FieldValue("customer_account_id").ToString();
            }
            else
            {
                // Every stored field is reset as well as the labels, so an earlier match cannot be
                // posted to after a failed lookup.
                lblCustomer.Text = "NO SE ENCONTRO EL CLIENTE.";
                lblSaldoValue.Text = "";
                lblAccountValue.Text = "";
                butAccept.Enabled = false;
                this.code = "";
                this.available_credit = "";
                this.balance = "";
                this.customer_id = "";
                this.account_id = "";
            }
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            // Disposing closes the dialog; nothing has been written at this point.
            this.Dispose();
        }

        /// <summary>
        /// Checks the input and asks for confirmation, then makes all the database writes as one
        /// unit. It prints only after the commit, so a printing failure leaves the recharge saved.
        /// </summary>
        private void butAccept_Click(object sender, EventArgs e)
        {
            double newCredit = 0.0;
            double amount = 0.0;
            try
            {
                // An empty or non-numeric amount, or an empty available_credit when no account was
                // found, makes the conversion throw. The method then stops with a message before
                // any write. The conversion uses the current culture.
                amount = System.Convert.ToDouble(mskQtyValue.Text);
                newCredit = System.Convert.ToDouble(this.available_credit) + amount;
            }
            catch
            {
                MessageBox.Show("Hubo un error al contabilizar el credito favor de verificar los datos.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A selected value of "-1" is treated as no payment type chosen, and the method stops.
            if (cmbPayment.SelectedValue.ToString() == "-1")
            { 
                MessageBox.Show("Favor de seleccionar un tipo de pago.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Answering No leaves without writing anything.
            if (MessageBox.Show("¿Esta seguro que desea abonar: $" + mskQtyValue.Text + "\na la cuenta de " + lblCustomer.Text + "?", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            var dh = this.DataHelper;
            string sql;
            int credit_hist_seq;
            try
            {
                sql = "";
                // Every write below goes inside this transaction; commit and rollback both go
                // through dh.
                dh.Begin();
                // The credit is read again, locked until the commit, so that a change another
                // terminal made since the lookup is kept under this recharge.
                Pritelor.Next.Collections.Hashtable account = new Pritelor.Next.Collections.Hashtable();
                account.Add("@customer_account_id@", this.account_id, "False");
                // A failed query or a missing row throws, and the catch rolls the transaction
                // back.
                if (!dh.Query("SELECT available_credit FROM customer_accounts WHERE customer_account_id = @customer_account_id@ FOR UPDATE", account) || !dh.Next()) throw new Exception(dh.exception.Message, dh.exception);
                this.available_credit = dh.FieldValue("available_credit").ToString();
                // Worked case: the lookup showed 150, another terminal has since changed it to
                // 120, and the amount is 50. The locked read gives 120, so newCredit is 170, and
                // the history row records 120 before and 170 after.
                newCredit = System.Convert.ToDouble(this.available_credit) + amount;
                // The history row's id is taken from the sequence inside the same transaction.
                credit_hist_seq = System.Convert.ToInt32(dh.QueryScalar("SELECT NEXTVAL('sq_credit_history')"));
                sql = "insert into credit_history (credit_history_id,code,name, type, created_by, created," +
                      "credit_before, credit_after, amount,customer_id,customer_account_id)";
                // The code and the customer name shown on screen are quoted by doubling single
                // quotes.
                sql += " values (" + credit_hist_seq + ",'" + this.code.Replace("'", "''") + "','" + lblCustomer.Text.Replace("'", "''") + "'";

                // created_by here is the session's business partner id.
                sql += ",4," + this.AppSession.BpartnerId.ToString();
                // The numbers are formatted with the invariant culture so that a decimal comma
                // from the current culture cannot end up in the SQL: for example, 170.5 is written
                // as 170.5, never 170,5.
                sql += ",current_timestamp," + System.Convert.ToDouble(this.available_credit).ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + newCredit.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + this.customer_id + "," + this.account_id + ")";
                dh.Update(sql);
                // Update reports failure through dh.exception rather than by throwing. Any message
                // other than "No Exception" is turned into an exception so that the catch rolls
                // back.
                if (dh.exception.Message != "No Exception") throw new Exception(dh.exception.Message, dh.exception);

                // Sets the account's new credit and its updated timestamp.
                sql = "update customer_accounts set available_credit=" + newCredit.ToString(System.Globalization.CultureInfo.InvariantCulture);
                sql += ", updated=current_timestamp where customer_account_id='" + this.account_id + "'";
                dh.Update(sql);
                if (dh.exception.Message != "No Exception") throw new Exception(dh.exception.Message, dh.exception);
                
                sql = "update customer_accounts set available_credit=" + newCredit.ToString(System.Globalization.CultureInfo.InvariantCulture);
                sql += " where customer_account_id='" + this.account_id + "'";
                this.DataHelper.Update(sql);
                if(this.DataHelper.exception.Message != "No Exception") throw new Exception(this.DataHelper.exception.Message,this.DataHelper.exception);

                // Records the recharge against this point of sale and the chosen payment type. The
                // id comes from SqlHelper's sequence, and created_by is the session's user id, not
                // the business partner id used for the history row.
                sql = "INSERT INTO recharge_cards_pv(recharge_id,pos_id,payment_type_id,currency_id,code,name,amount,created_by,created) VALUES(" +
                    this.SqlHelper.NextValue("sq_recharge_cards_pv").ToString() + "," + posID.ToString() + "," + cmbPayment.SelectedValue.ToString() + ",1,'" + code.Replace("'", "''") + "','Recarga de Credito'," + amount.ToString(System.Globalization.CultureInfo.InvariantCulture) + "," + this.AppSession.UserId + ",current_timestamp)";
                this.DataHelper.Update(sql);
                if (this.DataHelper.exception.Message != "No Exception") throw new Exception(this.DataHelper.exception.Message, this.DataHelper.exception);

                // Reached only when the locked read and every write before it succeeded.
                dh.Commit();
                
                MessageBox.Show("El registro ha sido guardado exitosamente", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                // The rollback has its own try, so a failing rollback still lets the message show.
                // The return skips printing.
                try
                {
                    dh.Rollback();
                }
                catch { }
                MessageBox.Show("Error al realizar los cambios.\n Favor de intentar nuevamente.","Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ReceiptPrinter rp = new ReceiptPrinter();

            string[] results = new string[21];
            rp.Buffer.Clear();

            bool useLPT1 = true;
            // The store variable is converted to a boolean: true sends the receipt to
            // Printer.Printer, and anything else that converts to false sends it to the spooler.
            useLPT1 = System.Convert.ToBoolean(this.DataHelper.QueryScalar("select value from store_variables where name like 'CustomerTicketOnLPT1' AND store_id = " + storeID));
            if (useLPT1) rp.Printer = Printer.Printer;
            else rp.Printer = Printer.Spooler;

            // Called after the commit; the array it returns supplies the header and footer lines.
            results = GetNewTicketHeaders(storeID);

            // Slots 0..7 are header lines. An empty slot prints nothing and "-" prints a blank
            // line.
            for (int i = 0; i < 8; i++)
            {
                if (results[i] != "")
                {
                    if (results[i] == "-")
                        rp.Buffer.Add("");
                    else
                        rp.Buffer.Add(results[i]);
                }
            }

            rp.Buffer.Add("");
            rp.Buffer.Add("CLIENTE: " + lblCustomer.Text);
            rp.Buffer.Add("CLAVE:   " + txtMatValue.Text);
            rp.Buffer.Add("");
            // The amount is parsed again from the text box and formatted as currency in the
            // current culture.
            rp.Buffer.Add("   Abono a Cuenta      " + System.Convert.ToDouble(mskQtyValue.Text).ToString("c"));
            // Both captions print the same newCredit value, the one computed from the locked read.
            if(ClothingPOS)
                rp.Buffer.Add("   Saldo Pendiente    " + newCredit.ToString("c"));
            else
                rp.Buffer.Add("   Credito Disponible  " + newCredit.ToString("c"));
            rp.Buffer.Add("");
            rp.Buffer.Add("PAGO: " + cmbPayment.Text);
            rp.Buffer.Add("");
            // The names and ids come from InitializeControls, and the cashier is the session's
            // login name.
            rp.Buffer.Add("Tienda " + storeName + " (" + storeID + ") Caja " + posName + " (" + posID + ") Cajero: " + AppSession.LoginName);

            // Day and month names follow the current culture, with the quoted parts printed as
            // they stand.
            rp.Buffer.Add(System.DateTime.Now.ToString("ddd dd 'de' MMM 'de' yyyy hh:mm tt"));
            rp.Buffer.Add("");
            // Slots 18..20 are the footer lines, using the same rules as the header loop.
            for (int i = 18; i < 21; i++)
            {
                if (results[i] != "")
                {
                    if (results[i] == "-")
                        rp.Buffer.Add("");
                    else
                        rp.Buffer.Add(results[i]);
                }
            }
            rp.Buffer.Add("");
            rp.Buffer.Add("");

            // The buffer is stored before Print is called.
            rp.StoreBuffer();
            rp.Print();

            // The lookup runs again so the labels and the stored fields show the committed credit.
            // Clearing the amount means a second Enter fails the amount check rather than posting
            // the same amount again.
            txtMatValue_Leave(null, null);
            mskQtyValue.Text = "";
            
            return;


        }

        /// <summary>
        /// Enter runs the lookup at once and then moves focus to the amount, so Leave will also run
        /// it when the code box loses focus.
        /// </summary>
        private void txtMatValue_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtMatValue_Leave(null, null);
                mskQtyValue.Focus();
            }
        }

        /// <summary>
        /// Calls the handler directly, so the button's Enabled state is not checked. With no
        /// account found, available_credit is empty and the first conversion rejects the recharge.
        /// </summary>
        private void mskQtyValue_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                butAccept_Click(null, null);
        }

        /// <summary>
        /// Disposes the designer components before the base form's own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The Accept button starts disabled, the code box's Leave and
        /// PreviewKeyDown events drive the lookup, and the amount box uses a Number mask with a
        /// minimum of 0 and range validation turned off.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RechargeCreditForm));
            this.lblPayType = new System.Windows.Forms.Label();
            this.lblMat = new System.Windows.Forms.Label();
            this.lblAccountValue = new System.Windows.Forms.Label();
            this.lblAccountLab = new System.Windows.Forms.Label();
            this.lblCustomerLab = new System.Windows.Forms.Label();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblQty = new System.Windows.Forms.Label();
            this.butAccept = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.txtMatValue = new System.Windows.Forms.TextBox();
            this.cmbPayment = new Pritelor.Next.Windows.Forms.ComboBox();
            this.mskQtyValue = new Pritelor.Next.Windows.Forms.MaskedTextBox();
            this.lblSaldoValue = new System.Windows.Forms.Label();
            this.lblSaldo = new System.Windows.Forms.Label();
            this.panelContent.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panelContent.Controls.Add(this.lblSaldoValue);
            this.panelContent.Controls.Add(this.lblSaldo);
            this.panelContent.Controls.Add(this.mskQtyValue);
            this.panelContent.Controls.Add(this.cmbPayment);
            this.panelContent.Controls.Add(this.txtMatValue);
            this.panelContent.Controls.Add(this.butAccept);
            this.panelContent.Controls.Add(this.butCancel);
            this.panelContent.Controls.Add(this.lblQty);
            this.panelContent.Controls.Add(this.lblAccountValue);
            this.panelContent.Controls.Add(this.lblAccountLab);
            this.panelContent.Controls.Add(this.lblCustomerLab);
            this.panelContent.Controls.Add(this.lblCustomer);
            this.panelContent.Controls.Add(this.lblMat);
            this.panelContent.Controls.Add(this.lblPayType);
            // 
            // lblPayType
            // 
            this.lblPayType.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayType.ForeColor = System.Drawing.Color.Black;
            this.lblPayType.Location = new System.Drawing.Point(22, 18);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(118, 16);
            this.lblPayType.TabIndex = 2;
            this.lblPayType.Text = "TIPO DE PAGO:";
            // 
            // lblMat
            // 
            this.lblMat.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMat.ForeColor = System.Drawing.Color.Black;
            this.lblMat.Location = new System.Drawing.Point(22, 56);
            this.lblMat.Name = "lblMat";
            this.lblMat.Size = new System.Drawing.Size(118, 16);
            this.lblMat.TabIndex = 3;
            this.lblMat.Text = "CLAVE:";
            // 
            // lblAccountValue
            // 
            this.lblAccountValue.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblAccountValue.Location = new System.Drawing.Point(102, 131);
            this.lblAccountValue.Name = "lblAccountValue";
            this.lblAccountValue.Size = new System.Drawing.Size(216, 16);
            this.lblAccountValue.TabIndex = 103;
            // 
            // lblAccountLab
            // 
            this.lblAccountLab.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccountLab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.lblAccountLab.Location = new System.Drawing.Point(22, 131);
            this.lblAccountLab.Name = "lblAccountLab";
            this.lblAccountLab.Size = new System.Drawing.Size(80, 16);
            this.lblAccountLab.TabIndex = 102;
            this.lblAccountLab.Text = "CUENTA:";
            // 
            // lblCustomerLab
            // 
            this.lblCustomerLab.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomerLab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.lblCustomerLab.Location = new System.Drawing.Point(22, 99);
            this.lblCustomerLab.Name = "lblCustomerLab";
            this.lblCustomerLab.Size = new System.Drawing.Size(80, 16);
            this.lblCustomerLab.TabIndex = 101;
            this.lblCustomerLab.Text = "CLIENTE:";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustomer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblCustomer.Location = new System.Drawing.Point(102, 99);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(456, 16);
            this.lblCustomer.TabIndex = 100;
            // 
            // lblQty
            // 
            this.lblQty.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.ForeColor = System.Drawing.Color.Black;
            this.lblQty.Location = new System.Drawing.Point(22, 205);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new System.Drawing.Size(150, 16);
            this.lblQty.TabIndex = 104;
            this.lblQty.Text = "MONTO A AGREGAR:";
            // 
            // butAccept
            // 
            this.butAccept.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butAccept.BackgroundImage")));
            this.butAccept.Enabled = false;
            this.butAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butAccept.ForeColor = System.Drawing.Color.White;
            this.butAccept.Location = new System.Drawing.Point(318, 241);
            this.butAccept.Name = "butAccept";
            this.butAccept.Size = new System.Drawing.Size(120, 32);
            this.butAccept.TabIndex = 105;
            this.butAccept.Text = "AGREGAR";
            this.butAccept.Click += new System.EventHandler(this.butAccept_Click);
            // 
            // butCancel
            // 
            this.butCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butCancel.BackgroundImage")));
            this.butCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.butCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCancel.ForeColor = System.Drawing.Color.White;
            this.butCancel.Location = new System.Drawing.Point(438, 241);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(128, 32);
            this.butCancel.TabIndex = 106;
            this.butCancel.Text = "CANCELAR";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // txtMatValue
            // 
            this.txtMatValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMatValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMatValue.Location = new System.Drawing.Point(178, 49);
            this.txtMatValue.Name = "txtMatValue";
            this.txtMatValue.Size = new System.Drawing.Size(174, 23);
            this.txtMatValue.TabIndex = 108;
            this.txtMatValue.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtMatValue_PreviewKeyDown);
            this.txtMatValue.Leave += new System.EventHandler(this.txtMatValue_Leave);
            // 
            // cmbPayment
            // 
            this.cmbPayment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPayment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPayment.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPayment.FormattingEnabled = true;
            this.cmbPayment.Location = new System.Drawing.Point(178, 13);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Size = new System.Drawing.Size(174, 24);
            this.cmbPayment.TabIndex = 109;
            // 
            // mskQtyValue
            // 
            this.mskQtyValue.AllowBlank = true;
            this.mskQtyValue.AllowQuotes = false;
            this.mskQtyValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mskQtyValue.ExpErrorMessage = "";
            this.mskQtyValue.Expression = "";
            this.mskQtyValue.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mskQtyValue.ForceValidation = false;
            this.mskQtyValue.Location = new System.Drawing.Point(178, 198);
            this.mskQtyValue.Masked = Pritelor.Next.Windows.Forms.Mask.Number;
            this.mskQtyValue.Max = 1.7976931348623157E+308;
            this.mskQtyValue.Min = 0D;
            this.mskQtyValue.Name = "mskQtyValue";
            this.mskQtyValue.RangeValidator = false;
            this.mskQtyValue.Size = new System.Drawing.Size(174, 23);
            this.mskQtyValue.TabIndex = 111;
            this.mskQtyValue.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.mskQtyValue_PreviewKeyDown);
            // 
            // lblSaldoValue
            // 
            this.lblSaldoValue.Font = new System.Drawing.Font("Verdana", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldoValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblSaldoValue.Location = new System.Drawing.Point(102, 163);
            this.lblSaldoValue.Name = "lblSaldoValue";
            this.lblSaldoValue.Size = new System.Drawing.Size(216, 16);
            this.lblSaldoValue.TabIndex = 113;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(53)))), ((int)(((byte)(112)))));
            this.lblSaldo.Location = new System.Drawing.Point(22, 163);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(80, 16);
            this.lblSaldo.TabIndex = 112;
            this.lblSaldo.Text = "SALDO:";
            // 
            // RechargeCreditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Name = "RechargeCreditForm";
            this.Text = "RechargeCreditForm";
            this.panelContent.ResumeLayout(false);
            this.panelContent.PerformLayout();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
