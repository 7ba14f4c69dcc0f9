/*
 * Runs three named ticket-row commands, select, insert and update, through DataHelper after
 * LoadSqlTemplate, passing the caller's Hashtable unchanged. Any exception from a command becomes
 * false, and unlike the other operation classes the exception is not stored on
 * DataHelper.exception.
 */
namespace Pritelor.Suite.Core.Operations
{
    using System;
    using Pritelor.Next;
    using Pritelor.Next.Collections;

    public class TicketConfigOperation : BaseEntity
    {
        public TicketConfigOperation()
        {

        }

        public bool UpdateTicketRows(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("updateTicketRows", parameters);
            }
            catch (Exception exception)
            {
                // The result of ToString is dropped, so only false reaches the caller.
                exception.ToString();
                return false;
            }
        }

        public bool InsertTicketRows(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("insertTicketRows", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }

        public bool SelectTicketRows(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {

                return DataHelper.ExecuteCommand("selectTicketRows", parameters);
            }
            catch (Exception exception)
            {
                exception.ToString();
                return false;
            }
        }


    }
}
