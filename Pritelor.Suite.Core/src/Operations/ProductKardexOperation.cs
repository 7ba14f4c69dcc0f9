/*
 * Runs product kardex lookups (price list, suppliers, purchase orders, warehouse stock and
 * movements, purchase and sales history), each by passing the caller's hashtable to one named
 * DataHelper command. All seven methods follow the same shape: they call LoadSqlTemplate, then
 * ExecuteCommand, and return its bool.
 */
using System;
using Pritelor.Next.Configuration;
using Pritelor.Next.Collections;
using PritelorHashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
	public class ProductKardexOperation : BaseEntity
	{
		public ProductKardexOperation()
		{
		}

		public bool SelectProductPriceList(PritelorHashtable productKardex)
		{
			// LoadSqlTemplate runs before the try, so an exception it throws is not caught here
			// and reaches the caller.
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectProductPriceList", productKardex);
			}
			catch(Exception ex)
			{
				// On a throw, the exception is kept on DataHelper.exception and false is returned.
				// A caller that gets false can look there to see whether an error was thrown.
				this.DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectProductSuppliers(PritelorHashtable productKardex)
		{
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectProductSuppliers", productKardex);
			}
			catch(Exception ex)
			{
				this.DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectProductLastPurchaseOrder(PritelorHashtable productKardex)
		{
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectProductLastPurchaseOrder", productKardex);
			}
			catch(Exception ex)
			{
				this.DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectWarehouseExistences(PritelorHashtable productKardex)
		{
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectWarehouseExistences", productKardex);
			}
			catch(Exception ex)
			{
				this.DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectWarehouseMovements(PritelorHashtable productKardex)
		{
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectWarehouseMovements", productKardex);
			}
			catch(Exception ex)
			{
				this.DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectPurchaseSalesHistory(PritelorHashtable productKardex)
		{
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectPurchaseSalesHistory", productKardex);
			}
			catch(Exception ex)
			{
				this.DataHelper.exception = ex;
				return false;
			}
		}

		public bool SelectPendingPurchaseOrders(PritelorHashtable productKardex)
		{
			this.LoadSqlTemplate();
			try
			{
				return this.DataHelper.ExecuteCommand("selectPendingPurchaseOrders", productKardex);
			}
			catch(Exception ex)
			{
				this.DataHelper.exception = ex;
				return false;
			}
		}
	}
}
