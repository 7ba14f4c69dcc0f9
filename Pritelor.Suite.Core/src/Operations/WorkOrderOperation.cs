using System;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations {
	/// <summary>
	/// Work order record with its project name and address, filled from the database by
	/// LoadWorkOrder and LoadWorkOrderFromProject. The other methods run named commands and report
	/// success or failure as a bool.
	/// </summary>
	public class WorkOrderOperation : BaseEntity {
        private string saleOrderId;
		private string projectId;
		private string customerId;
		private string finalCustomerId;
        private string bpartnerAddressId;
		private string projectName;
		private string address;
		private string neigborhood;
		private string postalCode;
		private string countryId;
		private string stateId;
		private string cityId;

		#region Propiedades

		public string SaleOrderId {
			get { return saleOrderId; }
			set { saleOrderId = value; }
		}

		public string ProjectId {
			get { return projectId; }
			set { projectId = value; }
		}

		public string CustomerId {
			get { return customerId; }
			set { customerId = value; }
		}

		public string FinalCustomerId {
			get { return finalCustomerId; }
			set { finalCustomerId = value; }
		}

        public string BpartnerAddressId
        {
            get { return bpartnerAddressId; }
            set { bpartnerAddressId = value; }
        }

		public string ProjectName {
			get { return projectName; }
			set { projectName = value; }
		}

		public string Address {
			get { return address; }
			set { address = value; }
		}

		public string Neigborhood {
			get { return neigborhood; }
			set { neigborhood = value; }
		}

		public string PostalCode {
			get { return postalCode; }
			set { postalCode = value; }
		}

		public string CountryId {
			get { return countryId; }
			set { countryId = value; }
		}

		public string StateId {
			get { return stateId; }
			set { stateId = value; }
		}

		public string CityId {
			get { return cityId; }
			set { cityId = value; }
		}

		#endregion Propiedades

		#region Metodos

		/// <summary>
		/// Busca las ordenes de trabajo generadas
		/// </summary>
		/// <returns></returns>
		public bool SearchWorkOrders(Hashtable prms) {
			// The SQL template must be loaded before the named command is run. Any exception is
			// caught and returned as false, so false can mean either no result or a failure.
			LoadSqlTemplate();
			try {
				return DataHelper.ExecuteCommand("searchWorkOrders", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Carga la informacion de la tabla SaleOrder a partir de un proyecto
		/// </summary>
		/// <param name="projectName"></param>
		/// <returns></returns>
		public bool LoadWorkOrderFromProject(string projectName) {
			// If the project has several sale orders, only the first row returned is used. This
			// method has no catch, so query errors reach the caller.
			string v_Query = "SELECT b.sale_order_id,a.project_id,b.customer_id,b.final_customer_id ";
			v_Query += "FROM projects a ";
			v_Query += "INNER JOIN sale_orders b ON (a.project_id = b.project_id) ";
			v_Query += "WHERE a.name = '" + EscapeSql(projectName) + "'";
			DataHelper.Query(v_Query);

			if (DataHelper.Next()) {
				SaleOrderId = DataHelper.FieldValue("sale_order_id").ToString();
				ProjectId = DataHelper.FieldValue("project_id").ToString();
				CustomerId = DataHelper.FieldValue("customer_id").ToString();
				FinalCustomerId = DataHelper.FieldValue("final_customer_id").ToString();
				return true;
			}
			else {
				return false;
			}
		}

		/// <summary>
		/// Busca las lineas imputable para una orden de venta
		/// </summary>
		/// <returns></returns>
		public bool SearchWorkOrderAvailableLines() {
			// Reads SaleOrderId from this instance, so load the order first with LoadWorkOrder or
			// LoadWorkOrderFromProject.
			LoadSqlTemplate();

			try {
				Hashtable param = new Hashtable();
				param.Add("@sale_order_id@", SaleOrderId, "True");
				return DataHelper.ExecuteCommand("searchWorkOrderAvailableLines", param);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Busca las lineas asignadas a una orden de trabajo
		/// </summary>
		/// <returns></returns>
		public bool SearchWorkOrderAssignedLines(string workOrderId) {
			LoadSqlTemplate();

			try {
				Hashtable param = new Hashtable();
				param.Add("@work_order_id@", workOrderId, "True");
				return DataHelper.ExecuteCommand("searchWorkOrderAssignedLines", param);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Busca las fechas de una orden de trabajo
		/// </summary>
		/// <param name="workOrderId"></param>
		/// <returns></returns>
		public bool SearchWorkOrderDates(string workOrderId) {
			LoadSqlTemplate();

			try {
				Hashtable param = new Hashtable();
				param.Add("@work_order_id@", workOrderId, "True");
				return DataHelper.ExecuteCommand("searchWorkOrderDates", param);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Inserta la direccion del projecto recien generado
		/// </summary>
		public bool InsertBparterAddress(Hashtable prms) {
			// Returns false on any exception, just like the other named-command methods.
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("insertBparterAddress", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

        /// <summary>
        /// Actualiza la dirección del projecto recien generado
        /// </summary>
        public bool UpdateBparterAddress(Hashtable prms)
        {
            LoadSqlTemplate();

            try
            {
                return DataHelper.ExecuteCommand("updateBparterAddress", prms);
            }
            catch (Exception e)
            {
                e.ToString();
                return false;
            }
        }

		/// <summary>
		/// Inserta los datos de la nueva orden de trabajo
		/// </summary>
		/// <param name="prms"></param>
		/// <returns></returns>
		public bool InsertWorkOrder(Hashtable prms) {
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("insertWorkOrder", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		public bool UpdateWorkOrder(Hashtable prms) {
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("updateWorkOrder", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Inserta el detalle de la orden de trabajo
		/// </summary>
		/// <param name="prms"></param>
		/// <returns></returns>
		public bool InsertWorkOrderLine(Hashtable prms) {
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("insertWorkOrderLine", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		public bool UpdateWorkOrderLine(Hashtable prms) {
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("updateWorkOrderLine", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Actualiza la cantidad asignada de la orden de trabajo
		/// </summary>
		/// <param name="prms"></param>
		/// <returns></returns>
		public bool UpdateQtyInWorkOrder(Hashtable prms) {
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("updateQtyInWorkOrder", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Elimina la cantidad asignada de la orden de trabajo
		/// </summary>
		/// <param name="prms"></param>
		/// <returns></returns>
		public bool DeleteQtyInWorkOrder(Hashtable prms) {
			LoadSqlTemplate();

			try {
				return DataHelper.ExecuteCommand("deleteQtyInWorkOrder", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Carga una orden de trabajo
		/// </summary>
		/// <param name="workOrderId"></param>
		/// <returns></returns>
		public bool LoadWorkOrder(string workOrderId) {
			// Runs three queries in order, and each one uses a value read by the one before it:
			// the order row gives ProjectId and BpartnerAddressId, then the project gives the
			// name, then the address row gives the rest. It returns true only when all three rows
			// are found. On false, the fields read before the miss keep their new values.
			DataHelper.Query("SELECT * FROM work_orders WHERE work_order_id = '" + EscapeSql(workOrderId) + "'");

			if (DataHelper.Next()) {
				SaleOrderId = DataHelper.FieldValue("sale_order_id").ToString();
				ProjectId = DataHelper.FieldValue("project_id").ToString();
				CustomerId = DataHelper.FieldValue("customer_id").ToString();
				FinalCustomerId = DataHelper.FieldValue("final_customer_id").ToString();
				Code = DataHelper.FieldValue("code").ToString();
				// Status is read as text and then converted to an int. Text that is not an integer
				// throws a FormatException, and this method does not catch it.
				Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
				Comments = DataHelper.FieldValue("comments").ToString();
				BpartnerAddressId = DataHelper.FieldValue("bpartner_address_id").ToString();

				DataHelper.Query("SELECT name FROM projects WHERE project_id = '" + EscapeSql(ProjectId) + "'");
				if (DataHelper.Next()) {
					ProjectName = DataHelper.FieldValue("name").ToString();

					DataHelper.Query("SELECT address1,neighborhood,postal_code,country_id,state_id,city_id FROM bpartner_addresses WHERE bpartner_address_id = '" + EscapeSql(BpartnerAddressId) + "'");
					if (DataHelper.Next()) {
						Address = DataHelper.FieldValue("address1").ToString();
						Neigborhood = DataHelper.FieldValue("neighborhood").ToString();
						PostalCode = DataHelper.FieldValue("postal_code").ToString();
						CountryId = DataHelper.FieldValue("country_id").ToString();
						StateId = DataHelper.FieldValue("state_id").ToString();
						CityId = DataHelper.FieldValue("city_id").ToString();

						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Carga los productos asociados a un paquete
		/// </summary>
		/// <param name="saleOrderLnId"></param>
		/// <returns></returns>
		public bool SearchProductsOfPackage(string saleOrderLnId) {
			LoadSqlTemplate();
			try {
				Hashtable prms = new Hashtable();
				prms.Add("@sale_orderln_id@", saleOrderLnId, "True");
				return DataHelper.ExecuteCommand("searchProductsOfPackage", prms);
			}
			catch (Exception e) {
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Validar si el nombre de proyecto ya existe
		/// </summary>
		/// <param name="projectName"></param>
		/// <returns></returns>
		public bool ValidateProjectName(string projectName) {
			try {
				// Returns true when the name is already in use. A query error also returns false,
				// so a failed check looks the same as a free name.
				DataHelper.Query("SELECT name FROM projects WHERE name = '"+ EscapeSql(projectName) +"'");
				if (DataHelper.Next()) return true;
				else return false;
			}
			catch (Exception e) {
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// Validar si el nombre del proyecto esta cerrado
		/// </summary>
		/// <param name="projectName"></param>
		/// <returns></returns>
		public bool ValidateProjectStatus(string projectName) {
			try {
				// Returns true only when a project with this exact name has status '3'. The number
				// is put in quotes, so it is compared as a text literal.
				DataHelper.Query("SELECT name FROM projects WHERE name = '" + EscapeSql(projectName) + "' AND status = '" + 3 + "'");
				if (DataHelper.Next()) return true;
				else return false;
			}
			catch (Exception e) {
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		/// <summary>
		/// Escapa las comillas simples de un valor usado en una consulta
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private static string EscapeSql(string value) {
			// Doubles each single quote so the value stays inside its quoted literal. For example,
			// O'Brien becomes O''Brien. A null value is returned as null, and when concatenated it
			// becomes an empty literal.
			if (value == null) return null;
			return value.Replace("'", "''");
		}

		#endregion Metodos
	}
}
