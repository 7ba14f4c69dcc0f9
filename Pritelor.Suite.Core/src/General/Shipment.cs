/*
 * Runs shipment writes through named SQL templates. Each method loads the templates, then passes
 * the caller's parameter table to DataHelper.ExecuteCommand under one template name: add, update
 * or delete a shipment, or update sale orders. The result is the command's own success flag, and
 * any exception becomes false.
 */
#region Using Directives

using System;

using Pritelor.Next.Collections;
using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Core.General
{
	public class Shipment : BaseEntity
	{
		public Shipment() :
			base() 
		{
		}

		#region Implements Methods

		public bool AddShipment(Hashtable shipmentParams)
		{
			// The templates are loaded before every command, so the named template is in place
			// even when this is the first call on the instance.
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("addShipment", shipmentParams);
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		public bool EditShipment(Hashtable shipmentParams)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("updateShipment", shipmentParams);
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

		public bool DeleteShipment(Hashtable shipmentParams)
		{
			LoadSqlTemplate();

			try
			{
				return DataHelper.ExecuteCommand("deleteShipment", shipmentParams);
			}
			catch (Exception err)
			{
				err.ToString();
				return false;
			}
		}

        /// <summary>
        /// This runs the updateSaleOrders template with the shipment parameter table, so that table
        /// must carry the placeholders that template uses.
        /// </summary>
        public bool EditSaleOrders(Hashtable shipmentParams)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateSaleOrders", shipmentParams);
            }
            catch (Exception err)
            {
                err.ToString();
                return false;
            }
        }

		#endregion
	}
}
