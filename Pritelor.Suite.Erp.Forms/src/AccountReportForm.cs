/*
 * Builds charge and sales reports over a date range, and stamps unapplied charges with a new folio
 * number. InitializeControls fills the folio filter from the highest applied value in charges,
 * sets the range to today and loads the account list. buttonSearch_Click then picks one of several
 * SQL queries from the checkbox state and the payment type, binds the result to dataGridResult and
 * renames its columns. The CheckedChanged handlers keep the transactions-per-store option apart
 * from the two charge options. buttonApply_Click draws a folio from a database sequence and writes
 * it into the charges still marked applied='0'.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Pritelor.Next.Windows.Forms;

namespace Pritelor.Suite.Erp.Forms
{
    public partial class AccountReportForm : Pritelor.Suite.Forms.TemplateForm
    {
        /// <summary>
        /// Runs on top of the template's setup and prepares three inputs: the folio filter in
        /// cmbApplied, today's date range and the account combo.
        /// </summary>
        protected override void InitializeControls()
        {
            // The base call comes first, since the code below uses DataHelper and SqlHelper from
            // the template.
            base.InitializeControls();

            // Holds the highest folio number found. It stays 0 when charges is empty or the value
            // can't be read, and the folio filter then lists no numbers.
            int max = 0;


            // applied is cast to an integer so that max compares folio numbers as numbers. As
            // text, '9' would sort above '10'.
            DataHelper.Query("select max(applied::int4) as max from charges");
            // The aggregate returns a single row, so the loop body runs once. The comparison with
            // max only matters if more rows come back.
            while (this.DataHelper.Next())
            {
                // A null maximum converts to an empty string, which Convert.ToInt32 rejects. The
                // empty catch swallows that error and leaves max at 0.
                try
                {
                    if (Convert.ToInt32(DataHelper.FieldValue("max").ToString()) > max)
                        max = Convert.ToInt32(DataHelper.FieldValue("max").ToString());
                }
                catch
                {
                }
            }

            cmbApplied.Items.Add("No Aplicados");

            // Starts at 1 because 0 is the unapplied marker and already has its own item above.
            for (int i = 1; i <= max; i++)
            {
                cmbApplied.Items.Add(i.ToString());
            }

            cmbApplied.Items.Add("Aplicados");
            cmbApplied.Items.Add("Todos");
            // Selecting index 0 makes unapplied charges the default filter. That filter is the one
            // that enables buttonApply in buttonSearch_Click.
            cmbApplied.SelectedIndex = 0;

            // Formats today's date with fixed times and parses it back, which drops the current
            // time of day. The range then runs from 00:00:00 to 23:59:59 of today.
            dteInitDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 00:00:00"));
            dteToDate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd 23:59:59"));
            this.ShowButtonAdd = false;
            // SqlHelper must share the form's DataHelper before the ComboBox call below uses it to
            // query.
            this.SqlHelper.DataHelper = this.DataHelper;

            // Fills cmbAccount from customer_accounts rows with type=1. The id is the value and
            // the name is the text. buttonSearch_Click reads that value into accountFilter.
            this.SqlHelper.ComboBox(cmbAccount, "customer_accounts", "customer_account_id", "name", null, "type=1", "ORDER BY customer_account_id");                                

        }

        /// <summary>
        /// The designer setup creates the controls. InitializeControls then fills them.
        /// </summary>
        public AccountReportForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses one of four reports, checked in this order: per account (chkSubsidio), per store
        /// for charges (chkSubSuc), orders per store (chkTransSuc), or a detailed list filtered by
        /// folio. Each report runs one query and renames the grid columns to match.
        /// </summary>
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            // Maps the payment type combo to a charges.payment_type_id. Any text other than the
            // one checked below gives 2.
            int payment_type = 2;
            if (cmbPaymentType.Text == "Creditec")
                payment_type = 6;

            String sql = "";
            String accountFilter = "";

            // A selected value of -1 adds no account filter. For type 2 the filter matches the
            // charged account. For type 6 it matches ca, the super account that the queries join
            // through super_account_id.
            if (cmbAccount.SelectedValue.ToString() != "-1")
            {
                if (payment_type == 2)
                    accountFilter = "and customer_accounts.customer_account_id=" + cmbAccount.SelectedValue.ToString();
                else
                    accountFilter = "and ca.customer_account_id=" + cmbAccount.SelectedValue.ToString();
            }

            if (chkSubsidio.Checked)
            {


                // With a product code, this report keeps only charges whose order has an order
                // line with that code. Quotes in the code are doubled so they stay inside the SQL
                // literal. This branch takes no account filter.
                if (txtPrductCode.Text != "")
                {
                    sql = "select customer_accounts.name, count(charge_id) as quantity,sum(payment_amt) as total from customer_accounts, charges where  charges.payment_type_id=" + payment_type + " and customer_accounts.customer_account_id=charges.customer_account_id and exists (select 1 from order_lines where order_lines.order_id=charges.order_id and product_code='" +
                        txtPrductCode.Text.Replace("'", "''") + "') and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name";
                }
                else
                {
                    // chkNom adds a breakdown by charges.code and the card holder name. chkSubSuc
                    // adds a breakdown by store.
                    if (chkNom.Checked)
                    {

                        if (chkSubSuc.Checked)
                        {
                            if (payment_type == 2)
                            {
                                // cards is joined right after charges with LEFT OUTER JOIN. A
                                // charge with no matching card still counts, and its nombre comes
                                // back null. In PostgreSQL the ON clause of that join can only see
                                // charges and cards, because the comma joins bind looser.
                                sql = "select customer_accounts.name,c.name as nombre, stores.name,charges.code,'Subsidio' as pay_type, count(charge_id) as quantity,sum(payment_amt) as total from customer_accounts,stores,charges LEFT OUTER JOIN cards c ON c.code=charges.code and c.payment_type_id=2 where  charges.payment_type_id=" + payment_type + " " + accountFilter + " and stores.store_id=charges.store_id and customer_accounts.customer_account_id=charges.customer_account_id and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name,c.name,stores.name,charges.code,pay_type";
                            }
                            else
                            {
                                // For type 6, accountFilter goes inside the INNER JOIN's ON
                                // clause, since the WHERE starts after cards. Accounts without a
                                // matching super account drop out of the result. charge_acc holds
                                // the super account's name.
                                sql = "select customer_accounts.name,c.name as nombre, stores.name,charges.code,'Creditec' as pay_type, count(charge_id) as quantity,sum(payment_amt) as total,ca.name as charge_acc from customer_accounts INNER JOIN customer_accounts ca ON ca.customer_account_id=customer_accounts.super_account_id " + accountFilter + ",stores,charges LEFT OUTER JOIN cards c ON c.code=charges.code and c.payment_type_id=6  where  charges.payment_type_id=" + payment_type + " and stores.store_id=charges.store_id and customer_accounts.customer_account_id=charges.customer_account_id and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name,c.name,stores.name,charges.code,charge_acc,pay_type";
                            }

                        }
                        else
                        {
                            if (payment_type == 2)
                            {
                                sql = "select customer_accounts.name,charges.code,c.name as nombre,'Subsidio' as pay_type, count(charge_id) as quantity, sum(payment_amt) as total from customer_accounts, charges LEFT OUTER JOIN cards c ON c.code=charges.code and c.payment_type_id=2  where  charges.payment_type_id=2 " + accountFilter + " and customer_accounts.customer_account_id=charges.customer_account_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name,c.name,charges.code,pay_type";
                            }
                            else
                            {
                                sql = "select customer_accounts.name,charges.code,c.name as nombre,'Creditec' as pay_type, count(charge_id) as quantity, sum(payment_amt) as total,ca.name as charge_acc from customer_accounts INNER JOIN customer_accounts ca ON ca.customer_account_id=customer_accounts.super_account_id " + accountFilter + " , charges LEFT OUTER JOIN cards c ON c.code=charges.code and c.payment_type_id=6 where  charges.payment_type_id=6 and customer_accounts.customer_account_id=charges.customer_account_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name,c.name,charges.code,charge_acc,pay_type";
                            }
                        }
                    }
                    else
                    {


                        if (chkSubSuc.Checked)
                        {
                            if (payment_type == 2)
                            {
                                sql = "select customer_accounts.name, stores.name,'Subsidio' as pay_type, count(charge_id) as quantity,sum(payment_amt) as total from customer_accounts, charges, stores where  charges.payment_type_id=" + payment_type + " " + accountFilter + " and stores.store_id=charges.store_id and customer_accounts.customer_account_id=charges.customer_account_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name,stores.name,pay_type ";
                            }
                            else
                            {
                                // Selects ca.name as the first column. Totals are grouped under
                                // each super account per store rather than under each charged
                                // account.
                                sql = "select ca.name, stores.name,'Creditec' as pay_type, count(charge_id) as quantity,sum(payment_amt) as total,ca.name as charge_acc from customer_accounts INNER JOIN customer_accounts ca ON ca.customer_account_id=customer_accounts.super_account_id " + accountFilter + ", charges, stores  where  charges.payment_type_id=" + payment_type + " and stores.store_id=charges.store_id and customer_accounts.customer_account_id=charges.customer_account_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by ca.name,charge_acc,stores.name,pay_type";
                            }

                        }
                        else
                        {
                            if (payment_type == 2)
                            {
                                sql = "select customer_accounts.name,'Subsidio' as pay_type, count(charge_id) as quantity, sum(payment_amt) as total from customer_accounts, charges where  charges.payment_type_id=" + payment_type + " " + accountFilter + " and customer_accounts.customer_account_id=charges.customer_account_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by customer_accounts.name,pay_type ";
                            }
                            else
                            {
                                sql = "select ca.name,'Creditec' as pay_type, count(charge_id) as quantity, sum(payment_amt) as total,ca.name as charge_acc from customer_accounts INNER JOIN customer_accounts ca ON ca.customer_account_id=customer_accounts.super_account_id " + accountFilter + ", charges  where  charges.payment_type_id=" + payment_type + " and customer_accounts.customer_account_id=charges.customer_account_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by ca.name,ca.name,pay_type  ";
                            }

                        }



                    }
                }
                // Every branch above assigns sql, so the query always runs with one of them.
                DataHelper.Query(sql);
                dataGridResult.DataSource = DataHelper.DataTable;
                // DbRecords takes the row count of the result just bound, presumably for the
                // template's record display.
                DbRecords = DataHelper.DataTable.Rows.Count;

                // These renames apply to every per-account query. Missing columns, such as
                // pay_type in the product-code query, are simply named here as well.
                dataGridResult.SetColumnName("name", "Cuenta");
                dataGridResult.SetColumnName("pay_type", "Tipo Pago");
                dataGridResult.SetColumnName("quantity", "Cantidad");
                dataGridResult.SetColumnName("total", "Total");
                if (chkNom.Checked)
                {
                    dataGridResult.SetColumnName("code", "Nomina");
                    dataGridResult.SetColumnName("nombre", "Nombre");
                }
                // In the per-store queries two columns are called name. The second one, the store,
                // is renamed through the name name1.
                if(chkSubSuc.Checked)
                    dataGridResult.SetColumnName("name1", "Sucursal");
                
                // charge_acc only exists in the type 6 queries.
                if (payment_type == 6)
                    dataGridResult.SetColumnName("charge_acc", "Cta. Cargo");

                dataGridResult.Update();
            }
            else
            {
                // Per-store charge totals across all accounts. type is a fixed label chosen from
                // payment_type, never from user text. The card join also uses payment_type so that
                // holder names come from cards of the same type.
                if (chkSubSuc.Checked)
                {
                    String type = "Subsidio";

                    if (payment_type == 6)
                        type = "Creditec";
                    if (chkNom.Checked)
                    {
                        sql = "select stores.name,charges.code,'" + type + "' as pay_type,c.name as nombre, count(charge_id) as quantity,sum(payment_amt) as total from stores, charges LEFT OUTER JOIN cards c ON c.code=charges.code and c.payment_type_id=" + payment_type + " where  charges.payment_type_id=" + payment_type + " and stores.store_id=charges.store_id and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by stores.name,charges.code,c.name";
                    }
                    else
                    {
                        sql = "select stores.name,'" + type + "' as pay_type, count(charge_id) as quantity,sum(payment_amt) as total from stores, charges where  charges.payment_type_id=" + payment_type + " and stores.store_id=charges.store_id  and charges.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by stores.name";
                    }

                    DataHelper.Query(sql);
                    dataGridResult.DataSource = DataHelper.DataTable;
                    DbRecords = DataHelper.DataTable.Rows.Count;

                    dataGridResult.SetColumnName("name", "Tienda");
                    dataGridResult.SetColumnName("pay_type", "Tipo Pago");
                    dataGridResult.SetColumnName("quantity", "Transacciones");
                    dataGridResult.SetColumnName("total", "Total");
                    if (chkNom.Checked)
                    {
                        dataGridResult.SetColumnName("code", "Nomina");
                        dataGridResult.SetColumnName("nombre", "Nombre");
                    }
                    dataGridResult.Update();
                }
                else
                {
                    // Counts orders and sums grand_total per store in the date range. This report
                    // uses the orders table, so payment type and account play no part.
                    if (chkTransSuc.Checked)
                    {


                        sql = "select stores.name, count(order_id) as quantity,sum(grand_total) as total from orders,stores where orders.store_id=stores.store_id and orders.created between '" + dteInitDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' AND '" + dteToDate.Value.ToString("yyyy/MM/dd HH:mm:ss") + "' group by stores.name";

                        DataHelper.Query(sql);
                        dataGridResult.DataSource = DataHelper.DataTable;
                        DbRecords = DataHelper.DataTable.Rows.Count;

                        dataGridResult.SetColumnName("name", "Tienda");                        
                        dataGridResult.SetColumnName("quantity", "Transacciones");
                        dataGridResult.SetColumnName("total", "Total");

                    }
                    else
                    {
                        // A detailed list with one row per month, week, account, payment type,
                        // store and folio. The WHERE is finished below with the folio condition
                        // followed by the joins.
                        sql = "select c.customer_account_id,a.name as customer_account_name,a.code as customer_account_code,sum(c.payment_amt) as payment_amt,c.payment_type_id,p.name as payment_type_name,s.store_id,s.name as store_name,t.name as type_name,ca.code as super,DATE_PART('WEEK',c.created) as week,DATE_PART('MONTH',c.created) as month, applied  from charges c,payment_type p,customer_accounts a,stores s,customer_account_type t,customer_accounts ca where ";

                        // Apply is enabled only while unapplied charges are listed.
                        // buttonApply_Click stamps exactly the applied='0' rows.
                        if (cmbApplied.SelectedItem.ToString() == "No Aplicados")
                        {
                            buttonApply.Enabled = true;
                            sql += " c.applied = '0' ";
                        }
                        else
                            if (cmbApplied.SelectedItem.ToString() == "Aplicados")
                            {
                                buttonApply.Enabled = false;
                                sql += " c.applied<>'0' ";
                            }
                            else
                                if (cmbApplied.SelectedItem.ToString() == "Todos")
                                {
                                    buttonApply.Enabled = false;
                                    // An always-true condition keeps the WHERE valid, so the
                                    // following " and ..." can be appended in every case.
                                    sql += " 1>0 ";
                                }
                                else
                                {
                                    buttonApply.Enabled = false;
                                    // Any other item is a folio number that InitializeControls
                                    // added. It is matched as text against applied.
                                    sql += " c.applied = '" + cmbApplied.SelectedItem.ToString() + "' ";
                                }



                        // a is the charged account, ca is its super account, and t is the account
                        // type. Ordering by month and week puts the rows in date order, then by
                        // store, account type, payment type and account.
                        sql += " and ca.customer_account_id=a.super_account_id and t.cacc_type_id=a.type and s.store_id=c.store_id and p.payment_type_id=c.payment_type_id and a.customer_account_id=c.customer_account_id group by month,week,c.customer_account_id,c.payment_type_id,p.name,ca.code,c.customer_account_id,a.name,a.code,s.store_id,s.name,t.name,c.applied order by month,week,s.store_id,t.name,c.payment_type_id,c.customer_account_id";


                        DataHelper.Query(sql);
                        dataGridResult.DataSource = DataHelper.DataTable;
                        DbRecords = DataHelper.DataTable.Rows.Count;


                        dataGridResult.SetColumnName("customer_account_id", "Num de Cuenta");
                        dataGridResult.SetColumnName("customer_account_name", "Nombre de Cliente");                        
                        dataGridResult.SetColumnName("customer_account_code", "Cuenta de Cargo");
                        dataGridResult.SetColumnName("payment_amt", "Monto de Consumo");
                        dataGridResult.SetColumnName("payment_type_id", "CVE Tipo de Pago");
                        dataGridResult.SetColumnName("payment_type_name", "Tipo de Pago");
                        dataGridResult.SetColumnName("store_id", "CVE Establecimiento");
                        dataGridResult.SetColumnName("store_name", "Establecimiento");
                        dataGridResult.SetColumnName("type_name", "Tipo de Cuenta");
                        dataGridResult.SetColumnName("super", "Cuenta de Retiro");
                        dataGridResult.SetColumnName("week", "Semana");
                        dataGridResult.SetColumnName("month", "Mes");
                        dataGridResult.SetColumnName("applied", "Poliza de Cobro");
                    }

                }

            }
        }

        /// <summary>
        /// Stamps unapplied charges with a new folio. The scope is the whole table, not the rows or
        /// date range shown in the grid.
        /// </summary>
        private void buttonApply_Click(object sender, EventArgs e)
        {
            // The folio is drawn before the prompt. A cancelled prompt still uses up a sequence
            // value, because nextval is not rolled back.
            int fol = Convert.ToInt32(DataHelper.QueryScalar("select nextval('sq_charges_applied')"));

            if (MessageBox.Show("Esta seguro que desea generar la poliza de cargo de los registros no aplicados?", "Confirmar Aplicar Cargos", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                // Sets the folio, applied_date and audit fields on every charge with applied='0',
                // except those with customer_account_id '999999'.
                if (DataHelper.Update("update charges set applied='" + fol + "',applied_date=CURRENT_TIMESTAMP,updated=CURRENT_TIMESTAMP,updated_by=" + base.AppSession.UserId + " where applied='0' and customer_account_id<>'999999'"))
                {
                    // recordsAffected gives the number of charges the update stamped.
                    MessageBox.Show("Se aplicaron " + DataHelper.recordsAffected.ToString() + " cargos con la poliza " + fol + " ", "Aplicado", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Hubo un error al aplicar los cargos, contactar al administrador", "Aplicado", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                    // Writes the DataHelper's exception to the event log under the database-query
                    // error id, for diagnosis.
                    Log.WriteEntry("Error al aplicar cargos ex:" + this.DataHelper.exception.ToString(), System.Diagnostics.EventLogEntryType.Error, (int)Pritelor.Enums.EventIds.Database_Query_Error);
                }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without applying anything.
            this.Close();
        }

        /// <summary>
        /// Enter runs the search, but only once cmbAccount has a selected value. buttonSearch_Click
        /// reads SelectedValue.
        /// </summary>
        private void ProductSearchForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cmbAccount.SelectedValue != null)
                    this.buttonSearch_Click(null, null);

            }
        }

        private void AccountReportForm_Load(object sender, EventArgs e)
        {
            this.ShowButtonDelete = false;
            this.ShowButtonDetail = false;
            this.ShowButtonEdit = false;
            // Selects the first payment type item, so searches start with payment_type 2.
            cmbPaymentType.Text = "Subsidio";
        }

        /// <summary>
        /// Transactions per store can't be combined with the two charge options, so they are
        /// disabled while it is checked.
        /// </summary>
        private void chkTransSuc_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTransSuc.Checked)
            {
                chkSubSuc.Enabled = false;
                chkSubsidio.Enabled = false;
            }
            else
            {
                chkSubSuc.Enabled = true;
                chkSubsidio.Enabled = true;
            }
        }

        /// <summary>
        /// Checking this per-account option disables transactions per store. Unchecking it enables
        /// that option again.
        /// </summary>
        private void chkSubsidio_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSubsidio.Checked)
                DisableTrans();
            else
                EnableTrans();
        }

        /// <summary>
        /// Checking charges per store disables transactions per store. Unchecking it enables that
        /// option again.
        /// </summary>
        private void chkSubSuc_CheckedChanged(object sender, EventArgs e)
        {
            if(chkSubSuc.Checked)
                DisableTrans();
            else
                EnableTrans();
        }

        /// <summary>
        /// Shared by both charge checkbox handlers.
        /// </summary>
        private void DisableTrans()
        {
            chkTransSuc.Enabled = false;
        }

        /// <summary>
        /// Called when either charge option is unchecked.
        /// </summary>
        private void EnableTrans()
        {
            chkTransSuc.Enabled = true;

        }
    }

}
