using System;
using System.Data;
using Pritelor.Suite.Core.General;
using Pritelor.Suite.Core.Operations;
using Xunit;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Tests.Core.Partners
{
    public class EmployeeTests
    {
        /// <summary>A partner with its employee role (of the kinds of job given) and its user, as the business partners' screen saves them.</summary>
        private static void NewEmployee(PartnersDb db, string name, string login, int[] jobTypes, out string bpartnerId, out string employeeId, out string userId)
        {
            bpartnerId = db.Next("sq_business_partners");
            db.Run("INSERT INTO business_partners (bpartner_id, code, name, activated, deleted) VALUES (" + bpartnerId + ", '" + name + "', '" + name + "', 1, 0)");
            Hashtable entity = new Hashtable();
            entity.Add("@bpartner_id@", bpartnerId, "False");
            entity.Add("@created_by@", "1", "False");
            entity.Add("@updated_by@", "1", "False");

            userId = db.Next("sq_users");
            entity.Add("@usr_id@", userId, "False");
            entity.Add("@activated@", "1", "True");
            entity.Add("@login_name@", login, "True");
            entity.Add("@name@", name, "True");
            entity.Add("@password@", "secreto", "True");
            UserOperation users = new UserOperation();
            users.DataHelper = db.Helper;
            Assert.True(users.InsertUser(entity), db.Helper.exception.Message);
            foreach (string key in new string[] { "@activated@", "@login_name@", "@name@", "@password@" })
                entity.Remove(key);

            employeeId = db.Next("sq_employees");
            entity.Add("@employee_id@", employeeId, "False");
            entity.Add("@name@", name, "True");
            entity.Add("@code@", "E-" + name, "True");
            entity.Add("@schedule_template_id@", "-1", "True");
            entity.Add("@description@", "Mesero de prueba", "True");
            entity.Add("@activated@", "1", "True");
            EmployeeOperation employees = new EmployeeOperation();
            employees.DataHelper = db.Helper;
            Assert.True(employees.InsertEmployee(entity), db.Helper.exception.Message);
            Hashtable jobs = new Hashtable();
            jobs.Add("@created_by@", "1", "False");
            jobs.Add("@updated_by@", "1", "False");
            jobs.Add("@employee_id@", employeeId, "False");
            foreach (int jobType in jobTypes)
            {
                jobs.Add("@employee_type_id@", jobType.ToString(), "False");
                Assert.True(employees.InsertEmployeeJobsTypes(jobs), db.Helper.exception.Message);
                jobs.Remove("@employee_type_id@");
            }
        }

        [Fact]
        public void EmployeeIsFoundByItsUsersLoginOnlyForAKindOfJobItDoes()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("MESERO");
                    string login = name.ToLower();
                    string bpartnerId, employeeId, userId;
                    NewEmployee(db, name, login, new int[] { 7, 2 }, out bpartnerId, out employeeId, out userId);

                    // The waiters' login at store 1.
                    Employee waiter = new Employee();
                    waiter.DataHelper = db.Helper;
                    Assert.True(waiter.LoadEmployeeOtherInfo(login, 7, 1), db.Helper.exception.Message);
                    Assert.Equal(Convert.ToInt32(employeeId), waiter.EmployeeId);
                    Assert.Equal(Convert.ToInt32(userId), waiter.UsrId);
                    Assert.Equal(Convert.ToInt32(bpartnerId), waiter.BPartnerId);
                    Assert.Equal("E-" + name, waiter.EmployeeCode);
                    Assert.Equal("secreto", waiter.UsrPassword);

                    // Not a packer.
                    Employee packer = new Employee();
                    packer.DataHelper = db.Helper;
                    Assert.False(packer.LoadEmployeeOtherInfo(login, 4, 1));

                    // Active while it has no finish date, inactive once it has left.
                    Employee loaded = new Employee();
                    loaded.DataHelper = db.Helper;
                    Assert.True(loaded.LoadEmployee(employeeId));
                    Assert.Equal(1, loaded.Active);
                    db.Run("UPDATE employees SET job_finish = CURRENT_DATE WHERE employee_id = " + employeeId);
                    Assert.True(loaded.LoadEmployee(employeeId));
                    Assert.Equal(0, loaded.Active);
                    // An id that names no employee is not found.
                    Assert.False(loaded.LoadEmployee("-1"));
                }
            });
        }

        [Fact]
        public void KardexExportFollowsTheUsersPermissionOnItsNodeBeforeItsGroups()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("ALMACEN");
                    string bpartnerId, employeeId, userId;
                    NewEmployee(db, name, name.ToLower(), new int[] { 2 }, out bpartnerId, out employeeId, out userId);
                    UserOperation users = new UserOperation();
                    users.DataHelper = db.Helper;
                    // A user of Administradores has all on the kardex's node (1611, 255); its own row of read
                    // and edit (33) takes the place of its group's, without export.
                    // Without a row of its own or of a group, it has none.
                    Assert.False(users.GetUserExportPermision(Convert.ToInt32(userId), "ProductkardexForm"));
                    db.Run("INSERT INTO user_groups (ugroup_id, usr_id) SELECT ugroup_id, " + userId + " FROM ugroups WHERE name = 'Administradores'");
                    Assert.True(users.GetUserExportPermision(Convert.ToInt32(userId), "ProductkardexForm"));
                    db.Run("INSERT INTO user_tree_nodes (acc_tree_node_id, usr_id, permissions) VALUES (1611, " + userId + ", '33')");
                    Assert.False(users.GetUserExportPermision(Convert.ToInt32(userId), "ProductkardexForm"));
                    // Read and export (9).
                    db.Run("UPDATE user_tree_nodes SET permissions = '9' WHERE acc_tree_node_id = 1611 AND usr_id = " + userId);
                    Assert.True(users.GetUserExportPermision(Convert.ToInt32(userId), "ProductkardexForm"));
                }
            });
        }

        [Fact]
        public void EditOfTheEmployeeReplacesItsKindsOfJobAndTheUsersCostSettingIsKept()
        {
            InProgram.Run(() =>
            {
                using (PartnersDb db = new PartnersDb())
                {
                    string name = PartnersDb.Code("CAJERO");
                    string bpartnerId, employeeId, userId;
                    NewEmployee(db, name, name.ToLower(), new int[] { 2, 8 }, out bpartnerId, out employeeId, out userId);
                    EmployeeOperation employees = new EmployeeOperation();
                    employees.DataHelper = db.Helper;

                    // The edit of the business partners' screen finds the employee by its partner.
                    Hashtable edit = new Hashtable();
                    edit.Add("@bpartner_id@", bpartnerId, "False");
                    Assert.True(employees.SelectOneEmployee(edit), db.Helper.exception.Message);
                    Assert.Equal(employeeId, db.Helper.DataTable.Rows[0]["employee_id"].ToString());
                    Assert.Equal(DBNull.Value, db.Helper.DataTable.Rows[0]["schedule_template_id"]);
                    edit.Add("@employee_id@", employeeId, "False");
                    edit.Add("@name@", name + " NUEVO", "True");
                    edit.Add("@code@", "E-" + name, "True");
                    edit.Add("@schedule_template_id@", "3", "True");
                    edit.Add("@description@", "", "True");
                    edit.Add("@activated@", "1", "True");
                    edit.Add("@created_by@", "1", "False");
                    edit.Add("@updated_by@", "1", "False");
                    Assert.True(employees.UpdateEmployee(edit), db.Helper.exception.Message);
                    Assert.True(employees.DeleteOneEmployeeJobTypes(edit), db.Helper.exception.Message);
                    Hashtable job = new Hashtable();
                    job.Add("@created_by@", "1", "False");
                    job.Add("@updated_by@", "1", "False");
                    job.Add("@employee_id@", employeeId, "False");
                    job.Add("@employee_type_id@", "0", "False");
                    Assert.True(employees.InsertEmployeeJobsTypes(job), db.Helper.exception.Message);

                    Hashtable partner = new Hashtable();
                    partner.Add("@bpartner_id@", bpartnerId, "False");
                    Assert.True(employees.SelectOneEmployeeJobsType(partner), db.Helper.exception.Message);
                    Assert.Equal(1, db.Helper.DataTable.Rows.Count);
                    Assert.Equal("0", db.Helper.DataTable.Rows[0]["employee_type_id"].ToString());
                    Assert.Equal("Vendedor", db.Helper.DataTable.Rows[0]["name"]);
                    Assert.True(employees.SelectOneEmployee(partner), db.Helper.exception.Message);
                    Assert.Equal(name + " NUEVO", db.Helper.DataTable.Rows[0]["name"]);
                    Assert.Equal(3, db.Helper.DataTable.Rows[0]["schedule_template_id"]);

                    // The user's setting to see the merchandise's cost: saved, then changed.
                    UserOperation users = new UserOperation();
                    users.DataHelper = db.Helper;
                    Hashtable setting = new Hashtable();
                    setting.Add("@usr_id@", userId, "False");
                    setting.Add("@value@", "1", "True");
                    Assert.True(users.InsertUserConfigurationAllowSeeMerchandise(setting), db.Helper.exception.Message);
                    Assert.True(users.GetUserConfigurationAllowSeeMerchandiseValue(userId));
                    Hashtable change = new Hashtable();
                    change.Add("@usr_id@", userId, "False");
                    change.Add("@value@", "0", "True");
                    change.Add("@conf_id@", users.GetUserConfigurationAllowSeeMerchandiseId(userId), "False");
                    Assert.True(users.UpdateUserConfigurationAllowSeeMerchandise(change), db.Helper.exception.Message);
                    Assert.False(users.GetUserConfigurationAllowSeeMerchandiseValue(userId));
                }
            });
        }
    }
}
