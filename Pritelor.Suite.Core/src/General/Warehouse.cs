/*
 * Stores warehouse records and their company data through the inherited DataHelper, mostly by
 * named command templates filled from a Hashtable of @name@ placeholders. Most template-based
 * methods call LoadSqlTemplate first, and a few build SQL text directly. Load methods copy the
 * first returned row into inherited and local properties. Adding or editing a company runs the
 * warehouse command, then the company command, then SavePicture, and stops at the first failure.
 * SavePicture writes whatever PictureBytes holds at that moment, and most methods turn exceptions
 * into a false return.
 */
using System;
using System.Globalization;
using Pritelor.Next.Collections;
using Pritelor.Api.IO;
using System.Data;

namespace Pritelor.Suite.Core.General
{
	public class Warehouse : BaseEntity
	{
		private int buildingID=0;
		private int companyID=0;
		private int franchiseID=0;
		private int isMainWrhs=0;
		private string address;
		private int projectID;
		private int countryID;
		private int stateID;
		private int cityID;
		private DateTime contructionDate;
		private DateTime commercialDate;
		private DateTime openingDate;
		
		/// <summary>
		/// Raw picture bytes that SavePicture writes and LoadPicture(string) fills; Picture holds
		/// the image converted from them.
		/// </summary>
		private byte[] pictureBytes;
		private System.Drawing.Image picture;
		
		public int BuildingID
		{
			get {return this.buildingID;}
			set {this.buildingID = value;}
		}
		public int CompanyID
		{
			get {return this.companyID;}
			set {this.companyID = value;}
		}
		public int FranchiseID
		{
			get {return this.franchiseID;}
			set {this.franchiseID = value;}
		}
		public int IsMainWrhs
		{
			get {return this.isMainWrhs;}
			set {this.isMainWrhs = value;}
		}
		public string Address
		{
			get {return this.address;}
			set {this.address = value;}
		}
		public int ProjectID
		{
			get {return this.projectID;}
			set {this.projectID = value;}
		}
		public int CountryID
		{
			get {return this.countryID;}
			set {this.countryID = value;}
		}
		public int StateID
		{
			get {return this.stateID;}
			set {this.stateID = value;}
		}
		public int CityID
		{
			get {return this.cityID;}
			set {this.cityID = value;}
		}
		public DateTime ContructionDate
		{
			get {return this.contructionDate;}
			set {this.contructionDate = value;}
		}
		public DateTime CommercialDate
		{
			get {return this.commercialDate;}
			set {this.commercialDate = value;}
		}
		public DateTime OpeningDate
		{
			get {return this.openingDate;}
			set {this.openingDate = value;}
		}
		public byte[] PictureBytes
		{
			get {return this.pictureBytes;}
			set {this.pictureBytes = value;}
		}
		public System.Drawing.Image Picture
		{
			get {return this.picture;}
			set {this.picture = value;}
		}

		public Warehouse() {}
		
		/// <summary>
		/// Inserta los datos del almacen en la base
		/// </summary>
		/// <param name="wrhsValues">Almacen con el inserta.</param>
		/// <returns> True si la operación tuvo exito </returns>
		public bool Add(Hashtable wrhsValues)
		{
			LoadSqlTemplate();
			try
			{
				// A default location is inserted alongside the warehouse, with a negative id
				// derived from the warehouse id: wrhs_id 5 gives (5+1)*(-1) = -6, and its parent
				// location is '-1'.
				string ubicationCommand = "INSERT INTO wrhs_locations (wrhs_loctn_id,code,wrhs_id,father_loctn_id,created_by,created,updated_by,updated) ";
				ubicationCommand+= "VALUES(("+ToSqlNumber(wrhsValues.GetValue("@wrhs_id@"))+"+1)*(-1),";
				ubicationCommand+= "'Default','"+ToSqlText(wrhsValues.GetValue("@wrhs_id@"))+"','-1',";
				ubicationCommand+= "'"+ToSqlText(wrhsValues.GetValue("@created_by@"))+"',CURRENT_DATE,";
				ubicationCommand+= "'"+ToSqlText(wrhsValues.GetValue("@updated_by@"))+"',CURRENT_DATE);";

				// The non-short-circuit & runs both the template insert and the location insert
				// even when the first one fails, and the result is true only if both succeed.
				return DataHelper.ExecuteCommand("insertWarehouse",wrhsValues) & DataHelper.Update(ubicationCommand);
			}
			catch(Exception e)
			{
				// A null value throws inside ToSqlText or ToSqlNumber and ends up here as a false
				// return.
				e.ToString();
				return false;
			}
		}

		private static string ToSqlText(object value)
		{
			// Doubles each single quote so the text fits inside a quoted SQL literal: it's becomes
			// it''s.
			return value.ToString().Replace("'", "''");
		}

		private static string ToSqlNumber(object value)
		{
			long number;
			// A value that does not parse as an integer leaves number at 0, so "abc" becomes "0".
			// The invariant culture keeps the output free of locale formatting.
			long.TryParse(value.ToString().Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
			return number.ToString(CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// Actualiza los datos del almacen en la base
		/// </summary>
		/// <param name="values">hashtable con los datos a actualizar</param>
		/// <returns>True si la operación tuvo exito</returns>
		public bool Edit(Hashtable values)
		{
			LoadSqlTemplate();
			try
			{
				// Only the updateWarehouse template runs, and the location rows are left
				// unchanged.
				return DataHelper.ExecuteCommand("updateWarehouse", values);
			}	
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}
		
		public bool Erase(int wrhsID)
		{
			// Rows are soft-deleted by setting deleted = '1'. Both updates always run, and the
			// result is true only if both report success. There is no catch here, so exceptions
			// reach the caller.
			bool warehouseDeleted = DataHelper.Update("UPDATE warehouses SET deleted = '1' WHERE wrhs_id = '"+wrhsID+"'");
			bool locationsDeleted = DataHelper.Update("UPDATE wrhs_locations SET deleted = '1' WHERE wrhs_id = '"+wrhsID+"'");
			return (!warehouseDeleted) ? false : locationsDeleted;
		}
		
		/// <summary>
		/// Carga los datos del almacen especificado por el parámetro
		/// </summary>
		/// <param name="wrhsID">identificador del almacen</param>
		/// <returns>True if query was successful.</returns>	
		public bool LoadWarehouse(int wrhsID)
		{
			// ID is set before the query runs, so it keeps wrhsID even when no row is found or
			// reading fails.
			this.ID = wrhsID;
			Hashtable whs = new Hashtable();
			whs.Add("@wrhs_id@",wrhsID,"True");
			LoadSqlTemplate();
			try
			{
				DataHelper.ExecuteCommand("loadWarehouse",whs);
				// Only the first row is read. A null numeric column becomes empty text, and
				// converting it throws, so the method returns false with the earlier properties
				// already assigned.
				if (DataHelper.Next())
				{
					this.Code = DataHelper.FieldValue("code").ToString();
					this.Name =DataHelper.FieldValue("name").ToString();
					this.Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString());
					this.Status = Convert.ToInt32(DataHelper.FieldValue("status").ToString());
					this.Description = DataHelper.FieldValue("description").ToString();					
					this.Active = Convert.ToInt32(DataHelper.FieldValue("activated").ToString());
					this.BuildingID=Convert.ToInt32(DataHelper.FieldValue("building_id").ToString());
					this.CompanyID=Convert.ToInt32(DataHelper.FieldValue("company_id").ToString());
					this.FranchiseID=Convert.ToInt32(DataHelper.FieldValue("franchise_id").ToString());
					this.IsMainWrhs=Convert.ToInt32(DataHelper.FieldValue("is_main_wrhs").ToString());
					return true;
				}
				return false;
			}
			catch(Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool AddCompany(Pritelor.Next.Collections.Hashtable companyParams, int warehouseId)
		{
			LoadSqlTemplate();
			try
			{
				// Each step runs only if the previous one succeeded. The same parameter table
				// feeds both templates, and the picture is saved for warehouseId from the current
				// PictureBytes.
				if(DataHelper.ExecuteCommand("addWarehouse", companyParams))
				{
					if(DataHelper.ExecuteCommand("addCompany", companyParams))
					{
						if(SavePicture(warehouseId))
						{
							return true;
						}
					}
				}
				return false;
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool LoadCompany(int warehouseID)
		{
			LoadSqlTemplate();
			try
			{
				Hashtable htcompany = new  Hashtable();
				htcompany.Add("@wrhs_id@",warehouseID,"True");

				// Reads the warehouses table directly instead of through a template, with the
				// warehouse id quoted as text in the query.
				DataHelper.Query("SELECT * FROM warehouses WHERE wrhs_id = '"+warehouseID+"'");

				if(DataHelper.Next())
				{
					ID = Convert.ToInt32( DataHelper.FieldValue("wrhs_id").ToString() );
					Code = DataHelper.FieldValue("code").ToString();
					Name = DataHelper.FieldValue("name").ToString();
					Description = DataHelper.FieldValue("description").ToString();
					Type = Convert.ToInt32(DataHelper.FieldValue("type").ToString() );
					Address= DataHelper.FieldValue("address").ToString();
					ProjectID = Convert.ToInt32(DataHelper.FieldValue("project_id").ToString() );
					CountryID = Convert.ToInt32(DataHelper.FieldValue("country_id").ToString() );
					StateID = Convert.ToInt32(DataHelper.FieldValue("state_id").ToString() );
					CityID = Convert.ToInt32(DataHelper.FieldValue("city_id").ToString() );
					// Each date defaults to today and is replaced only when its column is not
					// DBNull.
					ContructionDate = DateTime.Today;
					if(!(DataHelper.FieldValue("construction_date") is System.DBNull))
					{
						ContructionDate = Convert.ToDateTime(DataHelper.FieldValue("construction_date") );
					}
					CommercialDate = DateTime.Today;
					if(!(DataHelper.FieldValue("commercial_date") is System.DBNull))
					{
						CommercialDate = Convert.ToDateTime(DataHelper.FieldValue("commercial_date") );
					}
					OpeningDate = DateTime.Today;
					if(!(DataHelper.FieldValue("opening_date") is System.DBNull))
					{
						OpeningDate = Convert.ToDateTime(DataHelper.FieldValue("opening_date") );
					}
					
					return true;
				}
				return false;
			}
			catch(Exception e)
			{
				Console.WriteLine(e.ToString());
				return false;
			}
		}

		public bool EditCompany(Hashtable companyParams, int warehouseId)
		{
			LoadSqlTemplate();
			try
			{
				// Follows the same chain as AddCompany: the warehouse edit, then the company edit,
				// then the picture save, stopping at the first false.
				if(DataHelper.ExecuteCommand("editWarehouse", companyParams))
				{
					if(DataHelper.ExecuteCommand("editCompany", companyParams))
					{
						if(SavePicture(warehouseId))
						{
							return true;
						}
					}
				}
				return false;
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		public bool DeleteCompany(int warehouseID, int companyID)
		{
			LoadSqlTemplate();
			try
			{
				Hashtable htcompany = new  Hashtable();
				htcompany.Add("@company_id@",companyID,"True");
				htcompany.Add("@wrhs_id@",warehouseID,"True");
				// The company row is deleted before the warehouse row, and the warehouse delete
				// runs only if the company delete succeeded.
				if(DataHelper.ExecuteCommand("deleteCompany", htcompany))
				{
					if(DataHelper.ExecuteCommand("deleteWarehouse", htcompany))
					{
						return true;
					}
				}
				return false;
			}
			catch(Exception e)
			{
				e.ToString();
				return false;
			}
		}

		/// <summary>
		/// Función que recupera la fotografia del almacen.
		/// </summary>
		/// <param name="warehouseID">Identificador del almacen.</param>
		/// <returns>Verdadero si la operación fue exitosa.</returns>
		public bool LoadPicture(string warehouseID)
		{
			// Cleared first so that a failed or empty load leaves no earlier image behind.
			this.Picture = null;
			Hashtable values = new Hashtable();
			values.Add("@wrhs_id@", warehouseID, "True");
			if(DataHelper.ExecuteCommand("LoadPicture", values)) 
			{
				if(DataHelper.Next())
				{
					// A DBNull picture column becomes null bytes, and these are still passed to
					// ConvertToImage.
					this.PictureBytes = (DataHelper.FieldValue("picture") != DBNull.Value)? (byte[])DataHelper.FieldValue("picture") : null;
					FileHandler fileh = new FileHandler();
					this.Picture = fileh.ConvertToImage(PictureBytes);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Función que recupera la fotografia del almacen.
		/// </summary>
		/// <param name="ht">HashTable que contiene los parametros necesarios.</param>
		/// <returns>Verdadero si la operación fue exitosa.</returns>
		public bool LoadPicture(Hashtable ht)
		{
			try
			{
				LoadSqlTemplate();
				// Only runs the command, leaving the caller to read the result rows. An exception
				// is stored on DataHelper.exception rather than thrown.
				return DataHelper.ExecuteCommand("LoadPicture", ht);
			}
			catch(Exception exc)
			{
				DataHelper.exception = exc;
				return false;
			}
		}

		/// <summary>
		/// Función que guarda la fotografia del almacen
		/// </summary>
		/// <param name="warehouseID">Identificador del almacen.</param>
		/// <returns>Verdadero si la operación fue exitosa.</returns>
		public bool SavePicture(int warehouseID)
		{
			try
			{
				System.Collections.Hashtable htparameters = new System.Collections.Hashtable();
				htparameters.Add(":picture", pictureBytes);
				// Any existing picture rows for this warehouse are removed, so the insert below
				// leaves one new row in their place.
				DataHelper.Query("DELETE FROM warehouse_pictures WHERE warehouse_id = '"+warehouseID+"'");
				// The bytes go in through the :picture parameter rather than the SQL text. The
				// return values of both queries are not checked, so only an exception makes this
				// method return false.
				DataHelper.FileQuery("INSERT INTO warehouse_pictures(warehouse_id,picture) VALUES ('"+warehouseID+"',:picture)", htparameters);
				return true;
			}
			catch(Exception exc)
			{
				exc.ToString();
				return false;
			}
		}
	}
}
