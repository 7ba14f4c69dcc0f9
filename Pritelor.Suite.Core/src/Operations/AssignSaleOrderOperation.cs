using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Queries for sale orders waiting to be assigned. Failures are stored in DataHelper.exception,
	/// so callers can inspect them after a false or zero result.
	/// </summary>
	public class AssignSaleOrderOperation: BaseEntity
	{
		public AssignSaleOrderOperation()
		{}

		/// <summary>
		/// Busca los pedidos a asignar en base a sus parametros
		/// </summary>
		public bool SearchSaleOrderToAssign(Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("SearchSaleOrderToAssign",parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false; 
			}
		}

		/// <summary>
		/// Obtiene la cantidad de registros
		/// </summary>
		public int GetSaleOrdersTotalLines(Hashtable parameters)
		{
			LoadSqlTemplate();
			int totalLine=0;
			try
			{
				DataHelper.ExecuteCommand("GetSaleOrdersTotalLines",parameters);
				//Se posiciona en el primer registro
				if(DataHelper.Next())
				{
					// total_lines must convert to int. Otherwise the exception is recorded and 0
					// is returned.
					totalLine = Convert.ToInt32(DataHelper.FieldValue("total_lines").ToString());
					return totalLine;
				}
				else
					return 0;
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return 0; 
			}
		}

		public bool SearchTotalAssignations(Hashtable parameters)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("SearchTotalAssignations",parameters);
			}
			catch(Exception ex)
			{
				DataHelper.exception = ex;
				return false;
			}
		}
	}
}
