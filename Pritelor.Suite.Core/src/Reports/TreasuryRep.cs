/*
 * Produces the treasury HTML reports: balances, incomes, outcomes, single income and outcome,
 * transfers and bank reconciliation. Each method fetches a print timestamp from the database and
 * loads a header template with it and the printing user. It then loads one or more body or footer
 * templates and ends with SaveToFile under a fixed file name. The list reports start from a
 * shallow copy of the caller's parameters and work on copies of the caller's tables. The
 * single-document and transfer reports hand the caller's parameters straight to the body template.
 */
using System.Collections;
using System.Data;
using Pritelor.Api.Database;
using Pritelor.Suite.Security;
using Pritelor.Next.Windows.Forms;
using Pritelor.Suite.Core.Documents;

namespace Pritelor.Suite.Core.Reports
{
	/// <summary>
	/// Descripción breve de TreasuryRep.
	/// </summary>
	public class TreasuryRep : Report
	{
		public TreasuryRep()
		{
			
		}

		/// <summary>
		///  imprime el reporte de saldos
		/// </summary>
		/// <param name="dtBalances">Detalle de los saldos</param>
		/// <param name="paramTreasury">
		/// Parametros de tesorería
		/// 
		/// paramRep["BANK_ACCOUNT_INT_NUM"]
		/// paramRep["BANK"]
		/// paramRep["BANK_ACCOUNT_TYPE"]
		/// paramRep["ACC_NUM"]
		/// paramRep["MORAL_NAME"]
		/// paramRep["RFC"]
		/// </param>
		/// <param name="userName">Usuario</param>
		public void PrintBalancesReport(DataTable dtBalances,Hashtable paramTreasury,string userName, bool isAccumulated)
		{
			Hashtable dicParam = new Hashtable();

			// Clone makes a shallow copy, so adding the date and user keys leaves the caller's
			// table unchanged. Add would throw if paramTreasury already held either key.
			dicParam = (Hashtable)paramTreasury.Clone();
			// Every row of users gives the same formatted value, and DISTINCT reduces it to one.
			// HH is a 12-hour field with no AM/PM marker, and " hrs" is appended.
			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasuryBalancesHeader.html", dicParam);

			// Only the header uses these parameters; the body receives the DataSet instead.
			dicParam.Clear();

			DataSet ds = new System.Data.DataSet();
			// Copy duplicates the structure and rows. Renaming the copy and adding it to a DataSet
			// therefore leaves the caller's table untouched and free to join another DataSet.
			DataTable dtTemp = dtBalances.Copy();
			dtTemp.TableName = "dtBalances";
			ds.Tables.Add(dtTemp);
			
			// isAccumulated only chooses which body template renders the same dtBalances table.
			if (isAccumulated)
				LoadTemplate("TreasuryAccumulatedBalancesBody.html", ds);
			else
				LoadTemplate("TreasuryBalancesBody.html", ds);			

			SaveToFile("TreasuryBalances.html");
		}

		public void PrintOutcomesReport(DataTable dtOutcomes, DataTable dtTotalOutcomes, Hashtable paramTreasury, string userName)
		{
			Hashtable dicParam = new Hashtable();

			dicParam = (Hashtable)paramTreasury.Clone();
			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasuryOutcomesHeader.html", dicParam);

			dicParam.Clear();

			DataSet ds = new System.Data.DataSet();
			DataTable dtTemp = dtOutcomes.Copy();
			dtTemp.TableName = "dtOutcomes";
			ds.Tables.Add(dtTemp);
			
			LoadTemplate("TreasuryOutcomesBody.html", ds);

			// A fresh DataSet is used for each template, so each one holds only its own table
			// under its own name.
			ds = new System.Data.DataSet();
			dtTemp = dtTotalOutcomes.Copy();
			dtTemp.TableName = "dtTotalOutcomes";
			ds.Tables.Add(dtTemp);

			LoadTemplate("TreasuryOutcomesFooter.html", ds);

			SaveToFile("TreasuryOutcomes.html");
		}

		public void PrintSingleOutcome(Hashtable paramTreasury, string userName)
		{
			Hashtable dicParam = new Hashtable();

			// Nothing is cloned here: the header gets only the date and the user.
			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasurySingleOutcomeHeader.html", dicParam);

			dicParam.Clear();

			// The caller's paramTreasury is handed to the body template unchanged.
			LoadTemplate("TreasurySingleOutcomeBody.html", paramTreasury);

			SaveToFile("TreasurySingleOutcome.html");
		}

		public void PrintSingleIncome(Hashtable paramTreasury, string userName)
		{
			Hashtable dicParam = new Hashtable();

			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasurySingleIncomeHeader.html", dicParam);

			dicParam.Clear();

			LoadTemplate("TreasurySingleIncomeBody.html", paramTreasury);

			SaveToFile("TreasurySingleIncome.html");
		}

		public void PrintIncomesReport(DataTable dtIncomes, Hashtable paramTreasury, string userName)
		{
			Hashtable dicParam = new Hashtable();

			dicParam = (Hashtable)paramTreasury.Clone();
			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasuryIncomesHeader.html", dicParam);

			dicParam.Clear();

			DataSet ds = new System.Data.DataSet();
			DataTable dtTemp = dtIncomes.Copy();
			dtTemp.TableName = "dtIncomes";
			ds.Tables.Add(dtTemp);

			LoadTemplate("TreasuryIncomesBody.html", ds);

			SaveToFile("TreasuryIncomes.html");
		}
		
		/// <summary>
		/// This runs the same header-then-body sequence as the single income and outcome reports,
		/// using the transfer templates.
		/// </summary>
		public void PrintTransfer(Hashtable paramTreasury, string userName)
		{
			Hashtable dicParam = new Hashtable();

			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasuryTransferHeader.html", dicParam);

			dicParam.Clear();

			LoadTemplate("TreasuryTransferBody.html", paramTreasury);

			SaveToFile("TreasuryTransfer.html");
		}

		/// <summary>
		/// There are three sections in order: conciliated lines, dtErpNotConciliatedLines and
		/// dtBankNotConciliatedLines. Each is copied into its own DataSet and rendered by its own
		/// template.
		/// </summary>
		public void PrintBankConciliation( Hashtable paramTreasury, DataTable dtConciliatedLines, DataTable dtErpNotConciliatedLines, DataTable dtBankNotConciliatedLines, string userName)
		{
			Hashtable dicParam = new Hashtable();

			dicParam = (Hashtable)paramTreasury.Clone();
			string timeStamp = DataHelper.QueryScalar("SELECT distinct TO_CHAR(CURRENT_TIMESTAMP,'yyyy/MM/dd HH:MI')||' hrs' FROM users").ToString();
			dicParam.Add("@printing_date@",timeStamp);
			dicParam.Add("@user_printing@",userName);

			LoadTemplate("TreasuryBankConciliationHeader.html", dicParam);

			dicParam.Clear();

			DataSet ds = new System.Data.DataSet();
			DataTable dtTemp = dtConciliatedLines.Copy();
			dtTemp.TableName = "dtConciliatedLines";
			ds.Tables.Add(dtTemp);
			
			LoadTemplate("TreasuryBankConciliationBody.html", ds);

			ds = new System.Data.DataSet();
			dtTemp = dtErpNotConciliatedLines.Copy();
			dtTemp.TableName = "dtErpNotConciliatedLines";
			ds.Tables.Add(dtTemp);

			LoadTemplate("TreasuryBankConciliationBodyFooter.html", ds);

			ds = new System.Data.DataSet();
			dtTemp = dtBankNotConciliatedLines.Copy();
			dtTemp.TableName = "dtBankNotConciliatedLines";
			ds.Tables.Add(dtTemp);

			LoadTemplate("TreasuryBankConciliationFooter.html", ds);

			SaveToFile("TreasuryBankConciliation.html");

		}
	}
}
