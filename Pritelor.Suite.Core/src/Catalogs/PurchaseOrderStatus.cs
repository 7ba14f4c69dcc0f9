namespace Pritelor.Suite.Core.Catalogs
{
    /// <summary>
    /// Summary description for CatPurchaseOrderStatus.
    /// </summary>
    public enum PurchaseOrderStatus
    {
        /// <summary>
        /// Codes run from 1 to 11 with no zero member. The last two carry their own notes.
        /// </summary>
        Editing = 1,
        Apply = 2,
        Cancel = 3,
        Floating = 4,
        /// <summary>
        /// Autorized is 5 here, while ProjectStatusConstants uses 3.
        /// </summary>
        Autorized = 5,
        UnAutorized = 6,
        Closed = 7,
        AttendedComplete = 8,
        AttendedIncomplete = 9,
        /// <summary>
        /// Estatus que aplica cuando se manda una o varias
        /// ordenes de compra por correo ambas autorizadas
        /// se marca Enviadas y Recibidas
        /// </summary>
        AuthorizedSent = 10,
        /// <summary>
        /// Estatus que aplica cuando se confirmó 
        /// por parte de proveedor que recibió 
        /// la O.V.
        /// </summary>
        AuthorizedConfirmed = 11

    }
}
