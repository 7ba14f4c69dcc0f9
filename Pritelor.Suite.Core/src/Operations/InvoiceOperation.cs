using System;
using Pritelor.Next;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
	/// <summary>
	/// Each operation loads the SQL templates first, then runs one named template with the caller's
	/// Hashtable as parameters. Failures are stored on DataHelper.exception, not thrown, so callers
	/// must check it.
	/// </summary>
	public class InvoiceOperation : BaseEntity 
	{
		public InvoiceOperation()
		{
		}

		public bool 	LoadCustomer() { return false; }
		public bool 	SaveFiscalInfo() { return false; }

		/// Carga Detalle de la Order de Servicio
		/// <param name="so_info">Hashtable</param>
		public void LoadServiceOrderData(Hashtable so_info, bool byProducts) {
			LoadSqlTemplate();
			
			if (byProducts) {
				try {
					DataHelper.ExecuteCommand("loadServiceOrderDataProducts", so_info);
				} catch (Exception ex) {
					DataHelper.exception = ex;
				}
			} else {
				try {
					DataHelper.ExecuteCommand("loadServiceOrderDataHeaders", so_info);
				} catch (Exception ex) {
					DataHelper.exception = ex;
				}
			}
		}

		/// Carga Facturas de acuerdo a una OT
		/// <param name="so_info">Hashtable</param>
		public void FindInvoicesByOrder(Hashtable so_info) {
			
			LoadSqlTemplate();
			
			try {
				DataHelper.ExecuteCommand("findInvoicesByOrder", so_info);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Carga Detalle de la Factura de acuerdo a una OT
		/// <param name="so_info">Hashtable</param>
		public void FindInvoiceLines(Hashtable so_info) {

			LoadSqlTemplate();
			
			try {
				DataHelper.ExecuteCommand("findInvoiceLines", so_info);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Actualiza monto facturado de acuerdo a OT
		/// <param name="so_info">Hashtable</param>
		public void SetAmountInvoiced(Hashtable so_info) {

			LoadSqlTemplate();
			
			try {
				DataHelper.ExecuteCommand("setAmountInvoiced", so_info);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Carga grilla vacia de Factura para una OT
		/// <param name="so_info">Hashtable</param>
		public void LoadEmptyInvoiceGrid(Hashtable so_info) {
			LoadSqlTemplate();
			try {
				DataHelper.ExecuteCommand("loadEmptyInvoiceGrid", so_info);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Genera nueva Factura
		/// <param name="data">Hashtable</param>
		public void NewInvoice(Hashtable data) {
			LoadSqlTemplate();
			try {
				DataHelper.ExecuteCommand("newInvoice", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Actualiza Factura
		/// <param name="data">Hashtable</param>
		public void UpdateInvoice(Hashtable data) {
			LoadSqlTemplate();
			try {
				DataHelper.ExecuteCommand("updateInvoice", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// <summary>
		/// This is the only invoice operation that reports its outcome. It returns the command's
		/// result, or false on any exception, and leaves DataHelper.exception untouched.
		/// </summary>
		public bool UpdateInvoiceConfig(Hashtable prms) {
			LoadSqlTemplate();
			try {
				return DataHelper.ExecuteCommand("updateInvoiceConfig",prms);
			} catch (Exception ex) {
				ex.ToString();
				return false;
			}
		}
		
		/// Genera Linea de Factura
		/// <param name="data">Hashtable</param>
		public void NewInvoiceLine(Hashtable data) {
			LoadSqlTemplate();
			try {
				DataHelper.ExecuteCommand("newInvoiceLine", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Cancela Factura
		/// <param name="data">Hashtable</param>
		public void CancelInvoice(Hashtable data) {
			LoadSqlTemplate();
			try {
				DataHelper.ExecuteCommand("cancelInvoice", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}

			// This step runs even when cancelInvoice threw. If both fail, the second exception
			// overwrites the first in DataHelper.exception.
			try {
				DataHelper.ExecuteCommand("updateOutOrders", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}
		
		/// Verifica existencia de Factura
		/// <param name="data">Hashtable</param>
		public void CheckInvoiceId(Hashtable data) {
			
			LoadSqlTemplate();
			
			try {
				DataHelper.ExecuteCommand("checkInvoiceId", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}

		/// Carga Clientes
		/// <param name="data">Hashtable</param>
		public void LoadCustomers(Hashtable data) {
			
			LoadSqlTemplate();
			
			try {
				DataHelper.ExecuteCommand("loadCustomers", data);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}
		
		/// Carga reporte de factura
		/// <param name="so_info">Hashtable</param>
		public void InvoiceReport(Hashtable so_info) {
			
			LoadSqlTemplate();
			
			try {
				DataHelper.ExecuteCommand("invoiceReport", so_info);
			} catch (Exception ex) {
				DataHelper.exception = ex;
			}
		}
	}
}
