using System;
using Pritelor.Next.Collections;
namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Summary description for Serial.
    /// </summary>
    public class Serial : BaseEntity
    {
        #region Constants

        private string serialNumber;
        private int serialnumStatusID;
        private int productID;

        #endregion

        #region Properties

        /// <summary>
        /// Obtiene o establece el atributo serialNumber.
        /// </summary>
        public string SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo serialnumStatusID.
        /// </summary>
        public int SerialnumStatusID
        {
            get { return serialnumStatusID; }
            set { serialnumStatusID = value; }
        }

        /// <summary>
        /// Obtiene o establece el atributo productID.
        /// </summary>
        public int ProductID
        {
            get { return productID; }
            set { productID = value; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor de la clase que inicializa los parámetros a sus valores por defecto.
        /// </summary>
        public Serial()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Recibimos como parametro un Hashtable
        /// Realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parametro
        /// la identificacion de la consulta y los valores contenidos en el Hashtable values de la clase Serial
        /// </summary>
        /// <param name="values">HashTable values contiene todos los valores necesarios para edar de alta el serial</param>
        /// <returns>regresa true o false de acuerdo al resultado de la funcion executecommand</returns>
        public bool Add(Hashtable values)
        {

            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSerial",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Método que tiene como parámetro un entero (Numero base 10 o Índice).
        /// Recibe como parametro el id del serial.
        /// Realiza la consulta a la base de datos de la tabla "serial_numbers" con "SELECT * FROM serial_numbers WHERE serial_id = ",
        /// si encuentra el registro carga "productId, SerialNumber y SerialnumStatusID" y regresa "verdadero",
        /// si no lo encuentra o si llega a fallar regresa "falso" y escribe la excepción en la consola.
        /// </summary>
        /// <param name="id">Identificador del serial.</param>
        /// <returns>regresa true si es exitosa la carga del serial de lo contrario nos regresa un false.</returns>
        public bool LoadSerial(int id)
        {
            
            // ID is set before the query runs, so it keeps the requested value even when no row is
            // found or the read fails.
            this.ID = id;
            try
            {
                // The id is an int, so the text appended to the query can only be digits and an
                // optional minus sign.
                DataHelper.Query("SELECT * FROM serial_numbers WHERE serial_id = " + this.ID);

                // Only the first returned row is read; the fields are left unchanged when no row
                // matches.
                if (DataHelper.Next())
                {
                    // A null product_id or serialnum_status_id makes the conversion throw; the
                    // catch then returns false, possibly after ProductID has already changed.
                    ProductID = Convert.ToInt32(DataHelper.FieldValue("product_id").ToString());
                    SerialNumber = DataHelper.FieldValue("serial_number").ToString();
                    SerialnumStatusID = Convert.ToInt32(DataHelper.FieldValue("serialnum_status_id").ToString());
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
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parametro identificacion de
        /// la consulta y los valores contenidos en el Hashtable values de la clase Serial.
        /// </summary>
        /// <param name="values">Hashtable values contiene todos los valores necesarios para editar el serial.</param>
        /// <returns>Regresa un true o false de acuerdo con el resultado de la función executecommand.</returns>
        public bool Edit(Hashtable values)
        {
            
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("updateSerial",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parámetro Identificación de
        /// la consulta y los valores contenidos en el Hashtable values de la clase Serial.
        /// </summary>
        /// <param name="values">Hashtable values contiene todos los valores necesarios para eliminar el serial.</param>
        /// <returns>Regresa un "true" o "false" de acuerdo con el resultado de la función executecommand.</returns>
        public bool Erase(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                
                return DataHelper.ExecuteCommand("deleteSerial",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parámetro Identificación de
        /// la consulta y los valores contenidos en el Hashtable values de la clase Serial.
        /// </summary>
        /// <param name="values">Hastable values contiene todos los valores necesarios para cambiar el estado del serial.</param>
        /// <returns>Regresa un true o false de acuerdo con el resultado de la función executecommand.</returns> 
        public bool ChangeSerialStatus(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("changeSerialStatus",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parámetro Identificación
        /// de la consulta y los valores contenidos en el Hashtable values de la clase Serial.
        /// </summary>
        /// <param name="values">Parámetro de "Hashtable": este contiene todos los valores necesarios para descontar el stock del serial.</param>
        /// <returns>Regresa un true o false de acuerdo con el resultado de la función executecommand.</returns>
        public bool DiscountStockForSerial(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("discountStockForSerial",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parámetro Identificación
        /// de la consulta y los valores contenidos en el Hashtable values de la clase Serial.
        /// </summary>
        /// <param name="values">Parámetro de Hashtable contiene todos los valores necesarios para recuperar el stock del serial.</param>
        /// <returns>Regresa un true o false de acuerdo con el resultado de la función executecommand.</returns>
        public bool RecoverStockForSerial(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                
                return DataHelper.ExecuteCommand("recoverStockForSerial",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parámetro Identificación
        /// de la consulta y los valores contenidos en el Hashtable values de la clase Serial.
        /// </summary>
        /// <param name="values">Hashtable values contiene todos los valores necesarios para eliminar el serial.</param>
        /// <returns>Regresa un true o false de acuerdo con el resultado de la función executecommand.</returns>
        public bool DropSerial(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {       
                return DataHelper.ExecuteCommand("dropSerial",values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Recibimos como parámetro un Hashtable.
        /// Luego realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch se utiliza el metodo ExecuteCommand enviandole como parámetro Identificación
        /// de la consulta y los valores contenidos en el Hashtable "values" de la clase Serial insertSerialInStock.
        /// </summary>
        /// <param name="values">Hashtable values contiene todos los valores necesarios para insertar el serial en stock.</param>
        /// <returns>Regresa un true o false de acuerdo con el resultado de la función executecommand.</returns>
        public bool InsertSerialInStock(Hashtable values)
        {
            LoadSqlTemplate();
            try
            {
                return DataHelper.ExecuteCommand("insertSerialInStock", values);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Regresa un valor boleano para indicar si se realizo o no la carga correctamente
        /// Recibimos como parametro un Hashtable
        /// se utiliza una variable booleana para almacenar el resultado de las funciones y un boleano que indica si es o no un serial que ya existe
        /// Realiza una carga de sqltemplate que carga un archivo xml que contiene los datos de la base de datos
        /// luego se utiliza un try... catch
        /// se  realiza una comparacion de si la variable que indica si existe es verdadera para ejecutar el metodo changeSerialStatus
        /// de lo contrario ejecutara entonces el metodo insertSerial
        /// luego se realiza una validacion de si la variable booleana es verdadera
        ///</summary>
        /// <param name="values">Hashtable values contiene todos los valores necesarios para agregar una linea de stock</param>
        /// <param name="serialExist">varable que indica si el serial esta en la base de datos</param>
        /// <returns></returns>
        public bool AddInStock(Hashtable values, bool serialExist)
        {
            // Starts as true but every path below assigns it before it is read, so the initial
            // value has no effect on the outcome.
            bool resultado = true;
            // The status an existing serial had, put back if a later step fails.
            Hashtable previous = new Hashtable();
            
            LoadSqlTemplate();
            try
            {
                // An existing serial only has its status changed, a new one is inserted; both
                // branches receive the same values table, so it must carry the keys either command
                // needs.
                if (serialExist)
                {
                    if (DataHelper.Query("SELECT serialnum_status_id FROM serial_numbers WHERE serial_id = @serial_id@", values) && DataHelper.Next())
                    {
                        previous.Add("@serial_id@", values.GetValue("@serial_id@"), "True");
                        previous.Add("@serialnum_status_id@", DataHelper.FieldValue("serialnum_status_id"), "False");
                    }
                    resultado = DataHelper.ExecuteCommand("changeSerialStatus", values);
                }
                else
                {
                    resultado = DataHelper.ExecuteCommand("insertSerial", values);
                }
                // The steps run in a fixed order: register the serial, put it in stock, discount
                // stock, then delete the emptied stock line. Each step only runs if the previous
                // one returned true.
                if (resultado)
                {
                    resultado = this.InsertSerialInStock(values);
                    if (resultado)
                    {
                        // DiscountStockForSerial and InsertSerialInStock catch their own
                        // exceptions and return false, so a failure there reaches the rollback
                        // branches below rather than the outer catch.
                        resultado = this.DiscountStockForSerial(values);
                        if (resultado)
                        {
                            // The extra key is added to the caller's table, so that table is
                            // changed after this call; a second call with the same table would try
                            // to add the key again.
                            values.Add("@quantity_empty@", "0", "True");
                            // The stock line shares this entity's DataHelper so its command uses
                            // the same connection as the steps above.
                            StockLine Stockline=new StockLine();
                            Stockline.DataHelper=this.DataHelper;
                            resultado = Stockline.DeleteStockIfEmpty(values);
                            // If the delete of the empty stock line fails, the earlier steps are
                            // not undone and the method falls through to return false.
                            if (resultado)
                            {
                                return true;
                            }
                        }
                        else
                        {
                            // Undo runs in reverse order: stock is recovered first, then a newly
                            // inserted serial is dropped, or an existing one gets its status back.
                            // Their results are ignored, so a failed undo still returns false with
                            // no further signal.
                            RecoverStockForSerial(values);
                            if (serialExist)
                            {
                                ChangeSerialStatus(previous);
                            }
                            else
                            {
                                DropSerial(values);
                            }
                            return false;
                        }
                    }
                    else
                    {
                        // Only the serial registration is undone here, since stock was never
                        // discounted. A serial that already existed is kept with its old status.
                        if (serialExist)
                        {
                            ChangeSerialStatus(previous);
                        }
                        else
                        {
                            DropSerial(values);
                        }
                        return false;
                    }
                }
                // Reached when registering the serial fails, and when every step succeeds except
                // deleting the empty stock line.
                return false;
            }
            catch (Exception ex)
            {
                // Any exception, including one from the Add on the values table, is swallowed and
                // reported only as false, with no rollback of steps that already ran.
                ex.ToString();
                return false;
            }
        }

        /// <summary>
        /// Regresa un valor boleano para indicar si se realizo o no la carga correctamente.
        /// Recibimos como parámetro un string (serie de caracteres o líneas de texto).
        /// Realiza una carga de "SqlTemplate" que carga un archivo "xml" que contiene los datos de la base de datos; a continuación se
        /// utiliza un "try... catch" se utiliza el método "ExecuteCommand" enviándole como parámetro Identificación de la consulta
        /// y los valores contenidos en Hashtable de la clase "Serial".
        /// Esta funcionalidad busca los seriales para el POS (Punto de Venta).
        /// </summary>
        /// <param name="wrhsId"> Identificador del parámetro del "wrhs_Id". </param>
        /// <param name="productId"> Identificador del parámetro del "Product_Id". </param>
        /// <param name="serialIds"> Identificadores de los seriales separados por comas. </param>
        /// <returns></returns>
        public bool SearchSerialsForPOS(string wrhsId, string productId, string serialIds)
        {
            LoadSqlTemplate();
            try
            {
                Hashtable parameters = new Hashtable();
                
                // The third argument is "True" here and "False" for the id list below; the id list
                // alone is built as text by this method and passed with "False".
                parameters.Add("@wrhs_id@", wrhsId, "True");
                parameters.Add("@product_id@", productId, "True");
                System.Collections.Generic.List<string> safeIds = new System.Collections.Generic.List<string>();
                // A null list is treated as empty. Each piece is trimmed and kept only if it
                // parses as a long and is written back in its parsed form, so "7, x,012" yields
                // "(7,12)".
                foreach (string part in (serialIds ?? "").Split(','))
                {
                    long number;
                    if (long.TryParse(part.Trim(), out number))
                    {
                        safeIds.Add(number.ToString());
                    }
                }
                // If no piece parses, the value becomes "()", an empty parenthesised list.
                parameters.Add("@serial_ids@", "(" + string.Join(",", safeIds.ToArray()) + ")", "False");
                return DataHelper.ExecuteCommand("searchSerialsForPOS",parameters);
            }
            catch (Exception ex)
            {
                ex.ToString();
                return false;
            }
        }

        #endregion

    }
}
