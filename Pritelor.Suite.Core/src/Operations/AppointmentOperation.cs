/*
 * Wraps a set of named appointment commands, each run through DataHelper.ExecuteCommand with the
 * caller's parameter table passed along unchanged. Every method has the same shape:
 * LoadSqlTemplate, then one command, then its boolean result. LoadSqlTemplate sits inside each try
 * block, so a failure to load the template and a failure of the command both come back as false,
 * and the exception itself is not handed to the caller. The class holds no fields, so its methods
 * may be called in any order.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    public class AppointmentOperation: BaseEntity
    {
        public AppointmentOperation(){ }

        /// <summary>
        /// The caller builds appParameters; nothing here checks or adds keys before the
        /// selectAppointments command runs.
        /// </summary>
        public bool SelectAppointments(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("selectAppointments", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// The bool is ExecuteCommand's own result for selectAppointmentsAndLines, with false also
        /// standing for any exception.
        /// </summary>
        public bool SelectAppointmentsAndLines(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("selectAppointmentsAndLines", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns a bool, not a number; any count the command produces is not handed back through
        /// this method's return value.
        /// </summary>
        public bool CountAppointments(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("countAppointments", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Like CountAppointments, this gives only a bool, so product counts are not returned by
        /// the method itself.
        /// </summary>
        public bool CountProductsAppointments(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("countProductsAppointments", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool selectProductsAppointment(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("selectProductsAppointment", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool SelectServiceAppLines(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("selectServiceAppLines", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserting or updating an appointment and inserting or updating its lines are separate
        /// calls that this class does not tie together, so callers sequence header and line calls
        /// themselves.
        /// </summary>
        public bool InsertAppointment(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("insertAppointment", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool InsertAppointmentLine(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("insertAppointmentLine", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool UpdateAppointmentLine(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("updateAppointmentLine", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }

        public bool UpdateAppointment(Hashtable appParameters)
        {
            try
            {
                LoadSqlTemplate();
                return DataHelper.ExecuteCommand("updateAppointment", appParameters);
            }
            catch (Exception exc)
            {
                exc.ToString();
                return false;
            }
        }
    }
}
