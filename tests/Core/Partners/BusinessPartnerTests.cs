using System;
using System.Collections;
using System.Data;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Partners
{
    public class BusinessPartnerTests
    {
        /// <summary>The partner and address values of a new partner, as the business partners' screen sends them.</summary>
        private static void NewPartner(PartnersDb db, string bpartnerId, string name, out Hashtable entity, out Hashtable address)
        {
            entity = new Hashtable();
            address = new Hashtable();
            entity.Add("@bpartner_id@", bpartnerId, "False");
            address.Add("@bpartner_id@", bpartnerId, "False");
            address.Add("@bpartner_address_id@", db.Next("sq_bpartner_addresses"), "False");
            entity.Add("@activated@", "1", "True");
            entity.Add("@code@", name, "True");
            entity.Add("@name@", name, "True");
            entity.Add("@description@", "", "True");
            entity.Add("@created_by@", "1", "False");
            address.Add("@created_by@", "1", "False");
            entity.Add("@updated_by@", "1", "False");
            address.Add("@updated_by@", "1", "False");
            entity.Add("@legal_code@", "XAXX010101000", "True");
            entity.Add("@legal_name@", name + " SA", "True");
            entity.Add("@address@", "Juárez 10", "True");
            entity.Add("@no_ext@", "10", "True");
            entity.Add("@no_int@", "", "True");
            address.Add("@address1@", "Juárez 10", "True");
            entity.Add("@neighborhood@", "Centro", "True");
            address.Add("@neighborhood@", "Centro", "True");
            entity.Add("@state_name@", "Jalisco", "True");
            entity.Add("@postal_code@", "44100", "True");
            entity.Add("@city_name@", "Guadalajara", "True");
            entity.Add("@country_name@", "México", "True");
            entity.Add("@web_site@", "", "True");
            entity.Add("@country_id@", "-1", "True");
            entity.Add("@state_id@", "-1", "True");
            entity.Add("@city_id@", "-1", "True");
            entity.Add("@emails@", "ventas@example.com,pagos@example.com", "True");
            entity.Add("@faxes@", "NULL", "False");
            entity.Add("@phones@", "3312345678", "True");
        }

        [Fact]
        public void NewPartnerWithCustomerRoleIsListedWithItsRoleAndItsCustomerData()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("SOCIO");
                    string bpartnerId = db.Next("sq_business_partners");
                    Hashtable entity, address;
                    NewPartner(db, bpartnerId, name, out entity, out address);
                    BPartnerOperation partners = new BPartnerOperation();
                    partners.DataHelper = db.Helper;
                    Assert.True(partners.InsertBPartner(entity) && partners.InsertBPartnerAddresses(address), db.Helper.exception.Message);

                    // The customer role takes the partner's table with the customer's values in place.
                    foreach (string key in new string[] { "@code@", "@name@", "@description@", "@activated@" })
                        entity.Remove(key);
                    string customerId = db.Next("sq_customers");
                    entity.Add("@customer_id@", customerId, "False");
                    entity.Add("@customer_account_id@", db.Next("sq_customer_accounts"), "False");
                    entity.Add("@activated@", "1", "True");
                    entity.Add("@name@", name, "True");
                    entity.Add("@code@", "C-" + name, "True");
                    entity.Add("@description@", "", "True");
                    entity.Add("@credit_days@", "30", "False");
                    entity.Add("@pay_method@", "Transferencia", "True");
                    entity.Add("@acc_number@", "0123", "True");
                    CustomerOperation customers = new CustomerOperation();
                    customers.DataHelper = db.Helper;
                    Assert.True(customers.InsertCustomer(entity), db.Helper.exception.Message);
                    Assert.True(customers.InsertCustomerAccount(entity), db.Helper.exception.Message);
                    CompanyOperation companies = new CompanyOperation();
                    companies.DataHelper = db.Helper;
                    companies.LoadSqlTemplate();
                    companies.UpdatedBy = "1";
                    Assert.True(companies.SetCustomerCompanies(new ArrayList(new object[] { PartnersDb.DefaultCompany() }), customerId, true), db.Helper.exception.Message);

                    // The search of the screen: active customers whose name holds the text.
                    Hashtable filters = new Hashtable();
                    filters.Add("@bpartner_id@", "", "False");
                    filters.Add("@code@", "", "True");
                    filters.Add("@name@", "'%" + name + "%'", "False");
                    filters.Add("@activated@", "1", "True");
                    filters.Add("@customers_activated@", "1", "True");
                    Assert.True(partners.SearchBPartnerGeneral(filters), db.Helper.exception.Message);
                    DataRow found = db.Helper.DataTable.Rows[0];
                    Assert.Equal(1, db.Helper.DataTable.Rows.Count);
                    Assert.Equal(bpartnerId, found["bpartner_id"].ToString());
                    Assert.Equal("1", found["activatedCustomer"].ToString());
                    Assert.Equal(DBNull.Value, found["activatedSupplier"]);
                    Assert.Equal(DBNull.Value, found["activatedUser"]);

                    // The customer tab of the edit.
                    Hashtable partner = new Hashtable();
                    partner.Add("@bpartner_id@", bpartnerId, "False");
                    Assert.True(customers.SelectBPartnerCustomer(partner), db.Helper.exception.Message);
                    DataRow customer = db.Helper.DataTable.Rows[0];
                    Assert.Equal("C-" + name, customer["code"].ToString());
                    Assert.Equal("30", customer["credit_days"].ToString());
                    Assert.Equal("Transferencia", customer["pay_method"].ToString());
                    Assert.Equal(customerId, db.Scalar("SELECT customer_id FROM customer_companies WHERE company_id = -1 AND customer_id = " + customerId).ToString());
                    Assert.Equal("10", db.Scalar("SELECT no_ext FROM business_partners WHERE bpartner_id = " + bpartnerId));
                }
            });
        }

        [Fact]
        public void EditKeepsWhatIsNotSentAndClearsTheMailsSentAsNull()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("SOCIO");
                    string bpartnerId = db.Next("sq_business_partners");
                    Hashtable entity, address;
                    NewPartner(db, bpartnerId, name, out entity, out address);
                    BPartnerOperation partners = new BPartnerOperation();
                    partners.DataHelper = db.Helper;
                    Assert.True(partners.InsertBPartner(entity) && partners.InsertBPartnerAddresses(address), db.Helper.exception.Message);

                    // The customer edit of the screen sends no code nor description; no e-mail is left.
                    Hashtable edit = new Hashtable();
                    edit.Add("@bpartner_id@", bpartnerId, "False");
                    edit.Add("@activated@", "0", "True");
                    edit.Add("@name@", name + " NUEVO", "True");
                    edit.Add("@legal_code@", "AAA010101AAA", "True");
                    edit.Add("@updated_by@", "1", "False");
                    edit.Add("@country_id@", "1", "False");
                    edit.Add("@emails@", "NULL", "False");
                    edit.Add("@phones@", "3300000000", "True");
                    Hashtable editAddress = new Hashtable();
                    editAddress.Add("@bpartner_id@", bpartnerId, "False");
                    editAddress.Add("@address1@", "Hidalgo 5", "True");
                    Assert.True(partners.UpdateBPartner(edit) && partners.UpdateBPartnerAddresses(editAddress), db.Helper.exception.Message);

                    db.Helper.Query("SELECT * FROM business_partners WHERE bpartner_id = " + bpartnerId);
                    Assert.True(db.Helper.Next());
                    Assert.Equal(name, db.Helper.FieldValue("code"));
                    Assert.Equal(name + " NUEVO", db.Helper.FieldValue("name"));
                    Assert.Equal("0", db.Helper.FieldValue("activated").ToString());
                    Assert.Equal(DBNull.Value, db.Helper.FieldValue("emails"));
                    Assert.Equal("3300000000", db.Helper.FieldValue("phones"));
                    Assert.Equal("Juárez 10", db.Helper.FieldValue("address"));
                    Assert.Equal("Hidalgo 5", db.Scalar("SELECT address1 FROM bpartner_addresses WHERE bpartner_id = " + bpartnerId));
                }
            });
        }

        [Fact]
        public void CustomerSavedThroughItsPartnerLoadsBackWithItsAddressesAndIsFoundAsExisting()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    // The customers' screen: a new partner with its customer role.
                    string name = PartnersDb.Code("Cliente ");
                    BusinessPartner partner = new BusinessPartner();
                    partner.DataHelper = db.Helper;
                    CustomerRole role = new CustomerRole();
                    role.DataHelper = db.Helper;
                    partner.addRole(role);
                    partner.Name = name;
                    partner.LegalName = name + " SA";
                    partner.LegalAddress = "Av. Fiscal 1";
                    partner.LegalPostalCode = "44100";
                    partner.Address = "Casa 2";
                    partner.PostalCode = "45000";
                    partner.Cellphone = "3399999999";
                    partner.BirthDate = new DateTime(1980, 5, 17);
                    partner.CreatedBy = "1";
                    partner.UpdatedBy = "1";
                    role.Name = name;
                    role.StoreID = 1;
                    Assert.False(partner.Exists());
                    Assert.True(partner.SaveBusinessPartner(), db.Helper.exception.Message);

                    BusinessPartner loaded = new BusinessPartner();
                    loaded.DataHelper = db.Helper;
                    CustomerRole loadedRole = new CustomerRole();
                    loadedRole.DataHelper = db.Helper;
                    loaded.addRole(loadedRole);
                    loaded.BPartnerID = partner.BPartnerID;
                    Assert.True(loaded.LoadBPartner(), db.Helper.exception.Message);
                    Assert.Equal("Av. Fiscal 1", loaded.LegalAddress);
                    Assert.Equal("44100", loaded.LegalPostalCode);
                    Assert.Equal("Casa 2", loaded.Address);
                    Assert.Equal("45000", loaded.PostalCode);
                    Assert.Equal("3399999999", loaded.Cellphone);
                    Assert.Equal(new DateTime(1980, 5, 17), loaded.BirthDate);
                    // The customer's code is its store's code and its id.
                    Assert.Equal("T01-" + loadedRole.CustomerID, loadedRole.Code);
                    Assert.Equal(1, loadedRole.StoreID);

                    // A second partner of the same name (in other case) is refused by the screen.
                    BusinessPartner again = new BusinessPartner();
                    again.DataHelper = db.Helper;
                    again.Name = name.ToLower();
                    Assert.True(again.Exists());

                    // A delivery address of the customer, listed with the contact name that the
                    // customers' screen loads to edit it.
                    Customer customer = new Customer();
                    customer.DataHelper = db.Helper;
                    Hashtable fields = new Hashtable();
                    fields.Add("@bpartner_id@", partner.BPartnerID, "True");
                    fields.Add("@name@", "Juan Pérez", "True");
                    fields.Add("@address1@", "Bodega 3", "True");
                    fields.Add("@type@", "1", "True");
                    Assert.True(customer.AddDeliveryAddresses(fields), db.Helper.exception.Message);
                    fields = new Hashtable();
                    fields.Add("@bpartner_id@", partner.BPartnerID, "True");
                    Assert.True(customer.SearchDeliveryAddresses(fields), db.Helper.exception.Message);
                    Assert.Equal("Juan Pérez", db.Helper.DataTable.Select("address1 = 'Bodega 3'")[0]["contact_name"]);
                }
            });
        }
    }
}
