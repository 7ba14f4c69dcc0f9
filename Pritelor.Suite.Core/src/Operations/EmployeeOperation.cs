/*
 * Employee, job, benefit and level data is read and written by running named database commands
 * through DataHelper.ExecuteCommand. Every method first calls the inherited LoadSqlTemplate, then
 * passes a command name and a Hashtable of parameters, and returns the command's boolean result.
 * The command name alone selects which statement runs, and callers supply all parameters except in
 * SearchEmployeeCustomers, which builds its own Hashtable. An exception from the command becomes a
 * false return. Several methods store that exception in DataHelper.exception so a caller seeing
 * false can inspect it.
 */
using System;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core;


namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// The class holds no fields of its own. It relies on BaseEntity for LoadSqlTemplate, so calls
    /// on one instance share whatever state that base keeps.
    /// </summary>
    public class EmployeeOperation : BaseEntity
    {
        /// <summary>
        /// Nothing is prepared here; the template is loaded again inside every public method rather
        /// than once at construction.
        /// </summary>
        public EmployeeOperation()
        {
            
        }

        #region INSERT
        /// <summary>
        /// The Hashtable is passed through unchanged, so its keys must match the parameters the
        /// insertEmployee command expects.
        /// </summary>
        public bool InsertEmployee(Hashtable employee)
        {
            // LoadSqlTemplate runs outside the try block, so any exception it throws reaches the
            // caller instead of producing a false return.
            this.LoadSqlTemplate();
            try
            {
                // The result of ExecuteCommand is returned as is. A false can therefore mean
                // either that the command reported failure or that an exception was caught below.
                return DataHelper.ExecuteCommand("insertEmployee", employee);
            }
            catch (Exception ex)
            {
                // Storing the exception lets a caller that received false tell a thrown error
                // apart from a plain false result by reading DataHelper.exception.
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// This runs the insertEmployeeJobsTypes command with the caller's Hashtable, and it
        /// follows the same load, execute and catch sequence as InsertEmployee.
        /// </summary>
        public bool InsertEmployeeJobsTypes(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertEmployeeJobsTypes", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion

        #region UPDATE
        /// <summary>
        /// The same Hashtable shape as the insert is expected, keyed for the updateEmployee
        /// command. On failure the caught exception goes to DataHelper.exception.
        /// </summary>
        public bool UpdateEmployee(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateEmployee", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion


        #region SEARCH

        /// <summary>
        /// Search criteria travel in the Hashtable; only success or failure comes back from
        /// ExecuteCommand here.
        /// </summary>
        public bool SearchEmployeeGeneral(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchEmployeeGeneral", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion


        #region SELECT
        /// <summary>
        /// Like the other select methods, this returns only the bool from ExecuteCommand; this
        /// method hands back no rows.
        /// </summary>
        public bool SelectOneEmployee(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectOneEmployee", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// This runs selectOneEmployeeJobsType; the key that identifies the employee must be in the
        /// Hashtable.
        /// </summary>
        public bool SelectOneEmployeeJobsType(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectOneEmployeeJobsType", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// The parameter is named employee, but it is passed unchanged to the selectJobsType
        /// command.
        /// </summary>
        public bool SelectJobsType(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectJobsType", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// When this catch runs, the method returns false and does not assign DataHelper.exception.
        /// </summary>
        public bool SelectEmployeeOtherInfo(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectEmployeeOtherInfo", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Store filtering depends entirely on the keys the caller puts in values for
        /// selectEmployeeByStore.
        /// </summary>
        public bool SelectEmployeeByStore(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectEmployeeByStore", values);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        #region Select OtherInfo
        /// <summary>
        /// This runs searchEmployeesForRH. Its catch, like the ones after it in this region,
        /// returns false without setting DataHelper.exception.
        /// </summary>
        public bool SearchEmployeesForRH(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchEmployeesForRH", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion

        /// <summary>
        /// This is the only method that takes a plain id and builds the parameter Hashtable itself,
        /// so callers need not know the key format.
        /// </summary>
        public bool SearchEmployeeCustomers(string employeeId)
        {
            this.LoadSqlTemplate();
            try
            {
                // A new Hashtable is built on each call, so no parameters carry over from earlier
                // calls.
                Hashtable values = new Hashtable();
                // The key keeps its surrounding @ characters exactly as written, and the third
                // argument "True" is passed to this Hashtable's Add method unchanged.
                values.Add("@employee_id@", employeeId, "True");
                return DataHelper.ExecuteCommand("searchEmployeeCustomers", values);
            }
            catch (Exception ex)
            {
                // The exception text is written to standard output. DataHelper.exception is not
                // assigned, so callers see only the false result.
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

        #region Other Infomation
        /// <summary>
        ///  Data of Jobs
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public bool SearchJobs(Hashtable values)
        {
            // The template is loaded before searchJobs runs, in the same order as every other
            // method.
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchJobs", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs insertJob; an exception makes it return false.
        /// </summary>
        public bool InsertJob(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertJob", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs updateJob. The row to change must be identified by keys in values.
        /// </summary>
        public bool UpdateJob(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateJob", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs searchBenefits with the caller's criteria and returns only the command's bool.
        /// </summary>
        public bool SearchBenefits(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchBenefits", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs insertBenefit. An exception inside ExecuteCommand returns false.
        /// </summary>
        public bool InsertBenefit(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertBenefit", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs updateBenefit, following the same load-then-execute order.
        /// </summary>
        public bool UpdateBenefit(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateBenefit", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// The command name string must be spelled exactly as the method spells it,
        /// searchTrainingFulltillmentReport, to select the matching statement.
        /// </summary>
        public bool SearchTrainingFulltillmentReport(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchTrainingFulltillmentReport", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs searchLevels with the caller's criteria.
        /// </summary>
        public bool SearchLevels(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchLevels", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs insertLevel; false covers both failure and a caught exception.
        /// </summary>
        public bool InsertLevel(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertLevel", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs updateLevel. Its keys must identify the level to change.
        /// </summary>
        public bool UpdateLevel(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateLevel", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs searchLevelPositions with the given values.
        /// </summary>
        public bool SearchLevelPositions(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchLevelPositions", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs insertLevelPosition and returns the command's bool.
        /// </summary>
        public bool InsertLevelPosition(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertLevelPosition", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// This runs updateLevelPosition; an exception yields false.
        /// </summary>
        public bool UpdateLevelPosition(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateLevelPosition", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
        #endregion
        #endregion


        #region DELETE
        /// <summary>
        /// This runs deleteOneEmployeeJobTypes. Unlike the Other Infomation methods, it records the
        /// caught exception in DataHelper.exception.
        /// </summary>
        public bool DeleteOneEmployeeJobTypes(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteOneEmployeeJobTypes", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Which employee is removed depends only on the keys in the Hashtable, and a thrown error
        /// is kept in DataHelper.exception.
        /// </summary>
        public bool DeleteEmployee(Hashtable employee)
        {
            this.LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteEmployee", employee);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }
        #endregion

    }
}
