/*
 * Runs data operations against DataHelper for suppliers, users, purchase order lines, the per-user
 * AllowSeeMerchandiseCost setting, permissions and sessions. Most methods load the SQL template,
 * pass the caller's Hashtable straight to ExecuteCommand under a fixed command name and return its
 * result, leaving any rows in DataHelper for the caller to walk. A few build scalar queries by
 * hand and quote values with SqlLiteral. The permission checks are layered:
 * UserHasSpecialPermission reads GetUserSpecialPermissions, and GetUserExportPermision reads the
 * bytes from GetUserPermissionbyForm.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Notifiers;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Data operations for suppliers, users, order lines, user settings and permissions, each run
    /// as a named command from the SQL template. Failures are stored in DataHelper.exception and
    /// reported as false.
    /// </summary>
    public class UserOperation : BaseEntity
    {
        public UserOperation()
        {

        }
        #region Suppliers


        /// <summary>
        /// Like the other wrappers in this class, a failure stores the exception in
        /// DataHelper.exception and returns false. Nothing here clears that field on success, so it
        /// may still hold an older error.
        /// </summary>
        public bool UpdateSupplier(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updateSupplier", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool DeleteSupplier(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("deleteSupplier", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool SearchSupplierGeneral(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                // The command name, selectSupplierGeneral, differs from the method name, so a
                // search for one will not find the other.
                return this.DataHelper.ExecuteCommand("selectSupplierGeneral", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool SelectBPartnerUser(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectBPartnerUser", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        #endregion

        #region User

        /// <summary>
        /// Runs insertUser with the caller's table as it is; no keys are added here, unlike the
        /// configuration methods.
        /// </summary>
        public bool InsertUser(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertUser", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool UpdateUser(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updateUser", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        #endregion

        #region Purchase Orders

        public bool SearchProductId(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectProductsId", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool InsertPOrderLine(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("insertPOrderLines", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool SearchPOrderLines(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                // Runs selectPOrderLineId, whose name differs from the method's.
                return this.DataHelper.ExecuteCommand("selectPOrderLineId", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool UpdatePOrderLine(Pritelor.Next.Collections.Hashtable orders)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("updatePOrderLine", orders);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        #endregion


        #region Users Configuration

        /// <summary>
        /// Wraps the value in single quotes and doubles each quote inside it, so a'b becomes 'a''b'
        /// and null becomes ''. This keeps the whole value inside one SQL string literal.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }

        public string GetUserConfigurationAllowSeeMerchandiseId(string usrId)
        {
            // Returns null when the user has no AllowSeeMerchandiseCost row, which tells the
            // caller to insert rather than update.
            object usrConfId = DataHelper.QueryScalar("SELECT conf_id FROM usr_configurations WHERE name='AllowSeeMerchandiseCost' and usr_id=" + SqlLiteral(usrId) + ";");
            // Any non-null scalar, whatever its type, comes back as its ToString text.
            return usrConfId != null ? usrConfId.ToString() : null;

        }

        public bool GetUserConfigurationAllowSeeMerchandiseValue(string usrId)
        {
            // Uses the same name and usr_id filter as GetUserConfigurationAllowSeeMerchandiseId.
            object val = DataHelper.QueryScalar("SELECT value FROM usr_configurations WHERE name='AllowSeeMerchandiseCost' and usr_id=" + SqlLiteral(usrId) + ";");
            // Only a stored value of "1" grants the setting; a missing row or any other value
            // means false.
            return (val != null ? val.ToString() == "1" ? true : false : false);

        }

        public bool UpdateUserConfigurationAllowSeeMerchandise(Pritelor.Next.Collections.Hashtable userConfigurations)
        {
            this.LoadSqlTemplate();
            // Adds fixed name and type keys to the caller's table, so passing the same table in
            // twice will fail with a duplicate key.
            userConfigurations.Add("@name@", "AllowSeeMerchandiseCost", "True");
            userConfigurations.Add("@type@", "Char", "True");
            
            try
            {
                // Runs with the caller's keys plus @name@ and @type@. Those two keys stay in the
                // caller's table after the call, whether it succeeds or fails.
                return this.DataHelper.ExecuteCommand("updateUserConfiguration", userConfigurations);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool InsertUserConfigurationAllowSeeMerchandise(Pritelor.Next.Collections.Hashtable userConfigurations)
        {
            this.LoadSqlTemplate();
            // Adds the same fixed keys as the update path, so a table already used for the update
            // cannot be reused here without removing them first.
            userConfigurations.Add("@name@", "AllowSeeMerchandiseCost", "True");
            userConfigurations.Add("@type@", "Char", "True");
           
            try
            {
                return this.DataHelper.ExecuteCommand("insertUserConfiguration", userConfigurations);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        #endregion

        #region Users Groups and Permissions

        /// <summary>
        /// Runs getUserGroups with the caller's table; any rows stay in DataHelper for the caller
        /// to read.
        /// </summary>
        public bool GetUserGroups(Pritelor.Next.Collections.Hashtable prmUsers)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("getUserGroups", prmUsers);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        public bool SelectUserAllowedUserGroups(Pritelor.Next.Collections.Hashtable prmUsers)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectUserAllowedUserGroups", prmUsers);
            }
            catch (Exception e)
            {
                this.DataHelper.exception = e;
                return false;
            }
        }

        /// <summary>
        /// Returns false both when the partner has no permissions and when the lookup fails, since
        /// either case gives null.
        /// </summary>
        public bool UserHasSpecialPermission(int specialPermission, int bpartnerID)
        {

            // The permission list is queried twice, once for the null check and once for Contains.
            if (GetUserSpecialPermissions(bpartnerID) == null)
            {
                return false;
            }

            else
            {
                // This runs a second query. ArrayList.Contains compares the boxed ints by value,
                // so an int permission matches a stored code of the same number.
                return GetUserSpecialPermissions(bpartnerID).Contains(specialPermission);

            }

        }

        /// <summary>
        /// Returns the special permission ids for the partner, or null when there are none or the
        /// query fails, never an empty list. Rows that cannot be converted are skipped.
        /// </summary>
        public System.Collections.ArrayList GetUserSpecialPermissions(int bpartnerID)
        {
            this.LoadSqlTemplate();
            // A fresh table holds only the partner id, so nothing from the caller reaches this
            // command.
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            System.Collections.ArrayList specialParams = new System.Collections.ArrayList();

            int code = -1;

            parameters.Add("@bpartner_id@", bpartnerID, "true");

            try
            {
                // The return value is not checked; the loop below reads whatever rows
                // DataHelper.Next yields.
                this.DataHelper.ExecuteCommand("getUserSpecialPermissions", parameters);
                while (this.DataHelper.Next())
                {
                    try
                    {
                        // A value such as "7" adds 7. A null field throws in ToString and a
                        // non-numeric one throws in ToInt32; either is caught just below, so only
                        // that row is lost.
                        code = Convert.ToInt32(this.DataHelper.FieldValue("special_permission_id").ToString());

                        specialParams.Add(code);
                    }
                    catch { }
                }
                if (specialParams.Count > 0)
                {
                    return specialParams;

                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                DataHelper.exception = e;
                return null;
            }
        }

        /// <summary>
        /// Returns one byte per permission row for the user and form, in the order the rows come
        /// back. Each row's first column must be a whole number from 0 to 255.
        /// </summary>
        public byte[] GetUserPermissionbyForm(int usrID, string frmName)
        {
            this.LoadSqlTemplate();
            Pritelor.Next.Collections.Hashtable parameters = new Pritelor.Next.Collections.Hashtable();
            parameters.Add("@usr_id@", usrID, "true");
            parameters.Add("@frm_nemonic@", frmName, "True");
            string permission;
            // The default answer is a single 0 byte, which all later bit checks read as no
            // bit set. It is also what comes back on error.
            byte[] arreglo = new byte[1];
            arreglo[0] = 0;
            try
            {
                permission = "";
                // The rows are read twice, first counted through DataTable and then walked with
                // Next, so the array size matches the row count.
                this.DataHelper.ExecuteCommand("getUserPermissionbyForm", parameters).ToString();
                // With no rows the single 0 byte stays, so callers always get at least one
                // element.
                if (DataHelper.DataTable.Rows.Count > 0)
                    arreglo = new byte[DataHelper.DataTable.Rows.Count];
                int count = 0;
                while (this.DataHelper.Next())
                {
                    permission = this.DataHelper.FieldValue(0).ToString();
                    // Convert.ToByte throws for text such as "300" or "x", and the catch below
                    // then discards any bytes already read.
                    arreglo[count] = Convert.ToByte(permission);
                    count++;
                }
                return arreglo;
            }
            catch (Exception e)
            {
                e.ToString();
                // A fresh one-element array is all zero, which matches the no-rows default.
                return new byte[1];
            }
        }

        /// <summary>
        /// Returns true when any byte for the form has the bit worth 8 set. For example, 12 is
        /// "00001100" and passes, while 7 is "00000111" and fails. A read error gives {0} and so
        /// returns false.
        /// </summary>
        public bool GetUserExportPermision(int usrID, string frmName)
        {
            byte[] arreglo = GetUserPermissionbyForm(usrID, frmName);
            for (int i = 0; i < arreglo.Length; i++)
            {
                // The byte is written in binary padded to eight digits and character 4 is checked,
                // so the same bit is tested for every value. For example, 255 gives
                // "11111111" and passes, and 8 gives "00001000" and passes too.
                string bits = Convert.ToString(arreglo[i], 2).PadLeft(8, '0');
                if (bits.Length > 4 && bits[4] == '1')
                    return true;
            }
            return false;
        }

        public string GetUserEmployeeID(string bpartnerID)
        {
            // The partner id is quoted with SqlLiteral, so quotes inside it cannot end the
            // literal.
            string strQuery = "select employee_id from employees where bpartner_id = " + SqlLiteral(bpartnerID);
            try
            {
                // Returns an empty string when no employee matches, since ToString on null throws
                // and is caught.
                return this.DataHelper.QueryScalar(strQuery).ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Logs a session start. Errors are swallowed and reported as false.
        /// </summary>
        public bool AddUserSession(Pritelor.Next.Collections.Hashtable parametros)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("addUserSession", parametros);
            }
            catch (Exception e)
            {
                // Unlike the supplier and user wrappers, this does not keep the exception in
                // DataHelper.exception.
                e.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs addUserSessionLogOff with the same error handling as AddUserSession.
        /// </summary>
        public bool AddUserSessionLogOff(Pritelor.Next.Collections.Hashtable parametros)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("addUserSessionLogOff", parametros);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

        #endregion
   
    }
}
