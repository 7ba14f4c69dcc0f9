/*
 * Runs the searchProductCostList command with the caller's values after loading SQL templates; an
 * exception inside the try is discarded and reported as false.
 */
using System;
using Pritelor.Next.Collections;


namespace Pritelor.Suite.Core.Operations
{
	public class ProductCostOperation : BaseEntity
	{
		public ProductCostOperation()
		{
		}

        public bool SearchProductCostList(Hashtable values)
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("searchProductCostList", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }
	}
}
