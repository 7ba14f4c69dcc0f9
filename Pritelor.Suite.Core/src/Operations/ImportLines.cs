/*
 * Runs named SQL commands for imported order lines: inserting a line, finding and updating its
 * product, and searching taxes and exchange rates. Each method loads the SQL templates, passes the
 * caller's hashtable of parameters to DataHelper.ExecuteCommand under one fixed command name, and
 * returns its result, turning any exception from the command into false.
 */
using System;
using Pritelor.Api.Entity;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Descripción breve de ImportLines.
	/// </summary>
	[Table ("pch_order_imp_lines")]
	[Module ("inventory")]
	
	public class ImportLines : BaseEntity
	{

		public ImportLines () : base()
		{
		}

		public bool InsertImportedLine (Hashtable values)
		{
			// Called outside the try block, so an exception here reaches the caller instead of
			// becoming false.
			LoadSqlTemplate ();

			try
			{
				return DataHelper.ExecuteCommand ("insertImportedLines", values);
			}
			catch (Exception ex)
			{
				// The error is only printed, so a false result can mean either a thrown exception
				// or a false returned by the command.
				Console.WriteLine (ex.ToString ());
				
				return false;
			}
		}

		public bool SearchProductForImportedLines (Hashtable values)
		{
			LoadSqlTemplate ();
			
			try 
			{
				return DataHelper.ExecuteCommand ("searchProductForImportedLines", values);
			}
			catch (Exception ex) 
			{
				Console.WriteLine (ex.ToString ());
				
				return false;
			}
		}

		public bool UpDateProductForImportedLines (Hashtable values)
		{
			LoadSqlTemplate ();
			
			try 
			{
				return DataHelper.ExecuteCommand ("updateProductsFromImportedLines", values);
			}
			catch (Exception ex) 
			{
				Console.WriteLine (ex.ToString ());
				
				return false;
			}
		}

		public bool SearchTaxes (Hashtable values)
		{
			LoadSqlTemplate ();
			
			try 
			{
				return DataHelper.ExecuteCommand ("searchTaxes", values);
			}
			catch (Exception ex) 
			{
				Console.WriteLine (ex.ToString ());
				return false;
			}
		}

		public bool SearchExchangeRates (Hashtable values)
		{
			LoadSqlTemplate();
			
			try 
			{
				return DataHelper.ExecuteCommand("searchExchangeRates", values);
			}
			catch(Exception ex) 
			{
				Console.WriteLine (ex.ToString ());
				return false;
			}
		}
	}
}
