using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Pritelor.Next.Collections;
using Pritelor.Suite.Core.General;
namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Clase PointOfSaleOperation (Operaciones de "Punto de Venta") hereda de "BaseEntity" (Clase base para entidades).
    /// </summary>
    public class PointOfSaleOperation : BaseEntity
    {
        /// <summary>
        /// Constructor de la clase "PointOfSaleOperation" (Operaciones de "Punto de Venta").
        /// </summary>
        public PointOfSaleOperation()
        {
        }

        /// <summary>
        /// Busca los datos del "POS" (punto de venta) y regresa "verdadero si funciona" o "falso si hubo un error".
        /// Primero realiza una carga de "SQL Template" y luego ejecuta el comando "selectPOS" con los parámetros recibidos.
        /// </summary>
        /// <param name="posParams"></param>
        /// <returns></returns>
        public bool SearchPOS(Hashtable posParams)
        {
           // The SQL template is loaded before the try, so a failure while loading it propagates
           // to the caller instead of turning into false.
           LoadSqlTemplate();
            try
            {
                // The result of selectPOS is ignored; true only means the command did not throw,
                // not that any row matched.
                DataHelper.ExecuteCommand("selectPOS", posParams);
                return true;
            }
            catch (Exception ex)
            {
                // The exception text is built and discarded, so no detail of the failure reaches
                // the caller.
                ex.ToString();
                return false;
            }
        }

    }
}
