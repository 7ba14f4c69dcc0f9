/*
 * Fetches payment types by running selectPaymentTypes with an empty parameter table, returning the
 * command's bool and storing any exception it throws on DataHelper.exception before returning
 * false.
 */
namespace Pritelor.Suite.Core.Operations
{
    using Pritelor.Next;
    using Pritelor.Next.Collections;
    using System;

    public class POSPendentAccounts : BaseEntity
    {
        public bool getPaymentTypes()
        {
            this.LoadSqlTemplate();
            try
            {
                return this.DataHelper.ExecuteCommand("selectPaymentTypes", new Hashtable());
            }
            catch (Exception exception)
            {
                this.DataHelper.exception = exception;
                return false;
            }
        }
    }
}
