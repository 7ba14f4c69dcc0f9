using System;
using System.Collections;
using System.Data;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Partners
{
    public class StoreTests
    {
        /// <summary>A store as the stores' screen adds it (in a city); its id.</summary>
        private static string NewStore(PartnersDb db, string code, object cityId)
        {
            string storeId = db.Next("sq_stores");
            Hashtable parameters = new Hashtable();
            parameters.Add("@store_id@", storeId, "True");
            parameters.Add("@updated_by@", "1", "True");
            parameters.Add("@created_by@", "1", "True");
            parameters.Add("@activated@", "1", "True");
            parameters.Add("@name@", "Sucursal " + code, "True");
            parameters.Add("@code@", code, "True");
            parameters.Add("@description@", "Sucursal de prueba", "True");
            parameters.Add("@key_words@", "clave", "True");
            parameters.Add("@type@", "1", "True");
            parameters.Add("@remark@", "valor", "True");
            parameters.Add("@status@", "1", "True");
            parameters.Add("@tax_list_id@", (object)1, "False");
            parameters.Add("@city_id@", cityId, "False");
            parameters.Add("@price_list_id@", "1", "True");
            Store store = new Store();
            store.DataHelper = db.Helper;
            Assert.True(store.Add(parameters), db.Helper.exception.Message);
            return storeId;
        }

        /// <summary>The stores' screen search by code.</summary>
        private static DataTable Search(PartnersDb db, string code)
        {
            StoreOperation stores = new StoreOperation();
            stores.DataHelper = db.Helper;
            Hashtable parameters = new Hashtable();
            parameters.Add("@store_id@", "", "True");
            parameters.Add("@code@", "%" + code + "%", "True");
            parameters.Add("@name@", "%%", "True");
            Assert.True(stores.SearchStore(parameters));
            Assert.True(db.Helper.exception.Message == "No Exception", db.Helper.exception.Message);
            return db.Helper.DataTable;
        }

        [Fact]
        public void StoreTakesTheStateAndCountryOfItsCityAndItsCodeMayNotRepeat()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    int city = Convert.ToInt32(db.Scalar("SELECT COALESCE(MAX(city_id), 0) + 1 FROM cities"));
                    db.Run("INSERT INTO countries (country_id, country_name) SELECT COALESCE(MAX(country_id), 0) + 1, 'País' FROM countries");
                    db.Run("INSERT INTO states (state_id, country_id, state_name) SELECT COALESCE(MAX(state_id), 0) + 1, (SELECT MAX(country_id) FROM countries), 'Estado' FROM states");
                    db.Run("INSERT INTO cities (city_id, state_id, country_id, city_name) SELECT " + city + ", MAX(state_id), (SELECT MAX(country_id) FROM countries), 'Ciudad' FROM states");
                    string code = PartnersDb.Code("S");
                    string storeId = NewStore(db, code, city);

                    Store store = new Store();
                    store.DataHelper = db.Helper;
                    Hashtable load = new Hashtable();
                    load.Add("@store_id@", storeId, "True");
                    Assert.True(store.LoadStore(load), db.Helper.exception.Message);
                    Assert.Equal("Sucursal " + code, store.Name);
                    Assert.Equal(1, store.Type);
                    Assert.Equal(1, store.TaxListID);
                    Assert.Equal(city, store.CityID);
                    Assert.Equal(db.Scalar("SELECT MAX(state_id) FROM states"), (int)store.StateID);
                    Assert.Equal(db.Scalar("SELECT MAX(country_id) FROM countries"), (int)store.CountryID);

                    DataTable found = Search(db, code);
                    Assert.Equal(1, found.Rows.Count);
                    Assert.Equal("Ciudad", found.Rows[0]["city"]);

                    // The code is checked before a store is saved: taken by another, free for itself.
                    StoreOperation stores = new StoreOperation();
                    stores.DataHelper = db.Helper;
                    Hashtable repeated = new Hashtable();
                    repeated.Add("@store_id@", "", "True");
                    repeated.Add("@code@", "'%" + code + "%'", "False");
                    Assert.True(stores.SelectRepeatedStoreCode(repeated));
                    Assert.Equal(1, stores.DataHelper.DataTable.Rows[0]["repeated"]);
                    Hashtable own = new Hashtable();
                    own.Add("@store_id@", storeId, "True");
                    own.Add("@code@", "'%" + code + "%'", "False");
                    Assert.True(stores.SelectRepeatedStoreCode(own));
                    Assert.Equal(0, stores.DataHelper.DataTable.Rows[0]["repeated"]);
                }
            });
        }

        [Fact]
        public void DeletedStoreKeepsItsDataButLeavesTheSearch()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string code = PartnersDb.Code("S");
                    string storeId = NewStore(db, code, "-1");
                    Store store = new Store();
                    store.DataHelper = db.Helper;
                    Hashtable delete = new Hashtable();
                    delete.Add("@updated_by@", "1", "True");
                    delete.Add("@store_id@", storeId, "False");
                    delete.Add("@deleted@", "1", "True");
                    Assert.True(store.Edit(delete), db.Helper.exception.Message);

                    Hashtable load = new Hashtable();
                    load.Add("@store_id@", storeId, "True");
                    Assert.True(store.LoadStore(load), db.Helper.exception.Message);
                    Assert.Equal("Sucursal " + code, store.Name);
                    Assert.Equal(1, store.Status);
                    Assert.Equal(0, Search(db, code).Rows.Count);
                }
            });
        }

        [Fact]
        public void StoreIsGivenWarehousesPaymentTypesAndTheGroupsOfAnotherStore()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string origin = NewStore(db, PartnersDb.Code("S"), "-1");
                    string storeId = NewStore(db, PartnersDb.Code("S"), "-1");
                    StoreOperation stores = new StoreOperation();
                    stores.DataHelper = db.Helper;

                    Hashtable warehouse = new Hashtable();
                    warehouse.Add("@store_id@", Convert.ToInt32(storeId), "True");
                    warehouse.Add("@wrhs_id@", "1", "True");
                    warehouse.Add("@priority@", "2", "True");
                    Assert.True(stores.AsignWarehouses(warehouse));
                    Hashtable payment = new Hashtable();
                    payment.Add("@store_id@", Convert.ToInt32(storeId), "True");
                    payment.Add("@payment_type_id@", (object)1, "True");
                    Assert.True(stores.AsignPaymentTypes(payment));

                    // Two groups in order for the first store, then copied to the second.
                    string first = db.Scalar("INSERT INTO groups (code, name, activated, deleted) VALUES ('G1', 'Bebidas', 1, 0) RETURNING group_id").ToString();
                    string second = db.Scalar("INSERT INTO groups (code, name, activated, deleted) VALUES ('G2', 'Alimentos', 1, 0) RETURNING group_id").ToString();
                    foreach (string[] group in new string[][] { new string[] { first, "2" }, new string[] { second, "1" } })
                    {
                        Hashtable apply = new Hashtable();
                        apply.Add("@store_id@", Convert.ToInt32(origin), "True");
                        apply.Add("@group_id@", group[0], "True");
                        apply.Add("@group_order@", group[1], "True");
                        Assert.True(stores.AsignGroups(apply));
                    }
                    Hashtable copy = new Hashtable();
                    copy.Add("@store_id@", Convert.ToInt32(storeId), "True");
                    Assert.True(stores.UnAsignAllGroups(copy));
                    copy.Add("@store_id_origin@", origin, "True");
                    Assert.True(stores.AsignFromStore(copy));
                    Assert.True(db.Helper.exception.Message == "No Exception", db.Helper.exception.Message);

                    Hashtable store = new Hashtable();
                    store.Add("@store_id@", storeId, "True");
                    Assert.True(stores.GetAsignedGroups(store));
                    Assert.Equal(new string[] { "Alimentos", "Bebidas" }, new string[] { db.Helper.DataTable.Rows[0]["name"].ToString(), db.Helper.DataTable.Rows[1]["name"].ToString() });
                    Assert.True(stores.GetAsignedWarehouses(store));
                    Assert.True(db.Helper.Next());
                    Assert.Equal(1, (int)db.Helper.FieldValue("wrhs_id"));
                    Assert.True(stores.GetAsignedPaymentTypes(store));
                    Assert.Equal("Efectivo", db.Helper.DataTable.Rows[0]["name"]);

                    Hashtable unassign = new Hashtable();
                    unassign.Add("@store_id@", Convert.ToInt32(storeId), "True");
                    unassign.Add("@payment_type_id@", "1", "True");
                    Assert.True(stores.UnAsignPaymentTypes(unassign));
                    Assert.True(stores.GetAsignedPaymentTypes(store));
                    Assert.Equal(0, db.Helper.DataTable.Rows.Count);
                }
            });
        }
    }
}
