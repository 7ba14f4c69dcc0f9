namespace Pritelor.Suite.Core.Operations
{
    using System;
    using Pritelor.Next.Collections;

    /// <summary>
    /// Each public method runs one named query template against the Hashtable it is given and
    /// reports the outcome as a bool. Exceptions from the command are caught and turned into false,
    /// so callers must check the return value rather than rely on a throw.
    /// </summary>
    public class RequisitionOperation : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequisitionOperation"/> class.
        /// </summary>
        public RequisitionOperation() { }

        /// <summary>
        /// Searches the requisitions.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool SearchRequisitions(Hashtable reqs)
        {
            // This sits outside the try, so a failure while loading templates reaches the caller
            // as an exception instead of a false result. The same ordering holds in every method
            // of this class.
            LoadSqlTemplate();
            try
            {
                // The Hashtable carries both the query parameters and whatever the command writes
                // back. The caller passes the same instance in and reads the results from it
                // afterwards.
                return DataHelper.ExecuteCommand("selectRequisitionGeneral", reqs);
            }
            catch (Exception ex)
            {
                // The last failure is stored on the shared DataHelper.exception, and a later
                // failure overwrites it. Callers that see false should read it before issuing
                // another command.
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Searches the requisition lines.
        /// </summary>
        /// <param name="reqLns">The reqs.</param>
        /// <returns>bool</returns>
        public bool SearchRequisitionLines(Hashtable reqLns)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectRequisitionLines", reqLns);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Inserts the requisition.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool InsertRequisitions(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertRequisition", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Inserts the requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool InsertRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertRequisitionLines", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Updates the requisitions.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool UpdateRequisition(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateRequisition", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Updates the requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool UpdateRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateRequisitionLine", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the requisition.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool DeleteRequisition(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                // The template key is matched verbatim, so it must stay spelled exactly as the
                // registered template name.
                return DataHelper.ExecuteCommand("deleteRequisiton", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool DeleteRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteRequisitionLine", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Updates the recipe requisition.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool UpdateRecipeRequisition(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateRecipeRequisition", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Updates the recipe requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool UpdateRecipeRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateRecipeRequisitionLine", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the recipe requisition.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool DeleteRecipeRequisition(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                // As with the plain requisition delete, this key must match the registered
                // template name character for character.
                return DataHelper.ExecuteCommand("deleteRecipeRequisiton", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Deletes the recipe requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool DeleteRecipeRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteRecipeRequisitionLine", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Calculates the requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool CalculateRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                // The ingredient calculation is run through the same command path as the inserts
                // and updates. Any computed lines come back through the reqs table, not through
                // the return value.
                return DataHelper.ExecuteCommand("loadCalculateIngredients", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Inserts the recipe requisitions.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool InsertRecipeRequisitions(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertRecipeRequisition", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Inserts the recipe requisition lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool InsertRecipeRequisitionLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertRecipeRequisitionLine", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Inserts the recipe req inv lines.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool InsertRecipeReqInvLines(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertRecipeReqInvLine", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Searches the recipe requisition lines.
        /// </summary>
        /// <param name="reqLns">The reqs.</param>
        /// <returns>bool</returns>
        public bool SearchRecipeRequisitionLines(Hashtable reqLns)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectRecipeRequisitionLines", reqLns);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Searches the recipe req inv lines.
        /// </summary>
        /// <param name="reqLns">The reqs.</param>
        /// <returns>bool</returns>
        public bool SearchRecipeReqInvLines(Hashtable reqLns)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectRecipeReqInvLines", reqLns);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Searches the recipe requisitions.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool SearchRecipeRequisitions(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectRecipeRequisitionGeneral", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Searches the production report.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool SearchProductionReport(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("productionReport", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// Searches the products.
        /// </summary>
        /// <param name="reqs">The reqs.</param>
        /// <returns>bool</returns>
        public bool ProductSearch(Hashtable reqs)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("productSearch", reqs);
            }
            catch (Exception ex)
            {
                DataHelper.exception = ex;
                return false;
            }
        }

        /// <summary>
        /// This builds a code of the form RQ-&lt;hours&gt;-&lt;id&gt;. Unlike the public methods,
        /// it lets exceptions propagate instead of returning false.
        /// </summary>
        private string GetReqCode(int requisition_id)
        {
            try
            {
                // Dividing the seconds by 3600 gives a count of whole hours. For example,
                // 90,000,000 seconds becomes 25000. Convert.ToInt32 throws an OverflowException if
                // the quotient no longer fits in an int.
                int timeStamp = Convert.ToInt32(((Pritelor.Api.Utilities.Basic.SecondsFrom(2000))/3600).ToString());
                // With id 42 and the stamp above, the result is "RQ-25000-42". All codes generated
                // within the same hour share the stamp, so uniqueness depends on requisition_id
                // alone.
                return "RQ-" + timeStamp.ToString() + "-" + requisition_id.ToString();
            }
            catch
            {
                // The exception is rethrown with its stack trace intact, so the caller sees the
                // original failure.
                throw;
            }
        }
    }
}
