/*
 * Wraps home-delivery data access: orders, delivery persons and their configuration and schedules,
 * customers, comments and districts. Each public method calls the inherited LoadSqlTemplate,
 * passes a command name and a Hashtable to DataHelper.ExecuteCommand, and returns its bool. The
 * methods without parameters send a new empty Hashtable. An exception from ExecuteCommand is
 * caught and becomes false, so it looks the same as a command that returned false. LoadSqlTemplate
 * sits outside every try, so an exception from it reaches the caller.
 */
using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// No method checks DataHelper, unlike GeneralLedger.InitializeGeneralLedger, so the caller has
    /// to assign it before the first call.
    /// </summary>
    public class HomeDelivery : BaseEntity
    {
        /// <summary>
        /// Holds no fields of its own, so one instance can run these commands in any order.
        /// </summary>
        public HomeDelivery()
            : base()
        {
        }

        /// <summary>
        ///  Function to select the orders in status send and for wihtout assigned repartidor to move to delivering.
        /// </summary>
        /// <returns> The method returns true if the function set completed, false otherwise.</returns>

        public bool SelectHomeDelivOrders()
        {
            // The template call comes before the command and outside the try, in this method and
            // in every one below.
            LoadSqlTemplate();

            try
            {
                // Runs selectHomeDelivOrders with no parameters; the overload below passes the
                // caller's table to the same command.
                return DataHelper.ExecuteCommand("selectHomeDelivOrders", new Hashtable());
            }
            catch (Exception ex)
            {
                // Only false leaves the catch; nothing is logged, unlike the Log.WriteEntry calls
                // in GeneralLedger.
                ex.ToString();

                return false;
            }
        }
        /// <summary>
        /// Same command as the overload above, with the caller's parameters passed on unchanged.
        /// </summary>
        public bool SelectHomeDelivOrders(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectHomeDelivOrders", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Parameterless form of selectHomeDelivPersons, sending an empty Hashtable.
        /// </summary>
        public bool SelectHomeDelivPersons()
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectHomeDelivPersons", new Hashtable());
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Passes the caller's parameters to the same selectHomeDelivPersons command.
        /// </summary>
        public bool SelectHomeDelivPersons(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectHomeDelivPersons", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Which keys selectCustomerInfo needs is set by that command; nothing here checks the
        /// table's contents.
        /// </summary>
        public bool SelectCustomerInfo(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectCustomerInfo", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// The parameters go to selectCustomerLastOrders as given; an empty table is not rejected
        /// here.
        /// </summary>
        public bool SelectCustomerLastOrders(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectCustomerLastOrders", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// True only repeats what ExecuteCommand returned for updateHoldedOrdersTotals; no row
        /// count is checked.
        /// </summary>
        public bool UpdateHoldedOrdersTotals(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateHoldedOrdersTotals", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Differs from SelectAssignedHoldOrders below only in the command name it runs.
        /// </summary>
        public bool SelectNotAssignedHoldOrders(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectNotAssignedHoldOrders", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Counterpart of SelectNotAssignedHoldOrders, running selectAssignedHoldOrders with the
        /// same kind of table.
        /// </summary>
        public bool SelectAssignedHoldOrders(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectAssignedHoldOrders", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs selectOrdersToPay with the caller's parameters.
        /// </summary>
        public bool SelectOrdersToPay(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectOrdersToPay", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Update and insert of a delivery person's configuration are separate commands; the caller
        /// chooses which one applies.
        /// </summary>
        public bool UpdateDelivPersonConfig(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateDelivPersonConfig", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Insert counterpart of UpdateDelivPersonConfig above.
        /// </summary>
        public bool InsertDelivPersonConfig(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertDelivPersonConfig", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs selectDelivPersonInfo; SelectDelivPersonSchedule below uses its own command with
        /// the same call pattern.
        /// </summary>
        public bool SelectDelivPersonInfo(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectDelivPersonInfo", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs selectDelivPersonSchedule with the caller's parameters.
        /// </summary>
        public bool SelectDelivPersonSchedule(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectDelivPersonSchedule", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs activeDelivPerson; the result is only the command's own bool.
        /// </summary>
        public bool ActiveDelivPerson(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("activeDelivPerson", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs employeeLastEntry with the caller's parameters.
        /// </summary>
        public bool EmployeeLastEntry(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("employeeLastEntry", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// InsertComment, UpdateComment and SelectComments each run their own comment command.
        /// </summary>
        public bool InsertComment(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertComment", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Update form of the comment commands.
        /// </summary>
        public bool UpdateComment(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateComment", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Read form of the comment commands.
        /// </summary>
        public bool SelectComments(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectComments", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs selectDistrictInfo with the caller's parameters.
        /// </summary>
        public bool SelectDistrictInfo(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectDistrictInfo", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Parameterless, so selectAvailablesDistricts always gets an empty Hashtable.
        /// </summary>
        public bool SelectAvailablesDistricts()
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectAvailablesDistricts", new Hashtable());
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs selectDeliveryDistricts with the caller's parameters.
        /// </summary>
        public bool SelectDeliveryDistricts(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("selectDeliveryDistricts", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs insertDistrict; InsertDistrictSectorStore below is a separate command and is not
        /// called from here.
        /// </summary>
        public bool InsertDistrict(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertDistrict", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }

        /// <summary>
        /// Runs insertDistrictSectorStore with the caller's parameters.
        /// </summary>
        public bool InsertDistrictSectorStore(Hashtable parameters)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("insertDistrictSectorStore", parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();

                return false;
            }
        }
    }
}
