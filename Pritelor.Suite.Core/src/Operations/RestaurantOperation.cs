using System;

using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Clase para llevar a cabo las operaciones necesarias sobre llamadas a
	/// la base de datos de restaurante.
	/// </summary>
	public class RestaurantOperation:BaseEntity
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public RestaurantOperation()
		{
		}

        /// <summary>
        /// Inserta una nueva zona.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool AddZone( Hashtable prms )
        {
            // The templates must be loaded before the command name "AddZone" can be resolved. The
            // same step precedes every command in this class.
            LoadSqlTemplate();

            try
            {
                // The result is false both when the command reports failure and when it throws.
                // The exception details are discarded.
                return DataHelper.ExecuteCommand("AddZone", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Busca zonas.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool SearchZones( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("SearchZones", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Actualiza una zona.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool EditZone( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("EditZone", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Obtiene una zona.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool LoadZone( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("LoadZone", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Elimina una zona.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool DeleteZone( Hashtable prms )
        {
            // A caller that needs to check whether tables are still assigned must call
            // CheckTablesFromZone first. This method does not check.
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("DeleteZone", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Busca las secciones.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool SearchSections( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("SearchSections", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }
        
        /// <summary>
        /// Elimina una sección.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool DeleteSection( Hashtable prms )
        {
            // This method performs no check for assigned tables. CheckTablesFromSection exists for
            // that purpose.
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("DeleteSection", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserta una nueva sección.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool AddSection( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("AddSection", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Obtiene una sección.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool LoadSection( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("LoadSection", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Actualiza una sección.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool EditSection( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("EditSection", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Busca las mesas.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool SearchTables( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("SearchTables", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Elimina una mesa.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool DeleteTable( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("DeleteTable", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Inserta una nueva mesa.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool AddTable( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("AddTable", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Obtiene una mesa.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool LoadTable( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("LoadTable", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Actualiza una mesa.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool EditTable( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("EditTable", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Comprueba si una zona tiene asignada mesas.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool CheckTablesFromZone( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                // The true or false result only reports whether the command ran, not whether any
                // tables were found. The count must be read from the query result.
                return DataHelper.ExecuteCommand("CheckTablesFromZone", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Comprueba si una sección tiene asignada mesas.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool CheckTablesFromSection( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("CheckTablesFromSection", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Iguala las secciones de las mesas a la zona.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool EditTablesSectionsFromZone( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                // This is a separate command with no transaction. If it is paired with EditZone, a
                // failure between the two leaves them out of step.
                return DataHelper.ExecuteCommand("EditTablesSectionsFromZone", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Actualiza la zona de las mesas de una sección.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool EditTablesFromSections( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                // This command is not tied to EditSection in a shared transaction, so each call
                // commits on its own.
                return DataHelper.ExecuteCommand("EditTablesFromSections", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Comprueba si hay mesas duplicadas en la inserción.
        /// </summary>
        /// <param name="prms">Parámetros SQL.</param>
        public bool CheckRepeatedTable( Hashtable prms )
        {
            LoadSqlTemplate();

            try
            {
                // As with the other checks, true means the query ran and does not mean a duplicate
                // was found.
                return DataHelper.ExecuteCommand("CheckRepeatedTable", prms);
            }
            catch ( Exception ex )
            {
                ex.ToString();
                return false;
            }
        }
    }
}
