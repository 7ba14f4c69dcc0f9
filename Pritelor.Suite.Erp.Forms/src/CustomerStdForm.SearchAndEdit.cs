/*
 * Searches customer records and loads the chosen one into an edit tab, then writes the edited
 * values back as SQL text. PrepareSearchParameters turns each filled search field into a quoted
 * literal in a Hashtable, and SearchCustomer passes that table to custOp, which shares the form's
 * DataHelper, then binds the result grid. PrepareToEdit takes the customer id from the parent
 * form's variables or from the selected grid row and stores custId, bpartnerId and
 * customerAccountId. EditCustomer uses those stored ids in its WHERE clauses, so PrepareToEdit
 * must run first. The addressType field is set to "2" around invoice-address phone work and back
 * to "0" afterwards.
 */
namespace Pritelor.Suite.Erp.Forms
{
    #region Customer Form Class

    using System;
    using System.Windows.Forms;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Next.Collections;

    /// <summary>
    /// Form to manage Customers.
    /// </summary>
    /// <creationDate>22/10/2005</creationDate>
    public partial class CustomerStdForm : Pritelor.Suite.Forms.TemplateForm
    {
        #region Class Variables

        //
        // Getting the Operation that will use this String.
        //
        InventoryOperation invOp = new InventoryOperation();
        /// <summary>
        /// SearchCustomer hands this operation the form's DataHelper before each search, so the
        /// rows it finds are read back from DataHelper.DataTable.
        /// </summary>
        CustomerOperation custOp = new CustomerOperation();

        /// <summary>
        /// One instance is reused for every edit. PrepareToEdit gives it the DataHelper and then
        /// calls its Load methods, which replace the property values that the edit controls are
        /// filled from.
        /// </summary>
        Pritelor.Suite.Core.General.Customer customer = new Pritelor.Suite.Core.General.Customer();

        //
        // For change the names of the account, country, state and city for Adding and Editing.
        //
        string custId = "";
        /// <summary>
        /// Set by PrepareToEdit. EditCustomer uses it as the key for the business_partners update
        /// and for the delete of bpartner_addresses rows.
        /// </summary>
        string bpartnerId = "";
        /// <summary>
        /// Used together with custId to limit both customer_accounts updates in EditCustomer to a
        /// single account row.
        /// </summary>
        string customerAccountId = "";
        /// <summary>
        /// Starts true. EditCustomer saves a separate invoice address and its phones only when this
        /// is false.
        /// </summary>
        bool addressInvoiceChecked = true;
        /// <summary>
        /// Starts empty. PrepareToEdit and EditCustomer set it to "2" just before they load or save
        /// invoice-address phones, faxes and emails, and set it to "0" right after.
        /// </summary>
        string addressType = "";
        bool addingDeliveryAddress = false;
        string bpartnerAddressId = "";

        #endregion

        /// <summary>
        /// Field initializers run before this body, so the operation and customer objects already
        /// exist when the designer controls are created.
        /// </summary>
        public CustomerStdForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true), not
            // from a finalizer. base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Common Functions

        //
        // Doubles the single quotes of a text placed inside a SQL literal.
        //
        static string EscapeSqlText(string value)
        {
            // Null stays null. Otherwise each quote is doubled, so O'Brien becomes O''Brien and
            // the quote stays inside the surrounding '...' literal. When a null result is
            // concatenated in C#, it adds nothing, which gives ''.
            return value == null ? null : value.Replace("'", "''");
        }

        //
        // Function to Clear the Search Fields.
        //
        void ClearSearchFields()
        {
            // Text fields go back to empty and the combos go to "-1". Those are the exact values
            // PrepareSearchParameters treats as "no filter", so a search after clearing sends an
            // empty parameter table.
            this.mskTxtSearchCustomerId.Text = "";
            this.mskTxtSearchCustomerName.Text = "";
            this.mskTxtSearchCustomerRFC.Text = "";
            this.mskTxtSearchBussinesPartner.Text = "";
            this.cmbSearchCustomerLocation.SelectedValue = "-1";
            this.cmbSearchCustomerCountry.SelectedValue = "-1";
            this.cmbSearchCustomerState.SelectedValue = "-1";
            this.cmbSearchCustomerCity.SelectedValue = "-1";
        }

        //
        // Function to Prepare the Search Parameters according the Filled Fields.
        //
        Hashtable PrepareSearchParameters()
        {
            // Each key is an @name@ placeholder and each value is already a complete quoted SQL
            // literal. The third argument is passed as "False" for every entry.
            Hashtable parameters = new Hashtable();

            // Only exact emptiness skips a filter. The id, RFC and partner texts are not trimmed,
            // so text made only of spaces still becomes a filter such as "'  '".
            if (this.mskTxtSearchCustomerId.Text != "")
            {
                parameters.Add("@customer_id@", "'" + EscapeSqlText(this.mskTxtSearchCustomerId.Text) + "'",
                            "False");
            }
            if (this.mskTxtSearchCustomerName.Text != "")
            {
                // Only the name is trimmed, uppercased and wrapped in % wildcards. For example, "
                // ana " becomes "'%ANA%'", while the other filters keep the typed text exactly.
                parameters.Add("@name@", "'%" + EscapeSqlText(this.mskTxtSearchCustomerName.Text.Trim().ToUpper()) + "%'",
                            "False");
            }
            if (this.mskTxtSearchCustomerRFC.Text != "")
            {
                parameters.Add("@rfc@", "'" + EscapeSqlText(this.mskTxtSearchCustomerRFC.Text) + "'",
                            "False");
            }
            if (this.mskTxtSearchBussinesPartner.Text != "")
            {
                parameters.Add("@bpartner_id@", "'" + EscapeSqlText(this.mskTxtSearchBussinesPartner.Text) + "'",
                            "False");
            }
            // Each search combo must have a selected value, because ToString is called on it
            // directly. "-1" is the entry ClearSearchFields uses for "any".
            if (this.cmbSearchCustomerLocation.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@type@", "'" + EscapeSqlText(this.cmbSearchCustomerLocation.SelectedValue.ToString()) + "'",
                            "False");
            }
            if (this.cmbSearchCustomerCountry.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@country@", "'" + EscapeSqlText(this.cmbSearchCustomerCountry.SelectedValue.ToString()) + "'",
                            "False");
            }
            if (this.cmbSearchCustomerState.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@state@", "'" + EscapeSqlText(this.cmbSearchCustomerState.SelectedValue.ToString()) + "'",
                            "False");
            }
            if (this.cmbSearchCustomerCity.SelectedValue.ToString() != "-1")
            {
                parameters.Add("@city@", "'" + EscapeSqlText(this.cmbSearchCustomerCity.SelectedValue.ToString()) + "'",
                            "False");
            }
            return parameters;
        }

        //
        // Function to Search the Customers.
        //
        void SearchCustomer()
        {
            // The wait cursor is reset to Default at the end, after both the success and the error
            // branch.
            this.Cursor = Cursors.WaitCursor;

            // Set before the search so the operation writes its DataTable, ColumnHashTable,
            // QueryCommand and exception into the same DataHelper this method reads from
            // afterwards.
            this.custOp.DataHelper = this.DataHelper;

            Hashtable parameter = PrepareSearchParameters();

            // A false result skips all grid binding and shows the SQL text with the exception
            // instead, so the grid keeps the rows from the previous search.
            if (this.custOp.SearchCustomer(parameter))
            {
                this.DataTable = this.DataHelper.DataTable;

                this.dataGridResult.DataSource = DataTable;

                // The column map from the same query is given to the grid before its column names
                // and sizes are applied.
                this.dataGridResult.ColumnHashTable = this.DataHelper.ColumnHashTable;
                this.dataGridResult.SetColumnNames();
                this.dataGridResult.SetColumnSizes();

                // Removing the column style only hides customer_account_id from view. The
                // DataTable still holds the column, and PrepareToEdit asks the current row for it.
                this.dataGridResult.TableStyles[0].GridColumnStyles.Remove(
                        this.dataGridResult.TableStyles[0].GridColumnStyles["customer_account_id"]);

                // The grid is made read-only with no new row, so it serves only to pick a record,
                // and all edits go through the edit tab.
                this.dataGridResult.VoidEdit = true;
                this.dataGridResult.AllowNewRow = false;
                this.dataGridResult.ReadOnly = true;
            }
            else
            {
                // The error dialog shows the SQL that failed followed by the full exception text.
                string message = this.DataHelper.QueryCommand + "\n\n" +
                        this.DataHelper.exception.ToString();

                System.Windows.Forms.MessageBox.Show(message, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
        }

        //
        // Prepare for Edit the record.
        //
        void PrepareToEdit()
        {
            // Runs only when a grid row is selected or the parent form has passed a customer_id.
            // If both are true, the parent's customer_id wins in the branch below.
            if (this.dataGridResult.CurrentRowIndex != -1 || this.ParentForm.Variables.Contains("customer_id"))
            {
                // The edit tab page may have been removed from the tab control, so it is added
                // back before it is selected.
                if (!this.tabControlContent.Controls.Contains(this.tabPageEdit))
                {
                    this.tabControlContent.Controls.Add(this.tabPageEdit);
                }

                this.tabEditControl.SelectedTab = tabEditGeneralData;

                this.tabControlContent.SelectedTab = this.tabPageEdit;
                this.panelEditPhonesFaxesEmails.Visible = false;
                this.panelDeliveryAddressLine.Visible = false;

                //
                // Making an Instance of Customer Account for the Account Info.
                //
                this.customer.DataHelper = this.DataHelper;

                if (this.ParentForm.Variables.Contains("customer_id"))
                {
                    // In this branch the partner and account ids are not in any grid row, so they
                    // are looked up from customer_id by two scalar queries. The grid branch
                    // instead reads all three ids from the current row, including the hidden
                    // customer_account_id column.
                    this.custId = this.ParentForm.Variables["customer_id"].ToString();
                    this.bpartnerId = this.DataHelper.QueryScalar("SELECT bpartner_id FROM customers WHERE customer_id = '" + EscapeSqlText(this.custId) + "'").ToString();
                    this.customerAccountId = this.DataHelper.QueryScalar("SELECT customer_account_id FROM customer_accounts WHERE customer_id = '" + EscapeSqlText(this.custId) + "'").ToString();
                }
                else
                {
                    this.custId = this.dataGridResult.GetCurrentRowId("customer_id").ToString();
                    this.bpartnerId = this.dataGridResult.GetCurrentRowId("bpartner_id").ToString();
                    this.customerAccountId = this.dataGridResult.GetCurrentRowId("customer_account_id").ToString();
                }
                string search;
                // custId must be numeric text, or Convert.ToInt32 throws. If LoadCustomer returns
                // false, none of the edit controls are filled, and the tab shows whatever values
                // it held before.
                if (this.customer.LoadCustomer(Convert.ToInt32(this.custId)))
                {
                    // Ids and codes are turned into strings so they can match the string value
                    // members of the combo boxes.
                    this.mskTxtEditCustomerId.Text = this.customer.CustomerID.ToString();

                    this.cmbEditCustomerTransport.SelectedValue = this.customer.TrnprtID.ToString();
                    this.cmbEditCustomerTransportRexp.SelectedValue = this.customer.RexpTrnprtID.ToString();
                    this.cmbEditCustomerPaymentTransport.SelectedValue = this.customer.TrnprtPayment.ToString();
                    this.cmbEditDeliveryType.SelectedValue = this.customer.DeliveryType.ToString();

                    this.mskTxtEditClientSince.Text = this.customer.Created.ToString();

                    this.cmbEditCustomerOrigin.SelectedValue = this.customer.Type.ToString();
                    this.cmbEditCustomerBusinessType.SelectedValue = this.customer.BusinessType.ToString();
                    this.cmbEditCustomerBusinessLine.SelectedValue = this.customer.BusinessLine.ToString();

                    this.mskTxtEditCustomerName.Text = this.customer.Name;
                    this.mskTxtEditCustomerWebAdress.Text = this.customer.WebSite;
                    this.mskTxtEditCustomerRFC.Text = this.customer.LegalCode;
                    this.mskTxtEditCustomerCURP.Text = this.customer.CURP;
                    this.cmbEditSales.SelectedValue = this.customer.SalesRepID.ToString();
                    this.cmbEditSeller.SelectedValue = this.customer.SellerID.ToString();
                    this.cmbEditZone.SelectedValue = this.customer.ZoneID.ToString();

                    //
                    // Loading the Fiscal Address.
                    //
                    this.mskTxtEditFiscalName.Text = this.customer.LegalName;
                    this.mskTxtEditCustomerFiscalAdress.Text = this.customer.Address;
                    this.mskTxtEditNeighborhood.Text = this.customer.Neighborhood;
                    this.mskTxtEditCustomerFiscalPOBox.Text = this.customer.PostalCode;
                    this.cmbEditCustomerFiscalCountry.SelectedValue = this.customer.CountryID.ToString();
                    this.cmbEditCustomerFiscalState.SelectedValue = this.customer.StateID.ToString();
                    this.cmbEditCustomerFiscalCity.SelectedValue = this.customer.CityID.ToString();

                    // The account is found again through GetCustomerAccount from custId, not
                    // through the customerAccountId field. If the load fails, the account and
                    // credit controls keep their earlier values.
                    if (this.customer.LoadCustomerAccount(this.customer.GetCustomerAccount(Convert.ToInt32(this.custId))))
                    {
                        this.cmbEditAccount.SelectedValue = this.customer.BankAccountId.ToString();
                        this.mskTxtEditReference.Text = this.customer.BankReference;
                        this.cmbEditPaymentType.SelectedValue = this.customer.PaymentRuleTypeID.ToString();
                        this.chkBoxEditExclusivePayment.Checked = this.customer.ExclusivePayment;
                        this.cmbEditPOSPrice.SelectedValue = this.customer.CounterPriceListID.ToString();
                        this.cmbEditOrderPrice.SelectedValue = this.customer.OrderPriceListID.ToString();
                        this.mskTxtEditPOSDiscount.Text = this.customer.CounterDiscountPct.ToString();
                        this.mskTxtEditOrderDiscount.Text = this.customer.OrderDiscountPct.ToString();
                        //
                        // Loading the Credit Info.
                        //
                        this.mskTxtEditCreditLimit.Text = this.customer.CreditLimit.ToString();
                        this.mskTxtEditCreditBalance.Text = this.customer.CreditBalance.ToString();
                        this.mskTxtEditMonthlyGoal.Text = this.customer.MonthlyGoal.ToString();
                        this.mskTxtEditAvailableCredit.Text = this.customer.AvailableCredit.ToString();
                        this.mskTxtEditExpiredCredit.Text = this.customer.ExpiratedCredit.ToString();
                        this.mskTxtEditExtraAmount.Text = this.customer.ExtraCredit.ToString();
                        this.mskTxtEditNormalDays.Text = this.customer.CreditDays.ToString();
                        this.mskTxtEditAllowedDays.Text = this.customer.ExpirationDays.ToString();
                    }

                    //
                    // Loading the Contact Table.
                    //
                    this.LoadCustomerContacts(this.custId, ref this.DataTableEditCustomerContacts, ref this.dgdEditContacts);

                    //
                    // Loading the Phones, Faxes and Emails Data.
                    //
                    this.LoadPhonesFaxesEmails("phones", "business_partners", ref this.DataTableEditFiscalTelephones, ref this.dgdEditFiscalTelephones);
                    this.LoadPhonesFaxesEmails("faxes", "business_partners", ref this.DataTableEditFiscalFaxes, ref this.dgdEditFiscalFaxes);
                    this.LoadPhonesFaxesEmails("emails", "business_partners", ref this.DataTableEditFiscalEmails, ref this.dgdEditFiscalEMail);

                    //
                    // Loading the Delivery Addresses.
                    //
                    this.SearchDeliveyAddresses(bpartnerId);
                    //
                    // Verifying if the Invoice Adress the Same that the Fiscal Address.
                    //

                    search = this.DataHelper.QueryScalar("SELECT address_invoice FROM business_partners WHERE bpartner_id = '" + EscapeSqlText(this.bpartnerId) + "'").ToString();
                    // address_invoice "0" means the invoice address may be stored separately. Any
                    // other value, such as "1", which EditCustomer writes when the checkbox is
                    // ticked, copies the fiscal address instead.
                    if (search.ToString() == "0")
                    {

                        // Checks whether a bpartner_addresses row of type 2 exists. Type 2 is the
                        // invoice-address type that EditCustomer deletes when the invoice address
                        // matches the fiscal one.
                        this.DataHelper.Query("SELECT type FROM bpartner_addresses WHERE bpartner_id = '" + EscapeSqlText(this.bpartnerId) + "' AND type = '" + 2 + "' ");

                        // If no type 2 row exists, or LoadInvoiceAddress fails, the invoice
                        // controls and grids are left as they were, and the checkbox is not
                        // changed.
                        if (this.DataHelper.Next())
                        {
                            if (this.customer.LoadInvoiceAddress(Convert.ToInt32(this.bpartnerId)))
                            {
                                this.mskTxtEditInvoiceName.Text = this.customer.InvoiceName.ToString();
                                this.mskTxtEditCustomerInvoiceAdress.Text = this.customer.InvoiceAdress.ToString();
                                this.mskTxtEditInvoiceNeigborhood.Text = this.customer.InvoiceNeighborhood.ToString();
                                this.mskTxtEditCustomerInvoicePOBox.Text = this.customer.InvoiceAddresPostalCode.ToString();
                                this.cmbEditCustomerInvoiceCountry.SelectedValue = this.customer.InvoiceCountry.ToString();
                                this.cmbEditCustomerInvoiceState.SelectedValue = this.customer.InvoiceState.ToString();
                                this.cmbEditCustomerInvoiceCity.SelectedValue = this.customer.InvoiceCity.ToString();

                                // A separate invoice address is shown unlocked and unchecked, the
                                // opposite of the state CopyEditInvoiceAddress sets.
                                this.chkBoxEditInvoiceAdress.Checked = false;
                                this.mskTxtEditInvoiceName.ReadOnly = false;
                                this.mskTxtEditCustomerInvoiceAdress.ReadOnly = false;
                                this.mskTxtEditInvoiceNeigborhood.ReadOnly = false;
                                this.mskTxtEditCustomerInvoicePOBox.ReadOnly = false;
                                this.cmbEditCustomerInvoiceCountry.Enabled = true;
                                this.cmbEditCustomerInvoiceState.Enabled = true;
                                this.cmbEditCustomerInvoiceCity.Enabled = true;

                                //
                                // Loading the Telephones, Faxes and Emails of the Invoice Address.
                                //
                                this.addressType = "2";

                                this.LoadPhonesFaxesEmails("phones", "bpartner_addresses", ref this.DataTableEditInvoiceTelephones, ref this.dgdEditInvoiceTelephones);
                                this.LoadPhonesFaxesEmails("faxes", "bpartner_addresses", ref this.DataTableEditInvoiceFaxes, ref this.dgdEditInvoiceFaxes);
                                this.LoadPhonesFaxesEmails("emails", "bpartner_addresses", ref this.DataTableEditInvoiceEmails, ref this.dgdEditInvoiceEMail);

                                // Reset right after the three loads, so later phone, fax and email
                                // work is not done under the invoice address type.
                                this.addressType = "0";
                            }
                        }
                    }
                    else
                    {
                        // The invoice fields mirror the fiscal ones, and the invoice grids are
                        // filled from business_partners, so they show the same numbers as the
                        // fiscal grids.
                        CopyEditInvoiceAddress();

                        this.LoadPhonesFaxesEmails("phones", "business_partners", ref this.DataTableEditInvoiceTelephones, ref this.dgdEditInvoiceTelephones);
                        this.LoadPhonesFaxesEmails("faxes", "business_partners", ref this.DataTableEditInvoiceFaxes, ref this.dgdEditInvoiceFaxes);
                        this.LoadPhonesFaxesEmails("emails", "business_partners", ref this.DataTableEditInvoiceEmails, ref this.dgdEditInvoiceEMail);
                    }
                    this.mskTxtEditCustomerName.Focus();
                }
            }
        }

        /// <summary>
        /// Copies the fiscal name, address, neighborhood, postal code and location into the
        /// delivery fields, ticks the delivery checkbox and locks those fields. Unlike
        /// CopyEditInvoiceAddress, the combo copies here are not inside a catch.
        /// </summary>
        private void CopyEditDeliveryAddress()
        {
            this.chkBoxEditDeliveryAdress.Checked = true;

            this.mskTxtEditDeliveryName.Text = this.mskTxtEditFiscalName.Text;
            this.mskTxtEditCustomerDeliveryAdress.Text = this.mskTxtEditCustomerFiscalAdress.Text;
            this.mskTxtEditDeliveryNeighborhood.Text = this.mskTxtEditNeighborhood.Text;
            this.mskTxtEditCustomerDeliveryPOBox.Text = this.mskTxtEditCustomerFiscalPOBox.Text;
            this.cmbEditCustomerDeliveryCountry.SelectedValue = this.cmbEditCustomerFiscalCountry.SelectedValue.ToString();
            this.cmbEditCustomerDeliveryState.SelectedValue = this.cmbEditCustomerFiscalState.SelectedValue.ToString();
            this.cmbEditCustomerDeliveryCity.SelectedValue = this.cmbEditCustomerFiscalCity.SelectedValue.ToString();

            this.mskTxtEditDeliveryName.ReadOnly = true;
            this.mskTxtEditCustomerDeliveryAdress.ReadOnly = true;
            this.mskTxtEditDeliveryNeighborhood.ReadOnly = true;
            this.mskTxtEditCustomerDeliveryPOBox.ReadOnly = true;
            this.cmbEditCustomerDeliveryCountry.Enabled = false;
            this.cmbEditCustomerDeliveryState.Enabled = false;
            this.cmbEditCustomerDeliveryCity.Enabled = false;
        }

        /// <summary>
        /// Ticks the invoice checkbox, copies the fiscal fields into the invoice fields and locks
        /// them, so a matching invoice address cannot be edited on its own.
        /// </summary>
        private void CopyEditInvoiceAddress()
        {
            this.chkBoxEditInvoiceAdress.Checked = true;

            this.mskTxtEditInvoiceName.Text = this.mskTxtEditFiscalName.Text;
            this.mskTxtEditCustomerInvoiceAdress.Text = this.mskTxtEditCustomerFiscalAdress.Text;
            this.mskTxtEditInvoiceNeigborhood.Text = this.mskTxtEditNeighborhood.Text;
            this.mskTxtEditCustomerInvoicePOBox.Text = this.mskTxtEditCustomerFiscalPOBox.Text;
            // Any exception from the three combo copies, such as a fiscal combo with no selection,
            // is swallowed. The text fields are copied and locked either way, and the invoice
            // combos may keep their earlier values.
            try
            {
                this.cmbEditCustomerInvoiceCountry.SelectedValue = this.cmbEditCustomerFiscalCountry.SelectedValue.ToString();
                this.cmbEditCustomerInvoiceState.SelectedValue = this.cmbEditCustomerFiscalState.SelectedValue.ToString();
                this.cmbEditCustomerInvoiceCity.SelectedValue = this.cmbEditCustomerFiscalCity.SelectedValue.ToString();
            }
            catch
            {
            }

            this.mskTxtEditInvoiceName.ReadOnly = true;
            this.mskTxtEditCustomerInvoiceAdress.ReadOnly = true;
            this.mskTxtEditInvoiceNeigborhood.ReadOnly = true;
            this.mskTxtEditCustomerInvoicePOBox.ReadOnly = true;
            this.cmbEditCustomerInvoiceCountry.Enabled = false;
            this.cmbEditCustomerInvoiceState.Enabled = false;
            this.cmbEditCustomerInvoiceCity.Enabled = false;
        }

        #endregion

        #region Edit Functions

        /// <summary>
        /// Function to Show a Message if the Fields are not correctly filled.
        /// </summary>
        bool ValidateEditFields()
        {
            // Checks the monthly goal, the wholesale discount and the retail discount in that
            // order and stops at the first empty one. It shows a warning, focuses that field and
            // returns false. It only tests for emptiness and does not check that the text is a
            // number.
            string message = "";

            if (this.mskTxtEditMonthlyGoal.Text == "")
            {
                message = "Tiene que proporcionar una meta mensual de venta";
                System.Windows.Forms.MessageBox.Show(message, "Advertencia", MessageBoxButtons.OK);
                this.mskTxtEditMonthlyGoal.Focus();
                return false;
            }
            if (this.mskTxtEditOrderDiscount.Text == "")
            {
                message = "Tiene que proporcionar un descuento de Mayoreo";
                System.Windows.Forms.MessageBox.Show(message, "Advertencia", MessageBoxButtons.OK);
                this.mskTxtEditOrderDiscount.Focus();
                return false;
            }
            if (this.mskTxtEditPOSDiscount.Text == "")
            {
                message = "Tiene que proporcionar un descuento de Menudeo";
                System.Windows.Forms.MessageBox.Show(message, "Advertencia", MessageBoxButtons.OK);
                this.mskTxtEditPOSDiscount.Focus();
                return false;
            }

            return true;
        }

        #region Assisted Functions

        /// <summary>
        /// Writes the edit tab back in a fixed order: customers, business_partners,
        /// customer_accounts, a recomputation of available credit, contacts, fiscal phones, then
        /// the invoice address. The customers row is keyed by the text in the id box, while the
        /// other tables use the custId, bpartnerId and customerAccountId fields stored by
        /// PrepareToEdit.
        /// </summary>
        void EditCustomer()
        {
            // Inside the customer_accounts update, exclusive_payment is written as 1 or 0 from
            // Convert.ToInt16 on the checkbox, and created, created_by, updated and updated_by all
            // take the current time and user on every edit. Depending on the database,
            // available_credit = credit_limit - balance may read the limit from before that
            // statement. The separate update that follows computes it again from the stored limit:
            // with a limit of 5000 and a balance of 1200, available credit becomes 3800.
            try
            {
                //
                // Updating the customers table.
                //
                this.DataHelper.Query("UPDATE customers SET name = '" + EscapeSqlText(this.mskTxtEditCustomerName.Text)
                            + "', trnprt_id = '" + EscapeSqlText(this.cmbEditCustomerTransport.SelectedValue.ToString()) + "'"
                            + ", rexp_trnprt_id = '" + EscapeSqlText(this.cmbEditCustomerTransportRexp.SelectedValue.ToString()) + "'"
                            + ", delivery_type = '" + EscapeSqlText(this.cmbEditDeliveryType.SelectedValue.ToString()) + "'"
                            + ", trnprt_payment = '" + EscapeSqlText(this.cmbEditCustomerPaymentTransport.SelectedValue.ToString()) + "'"
                            + ", sales_rep_id = '" + EscapeSqlText(this.cmbEditSales.SelectedValue.ToString()) + "'"
                            + ", seller_id = '" + EscapeSqlText(this.cmbEditSeller.SelectedValue.ToString()) + "'"
                            + ", zone_id = '" + EscapeSqlText(this.cmbEditZone.SelectedValue.ToString()) + "'"
                            + ", type = '" + EscapeSqlText(this.cmbEditCustomerOrigin.SelectedValue.ToString()) + "'"
                            + ", business_type = '" + EscapeSqlText(this.cmbEditCustomerBusinessType.SelectedValue.ToString()) + "'"
                            + ", business_line = '" + EscapeSqlText(this.cmbEditCustomerBusinessLine.SelectedValue.ToString()) + "'"
                            + ",   bank_reference = '" + EscapeSqlText(this.mskTxtEditReference.Text) + "' WHERE customer_id = '"
                            + EscapeSqlText(this.mskTxtEditCustomerId.Text) + "'");

                //
                // Updating the business_partners table.
                //
                this.DataHelper.Query("UPDATE business_partners SET name = '" + EscapeSqlText(this.mskTxtEditCustomerName.Text) 
                            + "', legal_code = '" + EscapeSqlText(this.mskTxtEditCustomerRFC.Text) + "'"
                            + ", curp = '" + EscapeSqlText(this.mskTxtEditCustomerCURP.Text) + "'"
                            + ", legal_name = '" + EscapeSqlText(this.mskTxtEditFiscalName.Text) + "'"
                            + ", country_id = '" + EscapeSqlText(this.cmbEditCustomerFiscalCountry.SelectedValue.ToString()) + "'"
                            + ", city_id = '" + EscapeSqlText(this.cmbEditCustomerFiscalCity.SelectedValue.ToString()) + "'"
                            + ", state_id = '" + EscapeSqlText(this.cmbEditCustomerFiscalState.SelectedValue.ToString()) + "'"
                            + ", web_site = '" + EscapeSqlText(this.mskTxtEditCustomerWebAdress.Text) + "'"
                            + ", address = '" + EscapeSqlText(this.mskTxtEditCustomerFiscalAdress.Text) + "'"
                            + ", postal_code = '" + EscapeSqlText(this.mskTxtEditCustomerFiscalPOBox.Text) + "'"
                            + ", neighborhood = '" + EscapeSqlText(this.mskTxtEditNeighborhood.Text) + "'"
                            + " WHERE bpartner_id = '" + EscapeSqlText(this.bpartnerId) + "'");

                //
                // Updating the customer_accounts table.
                //
                this.DataHelper.Query("UPDATE customer_accounts SET credit_limit = '"
                            + EscapeSqlText(this.mskTxtEditCreditLimit.Text) + "'"
                            + ", credit_balance = '" + EscapeSqlText(this.mskTxtEditCreditBalance.Text) + "'"
                            + ", available_credit = credit_limit - balance, monthly_goal = '" + EscapeSqlText(this.mskTxtEditMonthlyGoal.Text) + "'"
                            + ",  extra_credit = '" + EscapeSqlText(this.mskTxtEditExtraAmount.Text) + "'"
                            + ", credit_days = '" + EscapeSqlText(this.mskTxtEditNormalDays.Text) + "'"
                            + ", expiration_days = '" + EscapeSqlText(this.mskTxtEditAllowedDays.Text) + "'"
                            + ", bank_account_id = '" + EscapeSqlText(this.cmbEditAccount.SelectedValue.ToString()) + "'"
                            + ", bank_reference = '" + EscapeSqlText(this.mskTxtEditReference.Text) + "'"
                            + ", payment_rule_type_id = '" + EscapeSqlText(this.cmbEditPaymentType.SelectedValue.ToString()) + "'"
                            + ",exclusive_payment = '" + Convert.ToInt16(this.chkBoxEditExclusivePayment.Checked) + "'"
                            + ", counter_price_list_id = '" + EscapeSqlText(this.cmbEditPOSPrice.SelectedValue.ToString()) + "'"
                            + ", order_price_list_id = '" + EscapeSqlText(this.cmbEditOrderPrice.SelectedValue.ToString()) + "'"
                            + ", counter_discount_pct = '" + EscapeSqlText(this.mskTxtEditPOSDiscount.Text) + "'"
                            + ", order_discount_pct = '" + EscapeSqlText(this.mskTxtEditOrderDiscount.Text) + "'"
                            + ", description = '" + EscapeSqlText(this.mskTxtEditComments.Text) + "'"
                            + ", created = CURRENT_TIMESTAMP, created_by = " + base.AppSession.UserId + ""
                            + ", updated = CURRENT_TIMESTAMP, updated_by = " + base.AppSession.UserId + ""
                            + ", activated = '" + 1 + "', deleted = '" + 0 + "' WHERE customer_account_id = '"
                            + EscapeSqlText(this.customerAccountId) + "' AND customer_id = '" + EscapeSqlText(this.custId) + "'");

                //update available credit
                this.DataHelper.Query("UPDATE customer_accounts SET available_credit = credit_limit - balance WHERE customer_account_id = '"
                    + EscapeSqlText(this.customerAccountId) + "' AND customer_id = '" + EscapeSqlText(this.custId) + "'");

                //
                // Updating the Contacts.
                //
                this.SaveCustomerContacts();

                //
                // Updating the Phones, Faxes and Emails of the Fiscal Address.
                //
                this.SavePhonesFaxesEmails("phones", "faxes", "emails", "business_partners", this.DataTableEditFiscalTelephones, this.DataTableEditFiscalFaxes, this.DataTableEditFiscalEmails);

                //
                // Updating the Invoice Adress if the Address is Different.
                //
                if (this.addressInvoiceChecked == false)
                {
                    // Invoice-address rows and their phones are written only when
                    // addressInvoiceChecked is false, with addressType set to "2" for the duration
                    // and reset afterwards.
                    this.addressType = "2";
                    this.SaveInvoiceAddress();

                    this.SavePhonesFaxesEmails("phones", "faxes", "emails", "bpartner_addresses", this.DataTableEditInvoiceTelephones, this.DataTableEditInvoiceFaxes, this.DataTableEditInvoiceEmails);

                    this.addressType = "0";
                }

                // This test reads the checkbox, not addressInvoiceChecked, so it runs
                // independently of the block above. A ticked box removes any stored type 2 address
                // and sets address_invoice to 1, and PrepareToEdit then copies the fiscal address
                // on the next load.
                if (this.chkBoxEditInvoiceAdress.Checked)
                {
                    // Deletes every type 2 address of the partner, so any separate invoice address
                    // is gone after this line.
                    this.DataHelper.Query("DELETE FROM bpartner_addresses WHERE bpartner_id = '" + EscapeSqlText(this.bpartnerId) + "' AND type = '" + 2 + "'");
                    this.DataHelper.Query("UPDATE business_partners SET address_invoice = '" + 1 + "' WHERE bpartner_id = '" + EscapeSqlText(this.bpartnerId) + "'");
                }

                // Shown only when every statement above ran without an exception.
                System.Windows.Forms.MessageBox.Show("El registro ha sido modificado exitosamente", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                this.mskTxtEditCustomerName.Focus();
            }
            catch
            {
                // Any exception, including one from a combo with no selected value, ends up here.
                // Statements already sent before the exception are not undone by this method, even
                // though the message says the record was not modified.
                System.Windows.Forms.MessageBox.Show("El registro no pudo ser modificado", "Aviso",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #endregion
    }

    #endregion
}
