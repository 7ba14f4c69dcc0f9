namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next.Collections;
    using System;

    /// <summary>
    /// Operaciones para Reporte de Stock
    /// </summary>
    public class StockReportOperation : BaseEntity
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public StockReportOperation()
        {
        }

        /// <summary>
        /// Método que crea la tabla de stock actual correspondiente a los parámetros de búsqueda.
        /// </summary>
        /// <param name="parameters">Parámetros de búsqueda.</param>
        /// <returns>True en caso de que la operación sea efectuada correctamente.</returns>
        public bool CreateHardStockView(Hashtable parameters)
        {
            // Like every method in this class, this runs a named command from the SQL template and
            // returns false on any exception.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("createHardStockView", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que crea la tabla de stock de los productos actualmente asignados a un PV Externo (SO Open)
        /// </summary>
        /// <param name="parameters">Parámetros de búsqueda.</param>
        /// <returns>True en caso de que la operación sea efectuada correctamente.</returns>
        public bool CreatePVOutsView(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("createPVOutsView", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que crea la tabla de acumulados del stock desde el inicio hasta el presente mes.
        /// </summary>
        /// <param name="parameters">Parámetros de búsqueda.</param>
        /// <returns>True en caso de que la operación sea efectuada correctamente.</returns>
        public bool CreatePrevStockView(Hashtable parameters)
        {
            // This builds the running totals up to the current month. The final stock view is
            // created from it afterward.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("createPrevStockView", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que crea final la tabla de stock del mes anterior
        /// </summary>
        /// <param name="parameters">Parámetros de búsqueda.</param>
        /// <returns>True en caso de que la operación sea efectuada correctamente.</returns>
        public bool CreateFinalStockView(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return (DataHelper.ExecuteCommand("CreateFinalStockView", parameters));
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que busca el stock de un mes anterior.
        /// </summary>
        /// <param name="parameters">Parámetros de búsqueda.</param>
        /// <returns>True en caso de que la operación sea efectuada correctamente.</returns>
        public bool SearchPastStock(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchPastStock", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que elimina las tablas creadas en la base de datos.
        /// </summary>
        /// <param name="parameters">Parámetros de búsqueda.</param>
        /// <returns>True en caso de que la operación sea efectuada correctamente.</returns>
        public bool DeleteCreatedViews(Hashtable parameters)
        {
            // This drops the tables built by the Create methods above. Call it only after the
            // report data has been read.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteCreatedViews", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }
    }
}
