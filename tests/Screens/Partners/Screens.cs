using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Suite.Tests.Security;
using Xunit;
using static Pritelor.Suite.Tests.Shell.ProgramRun;

namespace Pritelor.Suite.Tests.Screens.Partners
{
    /// <summary>The partners screens opened as OpenForm opens them, and what the tests set and read on them.</summary>
    internal static class Screens
    {
        private static ArrayList helpers = new ArrayList();

        /// <summary>A connection that Run closes once the body is done.</summary>
        public static DataHelper Connect()
        {
            DataHelper db = SessionProbe.Connect();
            helpers.Add(db);
            return db;
        }

        /// <summary>Runs the body, then closes the forms and connections it opened; its failure comes back as text (empty when it passed).</summary>
        public static string Run(Action body)
        {
            try
            {
                body();
                return "";
            }
            catch (Exception ex)
            {
                Exception inner = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                return inner.GetType().Name + ": " + inner.Message + "\n" + inner.StackTrace;
            }
            finally
            {
                if (answering != null)
                    answering.Stop();
                foreach (Form form in new ArrayList(Application.OpenForms))
                    form.Dispose();
                foreach (DataHelper db in helpers)
                    db.Disconnect();
                Npgsql.NpgsqlConnection.ClearAllPools();
            }
        }

        /// <summary>A logged-in parent that shares its connection, as the main form is.</summary>
        public static global::Pritelor.Suite.Forms.SuiteForm Parent()
        {
            global::Pritelor.Suite.Forms.SuiteForm parent = Shell.ProgramRun.Parent(Connect());
            parent.Share = true;
            return parent;
        }

        /// <summary>The screen of that type opened from a logged-in parent, as OpenForm does, once started.</summary>
        public static Form Open(string typeName)
        {
            global::Pritelor.Suite.Forms.SuiteForm parent = Parent();
            Type type = Type.GetType(typeName + ", Pritelor.Suite.Erp.Forms", true);
            global::Pritelor.Suite.Forms.SuiteForm screen = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
            screen.InitializeForm(parent);
            for (int i = 0; i < 50 && screen.AppSession == null; i++)
                Application.DoEvents();
            Assert.NotNull(screen.AppSession);
            return screen;
        }

        public static void Call(object target, string handler)
        {
            MethodInfo method = null;
            for (Type type = target.GetType(); method == null; type = type.BaseType)
                method = type.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { null, EventArgs.Empty });
        }

        private static Timer answering;

        /// <summary>Answers the next message boxes with that button (instead of the button answered before), from a timer of their loop; returns their texts.</summary>
        public static ArrayList Answer(string button)
        {
            ArrayList texts = new ArrayList();
            if (answering != null)
                answering.Stop();
            Timer timer = answering = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                foreach (Form form in new ArrayList(Application.OpenForms))
                    if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null && !texts.Contains(text.GetValue(form)))
                            texts.Add(text.GetValue(form));
                        foreach (Control control in form.Controls)
                            if (control is Button && (control.Text == button || form.Controls.Count == 1))
                            {
                                ((Button)control).PerformClick();
                                break;
                            }
                    }
            };
            timer.Start();
            return texts;
        }

        /// <summary>
        /// Deletes the partners of that condition (on business_partners) with what the screens wrote
        /// for them: addresses, roles, accounts with their cards, credit and recharges, prices, users.
        /// </summary>
        public static void Remove(DataHelper db, string partners)
        {
            partners = "(SELECT bpartner_id FROM business_partners WHERE " + partners + ")";
            string customers = "(SELECT customer_id FROM customers WHERE bpartner_id IN " + partners + ")";
            string codes = "(SELECT code FROM customer_accounts WHERE customer_id IN " + customers + ")";
            string suppliers = "(SELECT supplier_id FROM suppliers WHERE bpartner_id IN " + partners + ")";
            string users = "(SELECT usr_id FROM users WHERE bpartner_id IN " + partners + ")";
            foreach (string rows in new string[] { "recharge_cards_pv WHERE code IN " + codes, "credit_history WHERE code IN " + codes,
                "cards WHERE code IN " + codes, "customer_accounts WHERE customer_id IN " + customers, "customer_companies WHERE customer_id IN " + customers,
                "customers WHERE bpartner_id IN " + partners, "supplier_product_price_history WHERE supplier_id IN " + suppliers,
                "supplier_product_price WHERE supplier_id IN " + suppliers, "supplier_companies WHERE supplier_id IN " + suppliers,
                "suppliers WHERE bpartner_id IN " + partners, "user_companies WHERE usr_id IN " + users, "user_groups WHERE usr_id IN " + users,
                "user_warehouses WHERE usr_id IN " + users, "usr_configurations WHERE usr_id IN " + users, "users WHERE bpartner_id IN " + partners,
                "employees WHERE bpartner_id IN " + partners, "bpartner_pictures WHERE bpartner_id IN " + partners, "bpartner_addresses WHERE bpartner_id IN " + partners, "business_partners WHERE bpartner_id IN " + partners })
                Assert.True(db.Update("DELETE FROM " + rows), db.exception == null ? rows : db.exception.Message);
        }

        /// <summary>A new customer with a credit account of that available credit (no balance); returns the account's code.</summary>
        public static string Account(DataHelper db, decimal credit)
        {
            int partner = Convert.ToInt32(db.QueryScalar("SELECT nextval('sq_business_partners')"));
            string code = "CTA" + partner;
            Assert.True(db.Update("INSERT INTO business_partners (bpartner_id, code, name, activated, deleted, created, updated) VALUES (" +
                partner + ", '" + code + "', 'Cliente " + code + "', 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)"), db.exception.Message);
            Assert.True(db.Update("INSERT INTO customers (customer_id, bpartner_id, code, name, type, activated, deleted, created, updated) VALUES (nextval('sq_customers'), " +
                partner + ", '" + code + "', 'Cliente " + code + "', 1, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)"), db.exception.Message);
            Assert.True(db.Update("INSERT INTO customer_accounts (customer_account_id, customer_id, code, name, type, credit_limit, available_credit, balance, activated, deleted, created, updated) " +
                "VALUES (nextval('sq_customer_accounts'), currval('sq_customers'), '" + code + "', 'Cliente " + code + "', 2, " + credit + ", " + credit + ", 0, 1, 0, CURRENT_TIMESTAMP, CURRENT_TIMESTAMP)"), db.exception.Message);
            return code;
        }
    }
}
