using System;
using System.Collections;
using System.Data;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Partners
{
    public class WarehouseTests
    {
        /// <summary>A warehouse as the warehouses' screen adds it in a single-company setup; its id.</summary>
        private static int NewWarehouse(PartnersDb db, string code, string buildingId = "-1")
        {
            string wrhsId = db.Next("sq_warehouses");
            Hashtable variables = new Hashtable();
            variables.Add("@wrhs_id@", wrhsId, "True");
            variables.Add("@code@", code, "True");
            variables.Add("@name@", "Almacén " + code, "True");
            variables.Add("@building_id@", buildingId, "True");
            variables.Add("@description@", "", "True");
            variables.Add("@type@", "1", "True");
            variables.Add("@status@", "2", "True");
            variables.Add("@hour_start@", "08:00", "True");
            variables.Add("@hour_end@", "20:00", "True");
            variables.Add("@activated@", "1", "True");
            variables.Add("@is_main_wrhs@", "0", "True");
            variables.Add("@created_by@", "1", "True");
            variables.Add("@updated_by@", "1", "True");
            variables.Add("@company_id@", "-1", "True");
            variables.Add("@franchise_id@", "-1", "True");
            Warehouse warehouse = new Warehouse();
            warehouse.DataHelper = db.Helper;
            Assert.True(warehouse.Add(variables), db.Helper.exception.Message);
            return Convert.ToInt32(wrhsId);
        }

        [Fact]
        public void WarehouseIsAddedWithItsDefaultLocationEditedAndDeletedWithIt()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string code = PartnersDb.Code("A");
                    int wrhsId = NewWarehouse(db, code);
                    Warehouse warehouse = new Warehouse();
                    warehouse.DataHelper = db.Helper;
                    Assert.True(warehouse.LoadWarehouse(wrhsId), db.Helper.exception.Message);
                    Assert.Equal(code, warehouse.Code);
                    Assert.Equal(2, warehouse.Status);
                    Assert.Equal(-1, warehouse.CompanyID);
                    Assert.Equal(0, warehouse.IsMainWrhs);
                    Assert.Equal("Default", db.Scalar("SELECT code FROM wrhs_locations WHERE wrhs_loctn_id = " + (-(wrhsId + 1)) + " AND wrhs_id = " + wrhsId));

                    // The edit sends its working hours under other names than the add.
                    Hashtable edit = new Hashtable();
                    edit.Add("@wrhs_id@", wrhsId, "True");
                    edit.Add("@code@", code, "True");
                    edit.Add("@name@", "Almacén norte", "True");
                    edit.Add("@itime@", "09:00", "True");
                    edit.Add("@ftime@", "21:00", "True");
                    edit.Add("@activated@", "0", "True");
                    edit.Add("@is_main_wrhs@", "1", "True");
                    edit.Add("@updated_by@", "1", "True");
                    Assert.True(warehouse.Edit(edit), db.Helper.exception.Message);
                    Assert.True(warehouse.LoadWarehouse(wrhsId));
                    Assert.Equal("Almacén norte", warehouse.Name);
                    Assert.Equal(0, warehouse.Active);
                    Assert.Equal(1, warehouse.IsMainWrhs);
                    Assert.Equal("09:00-21:00", db.Scalar("SELECT hour_start || '-' || hour_end FROM warehouses WHERE wrhs_id = " + wrhsId));

                    Assert.True(warehouse.Erase(wrhsId));
                    Assert.Equal(2L, db.Scalar("SELECT (SELECT deleted FROM warehouses WHERE wrhs_id = " + wrhsId + ") + (SELECT deleted FROM wrhs_locations WHERE wrhs_id = " + wrhsId + ")::bigint"));
                }
            });
        }

        [Fact]
        public void WarehousesAreListedWithTheNameOfTheirBuilding()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string buildingId = db.Next("sq_buildings");
                    db.Run("INSERT INTO buildings (building_id, code, name, description, activated, deleted) VALUES (" + buildingId + ", 'PN', 'Planta Norte', 'Nave de la carretera norte', 1, 0)");
                    int wrhsId = NewWarehouse(db, PartnersDb.Code("A"), buildingId);
                    Hashtable search = new Hashtable();
                    search.Add("@wrhs_id@", wrhsId.ToString(), "False");
                    InventoryOperation warehouses = new InventoryOperation();
                    warehouses.DataHelper = db.Helper;
                    Assert.True(warehouses.SearchWarehouse(search), db.Helper.exception.Message);
                    Assert.Equal("Planta Norte", db.Helper.DataTable.Rows[0]["building"]);
                }
            });
        }

        [Fact]
        public void LocationsHangFromTheirFatherAndDeletingOneDeletesItsChildren()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    int wrhsId = NewWarehouse(db, PartnersDb.Code("A"));
                    WarehouseLocation location = new WarehouseLocation();
                    location.DataHelper = db.Helper;
                    string aisle = db.Next("sq_wrhs_locations");
                    string shelf = db.Next("sq_wrhs_locations");
                    foreach (string[] added in new string[][] { new string[] { aisle, "PASILLO", "-1" }, new string[] { shelf, "ANAQUEL", aisle } })
                    {
                        Hashtable param = new Hashtable();
                        param.Add("@wrhs_loctn_id@", added[0], "True");
                        param.Add("@wrhs_id@", wrhsId.ToString(), "True");
                        param.Add("@code@", added[1], "True");
                        param.Add("@coord_x@", "1", "True");
                        param.Add("@coord_y@", "2", "True");
                        param.Add("@coord_z@", "null", "False");
                        param.Add("@father_loctn_id@", added[2], "True");
                        param.Add("@created_by@", "1", "True");
                        param.Add("@updated_by@", "1", "True");
                        Assert.True(location.Add(param), db.Helper.exception.Message);
                    }
                    Assert.True(location.LoadWarehouseLocation(Convert.ToInt32(shelf)));
                    Assert.Equal(Convert.ToInt32(aisle), location.FatherLoctnID);
                    Assert.Equal("", location.CoordZ);

                    // The edit moves the shelf to the warehouse's root and clears its coordinates.
                    Hashtable edit = new Hashtable();
                    edit.Add("@wrhs_loctn_id@", shelf, "True");
                    edit.Add("@code@", "ANAQUEL 1", "True");
                    edit.Add("@coord_x@", "null", "False");
                    edit.Add("@coord_y@", "null", "False");
                    edit.Add("@coord_z@", "null", "False");
                    edit.Add("@father_loctn_id@", "-1", "True");
                    edit.Add("@updated_by@", "1", "True");
                    Assert.True(location.Edit(edit), db.Helper.exception.Message);
                    Assert.True(location.LoadWarehouseLocation(Convert.ToInt32(shelf)));
                    Assert.Equal("ANAQUEL 1", location.Code);
                    Assert.Equal(-1, location.FatherLoctnID);
                    Assert.Equal("", location.CoordX);

                    // Deleting the aisle marks only it now that the shelf hangs elsewhere.
                    Assert.True(location.Erase(Convert.ToInt32(aisle)));
                    Assert.Equal(1L, db.Scalar("SELECT COUNT(*) FROM wrhs_locations WHERE deleted = 1 AND wrhs_loctn_id IN (" + aisle + ", " + shelf + ")"));
                }
            });
        }

        [Fact]
        public void UserIsGivenItsCompanyAndWhatItMayDoInEachWarehouse()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    int wrhsId = NewWarehouse(db, PartnersDb.Code("A"));
                    string userId = db.Scalar("INSERT INTO users (login_name, name, password, deleted) VALUES ('" + PartnersDb.Code("u") + "', 'Usuario', 'x', 0) RETURNING usr_id").ToString();

                    // The business partners' screen lists every warehouse with its check boxes...
                    WarehouseOperation warehouses = new WarehouseOperation();
                    warehouses.DataHelper = db.Helper;
                    warehouses.LoadSqlTemplate();
                    Assert.True(warehouses.SelectWarehouses(new Hashtable()), db.Helper.exception.Message);
                    DataTable grid = db.Helper.DataTable;
                    DataRow row = grid.Select("wrhs_id = " + wrhsId)[0];
                    Assert.Equal("0", row["allow_wrhs_in"]);
                    // ...the user may see the new warehouse and take out of it.
                    row["allow_wrhs_view"] = "1";
                    row["allow_wrhs_out"] = "1";
                    ArrayList allowed = new ArrayList();
                    foreach (DataRow warehouse in grid.Rows)
                        if (warehouse["company_id"].ToString() == "-1" && warehouse["allow_wrhs_view"].ToString() == "1")
                            allowed.Add(warehouse);

                    CompanyOperation companies = new CompanyOperation();
                    companies.DataHelper = db.Helper;
                    companies.LoadSqlTemplate();
                    companies.UpdatedBy = "1";
                    Assert.True(companies.SetUserCompaniesWarehouses(new ArrayList(new object[] { PartnersDb.DefaultCompany() }), allowed, userId, true), db.Helper.exception.Message);

                    Hashtable user = new Hashtable();
                    user.Add("@usr_id@", userId, "False");
                    warehouses.LoadSqlTemplate();
                    Assert.True(warehouses.SelectUserAllowedWarehouses(user), db.Helper.exception.Message);
                    Assert.Equal(1, db.Helper.DataTable.Rows.Count);
                    DataRow permission = db.Helper.DataTable.Rows[0];
                    Assert.Equal(wrhsId, permission["wrhs_id"]);
                    Assert.Equal(new object[] { "1", "0", "1" }, new object[] { permission["allow_wrhs_view"], permission["allow_wrhs_in"], permission["allow_wrhs_out"] });
                    Assert.Equal(-1, db.Scalar("SELECT company_id FROM user_companies WHERE usr_id = " + userId));
                }
            });
        }
    }
}
