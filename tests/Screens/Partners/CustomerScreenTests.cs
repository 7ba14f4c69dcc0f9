using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Shell;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Partners
{
    /// <summary>
    /// The customers' screens as the main form opens them: a customer added, found and edited, the
    /// customers' search, the follow-up's notes and the suppliers' search, read from the database.
    /// </summary>
    [Collection("Session")]
    public class CustomerScreenTests
    {
        [Fact]
        public void ACustomerIsAddedWithItsAccountFoundAndEditedAndOneWithoutNameRefused()
        {
            string failure = ProgramDomain.Create<Probe>().Customer();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheCustomersSearchFindsACustomerByNameAndHandsItToItsOpener()
        {
            string failure = ProgramDomain.Create<Probe>().CustomerSearch();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheCustomersSearchFindsACustomerAddedInClientesByTheSellerItOpensOn()
        {
            string failure = ProgramDomain.Create<Probe>().CustomerSearchBySeller();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheCustomersSearchEditsACustomerAndAddsOneInThePartnersDialog()
        {
            string failure = ProgramDomain.Create<Probe>().CustomerSearchEditAndAdd();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheCustomersSearchAddsACardToTheAccountBesideTheCardItLists()
        {
            string failure = ProgramDomain.Create<Probe>().Cards();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheFollowUpTotalsTheCustomersSalesAndKeepsItsNotes()
        {
            string failure = ProgramDomain.Create<Probe>().Notes();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheSalesHistoryOfACustomerGivesItsOrdersAndTheirLines()
        {
            string failure = ProgramDomain.Create<Probe>().Sales();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void AnOutgoingDocumentsAddressesAreKeptForItsWarehouseAndCustomer()
        {
            string failure = ProgramDomain.Create<Probe>().Addresses();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void TheSuppliersSearchFindsASupplierByName()
        {
            string failure = ProgramDomain.Create<Probe>().SupplierSearch();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            private static void Set(Form screen, string field, string text)
            {
                ((Control)ProgramRun.Field(screen, field)).Text = text;
            }

            /// <summary>Selects the value as the screens do, through the program's combo box.</summary>
            private static void Choose(Form screen, string field, string value)
            {
                ((global::Pritelor.Next.Windows.Forms.ComboBox)ProgramRun.Field(screen, field)).SelectedValue = value;
            }

            /// <summary>An order of the customer with one line of product 1.</summary>
            private static void Sale(DataHelper db, string customer, int quantity, decimal total)
            {
                Assert.True(db.Update("INSERT INTO orders (order_id, code, customer_id, store_id, status, takeout, created) VALUES (nextval('sq_orders'), 'V' || currval('sq_orders'), " + customer + ", 1, 1, 1, CURRENT_TIMESTAMP)"), db.exception.Message);
                Assert.True(db.Update("INSERT INTO order_lines (order_line_id, order_id, product_id, name, qty_ordered, total_line, created) VALUES (nextval('sq_order_lines'), currval('sq_orders'), 1, 'Producto', " + quantity + ", " + total + ", CURRENT_TIMESTAMP)"), db.exception.Message);
            }

            private static void Forget(DataHelper db, string customer)
            {
                db.Update("DELETE FROM order_lines WHERE order_id IN (SELECT order_id FROM orders WHERE customer_id = " + customer + ")");
                db.Update("DELETE FROM orders WHERE customer_id = " + customer);
            }

            public string Customer()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string name = "Cliente Nuevo " + db.QueryScalar("SELECT nextval('sq_business_partners')");
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerStdForm");
                        Screens.Call(screen, "buttonAdd_Click");
                        Screens.Call(screen, "btnSaveNew_Click");
                        Assert.Contains("Favor de proporcionar un nombre para el cliente", texts.ToArray());
                        Assert.Equal(0L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM customers WHERE name = ''")));

                        Set(screen, "mskTxtNewName", name);
                        Set(screen, "mskTxtNewAddress", "Av Juarez 45");
                        Set(screen, "mskTxtNewNeighborhood", "Centro");
                        Set(screen, "mskTxtNewAreaCode", "81");
                        Set(screen, "mskTxtNewPhone", "83445566");
                        Choose(screen, "cmbNewState", "18");
                        Choose(screen, "cmbNewCity", "980");
                        ((DateTimePicker)ProgramRun.Field(screen, "dtpBirthDate")).Value = new DateTime(1990, 5, 4);
                        Choose(screen, "cmbNewStoreID", "1");
                        Choose(screen, "cmbNewSalesRep", "1");
                        Choose(screen, "cmbNewSkinTone", "1");
                        Set(screen, "mskTxtNewWeight", "70");
                        Set(screen, "mskTxtNewHeight", "1.70");
                        Screens.Call(screen, "btnSaveNew_Click");
                        Assert.True(texts.Contains("El registro ha sido guardado con éxito"), string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        string partner = Convert.ToString(db.QueryScalar("SELECT bpartner_id FROM customers WHERE name = '" + name + "' AND store_id = 1"));
                        Assert.Equal("(81)83445566", db.QueryScalar("SELECT phones FROM business_partners WHERE bpartner_id = " + partner));
                        Assert.Equal("980", Convert.ToString(db.QueryScalar("SELECT city_id FROM bpartner_addresses WHERE address1 = 'Av Juarez 45' AND bpartner_id = " + partner)));
                        // The new customer has its account, through which the follow-up finds it
                        string customer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customers WHERE bpartner_id = " + partner));
                        Assert.Equal(1L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM customer_accounts WHERE credit_limit = 0 AND balance = 0 AND customer_id = " + customer)));
                        Form followUp = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerCRMForm");
                        Set(followUp, "mskTxtSchCustomerID", customer);
                        Screens.Call(followUp, "mskTxtSchCustomerID_Leave");
                        Assert.DoesNotContain("El cliente no existe", texts.ToArray());
                        Assert.Equal(name.ToUpper(), ((Control)ProgramRun.Field(followUp, "mskTxtCustomerName")).Text);
                        followUp.Close();

                        Set(screen, "mskTxtSearchCustomerName", name);
                        Screens.Call(screen, "buttonSearch_Click");
                        Assert.Single(ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult")).Rows);
                        Screens.Call(screen, "buttonEdit_Click");
                        Assert.Equal("Av Juarez 45", ((Control)ProgramRun.Field(screen, "mskTxtNewAddress")).Text);
                        Set(screen, "mskTxtNewAddress", "Calle Hidalgo 300");
                        Screens.Call(screen, "btnSaveNew_Click");
                        Assert.Equal("Calle Hidalgo 300", db.QueryScalar("SELECT address1 FROM bpartner_addresses WHERE deleted = 0 AND bpartner_id = " + partner));
                        // Edited, it keeps its seller
                        Assert.Equal("1", Convert.ToString(db.QueryScalar("SELECT sales_rep_id FROM customers WHERE bpartner_id = " + partner)));
                        Assert.Equal(1L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM customers WHERE bpartner_id = " + partner)));
                    }
                    finally
                    {
                        Screens.Remove(db, "upper(name) = upper('" + name + "')");
                    }
                });
            }

            public string CustomerSearch()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerSearchForm");
                        Set(screen, "mskTxtSearchCustomerName", "Cliente " + code);
                        // The sellers' list holds the employees that sell (kind 0) and starts on the user's own;
                        // "Seleccione" searches the customers of every seller.
                        ComboBox sellers = (ComboBox)ProgramRun.Field(screen, "cmbSearchSellerID");
                        Assert.Equal(1 + Convert.ToInt32(db.QueryScalar("SELECT count(*) FROM employees e JOIN employee_type_relation r ON r.employee_id = e.employee_id "
                            + "WHERE r.employee_type_id = 0 AND e.deleted <> 1")), sellers.Items.Count);
                        Assert.Equal(Convert.ToString(db.QueryScalar("SELECT e.employee_id FROM employees e JOIN users u ON u.bpartner_id = e.bpartner_id WHERE u.login_name = 'admin'")),
                            Convert.ToString(sellers.SelectedValue));
                        sellers.SelectedIndex = 0;
                        Screens.Call(screen, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal(code, found.Rows[0]["code"]);
                        // Aceptar hands the customer to the screen that asked for it (the point of sale's Ctrl+L)
                        System.Collections.Hashtable asked = ((global::Pritelor.Suite.Forms.SuiteForm)screen).ParentForm.Variables;
                        asked["customer_id"] = 0;
                        asked["customer_name"] = "";
                        Screens.Call(screen, "buttonApply_Click");
                        Assert.Equal(found.Rows[0]["customer_id"].ToString(), asked["customer_id"].ToString());
                        Assert.Equal("Cliente " + code, asked["customer_name"]);
                    }
                    finally
                    {
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            /// <summary>Clientes adds a customer with seller Administrador; the search, opened as admin on its seller, finds it.</summary>
            public string CustomerSearchBySeller()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string name = "Cliente Vendedor " + db.QueryScalar("SELECT nextval('sq_business_partners')");
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerStdForm");
                        Screens.Call(screen, "buttonAdd_Click");
                        Set(screen, "mskTxtNewName", name);
                        Set(screen, "mskTxtNewAddress", "Av Juarez 45");
                        Set(screen, "mskTxtNewNeighborhood", "Centro");
                        Set(screen, "mskTxtNewAreaCode", "81");
                        Set(screen, "mskTxtNewPhone", "83445566");
                        Choose(screen, "cmbNewState", "18");
                        Choose(screen, "cmbNewCity", "980");
                        ((DateTimePicker)ProgramRun.Field(screen, "dtpBirthDate")).Value = new DateTime(1990, 5, 4);
                        Choose(screen, "cmbNewStoreID", "1");
                        Choose(screen, "cmbNewSalesRep", Convert.ToString(db.QueryScalar("SELECT usr_id FROM users WHERE login_name = 'admin'")));
                        Choose(screen, "cmbNewSkinTone", "1");
                        Set(screen, "mskTxtNewWeight", "70");
                        Set(screen, "mskTxtNewHeight", "1.70");
                        Screens.Call(screen, "btnSaveNew_Click");
                        Assert.True(texts.Contains("El registro ha sido guardado con éxito"), string.Join(" | ", (string[])texts.ToArray(typeof(string))));

                        Form search = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerSearchForm");
                        Set(search, "mskTxtSearchCustomerName", name);
                        Screens.Call(search, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(search, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal(name.ToUpper(), Convert.ToString(found.Rows[0]["customer_name"]).ToUpper());
                    }
                    finally
                    {
                        Screens.Remove(db, "upper(name) = upper('" + name + "')");
                    }
                });
            }

            /// <summary>The dialog its label button opens over the screen (OpenToReturn), started.</summary>
            private static Form Dialog(string typeName, Form opener)
            {
                Type type = Type.GetType(typeName + ", Pritelor.Suite.Erp.Forms", true);
                global::Pritelor.Suite.Forms.SuiteForm dialog = (global::Pritelor.Suite.Forms.SuiteForm)Activator.CreateInstance(type);
                dialog.InitializeForm((global::Pritelor.Suite.Forms.SuiteForm)opener);
                for (int i = 0; i < 50 && dialog.AppSession == null; i++)
                    Application.DoEvents();
                return dialog;
            }

            /// <summary>Búsqueda de clientes: Editar opens the customer in the partners' dialog, Agregar its empty fields.</summary>
            public string CustomerSearchEditAndAdd()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    string phone = "555" + code.Substring(3).PadLeft(7, '0');
                    Assert.True(db.Update("UPDATE business_partners SET phones = '" + phone + "' WHERE code = '" + code + "'"), db.exception.Message);
                    try
                    {
                        ArrayList texts = Screens.Answer("Yes");
                        Form search = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerSearchForm");
                        Set(search, "mskTxtSearchCustomerName", "Cliente " + code);
                        ((ComboBox)ProgramRun.Field(search, "cmbSearchSellerID")).SelectedIndex = 0;
                        Screens.Call(search, "buttonSearch_Click");
                        Screens.Call(search, "lblBtnAdmnCustomerEditID_Click");
                        Form edit = Dialog("Pritelor.Suite.Erp.Forms.BPartnerStdForm", search);
                        Assert.True(((Control)ProgramRun.Field(edit, "panelEditHomeDeliv")).Visible);
                        Assert.Equal("Cliente " + code, ((Control)ProgramRun.Field(edit, "mskTxtEHDName")).Text);
                        Set(edit, "mskTxtEHDName", "Cliente editado " + code);
                        Screens.Call(edit, "buttonEPSave_Click");
                        Assert.Equal("Cliente editado " + code, db.QueryScalar("SELECT name FROM customers WHERE code = '" + code + "'"));
                        edit.Close();

                        Screens.Call(search, "lblBtnAdmnCustomerNewID_Click");
                        Form add = Dialog("Pritelor.Suite.Erp.Forms.BPartnerStdForm", search);
                        Assert.True(((Control)ProgramRun.Field(add, "panelHomeDelivery")).Visible);
                        Set(add, "mskTxtHDPhone", phone.Substring(0, 9) + "9");
                        Screens.Call(add, "btnHDAddPhone_Click");
                        Set(add, "mskTxtName", "Cliente nuevo " + code);
                        Set(add, "mskTxtAddress", "Calle Luna 5");
                        Screens.Call(add, "buttonNPSave_Click");
                        Assert.Equal("1", Convert.ToString(db.QueryScalar("SELECT count(*) FROM customers WHERE name = 'Cliente nuevo " + code + "'")));
                    }
                    finally
                    {
                        Screens.Remove(db, "code = '" + code + "' OR name = 'Cliente nuevo " + code + "'");
                    }
                });
            }

            /// <summary>Búsqueda de clientes' detail: the cards of the customer's own account listed, Agregar, the fields filled and Acceptar.</summary>
            public string Cards()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    string customer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customers WHERE code = '" + code + "'"));
                    Assert.True(db.Update("INSERT INTO cards (customer_account_id, customer_id, code, name, payment_type_id) SELECT customer_account_id, customer_id, code, 'Tarjeta 1', 1 FROM customer_accounts WHERE code = '" + code + "'"), db.exception.Message);
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form search = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerSearchForm");
                        Set(search, "mskTxtSearchCustomerName", "Cliente " + code);
                        ((ComboBox)ProgramRun.Field(search, "cmbSearchSellerID")).SelectedIndex = 0;
                        Screens.Call(search, "buttonSearch_Click");
                        Screens.Call(search, "buttonDetail_Click");
                        Screens.Call(search, "btnSeeProprietorCards_Click");
                        Assert.Equal(1, ((ListBox)ProgramRun.Field(search, "lstCards")).Items.Count);
                        Screens.Call(search, "btnCancelEditCards_Click");
                        Set(search, "txtCardName", "Tarjeta 2");
                        Set(search, "txtLimitAmount", "500");
                        Set(search, "txtCardDesc", "Adicional");
                        Screens.Call(search, "btnEditCards_Click");
                        Assert.Equal("Tarjeta 1|Tarjeta 2 500 Adicional", Convert.ToString(db.QueryScalar("SELECT string_agg(name || COALESCE(' ' || limit_amount::int || ' ' || description, ''), '|' ORDER BY card_id) "
                            + "FROM cards WHERE customer_id = " + customer + " AND customer_account_id = (SELECT customer_account_id FROM customer_accounts WHERE code = '" + code + "')")));
                    }
                    finally
                    {
                        db.Update("DELETE FROM cards WHERE customer_id = " + customer);
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string Notes()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    string customer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customers WHERE code = '" + code + "'"));
                    Assert.True(db.Update("INSERT INTO bpartner_fingerprints (bpartner_id, customer_id, created) SELECT bpartner_id, customer_id, CURRENT_TIMESTAMP FROM customers WHERE customer_id = " + customer), db.exception.Message);
                    Sale(db, customer, 2, 50);
                    // Another customer's sale, which is not this customer's
                    string other = Screens.Account(db, 0m);
                    string otherCustomer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customers WHERE code = '" + other + "'"));
                    Sale(db, otherCustomer, 1, 30);
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerCRMForm");
                        Set(screen, "mskTxtSchCustomerID", customer);
                        Screens.Call(screen, "mskTxtSchCustomerID_Leave");
                        Assert.True(texts.Count == 0, string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        Assert.Single(ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult")).Rows);
                        // The totals are the customer's: one customer, one order of 50
                        DataRow totals = ProgramRun.Table(ProgramRun.Field(screen, "dgdAdmnTotals")).Rows[0];
                        Assert.Equal("1 1 50", Convert.ToInt64(totals["customers"]) + " " + Convert.ToInt64(totals["orders"]) + " " + Convert.ToDecimal(totals["total"]).ToString("0"));
                        Set(screen, "txtComments", "Prefiere entrega a domicilio");
                        screen.Close();
                        Assert.Equal("Prefiere entrega a domicilio", db.QueryScalar("SELECT comments FROM bpartner_fingerprints WHERE customer_id = " + customer));

                        screen = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerCRMForm");
                        Set(screen, "mskTxtSchCustomerID", customer);
                        Screens.Call(screen, "mskTxtSchCustomerID_Leave");
                        Assert.Equal("Prefiere entrega a domicilio", ((Control)ProgramRun.Field(screen, "txtComments")).Text);
                        // The other customer found next, with no sales: closing keeps his own notes
                        Forget(db, otherCustomer);
                        Assert.True(db.Update("INSERT INTO bpartner_fingerprints (bpartner_id, customer_id, comments, created) SELECT bpartner_id, customer_id, 'Sin notas', CURRENT_TIMESTAMP FROM customers WHERE customer_id = " + otherCustomer), db.exception.Message);
                        Set(screen, "mskTxtSchCustomerID", otherCustomer);
                        Screens.Call(screen, "mskTxtSchCustomerID_Leave");
                        screen.Close();
                        Assert.Equal("Sin notas", db.QueryScalar("SELECT comments FROM bpartner_fingerprints WHERE customer_id = " + otherCustomer));
                    }
                    finally
                    {
                        Forget(db, customer);
                        db.Update("DELETE FROM bpartner_fingerprints WHERE customer_id IN (" + customer + ", " + otherCustomer + ")");
                        Screens.Remove(db, "code = '" + code + "'");
                        Forget(db, otherCustomer);
                        Screens.Remove(db, "code = '" + other + "'");
                    }
                });
            }

            public string Sales()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    string customer = Convert.ToString(db.QueryScalar("SELECT customer_id FROM customers WHERE code = '" + code + "'"));
                    Sale(db, customer, 2, 50);
                    Sale(db, customer, 1, 30);
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.CustomerSalesForm");
                        Set(screen, "mskTxtSchCustomerID", customer);
                        Screens.Call(screen, "mskTxtSchCustomerID_Leave");
                        Assert.True(texts.Count == 0, string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal(new object[] { 2L, 80m }, new object[] { Convert.ToInt64(found.Rows[0]["orders"]), Convert.ToDecimal(found.Rows[0]["total"]) });
                        ((CheckBox)ProgramRun.Field(screen, "chkDetail")).Checked = true;
                        Screens.Call(screen, "buttonSearch_Click");
                        Assert.Equal(2, ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult")).Rows.Count);
                    }
                    finally
                    {
                        Forget(db, customer);
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            /// <summary>The addresses' dialog as the outgoing documents open it before printing.</summary>
            private static Form Addresses(DataHelper db, string inout)
            {
                Form dialog = (Form)Activator.CreateInstance(Type.GetType("Pritelor.Suite.Erp.Forms.OutDocAddressesForm, Pritelor.Suite.Erp.Forms", true));
                dialog.GetType().GetProperty("InoutID").SetValue(dialog, inout, null);
                dialog.GetType().GetProperty("UserName").SetValue(dialog, "admin", null);
                dialog.GetType().GetProperty("DataHelper").SetValue(dialog, db, null);
                Screens.Call(dialog, "OutDocAddressesForm_Load");
                return dialog;
            }

            public string Addresses()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string code = Screens.Account(db, 0m);
                    string partner = Convert.ToString(db.QueryScalar("SELECT bpartner_id FROM customers WHERE code = '" + code + "'"));
                    string inout = Convert.ToString(db.QueryScalar("SELECT nextval('sq_inouts')"));
                    Assert.True(db.Update("INSERT INTO inouts (inout_id, wrhs_id, bpartner_id) VALUES (" + inout + ", 1, " + partner + ")"), db.exception.Message);
                    try
                    {
                        db.Update("DELETE FROM temporal_addresses WHERE wrhs_id = 1");
                        Form dialog = Addresses(db, inout);
                        Set(dialog, "mskTxtSourceAddress", "Almacén central, Tepic");
                        Set(dialog, "mskTxtDestinationAddress", "Av Juarez 45, Centro");
                        Screens.Call(dialog, "btnAdmnPrint_Click");
                        Assert.Equal(DialogResult.OK, dialog.DialogResult);
                        Assert.Equal("Av Juarez 45, Centro", dialog.GetType().GetProperty("DestinationAddress").GetValue(dialog, null));
                        dialog.Dispose();

                        dialog = Addresses(db, inout);
                        Assert.Equal("Almacén central, Tepic", ((Control)ProgramRun.Field(dialog, "mskTxtSourceAddress")).Text);
                        Assert.Equal("Av Juarez 45, Centro", ((Control)ProgramRun.Field(dialog, "mskTxtDestinationAddress")).Text);
                        Set(dialog, "mskTxtDestinationAddress", "Calle Hidalgo 300");
                        Screens.Call(dialog, "btnAdmnPrint_Click");
                        Assert.Equal(1L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM temporal_addresses WHERE bpartner_id = " + partner + " AND address_text = 'Calle Hidalgo 300'")));
                    }
                    finally
                    {
                        db.Update("DELETE FROM temporal_addresses WHERE wrhs_id = 1 OR bpartner_id = " + partner);
                        db.Update("DELETE FROM inouts WHERE inout_id = " + inout);
                        Screens.Remove(db, "code = '" + code + "'");
                    }
                });
            }

            public string SupplierSearch()
            {
                return Screens.Run(delegate
                {
                    ArrayList texts = Screens.Answer("OK");
                    Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.SupplierSearchForm");
                    Set(screen, "mskTxtBFName", "Tornill");
                    Screens.Call(screen, "buttonSearch_Click");
                    DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                    Assert.Single(found.Rows);
                    Assert.Equal("PRV-CMP2", found.Rows[0]["code"]);
                });
            }
        }
    }
}
