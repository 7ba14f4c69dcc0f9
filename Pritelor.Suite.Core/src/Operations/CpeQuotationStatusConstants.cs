namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for CpeQuotationStatus.
	/// </summary>
	public enum CpeQuotationStatusConstants
	{
        /// <summary>
        /// Codes start at 1, and zero names no quotation status.
        /// </summary>
        Creada = 1,
        Cotizacion = 2,
        Proyecto = 3,
        Cancelada = 4,
        LmNotificado = 5
    }
}
