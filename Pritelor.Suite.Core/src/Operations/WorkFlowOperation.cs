/*
 * Wraps four named commands from the SQL template, one selecting users and three inserting,
 * deleting or loading process stages, each run through the inherited DataHelper with the caller's
 * Hashtable as parameters. Each method calls LoadSqlTemplate before running its command and
 * reports the outcome as a bool, turning any exception from the command into false.
 */
namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next.Collections;
    using System;

    /// <summary>
    /// Operaciones para Secuencia
    /// </summary>
    public class WorkFlowOperation : BaseEntity
    {
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public WorkFlowOperation()
        {
        }

        /// <summary>
        /// Trae el usuario a las pantalla
        /// </summary>
        public bool SearchUsers(Hashtable hash)
        {
            // LoadSqlTemplate runs before the try in each method, so an exception it throws is not
            // caught here and reaches the caller.
            LoadSqlTemplate();
            try
            {                
                return (DataHelper.ExecuteCommand("selectUsers", hash));
            }
            catch (Exception ex)
            {
                // Only the exception message is read; callers get false and cannot tell a thrown
                // error from a command that itself returned false.
                string exe = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Inserta en tabla de secuencias.
        /// </summary>
        public bool insertProcessStages(Hashtable hash)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertProcessStages", hash);
            }
            catch (Exception ex)
            {
                string exe = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Borra de tabla de secuencias.
        /// </summary>
        public bool deleteProcessStages(Hashtable hash)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteProcessStages", hash);
            }
            catch (Exception ex)
            {
                string exe = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Carga secuencias en grid.
        /// </summary>
        public bool LoadStages(Hashtable hash)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("LoadStages", hash);
            }
            catch (Exception ex)
            {
                string exe = ex.Message;
                return false;
            }
        }
    }
}
