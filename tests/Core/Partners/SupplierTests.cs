using System;
using System.Collections;
using System.Data;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Partners
{
    public class SupplierTests
    {
        /// <summary>A partner and its supplier role as the business partners' screen saves them; the supplier's id.</summary>
        private static string NewSupplier(PartnersDb db, string name, string creditDays, out string bpartnerId)
        {
            bpartnerId = db.Next("sq_business_partners");
            db.Run("INSERT INTO business_partners (bpartner_id, code, name, activated, deleted) VALUES (" + bpartnerId + ", '" + name + "', '" + name + "', 1, 0)");
            string supplierId = db.Next("sq_suppliers");
            Hashtable entity = new Hashtable();
            entity.Add("@bpartner_id@", bpartnerId, "False");
            entity.Add("@created_by@", "1", "False");
            entity.Add("@updated_by@", "1", "False");
            entity.Add("@supplier_id@", supplierId, "False");
            entity.Add("@name@", name, "True");
            entity.Add("@code@", "P-" + name, "True");
            entity.Add("@type@", (object)1, "True");
            entity.Add("@credit_days@", creditDays, "True");
            entity.Add("@payment_type@", (object)1, "True");
            entity.Add("@description@", "Proveedor de prueba", "True");
            entity.Add("@activated@", "1", "True");
            SupplierOperation operation = new SupplierOperation();
            operation.DataHelper = db.Helper;
            Assert.True(operation.InsertSupplier(entity), db.Helper.exception.Message);
            return supplierId;
        }

        private static string NewProduct(PartnersDb db, string code)
        {
            return db.Scalar("INSERT INTO products (code, name, manufacturer_code, activated, deleted) VALUES ('" + code + "', 'Producto " + code + "', 'NP-" + code + "', 1, 0) RETURNING product_id").ToString();
        }

        [Fact]
        public void SupplierRoleOfAPartnerIsFoundByItsPartnerAndBySearchAndIsEdited()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("PROV");
                    string bpartnerId;
                    // The credit days box was left empty.
                    string supplierId = NewSupplier(db, name, "", out bpartnerId);
                    SupplierOperation operation = new SupplierOperation();
                    operation.DataHelper = db.Helper;
                    CompanyOperation companies = new CompanyOperation();
                    companies.DataHelper = db.Helper;
                    companies.LoadSqlTemplate();
                    companies.UpdatedBy = "1";
                    Assert.True(companies.SetSupplierCompanies(new ArrayList(new object[] { PartnersDb.DefaultCompany() }), supplierId, true), db.Helper.exception.Message);

                    Hashtable partner = new Hashtable();
                    partner.Add("@bpartner_id@", bpartnerId, "False");
                    Assert.True(operation.SelectBPartnerSupplier(partner), db.Helper.exception.Message);
                    DataRow supplier = db.Helper.DataTable.Rows[0];
                    Assert.Equal(supplierId, supplier["supplier_id"].ToString());
                    Assert.Equal(DBNull.Value, supplier["credit_days"]);
                    Assert.Equal("1", supplier["payment_type"].ToString());

                    // The suppliers' screen searches with its empty boxes and the name between %.
                    Hashtable search = new Hashtable();
                    search.Add("@supplier_id@", "", "False");
                    search.Add("@bpartner_id@", "", "False");
                    search.Add("@code@", "", "True");
                    search.Add("@name@", "%" + name + "%", "True");
                    search.Add("@description@", "", "True");
                    Assert.True(operation.SearchSupplierGeneral(search), db.Helper.exception.Message);
                    Assert.Equal(1, db.Helper.DataTable.Rows.Count);
                    Assert.Equal(bpartnerId, db.Helper.DataTable.Rows[0]["bpartner_id"].ToString());

                    // The edit of the business partners' screen: by partner, with the role's values.
                    Hashtable edit = new Hashtable();
                    edit.Add("@bpartner_id@", bpartnerId, "False");
                    edit.Add("@name@", name + " NUEVO", "True");
                    edit.Add("@code@", "P-" + name, "True");
                    edit.Add("@credit_days@", "15", "True");
                    edit.Add("@payment_type@", "2", "True");
                    edit.Add("@type@", "1", "True");
                    edit.Add("@description@", "", "True");
                    edit.Add("@activated@", "0", "True");
                    Assert.True(operation.UpdateSupplier(edit), db.Helper.exception.Message);
                    Assert.True(operation.SelectBPartnerSupplier(partner), db.Helper.exception.Message);
                    supplier = db.Helper.DataTable.Rows[0];
                    Assert.Equal(name + " NUEVO", supplier["name"]);
                    Assert.Equal(15, supplier["credit_days"]);
                    Assert.Equal("0", supplier["activated"].ToString());
                    Assert.Equal(supplierId, db.Scalar("SELECT supplier_id FROM supplier_companies WHERE company_id = -1 AND supplier_id = " + supplierId).ToString());
                }
            });
        }

        [Fact]
        public void SupplierProductsShowTheirCurrencyAndEachPriceChangeIsKeptWithItsDifferences()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string bpartnerId;
                    int supplierId = Convert.ToInt32(NewSupplier(db, PartnersDb.Code("PROV"), "30", out bpartnerId));
                    string productId = NewProduct(db, PartnersDb.Code("P"));
                    SupplierOperation operation = new SupplierOperation();
                    operation.DataHelper = db.Helper;
                    Hashtable price = new Hashtable();
                    price.Add("@supplier_id@", supplierId.ToString(), "True");
                    price.Add("@product_id@", productId, "True");
                    price.Add("@price@", "100", "True");
                    price.Add("@bpartner_id@", bpartnerId, "True");
                    price.Add("@currency_id@", "1", "True");
                    price.Add("@is_default@", "1", "True");
                    Assert.True(operation.InsertSupplierProductPrice(price), db.Helper.exception.Message);

                    // The supplier's products of the edit tab.
                    SupplierProductOperation products = new SupplierProductOperation();
                    products.DataHelper = db.Helper;
                    Hashtable supplier = new Hashtable();
                    supplier.Add("@supplier_id@", supplierId, "False");
                    Assert.True(products.GetAllSupplierProducts(supplier), db.Helper.exception.Message);
                    DataRow product = db.Helper.DataTable.Rows[0];
                    Assert.Equal(productId, product["product_id"].ToString());
                    Assert.Equal("MXN", product["code1"]);
                    Assert.Equal("1", product["is_default"]);

                    // The price changes, as the suppliers' screen records them.
                    SupplierPriceHistoryOperation history = new SupplierPriceHistoryOperation();
                    history.DataHelper = db.Helper;
                    foreach (double current in new double[] { 100, 110, 121 })
                    {
                        double last = history.lastPrice(supplierId, Convert.ToInt32(productId));
                        double difference = last == 0 ? 0 : (current - last) * 100 / last;
                        double accumulated = last == 0 ? 0 : (current - history.firstPrice(supplierId, Convert.ToInt32(productId))) * 100 / last;
                        Hashtable change = new Hashtable();
                        change.Add("@supplier_id@", supplierId, "false");
                        change.Add("@product_id@", productId, "false");
                        change.Add("@last_price@", last, "false");
                        change.Add("@current_price@", current.ToString(), "false");
                        change.Add("@price_difference@", difference, "false");
                        change.Add("@accum_difference@", accumulated, "false");
                        change.Add("@modified_by@", "1", "false");
                        Assert.True(history.UpdatePrice(change), db.Helper.exception.Message);
                    }
                    Assert.Equal(121, history.lastPrice(supplierId, Convert.ToInt32(productId)));
                    Assert.Equal(100, history.firstPrice(supplierId, Convert.ToInt32(productId)));
                    Assert.Equal((121 - 110) * 100 / 110.0, history.lastIncrement(supplierId, Convert.ToInt32(productId)), 6);

                    Hashtable search = new Hashtable();
                    search.Add("@supplier_id@", supplierId.ToString(), "False");
                    search.Add("@product_id@", productId, "False");
                    Assert.True(history.searchPriceHistory(search), db.Helper.exception.Message);
                    Assert.Equal(1, db.Helper.DataTable.Rows.Count);
                    Assert.Equal(121m, Convert.ToDecimal(db.Helper.DataTable.Rows[0]["current_price"]));
                    Assert.Equal(3L, db.Helper.DataTable.Rows[0]["changes"]);
                    Assert.True(history.searchSupplierProduct(search), db.Helper.exception.Message);
                    Assert.Equal(3, db.Helper.DataTable.Rows.Count);
                    Assert.Equal(110m, Convert.ToDecimal(db.Helper.DataTable.Rows[0]["last_price"]));
                }
            });
        }

        [Fact]
        public void WhatIsOwedToTheSupplierIsExpiredOnlyPastTheInvoicesExpiration()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string bpartnerId;
                    string supplierId = NewSupplier(db, PartnersDb.Code("PROV"), "30", out bpartnerId);
                    string invoice = "INSERT INTO purchase_invoices (purchase_invoice_id, supplier_id, grand_total, paid_amt, is_paid, status, date_invoiced, expiration_date) "
                        + "SELECT COALESCE(MAX(purchase_invoice_id), 0) + 1, " + supplierId + ", ";
                    db.Run(invoice + "1000, 200, 0, 1, CURRENT_DATE - 40, CURRENT_DATE - 10 FROM purchase_invoices");
                    db.Run(invoice + "500, 0, 0, 1, CURRENT_DATE - 20, CURRENT_DATE + 10 FROM purchase_invoices");
                    db.Run(invoice + "700, 0, 0, 5, CURRENT_DATE - 90, CURRENT_DATE - 60 FROM purchase_invoices");
                    db.Run(invoice + "300, 300, 1, 1, CURRENT_DATE - 90, CURRENT_DATE - 60 FROM purchase_invoices");
                    SupplierOperation operation = new SupplierOperation();
                    operation.DataHelper = db.Helper;
                    Assert.Equal(800f, operation.GetSupplierExpiratedCredit(supplierId));

                    SupplierExpiratedBalanceOperation expired = new SupplierExpiratedBalanceOperation();
                    expired.DataHelper = db.Helper;
                    Hashtable supplier = new Hashtable();
                    supplier.Add("@supplier_id@", supplierId, "False");
                    Assert.True(expired.SearchExpiratedBalance(supplier), db.Helper.exception.Message);
                    DataRow row = db.Helper.DataTable.Rows[0];
                    Assert.Equal(1300m, Convert.ToDecimal(row["balance"]));
                    Assert.Equal(500m, Convert.ToDecimal(row["current_balance"]));
                    Assert.Equal(800m, Convert.ToDecimal(row["expirated_30"]));
                    Assert.True(expired.SearchSupplierDetail(supplier), db.Helper.exception.Message);
                    Assert.Equal(2, db.Helper.DataTable.Rows.Count);
                    Assert.Equal(10, Convert.ToInt32(db.Helper.DataTable.Rows[0]["expirated_days"]));
                    Assert.Equal(0, Convert.ToInt32(db.Helper.DataTable.Rows[1]["expirated_days"]));
                }
            });
        }
    }
}
