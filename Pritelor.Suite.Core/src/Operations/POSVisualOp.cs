/*
 * Runs named SQL commands for areas, prices and status, all through one pattern. Each public
 * method first calls LoadSqlTemplate, then passes the caller's Hashtable and a fixed command name
 * to DataHelper.ExecuteCommand and returns its result. Any exception from ExecuteCommand is
 * written to the console and turned into false. A false result therefore means either a command
 * that reported failure or a thrown error.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Summary description for POSVisualOp.
	/// </summary>
	public class POSVisualOp: BaseEntity
	{
		public POSVisualOp()
        {

        }
		/// <summary>
		/// Runs totalProyectoRentaVenta. LoadSqlTemplate is called outside the try, so an exception
		/// there reaches the caller instead of becoming false.
		/// </summary>
		public bool PrecioProyectoRentaVenta(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("totalProyectoRentaVenta", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		public bool AreaTotalComercial(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("totalAreaComercial", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		public bool AreaModulos(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("areaModulos", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}

		public bool AreaMultipleCategoria(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("areaMultipleCategoria", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		public bool AreaSnack_Isla(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("areaSnack_Isla", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}

		public bool AreaServiciosGralesNivel(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("areaServicioGralPorNivel", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		/// <summary>
		/// Runs searchPrices, while Precios_ids below runs searchPrices_ids. Both use whatever keys
		/// the caller put in values.
		/// </summary>
		public bool Precios(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchPrices", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}

		public bool Precios_ids(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("searchPrices_ids", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		/// <summary>
		/// Of the two update methods, this one runs updatePrice and UpDateStatus runs the command
		/// named updateSatatus. Both share the same error handling.
		/// </summary>
		public bool UpDatePrecios(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updatePrice", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}
		public bool UpDateStatus(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				return DataHelper.ExecuteCommand("updateSatatus", values);
			}
			catch (Exception error)
			{
				Console.WriteLine (error.ToString());
				return false;
			}
		}

	}

}
