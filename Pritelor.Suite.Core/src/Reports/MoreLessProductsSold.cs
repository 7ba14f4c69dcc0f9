namespace Pritelor.Suite.Core.Reports
{
    using Pritelor.Next.Collections;
    using System;

    /// <summary>
    /// Sub Modles del Reporte de Estadisticas
    /// </summary>
    public class MoreLessProductsSold : Report
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MoreLessProductsSold()
        {
        }        

        /// <summary>
        /// Carga pos Grupos
        /// </summary>
        public bool loadListBox(Hashtable hash)
        {
           // This loads the SQL template before running the named command. An exception yields
           // false, and the rows stay in DataHelper.
           LoadSqlTemplate();
           try
           {
               return(DataHelper.ExecuteCommand("loadLstBxGrupos", hash));
           }
           catch(Exception e)
           {
               e.ToString();
               return false;
           }
        }

        /// <summary>
        /// Carga el grid con lo productos Mas MenosVendidos
        /// </summary>
        public bool loadGridProds(Hashtable hash)
        {
            // Same pattern as above. The grid rows are left in DataHelper for the caller to read.
            LoadSqlTemplate();
            try
            {
                return (DataHelper.ExecuteCommand("loadGridProds", hash));
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }
    }
}
