/*
 * Wraps named SQL commands for point-of-sale work on waiters, tables, accounts, products and
 * command ranges. Each wrapper loads the SQL template, runs one named command through the
 * inherited DataHelper with the caller's parameters, and returns its boolean result, turning any
 * exception into false. Query results stay on DataHelper for the caller to read.
 * CalculateAccountTotals chains two wrappers: it reads an account's sub-total and tax and writes
 * back their sum. SplitProduct divides one basket line by a partition count and adds it to a
 * basket repeatedly.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;
using Pritelor.Api.Database;
using Pritelor.Suite.Core.Operations;

namespace Pritelor.Suite.Core.General
{
	public class POSCashier : BaseEntity
	{
		/// <summary>
		/// Used by CalculateAccountTotals, which replaces it with a new table on each call, so
		/// after a call it holds the parameters of the update step.
		/// </summary>
		private Hashtable	listParams;
		
		#region Constructors
		public POSCashier()
		{
		}
		#endregion
		
		#region Methods

		public bool SelectWaiterInitial(Hashtable posParams)
		{
				// Every wrapper here loads the SQL template first and then names one command, and
				// a new wrapper follows the same two-step order.
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectWaiterInitial", posParams);
				}
				catch (Exception selectWaiterEx)
				{
					// The exception text is built and discarded, so callers see only false and
					// cannot tell a thrown error from a command that itself returned false.
					selectWaiterEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectTransferTableWaiters(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectTransferTableWaiters", posParams);
				}
				catch (Exception selectTransferEx)
				{
					selectTransferEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectTablesWaitersInitial(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectTablesWaitersInitial", posParams);
				}
				catch (Exception selectTablesWaitersEx)
				{
					selectTablesWaitersEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectAccountInitial(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectAccountInitial", posParams);
				}
				catch (Exception selectAccountEx)
				{
					selectAccountEx.ToString(); 
			   		return false;
				}
		}

		public bool LoadAccInitial(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("loadAccInitial", posParams);
				}
				catch (Exception loadAccEx)
				{
					loadAccEx.ToString(); 
			   		return false;
				}
		}

		public bool LoadProductsList(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("loadProductsList", posParams);
				}
				catch (Exception loadProdListEx)
				{
					loadProdListEx.ToString(); 
			   		return false;
				}
		}

		public bool LoadSumProductsList(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("loadSumProductsList", posParams);
				}
				catch (Exception loadSumProdListEx)
				{
					loadSumProdListEx.ToString(); 
			   		return false;
				}
		}

		public bool LoadProductsListNoZero(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("loadProductsListNoZero", posParams);
				}
				catch (Exception loadProdListNoZeroEx)
				{
					loadProdListNoZeroEx.ToString(); 
			   		return false;
				}
		}

		public bool UpdateAccounts(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("updateAccounts", posParams);
				}
				catch (Exception updateAccEx)
				{
					updateAccEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectAccountProductsQty(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectAccountProductsQty", posParams);
				}
				catch (Exception selectAccQtyEx)
				{
					selectAccQtyEx.ToString(); 
			   		return false;
				}
		}

		public bool GetDailySale(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("GetDailySale", posParams);
				}
				catch (Exception prodListEx)
				{
					prodListEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectCommandRange(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectCommandRange", posParams);
				}
				catch (Exception selectCommandRangeEx)
				{
					selectCommandRangeEx.ToString(); 
			   		return false;
				}
		}

		public bool InsertCommandRange(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("insertCommandRange", posParams);
				}
				catch (Exception insertCommandRangeEx)
				{
					insertCommandRangeEx.ToString(); 
			   		return false;
				}
		}

		public bool UpdateCommandRange(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("updateCommandRange", posParams);
				}
				catch (Exception insertCommandRangeEx)
				{
					insertCommandRangeEx.ToString(); 
			   		return false;
				}
		}

		public bool VerifyCommandRange(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("verifyCommandRange", posParams);
				}
				catch (Exception verifyCommandEx)
				{
					verifyCommandEx.ToString(); 
			   		return false;
				}
		}

		public bool GetAccountTotals(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("getAccountTotals", posParams);
				}
				catch (Exception getAccTotEx)
				{
					getAccTotEx.ToString(); 
			   		return false;
				}
		}

		public bool UpdateAccountTotals(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("updateAccountTotals", posParams);
				}
				catch (Exception updateAccTotEx)
				{
					updateAccTotEx.ToString(); 
			   		return false;
				}
		}

		/// <summary>
		/// Recomputes an account's total from its stored sub-total and tax. It reads them with
		/// GetAccountTotals, adds them, and writes all three back through UpdateAccountTotals.
		/// </summary>
		public bool CalculateAccountTotals(int accountId)
		{
			listParams = new Hashtable();
			// Only the account id is needed to read the totals, and it is sent as text.
			listParams.Add("@account_id@", accountId.ToString(), "False");

			// When the read fails, nothing is updated and false is returned.
			if (GetAccountTotals(listParams))
			{
			//Get the Sub Total
				decimal	subTotal = new decimal(0);
				// Each value starts at zero and has its own try, so a bad tax value does not
				// discard a good sub-total.
				decimal	totalTax = new decimal(0);
				decimal total = new decimal(0);

				try
				{
					// Reads the first result row left on DataHelper.DataTable. A missing row, a
					// missing column or an unconvertible value such as DBNull throws, and zero is
					// used instead.
					subTotal = Convert.ToDecimal(DataHelper.DataTable.Rows[0]["sub_total"]);
				}
				catch
				{
					subTotal = new decimal(0);
				}

				try
				{
					totalTax = Convert.ToDecimal(DataHelper.DataTable.Rows[0]["total_tax"]);
				}
				catch
				{
					totalTax = new decimal(0);
				}

				try
				{
					// Example: sub_total 100.50 and total_tax 16.08 give a total of 116.58. A
					// decimal overflow here falls back to zero.
					total = subTotal + totalTax;
				}
				catch
				{
					total = new decimal(0);
				}

				// A fresh table carries all four values to the update. decimal.ToString uses the
				// current culture, so the decimal separator in these strings follows it.
				listParams = new Hashtable();
				listParams.Add("@account_id@", accountId.ToString(), "False");
				listParams.Add("@total_tax@", totalTax.ToString(), "False");
				listParams.Add("@sub_total@", subTotal.ToString(), "False");
				listParams.Add("@total@", total.ToString(), "False");

				// The result is true only when both the read and the write report success.
				if (UpdateAccountTotals(listParams))
					return true;
				else
					return false;
			}
			else
				return false;

		}

		public bool SelectExistsCommandRange(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectExistsCommandRange", posParams);
				}
				catch (Exception selExistscrEx)
				{
					selExistscrEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectOpenAccounts(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectOpenAccounts", posParams);
				}
				catch (Exception selOpenAccEx)
				{
					selOpenAccEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectOpenEmployee(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectOpenEmployee", posParams);
				}
				catch (Exception selOpenEmpEx)
				{
					selOpenEmpEx.ToString(); 
			   		return false;
				}
		}

		public bool InsertInitializeCommand(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("InsertInitializeCommand", posParams);
				}
				catch (Exception insertInitializeEx)
				{
					insertInitializeEx.ToString(); 
			   		return false;
				}
		}

		public bool DeleteCommands()
		{
				LoadSqlTemplate();
				try
				{
			   		// This command takes no parameters, so an empty table is passed.
			   		return DataHelper.ExecuteCommand("deleteCommands", new Hashtable());
				}
				catch (Exception deleteCommandsEx)
				{
					deleteCommandsEx.ToString(); 
			   		return false;
				}
		}

		public bool DeleteCommandRange()
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("deleteCommandRange", new Hashtable());
				}
				catch (Exception deleteCommandRangeEx)
				{
					deleteCommandRangeEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectTableNotAsignedInitial(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectTableNotAsignedInitial", posParams);
				}
				catch (Exception selTableNotAssignedEx)
				{
					selTableNotAssignedEx.ToString(); 
			   		return false;
				}
		}

		public bool SelectTableAsignedInitial(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("selectTableAsignedInitial", posParams);
				}
				catch (Exception selTableAssignedEx)
				{
					selTableAssignedEx.ToString(); 
			   		return false;
				}
		}

		public bool UpdateTransferedTable(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("updateTransferedTable", posParams);
				}
				catch (Exception insertInitializeEx)
				{
					insertInitializeEx.ToString(); 
			   		return false;
				}
		}

		public bool UpdateTransferedAcc(Hashtable posParams)
		{
				LoadSqlTemplate();
				try
				{
			   		return DataHelper.ExecuteCommand("updateTransferedAcc", posParams);
				}
				catch (Exception updateTransferedAccEx)
				{
					updateTransferedAccEx.ToString(); 
			   		return false;
				}
		}

		public bool ValidateAccountTable(Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("validateAccountTable", posParams);
			}
			catch (Exception updateAccountTableEx)
			{
				updateAccountTableEx.ToString(); 
				return false;
			}
		}

		public bool UpdateJoinedTables(Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateJoinedTables", posParams);
			}
			catch (Exception updateJoinedTablesEx)
			{
				updateJoinedTablesEx.ToString(); 
				return false;
			}
		}

		public bool UpdateTableDefaults(Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateTableDefaults", posParams);
			}
			catch (Exception updateTableDefaultsEx)
			{
				updateTableDefaultsEx.ToString(); 
				return false;
			}
		}

		public bool SelectDevCanReason()
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("selectDevCanReason", new Hashtable());
			}
			catch (Exception selectDevCanReasonEx)
			{
				selectDevCanReasonEx.ToString() ; 
				return false;
			}
		}

		public bool InsertDevCanReason(Hashtable posParams)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("insertDevCanReason", posParams);
			}
			catch (Exception insertDevCanReasonEx)
			{
				insertDevCanReasonEx.ToString() ; 
				return false;
			}
		}

		/// <summary>
		/// Divides one line into splitNum shares and puts it into the basket once per share.
		/// </summary>
		public bool SplitProduct(int productId, BasketLine prodLine, Basket basket, double splitNum)
		//productId: Destination product Id
		//prodLine: product line to be split
		//splitNum: number that indicates de number of partitions
        {
            // Any exception while splitting returns false, and changes already made to prodLine
            // and basket are not undone.
            try
            {
                BasketLine prodLine1 = new BasketLine();
                HoldedOrderOperation sales = new HoldedOrderOperation();

                sales.DataHelper = this.DataHelper;

                // A zero or negative count is treated as 1, which avoids dividing by zero, leaves
                // quantity and discount unchanged and adds the line once.
                if (splitNum <= 0)
                    splitNum = 1;

                // Example: Quantity 6, Discount 3 and splitNum 3 give Quantity 2 and Discount 1.
                prodLine.Quantity = prodLine.Quantity / splitNum;
                prodLine.Discount = prodLine.Discount / splitNum;
                // SubCost is scaled by the already divided quantity: SubCost 10 with Quantity 2
                // becomes 20. TaxPercent 0.16 then gives Tax 3.2 and TotalCost 23.2, both rounded
                // to two places.
                prodLine.SubCost = prodLine.SubCost * prodLine.Quantity;
                prodLine.Tax = Math.Round(prodLine.SubCost * prodLine.TaxPercent, 2);
                prodLine.TotalCost = Math.Round(prodLine.SubCost * (1 + prodLine.TaxPercent), 2);
                // The underlying row's content column mirrors the new quantity so the stored row
                // matches the line.
                prodLine.LineRow["content"] = prodLine.Quantity;

                // The same prodLine object is passed on each add, once here and then inside the
                // loop. splitNum 3 adds it three times, and a fractional count such as 2.5 runs
                // the loop twice, adding it three times in all.
                basket.AddNewLine(prodLine);

                for (int i = 0; i < splitNum - 1; i++)
                {
                    basket.AddNewLine(prodLine);
                }
                return true;
            }

            catch (Exception handledException)
            {
                handledException.ToString(); 
			   	return false;
            }
        }

			public bool SplitAccount(int accountId, int splitNum)
			{
				return true;
			}
		#endregion
	}
}
