/*
 * Runs named SQL commands and direct queries for inventory counts, inventory differences and the
 * reports built on them, and holds the header values of one loaded difference. Each search, insert
 * or update method calls LoadSqlTemplate, then passes a command name and a parameter table to
 * DataHelper.ExecuteCommand and returns its boolean, or false if an exception escapes inside the
 * try. The methods come in pairs, the second with an "Op" suffix that differs only in the command
 * name or table it uses. No method returns rows; only the two Load methods read a result, and they
 * copy the first row of a direct query into this object's properties. The other methods neither
 * read nor change those properties.
 */
using System;
using Pritelor.Suite.Core;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Instance state is a single difference header, filled by LoadInventoryDifference or
    /// LoadInventoryDifferenceOp or set by callers; every other method here works only through
    /// DataHelper and its parameters.
    /// </summary>
    public class InventoryCountOperation: BaseEntity
    {
        private int warehouseId;
        private int conditionId;
        private int locationId;

        /// <summary>
        /// These three totals are assigned only by LoadInventoryDifference; the Op loader sets
        /// PartsCounted but leaves the other two untouched.
        /// </summary>
        private int partsCounted;
        private double piecesCounted;
        private double inventoryValue;
        /// <summary>
        /// Stays at DateTime.MinValue on a new instance unless LoadInventoryDifferenceOp finds a
        /// non-empty closed_date or a caller sets it.
        /// </summary>
        private DateTime closedDate;

        public int WarehouseId
        {
            get { return warehouseId; }
            set { warehouseId = value; }
        }

        public int ConditionId
        {
            get { return conditionId; }
            set { conditionId = value; }
        }

        public int LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }

        public int PartsCounted
        {
            get { return partsCounted; }
            set { partsCounted = value; }
        }

        public double PiecesCounted
        {
            get { return piecesCounted; }
            set { piecesCounted = value; }
        }

        public double InventoryValue
        {
            get { return inventoryValue; }
            set { inventoryValue = value; }
        }

        public DateTime ClosedDate
        {
            get { return closedDate; }
            set { closedDate = value; }
        }


        public InventoryCountOperation()
        {
        }


        /// <summary>
        /// Realiza la busqueda de los articulos pendientes a contar por criterios de busqueda
        /// </summary>
        /// <param name="stockParams">parametros para la busqueda de stock</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchStockToCount(Hashtable stockParams)
        {
            // Every ExecuteCommand call in this class is preceded by LoadSqlTemplate; keep that
            // order when adding a method. Here it runs outside the try, so an exception from it
            // reaches the caller instead of turning into false.
            LoadSqlTemplate();
            try
            {
                // The string names the command; the caller's table is passed through unchanged, so
                // its keys must match what that command expects.
                return DataHelper.ExecuteCommand("searchStockToCount", stockParams);
            }
            catch (Exception exp)
            {
                // The exception text is built but not kept, so a caller can't tell a failed
                // command from a false result.
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Realiza la busqueda de los articulos pendientes a contar por criterios de busqueda
        /// </summary>
        /// <param name="stockParams">parametros para la busqueda de stock</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchStockToCountOp(Hashtable stockParams)
        {
            // Same flow as SearchStockToCount; only the command name differs.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchStockToCountOp", stockParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }


        /// <summary>
        /// Runs the exchange-rate search with the caller's parameters; the result is only the
        /// boolean from ExecuteCommand.
        /// </summary>
        public Boolean SearchExchangeRates(Hashtable exchangeRates)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchExchangeRates", exchangeRates);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        public Boolean SearchDiffTotals()
        {
            // This command gets an empty parameter table, so whatever it selects cannot be
            // narrowed by the caller.
            Hashtable params_p = new Hashtable();

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchDiffTotals", params_p);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Same pattern as SearchExchangeRates, against the inventory exchange-rate command.
        /// </summary>
        public Boolean SearchInventoryExchangeRates(Hashtable exchangeRates)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryExchangeRates", exchangeRates);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Passes the costing parameters straight to the product costing command and reports only
        /// success or failure.
        /// </summary>
        public Boolean SearchProductsCosting(Hashtable costingParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchProductsCosting", costingParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Realiza la busqueda de las diferencias de inventario por criterios de busqueda
        /// </summary>
        /// <param name="diffParams">parametros para la busqueda</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchInventoryDifference(Hashtable diffParams)
        {
            // Note the command name is plural while the method name is singular; callers only see
            // the method name.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryDifferences", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Op counterpart of SearchInventoryDifference with the same parameter table.
        /// </summary>
        public Boolean SearchInventoryDifferenceOp(Hashtable diffParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryDifferencesOp", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }


        public bool InsertFinalInvLines(string invDiffId)
        {
            Hashtable sqlParams = new Hashtable();
            // Keys use the @name@ form used by the parameter tables here; the third argument is
            // passed as the same literal in every Add in this class.
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertFinalInvLines", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }


        /// <summary>
        /// Same single-parameter table as InsertFinalInvLines, sent to the Op command.
        /// </summary>
        public bool InsertFinalInvLinesOp(string invDiffId)
        {
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertFinalInvLinesOp", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }


        /// <summary>
        /// Resultado Final de los conteos agrupado por productos
        /// </summary>
        /// <param name="invDiffId">diferencia de inventario</param>
        /// <param name="wrhsLocationId">ubicacion de bodega, "-1" para todas</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchFinalInventoryByProducts(string invDiffId, string wrhsLocationId)
        {
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            // "-1" leaves the location key out. For example, ("15", "-1") yields a table holding
            // only @inv_diff_id@, while ("15", "3") also adds @wrhs_loctn_id@ = "3". A null
            // location is not equal to "-1", so it is added as a value.
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            // The table is built before the template loads, and both run outside the try, so only
            // ExecuteCommand failures become false.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryByProducts", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Op variant; the "-1" rule for the location and the parameter keys are the same as in
        /// SearchFinalInventoryByProducts.
        /// </summary>
        public Boolean SearchFinalInventoryByProductsOp(string invDiffId, string wrhsLocationId)
        {
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1") 
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryByProductsOp", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Resultado Final de los conteos agrupado por productos, totales.
        /// </summary>
        /// <param name="invDiffId">diferencia de inventario</param>
        /// <param name="wrhsLocationId">ubicacion de bodega, "-1" para todas</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchFinalInventoryTotalsByProducts(string invDiffId, string wrhsLocationId)
        {
            // The parameters are built exactly as for the non-total product search, so the two can
            // be called with the same arguments.
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryTotalsByProducts", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Op variant of the product totals search with the same "-1" rule for the location.
        /// </summary>
        public Boolean SearchFinalInventoryTotalsByProductsOp(string invDiffId, string wrhsLocationId)
        {
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryTotalsByProductsOp", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }


        /// <summary>
        /// Resultado Final de los conteos agrupado por categorias
        /// </summary>
        /// <param name="invDiffId">diferencia de inventario</param>
        /// <param name="wrhsLocationId">ubicacion de bodega, "-1" para todas</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchFinalInventoryByCategories(string invDiffId, string wrhsLocationId)
        {
            // Same parameter building as the product searches; only the command differs.
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryByCategories", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Op variant of the category search; the location rule and keys are unchanged.
        /// </summary>
        public Boolean SearchFinalInventoryByCategoriesOp(string invDiffId, string wrhsLocationId)
        {
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryByCategoriesOp", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Resultado Final de los conteos agrupado por categorias, totales
        /// </summary>
        /// <param name="invDiffId">diferencia de inventario</param>
        /// <param name="wrhsLocationId">ubicacion de bodega, "-1" para todas</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchFinalInventoryTotalsByCategories(string invDiffId, string wrhsLocationId)
        {
            // Builds the same two-key table as the other final-inventory searches before running
            // the totals-by-category command.
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryTotalsByCategories", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Op variant of the category totals search with the same parameter rules.
        /// </summary>
        public Boolean SearchFinalInventoryTotalsByCategoriesOp(string invDiffId, string wrhsLocationId)
        {
            Hashtable sqlParams = new Hashtable();
            sqlParams.Add("@inv_diff_id@", invDiffId, "False");
            if (wrhsLocationId != "-1")
            {
                sqlParams.Add("@wrhs_loctn_id@", wrhsLocationId, "False");
            }

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFinalInventoryTotalsByCategoriesOp", sqlParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Realiza la creacion de la diferencia de inventario.
        /// </summary>
        /// <param name="diffParams">parametros de la diferencia</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean AddInventoryDifference(Hashtable diffParams)
        {
            // Creation goes through the named insert command; this object's properties are neither
            // read nor updated, so callers must reload to see the stored row.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertInventoryDifferences", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Same as AddInventoryDifference but with the Op insert command.
        /// </summary>
        public Boolean AddInventoryDifferenceOp(Hashtable diffParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertInventoryDifferencesOp", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }



        /// <summary>
        /// Realiza la carga de la diferencia de inventario.
        /// </summary>
        /// <param name="invDiffId">PK que se desea cargar</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean LoadInventoryDifference(int invDiffId)
        {
            // Unlike the command methods, this one builds its SQL directly and needs no
            // LoadSqlTemplate call.
            try
            {
                // The int id is written into the text in quotes; for 42 the query ends with WHERE
                // inv_diff_id = '42'.
                DataHelper.Query("SELECT * FROM inventory_differences WHERE inv_diff_id = '" + invDiffId + "'");

                // Only the first returned row is read; any further rows are ignored.
                if (DataHelper.Next())
                {
                    // These columns are converted with no null check. A DBNull value becomes ""
                    // through ToString, Convert throws FormatException, and the method returns
                    // false, keeping the properties already assigned in this block.
                    WarehouseId = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    Code = DataHelper.FieldValue("code").ToString();
                    Created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
                    PartsCounted = Convert.ToInt32(DataHelper.FieldValue("parts_counted").ToString());
                    PiecesCounted = Convert.ToDouble(DataHelper.FieldValue("pieces_counted").ToString());
                    InventoryValue = Convert.ToDouble(DataHelper.FieldValue("inventory_value").ToString());

                    // For these three nullable columns a DBNull leaves the property's previous
                    // value in place, so a reused instance keeps the last loaded Status,
                    // ConditionId or LocationId.
                    if (!(DataHelper.FieldValue("status") == DBNull.Value))
                    {
                        Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    }

                    if (!(DataHelper.FieldValue("condition_id") == DBNull.Value))
                    {
                        ConditionId = Convert.ToInt32(DataHelper.FieldValue("condition_id").ToString());
                    }

                    if (!(DataHelper.FieldValue("loctn_id") == DBNull.Value))
                    {
                        LocationId = Convert.ToInt32(DataHelper.FieldValue("loctn_id").ToString());
                    }

                    // A DBNull comment turns into an empty string rather than null, because
                    // DBNull's ToString is empty.
                    Comments = DataHelper.FieldValue("comments").ToString();
                    return true;
                }

                // No matching row: returns false without touching any property.
                return false;
            }
            catch (Exception exc)
            {
                // Unlike the command methods, the exception text is written to the console before
                // false is returned.
                Console.WriteLine(exc.ToString());
                return false;
            }
        }


        /// <summary>
        /// Loads from inventory_differences_op, reading fewer columns than LoadInventoryDifference.
        /// </summary>
        public Boolean LoadInventoryDifferenceOp(int invDiffId)
        {
            try
            {
                // The id is quoted into the SQL the same way as in LoadInventoryDifference.
                DataHelper.Query("SELECT * FROM inventory_differences_op WHERE inv_diff_id = '" + invDiffId + "'");
                if (DataHelper.Next())
                {
                    WarehouseId = Convert.ToInt32(DataHelper.FieldValue("wrhs_id").ToString());
                    Code = DataHelper.FieldValue("code").ToString();
                    Created = Convert.ToDateTime(DataHelper.FieldValue("created").ToString());
                    // An empty string, which a DBNull also gives through ToString, skips the
                    // assignment, so ClosedDate keeps its previous value.
                    if (DataHelper.FieldValue("closed_date").ToString() != "")
                        ClosedDate = Convert.ToDateTime(DataHelper.FieldValue("closed_date").ToString());
                    // PiecesCounted, InventoryValue and Comments are not read here and keep
                    // whatever values they had.
                    PartsCounted = Convert.ToInt32(DataHelper.FieldValue("parts_counted").ToString());

                    // Same rule as the other loader: a DBNull keeps the property's previous value.
                    if (!(DataHelper.FieldValue("status") == DBNull.Value))
                    {
                        Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
                    }
                    if (!(DataHelper.FieldValue("condition_id") == DBNull.Value))
                    {
                        ConditionId = Convert.ToInt32(DataHelper.FieldValue("condition_id").ToString());
                    }
                    if (!(DataHelper.FieldValue("loctn_id") == DBNull.Value))
                    {
                        LocationId = Convert.ToInt32(DataHelper.FieldValue("loctn_id").ToString());
                    }

                    // Success only means the first row was copied; later rows are ignored.
                    return true;
                }
                return false;
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
                return false;
            }
        }


        /// <summary>
        /// Realiza la busqueda de las lineas de la diferencia de inventario.
        /// </summary>
        /// <param name="diffParams">parametros para la busqueda</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchInventoryDifferenceLines(Hashtable diffParams)
        {
            // Runs the line search for one or more differences, depending on the caller's
            // parameters.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryDifferenceLines", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Op variant of the line search with the same parameter table.
        /// </summary>
        public Boolean SearchInventoryDifferenceLinesOp(Hashtable diffParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryDifferenceLinesOp", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Realiza la edicion de la diferencia de inventario.
        /// </summary>
        /// <param name="diffParams">parametros de la diferencia</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean EditInventoryDifference(Hashtable diffParams)
        {
            // Updates go through the named command only; this object's properties are neither read
            // nor refreshed.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateInventoryDifferences", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }

        /// <summary>
        /// Op counterpart of EditInventoryDifference.
        /// </summary>
        public Boolean EditInventoryDifferenceOp(Hashtable diffParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateInventoryDifferencesOp", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }

        }


        /// <summary>
        /// Realiza la busqueda de la diferencia de inventario, para ser mostrada en reporte
        /// </summary>
        /// <param name="diffParams">parametros para la busqueda</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchInventoryDifferenceReport(Hashtable diffParams)
        {
            // Report search; like the other searches it returns only success or failure.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryDifferencesReport", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Realiza la busqueda de las líneas de diferencias para reporte
        /// </summary>
        /// <param name="diffParams">parametros para la busqueda</param>
        /// <returns>Si tuvo exito o no</returns>
        public Boolean SearchInventoryDifferenceLinesReport(Hashtable diffParams)
        {
            // The command name puts "Lines" after "Differences", unlike the method name.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchInventoryDifferencesLinesReport", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Runs the father-difference search with the caller's parameters.
        /// </summary>
        public Boolean SearchFatherInventoryDifference(Hashtable diffParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchFatherInventoryDifferences", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

        /// <summary>
        /// Counterpart of SearchFatherInventoryDifference, using the child-difference command with
        /// the same calling pattern.
        /// </summary>
        public Boolean SearchChildsInventoryDifference(Hashtable diffParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchChildsInventoryDifferences", diffParams);
            }
            catch (Exception exp)
            {
                exp.ToString();
                return false;
            }
        }

    }
}
