using System;
using Pritelor.Next.Collections;
namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Clase Discount (Descuento) hereda de "BaseEntity" (Clase base para entidades).
    /// Posee atributos con estado seguro y garantiza la integridad de los datos; también tiene diferentes métodos con 
    /// "void" y "return" (retorna o regresa un valor).
    /// </summary>
    public class Discount :BaseEntity
    {
        private int discountID;
        private int customerID;
        private int productID;
        private int brandID;
        private int categoryID;
        private int subCategoryID;
        private int supplierID;
        private DateTime created;
        private DateTime updated;
        private bool activated;

        /// <summary>
        /// Atributo "discountID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int DiscountID
        {
            get { return discountID; }
            set { discountID = value; }
        }

        /// <summary>
        /// Atributo "customerID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        /// <summary>
        /// Atributo "productID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        /// <summary>
        /// Atributo "brandID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int BrandID
        {
            get { return brandID; }
            set { brandID = value; }
        }

        /// <summary>
        /// Atributo "categoryID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }

        /// <summary>
        /// Atributo "subCategoryID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int SubCategoryID
        {
            get { return subCategoryID; }
            set { subCategoryID = value; }
        }

        /// <summary>
        /// Atributo "supplierID" establece un valor y lo regresa (get, set).
        /// </summary>
        public int SupplierID
        {
            get { return supplierID; }
            set { supplierID = value; }
        }

        /// <summary>
        /// Atributo "activated" establece un valor y lo regresa (get, set); aquí se maneja si esta activado o desactivado
        /// el Discount.
        /// </summary>
        public bool Activated
        {
            get { return activated; }
            set { activated = value; }
        }


        /// <summary>
        /// Constructor de la clase que inicializa los parámetros a sus valores por defecto.
        /// </summary>
        public Discount()
        {
            // Each id defaults to -1, the same value LoadDiscount assigns when a column is null,
            // so -1 marks an id that is not set.
            activated = true;			
			brandID = (-1);
			categoryID = (-1);
			created = DateTime.Now;
			customerID = (-1);
			discountID = (-1);
			productID = (-1);
			subCategoryID = (-1);
			supplierID = (-1);
			updated = DateTime.Now;
        }



        /// <summary>
        /// Este método regresa "verdadero (true)" si la base de datos realiza "AddDiscount" (agrega un descuento) y si hay un
        /// error en la parte de "try" se atrapa en el "catch" y regresa "falso" ("false").
        /// </summary>
        /// <param name="values"> Hashtable values contiene todos los valores necesarios para realizar un DiscountAdd. </param>
        /// <returns></returns>
        public bool AddDiscount(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertDiscount",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Este método regresa "verdadero (true)" si la base de datos realiza "EditDiscount" (editar el descuento) y si hay un
        /// error en la parte de "try" se atrapa en el "catch" y regresa "falso" ("false").
        /// </summary>
        /// <param name="values"> Hashtable values contiene todos los valores necesarios para realizar un DiscountEdit. </param>
        /// <returns></returns>
        public bool EditDiscount(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateDiscount",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Este método regresa "verdadero (true)" si la base de datos realiza "DeleteDiscount" (elimina el descuento) y si hay un
        /// error en la parte de "try" se atrapa en el "catch" y regresa "falso" ("false").
        /// </summary>
        /// <param name="values"> Hashtable values contiene todos los valores necesarios para realizar un DiscountDelete. </param>
        /// <returns></returns>
        public bool DeleteDiscount(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("deleteDiscount",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Este método regresa "-1" si el valor es nulo; si el valor es distinto, nos regresa el mismo valor.
        /// </summary>
        /// <param name="val"> Valor a validar. </param>
        /// <returns></returns>
        public string CmbNull(string val)
        {
            // Returns the same "-1" that stands for an unset id, so a missing value maps to the
            // not-set marker.
            if(val==null) return "-1"; else return val; 
        }

        /// <summary>
        /// Este método regresa una cadena vacía si el valor es nulo; si el valor es distinto, nos regresa el mismo valor.
        /// </summary>
        /// <param name="val"> Valor a validar. </param>
        /// <returns></returns>
        public string MsktxtNull(string val)
        {
            if(val==null) return ""; else return val;
        }


        /// <summary>
        /// Realiza la carga general y busca los descuentos ejecutando el comando "selectDiscounts".
        /// Si funciona nos regresa un "verdadero" (true); en caso contrario guarda la excepción en el DataHelper
        /// y nos regresa "falso" (false).
        /// </summary>
        /// <param name="parameters"> Atributos que se guardan en un "Hastable parameters" que son guardados en la base de
        /// datos y que se pueden editar y desplegar. </param>
        /// <returns></returns>
        public bool SelectDiscounts(Hashtable parameters)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("selectDiscounts",parameters);
            }
            catch (Exception ex)
            {
                // Unlike the other commands, the failure is stored on DataHelper.exception so the
                // caller can inspect it after false comes back.
                DataHelper.exception=ex;
                return false;
            }
        }

        /// <summary>
        /// Obtiene un objeto Discount a través de su identificador en la base de datos.    
        /// Regresa un valor boleano para indicar si se realizo o no la carga correctamente
        /// recibimos como parametro un entero
        /// Realiza la consulta en la base de datos; si encuentra el registro carga los valores y regresa verdadero,
        /// de lo contrario regresa falso. Si ocurre un error lo escribe en la consola y lanza una excepción.
        /// </summary>
        /// <param name="discountID">Id con el que se localizara el descuento.</param>
        /// <returns>regresa true si es exitosa la carga del descuento de lo contrario nos regresa un false</returns>
        public bool LoadDiscount(int discountID)
        {
            try
            {
                // LoadDiscount does not call LoadSqlTemplate, since it sends a query string
                // directly rather than a named template command.
                DataHelper.Query("SELECT * FROM discounts WHERE discount_id = " + discountID);
                if (DataHelper.Next())
                {
                    this.discountID = Convert.ToInt32(DataHelper.FieldValue("discount_id").ToString());
                    // Each nullable id column falls back to -1, matching the constructor defaults.
                    // A non-null value that is not an integer throws and goes to the catch.
                    this.customerID = (DataHelper.FieldValue("customer_id") is DBNull ? -1 : Convert.ToInt32(DataHelper.FieldValue("customer_id").ToString()));
                    this.productID = (DataHelper.FieldValue("product_id") is DBNull ? -1 : Convert.ToInt32(DataHelper.FieldValue("product_id").ToString()));
                    this.brandID = (DataHelper.FieldValue("brand_id") is DBNull ? -1 : Convert.ToInt32(DataHelper.FieldValue("brand_id").ToString()));
                    this.categoryID = (DataHelper.FieldValue("category_id") is DBNull ? -1 : Convert.ToInt32(DataHelper.FieldValue("category_id").ToString()));
                    this.subCategoryID = (DataHelper.FieldValue("sub_category_id") is DBNull ? -1 : Convert.ToInt32(DataHelper.FieldValue("sub_category_id").ToString()));
                    this.supplierID = (DataHelper.FieldValue("supplier_id") is DBNull ? -1 : Convert.ToInt32(DataHelper.FieldValue("supplier_id").ToString()));
                    // A null created or updated date becomes the current time, so a loaded record
                    // can look newer than it is.
                    this.Created = (DataHelper.FieldValue("created") is DBNull ? DateTime.Now : Convert.ToDateTime(DataHelper.FieldValue("created").ToString()));
                    // Null created_by and updated_by become the text "-1", following the same
                    // not-set convention as the ids.
                    this.CreatedBy = (DataHelper.FieldValue("created_by") is DBNull ? "-1" : DataHelper.FieldValue("created_by").ToString());
                    this.Updated = (DataHelper.FieldValue("updated") is DBNull ? DateTime.Now : Convert.ToDateTime(DataHelper.FieldValue("updated").ToString()));
                    this.UpdatedBy = (DataHelper.FieldValue("updated_by") is DBNull ? "-1" : DataHelper.FieldValue("updated_by").ToString());
                    // A null activated column reads as false, while a new Discount starts
                    // activated.
                    this.activated = (DataHelper.FieldValue("activated") is DBNull ? false : Convert.ToBoolean(DataHelper.FieldValue("activated").ToString()));
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                // Unlike the other methods, a read failure is raised instead of returning false.
                // The new exception holds no message or inner exception; the detail is only
                // written to the console.
                throw new Exception();
            }
        }


        /// <summary>
        /// Regresa el nombre de la ciudad
        /// Recibe como parametro un entero
        /// luego realiza la consulta con DataHelper.QueryScalar de la tabla cities que regresa el nombre
        /// de la cuidad a la que corresponde el cityID
        /// y regresa un string que lleva el nombre de la ciudad
        /// </summary>
        /// <param name="cityID">Identificador de la ciudad</param>
        /// <returns>regresa una cadena con el nombre de la ciudad</returns>
        private string GetCityName(int cityID)
        {
            try
            {
                // A query with no row makes QueryScalar's result null or throws; either way the
                // catch turns it into an empty string.
                object cityname = DataHelper.QueryScalar("select city_name from cities where city_id = " + cityID);
                return cityname.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Regresa el nombre del estado
        /// Recibe como parametro un entero
        /// luego realiza la consulta con DataHelper.QueryScalar de la tabla cities que regresa el nombre
        /// del estado al que corresponde el stateID
        /// y regresa un string que lleva el nombre del estado
        /// </summary>
        /// <param name="stateID">recibe como parametro el identificador del estado</param>
        /// <returns>regresa una cadena con el nombre del estado</returns>
        private string GetStateName(int stateID)
        {
            try
            {
                // A state is looked up in the cities table, so several rows may match; only the
                // scalar result is used.
                object statename = DataHelper.QueryScalar("select state_name from cities where state_id = " + stateID);
                return statename.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Regresa el nombre del Pais
        /// Recibe como parametro un entero
        /// luego realiza la consulta con DataHelper.QueryScalar de la tabla cities que regresa el nombre
        /// del pais al que corresponde el countryID
        /// y regresa un string que lleva el nombre del pais
        /// </summary>
        /// <param name="countryID">Identificador del pais</param>
        /// <returns>regresa una cadena con el nombre del pais</returns>
        private string GetCountryName(int countryID)
        {
            try
            {
                // A country is also read from cities; an unknown id ends up as an empty string
                // through the catch.
                object countryname = DataHelper.QueryScalar("select country_name from cities where country_id = " + countryID);
                return countryname.ToString();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Regresa el nombre de la zona
        /// Recibe como parametro un entero
        /// luego realiza la consulta con DataHelper.QueryScalar de la tabla zones que regresa el nombre
        /// de la zona al que corresponde el zoneID 
        /// y regresa un string que lleva el nombre de la zona
        /// </summary>
        /// <param name="zoneID">Identificador de la zona</param>
        /// <returns>regresa una cadena con el nombre de la zona</returns>
        private string GetZoneName(int zoneID)
        {
            try
            {
                // Zone names come from the name column of zones. Any failure, including a missing
                // row, returns an empty string.
                object countryname = DataHelper.QueryScalar("select name from zones where zone_id = " + zoneID);
                return countryname.ToString();
            }
            catch
            {
                return "";
            }
        
        }
    }
}
