namespace Pritelor.Suite.Core.Operations
{
    using System;
    using Pritelor.Next.Collections;

    /// <summary>
    /// This uses the same template-driven command path as RequisitionOperation, but it handles
    /// errors differently.
    /// </summary>
    public class ProductDynamicSearchFilterOperation : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProductDynamicSearchFilterOperation"/> class.
        /// </summary>
        public ProductDynamicSearchFilterOperation() { }
        /// <summary>
        /// Searches the dynamic search filters.
        /// </summary>
        /// <param name="values">The values.</param>
        /// <returns>bool</returns>
        public bool SearchDynamicSearchFilters(Hashtable values)
        {
            // As elsewhere, this call is outside the try, so errors while loading templates are
            // thrown to the caller.
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("searchDynamicSearchFilters", values);
            }
            catch (Exception ex)
            {
                // The failure is only written to the console and is not stored on
                // DataHelper.exception. A caller that receives false here has no exception to
                // inspect.
                Console.WriteLine(ex.ToString());
                return false;
            }
        }

    }
}
