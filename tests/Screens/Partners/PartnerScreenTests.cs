using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Suite.Tests.Pritelor;
using Pritelor.Suite.Tests.Security;
using Pritelor.Suite.Tests.Shell;
using Xunit;

namespace Pritelor.Suite.Tests.Screens.Partners
{
    /// <summary>
    /// The business partners screen as the main form opens it, its fields set and its buttons'
    /// handlers called, the result read from the database.
    /// </summary>
    [Collection("Session")]
    public class PartnerScreenTests
    {
        [Fact]
        public void APartnerIsCreatedAsACustomerWithItsAddressFoundAndDeleted()
        {
            string failure = ProgramDomain.Create<Probe>().Partner();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void APartnerMadeAUserLogsInWithThePasswordTyped()
        {
            string failure = ProgramDomain.Create<Probe>().User();
            Assert.True(failure == "", failure);
        }

        [Fact]
        public void APartnerWithoutNameOrACustomerWithoutCustomerNameIsRefused()
        {
            string failure = ProgramDomain.Create<Probe>().PartnerRefused();
            Assert.True(failure == "", failure);
        }

        public class Probe : MarshalByRefObject
        {
            /// <summary>The screen in the new partner's mode, named (it starts in the seed's country, state and city).</summary>
            private static Form NewPartner(string name)
            {
                Form screen = Screens.Open("Pritelor.Suite.Erp.Forms.BPartnerStdForm");
                Screens.Call(screen, "buttonAdd_Click");
                ((Control)ProgramRun.Field(screen, "mskTxtNPName")).Text = name;
                ((Control)ProgramRun.Field(screen, "mskTxtNPCode")).Text = name.Replace(" ", "");
                ((Control)ProgramRun.Field(screen, "mskTxtNPAddress")).Text = "Av. México 120";
                return screen;
            }

            public string Partner()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string name = "Socio " + db.QueryScalar("SELECT nextval('sq_business_partners')");
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = NewPartner(name);
                        ((CheckBox)ProgramRun.Field(screen, "chkNPCustomer")).Checked = true;
                        ((Control)ProgramRun.Field(screen, "mskTxtNCName")).Text = name;
                        Screens.Call(screen, "buttonNPSave_Click");
                        string partner = Convert.ToString(db.QueryScalar("SELECT bpartner_id FROM business_partners WHERE name = '" + name + "' AND deleted = 0"));
                        Assert.True(partner != "", "not saved: " + string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        Assert.Equal("Av. México 120", db.QueryScalar("SELECT address1 FROM bpartner_addresses WHERE bpartner_id = " + partner));
                        Assert.Equal(name, db.QueryScalar("SELECT name FROM customers WHERE bpartner_id = " + partner));
                        // One account: the one the screen opens takes the place of the one the customer's insert opened
                        Assert.Equal(1L, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM customer_accounts WHERE customer_id IN (SELECT customer_id FROM customers WHERE bpartner_id = " + partner + ")")));

                        ((Control)ProgramRun.Field(screen, "mskTxtBFName")).Text = name;
                        Screens.Call(screen, "buttonSearch_Click");
                        DataTable found = ProgramRun.Table(ProgramRun.Field(screen, "dataGridResult"));
                        Assert.Single(found.Rows);
                        Assert.Equal(partner, Convert.ToString(found.Rows[0]["bpartner_id"]));

                        texts = Screens.Answer("Yes");
                        Screens.Call(screen, "buttonDelete_Click");
                        Assert.Contains("El registro ha sido borrado exitosamente", texts.ToArray());
                        Assert.Equal("1 1", db.QueryScalar("SELECT b.deleted || ' ' || c.deleted FROM business_partners b JOIN customers c ON c.bpartner_id = b.bpartner_id WHERE b.bpartner_id = " + partner));

                        screen.Close();
                    }
                    finally
                    {
                        Screens.Remove(db, "name = '" + name + "'");
                    }
                });
            }

            public string User()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    string login = "usuario" + db.QueryScalar("SELECT nextval('sq_business_partners')");
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = NewPartner("Socio " + login);
                        ((CheckBox)ProgramRun.Field(screen, "chkNPUser")).Checked = true;
                        ((Control)ProgramRun.Field(screen, "mskTxtNUName")).Text = "Usuario " + login;
                        ((Control)ProgramRun.Field(screen, "mskTxtNULogin")).Text = login;
                        ((Control)ProgramRun.Field(screen, "mskTxtNUPassword")).Text = "clave123";
                        ((CheckedListBox)ProgramRun.Field(screen, "chkLbxNUGroups")).SetItemChecked(0, true);
                        Screens.Call(screen, "buttonNPSave_Click");
                        Assert.True(Convert.ToString(db.QueryScalar("SELECT name FROM users WHERE login_name = '" + login + "'")) == "Usuario " + login,
                            "not saved: " + string.Join(" | ", (string[])texts.ToArray(typeof(string))));
                        global::Pritelor.Suite.Security.Session session = new global::Pritelor.Suite.Security.Session();
                        session.DataHelper = Screens.Connect();
                        Assert.True(session.LoginLocal(login, "clave123"));
                        Assert.False(new global::Pritelor.Suite.Security.Session { DataHelper = Screens.Connect() }.LoginLocal(login, "otra"));
                        screen.Close();
                    }
                    finally
                    {
                        Screens.Remove(db, "name = 'Socio " + login + "'");
                    }
                });
            }

            public string PartnerRefused()
            {
                return Screens.Run(delegate
                {
                    DataHelper db = Screens.Connect();
                    long partners = Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM business_partners"));
                    try
                    {
                        ArrayList texts = Screens.Answer("OK");
                        Form screen = NewPartner("");
                        Screens.Call(screen, "buttonNPSave_Click");
                        ((Control)ProgramRun.Field(screen, "mskTxtNPName")).Text = "Socio sin cliente";
                        ((CheckBox)ProgramRun.Field(screen, "chkNPCustomer")).Checked = true;
                        ((Control)ProgramRun.Field(screen, "mskTxtNCName")).Text = "";
                        Screens.Call(screen, "buttonNPSave_Click");
                        Assert.Equal(new object[] { "Escriba un Nombre por favor", "Proporcione un nombre de Cliente a la Persona por favor" }, texts.ToArray());
                        Assert.Equal(partners, Convert.ToInt64(db.QueryScalar("SELECT count(*) FROM business_partners")));
                        screen.Close();
                    }
                    finally
                    {
                        Screens.Remove(db, "name = 'Socio sin cliente'");
                    }
                });
            }
        }
    }
}
