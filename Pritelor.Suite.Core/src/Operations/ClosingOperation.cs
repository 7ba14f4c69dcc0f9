/*
 * Runs the reads and writes of a closing through named SQL templates: each method calls
 * LoadSqlTemplate, then passes one or two template names and the caller's Hashtable to
 * DataHelper.ExecuteCommand. Nearly all methods return only a flag, so query rows are not handed
 * back here; GetTotalCash, GetTotalCash2 and GetLastClosingDate instead read the first cell of
 * DataHelper.DataTable right after their command. Most flag methods report true whenever no
 * exception escapes, whatever ExecuteCommand returned, while the Search methods taking a query
 * name, SaveClosingPaymentsTotal and ResetTicket pass that result through. Caught exceptions
 * become false, 0 or a default date.
 */
using System;
using System.Data;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	public class ClosingOperation : BaseEntity
	{
		#region Contructors
		public ClosingOperation()
		{}
		#endregion

		#region Methods
		/// <summary>
		/// Runs getPaymentsNew first; when DataHelper.exception then holds a message other than the
		/// literal "No Exception", it also runs getPayments with the same parameters. Both paths
		/// report true, so false only means an exception escaped one of the calls or the message
		/// check.
		/// </summary>
		public bool GetPayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getPaymentsNew", closingParams);
                if (!DataHelper.exception.Message.Equals("No Exception"))
                    DataHelper.ExecuteCommand("getPayments", closingParams); 
				return  true;
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// ExecuteCommand's own result is discarded here, as in most methods of this class, so true
		/// means only that nothing was thrown.
		/// </summary>
		public bool GetProducts(Hashtable  closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getProducts",closingParams);
				return true;
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false;
			}
		}

		/// <summary>
		/// The template name comes from the caller, so this method and GetIncomes, GetOutcomes,
		/// GetTip and GetClosingDetail behave the same and differ only in the name passed in.
		/// </summary>
		public bool GetClosingCash(string queryName,Hashtable closingParams)
		{
            LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName,closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
                ex.ToString();
				return false;
			}
		}

		public bool GetIncomes(string queryName ,Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName ,closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetOutcomes(string queryName , Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName ,closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetTip(string queryName , Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName ,closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

        /// <summary>
        /// Same fallback as GetPayments: getTotalPaymentsNew runs first, and getTotalPayments runs
        /// only when the recorded exception message is not "No Exception".
        /// </summary>
        public bool GetTotalPayments(Hashtable closingParams)
        {
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("getTotalPaymentsNew", closingParams);
                if (!DataHelper.exception.Message.Equals("No Exception"))
                    DataHelper.ExecuteCommand("getTotalPayments", closingParams);

                return true;  
            }
            catch(Exception ex)
            {
                ex.ToString();
                return false; 
            }
        }

		public bool GetTotalProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
                DataHelper.ExecuteCommand("getTotalProducts", closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetTotalComisions(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalComisions",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}
        
        public bool GetTotalAdvancePayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalAdvancePayments",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetTotalOrdersAdvancePayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalOrdersAdvancePayments",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

        public bool GetTotalAbonoAnticipos(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalAbonoAnticipos", closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetMaxDateClosings(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getMaxDateClosings",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// The untaxed total, taxed subtotal, tax amount and taxed total each run as a separate
		/// command with the same closingParams passed unchanged.
		/// </summary>
		public bool GetTotalUnTaxedProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalUnTaxedProducts",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetSubtotalTaxedProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getSubtotalTaxedProducts",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetTaxAmountProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTaxAmountProducts",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetTotalTaxedProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalTaxedProducts",closingParams);
				return true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool GetClosingDetail(string queryName ,Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName ,closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false;
			}
		}

		public bool SaveClosingGen(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("saveClosingGen",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool UpdateClosing(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("updateClosing",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// The template run here is updateProducts, not a name matching the method; trace that name
		/// when looking for the SQL.
		/// </summary>
		public bool UpdateClosingLines(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("updateProducts",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool UpdateClosingPayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("updateClosingPayments",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// Runs the template updatePaymentTotals, whose name differs from the method's.
		/// </summary>
		public bool  UpdateClosingPaymentTotals(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("updatePaymentTotals",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			} 
		}

        public bool SaveClosingHeader(Hashtable closingParams)
		{
		    LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("saveClosingHeaderNew", closingParams);
                // When an exception message is recorded, the same template runs a second time with
                // unchanged parameters; the header is saved only when one of them ran.
                if (!DataHelper.exception.Message.Equals("No Exception")) DataHelper.ExecuteCommand("saveClosingHeaderNew", closingParams); 
                // Unlike the other save methods, the result is the message check after the last
                // run, so a recorded error message makes this return false even though nothing was
                // thrown.
                return DataHelper.exception.Message.Equals("No Exception");
            }
            catch(Exception ex)
            {
                ex.ToString();
                return false; 
            }
		}

		public bool SaveClosingProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("saveClosingProducts",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool SaveClosingPayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("saveClosingPayments",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// Saving the payment totals is chained with the ticket reset: the reset runs only when
		/// saveClosingPaymentsTotal returned true, and the result is true only if both did. For
		/// example, save true and reset false gives false, while save false skips the reset and
		/// gives false.
		/// </summary>
		public bool SaveClosingPaymentsTotal(Hashtable closingParams)
		{
			bool executeCommand = false;
			LoadSqlTemplate();
			try
			{
				executeCommand=DataHelper.ExecuteCommand("saveClosingPaymentsTotal",closingParams);
				
				
				if(executeCommand)
				{ 
					// ResetTicket calls LoadSqlTemplate again and sends an empty Hashtable, so
					// none of closingParams reaches the reset command.
					executeCommand&=ResetTicket(); 
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
				executeCommand=false;
			}
			return executeCommand;
		}
        
        /// <summary>
        /// Runs setDenominationInactive, then setDenominationDetailInactive, with the same
        /// parameters. The second runs even if the first returned false, but an exception in the
        /// first skips the second and gives false, with nothing undone.
        /// </summary>
        public bool SetDenominationInactive(Hashtable closingParams)
		{
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("setDenominationInactive",closingParams);
                DataHelper.ExecuteCommand("setDenominationDetailInactive",closingParams);
                return true;
            }
			catch(Exception ex)
			{
				ex.ToString();
				return false; 
			}
        }

		/// <summary>
		/// Uses the selectClosing template; SearchClosingsVer2 runs searchClosingsVer2 instead, and
		/// both report true whatever ExecuteCommand returned.
		/// </summary>
		public bool SearchClosings(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectClosing",closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

        public bool LoadUserComments(Hashtable closingParams)
        {
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("selectUserComments", closingParams);
                return true;
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

		public bool LoadProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectProducts" ,closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool LoadPayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectPayments" , closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTotalProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalProducts" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTotalAnticipos(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalAnticipos" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// The template name here is selectTotalPedidosConAnticipos, so the method name cannot be
		/// used to find the SQL.
		/// </summary>
		public bool LoadTotalOrderAdvancePayment(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalPedidosConAnticipos" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

        public bool LoadTotalAbonoAdvancePayment(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalAbonoAnticipos" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}


		public bool LoadTotalToPay(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalToPay" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTotalComisions(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalComisions" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// This template and those of LoadTotalUnTaxedProducts and LoadTotalTaxedProducts carry an
		/// extra TotalProducts suffix; LoadTaxAmountProducts runs selectTaxAmountProducts without
		/// it.
		/// </summary>
		public bool LoadSubtotalTaxedProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectSubtotalTaxedTotalProducts" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTotalUnTaxedProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalUnTaxedTotalProducts" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTotalTaxedProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalTaxedTotalProducts" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTaxAmountProducts(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTaxAmountProducts" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool LoadTotalPayments(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("selectTotalPayments" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{
				ex.ToString();
				return false; 
			}
		}

		/// <summary>
		/// getFirstLast here, searchFirstLast in SearchFirstLast and a caller-named template in
		/// GetFirstLast2 are three distinct commands, each reporting true unless an exception is
		/// thrown.
		/// </summary>
		public bool GetFirstLast(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getFirstLast" , closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool SearchFirstLast(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("searchFirstLast" , closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

        public bool GetFirstLast2(string queryName, Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName , closingParams);
				return true;
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
        }	
		
		/// <summary>
		/// Returns 0 when the query yields no rows or its first cell is blank; otherwise it returns
		/// that cell converted to decimal under the current culture, e.g. "1500.50" gives 1500.50
		/// where the dot is the decimal separator. A failed conversion is caught and also leaves 0.
		/// </summary>
		public decimal GetTotalCash(Hashtable closingParams)
		{
			decimal totalCash = 0;

			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTotalCash" , closingParams);
				
				// Convert.ToBoolean on the row count is true for any non-zero count, so 0 rows
				// skips the read and 3 rows reads only row 0.
				if(Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
				{
					if (DataHelper.DataTable.Rows[0].ItemArray[0].ToString().Length > 0)
						totalCash = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
				}
			}
			catch(Exception ex)
			{
				ex.ToString();
			}
			return totalCash;
		}

		/// <summary>
		/// Same read as GetTotalCash, but with a caller-named template and no blank check, so a
		/// blank first cell makes Convert.ToDecimal throw and the catch leaves 0.
		/// </summary>
		public decimal GetTotalCash2(string queryName, Hashtable closingParams)
		{
			decimal totalCash = 0;

			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand(queryName , closingParams);
				
				if(Convert.ToBoolean(DataHelper.DataTable.Rows.Count))
					totalCash = Convert.ToDecimal(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
			}
			catch(Exception ex)
			{
				ex.ToString();
			}

			return totalCash;
		}

		public bool GetTransactions(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("getTransactions" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

		public bool SearchTransactions(Hashtable closingParams)
		{
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("searchTransactions" , closingParams);
				return  true; 
			}
			catch(Exception ex)
			{ 
				ex.ToString();
				return false; 
			}
		}

        /// <summary>
        /// Unlike the Get methods that take a query name, this returns ExecuteCommand's own result,
        /// so false can also come from a command that ran without throwing; SearchOutcomes,
        /// SearchHiddenAmt, SearchTip and SearchClosingDetail do the same.
        /// </summary>
        public bool SearchIncomes(string bxsqlQuery , Hashtable closingParams)
		{
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand(bxsqlQuery, closingParams);
               
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchOutcomes(string bxsqlQuery, Hashtable closingParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand(bxsqlQuery, closingParams);

            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchHiddenAmt(string bxsqlQuery, Hashtable closingParams)
        {
			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand(bxsqlQuery, closingParams);

            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchTip(string bxsqlQuery, Hashtable closingParams)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand(bxsqlQuery, closingParams);

            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        public bool SearchClosingsVer2(Hashtable closingParams)
		{
            LoadSqlTemplate();
            try
            {
                DataHelper.ExecuteCommand("searchClosingsVer2",closingParams);
                return true; 
            }
            catch(Exception ex)
            {
                ex.ToString();
                return false; 
            }
		}

		public bool SearchClosingDetail(string bxsqlQuery , Hashtable closingParams)
		{
			LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand(bxsqlQuery,closingParams);
                
            }
            catch(Exception ex)
            {
                ex.ToString();
                return false; 
            }
		}

		/// <summary>
		/// Keeps the fixed default date built below when getLastClosingDate returns false, when the
		/// result has no rows (Rows[0] then throws), or when the first cell cannot be parsed as a
		/// date, because the bare catch swallows every exception.
		/// </summary>
		public System.DateTime GetLastClosingDate()
		{
			LoadSqlTemplate();
			DateTime dtLastClosingDate = new DateTime(1900,01,01,0,0,0,0);
			try
			{
                // An empty Hashtable is passed, so the command gets no caller parameters.
                if (DataHelper.ExecuteCommand("getLastClosingDate", new Hashtable()))
					dtLastClosingDate = Convert.ToDateTime(DataHelper.DataTable.Rows[0].ItemArray[0].ToString());
			}
			catch
			{
			}

			return dtLastClosingDate;
		}

		/// <summary>
		/// Runs resetClosingTicket with an empty Hashtable and returns its result; because it calls
		/// LoadSqlTemplate itself, it works alone as well as from SaveClosingPaymentsTotal.
		/// </summary>
		public bool ResetTicket()
		{
			bool executeCommand = false;

            LoadSqlTemplate();
			try
			{
				executeCommand = DataHelper.ExecuteCommand("resetClosingTicket",new Hashtable());
			}
			catch
			{ 
                executeCommand = false;
			}
			return executeCommand;
		}
		#endregion
	}
}
