using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Pritelor.Api.Database;
using Pritelor.Api.Utilities;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
    /// <summary>
    /// Contiene la definición de la clase Policy (póliza de contabilidad).
    /// </summary>

    /// <summary>
    /// <para>Contiene la definición de la clase Policy.</para> 
    /// <para>Esta clase es utilizada para todas las operaciones del catálogo de poliza.</para> 
    /// <para>Al crear un objeto de esta clase, por defecto se establece el estatus de guardado como : 1 (Save New).</para> 
    /// <para>Para guardar un poliza existente, se debe se establece el estatus de guardado como : 2 (Save Existing).</para> 
    /// <para>Para cancelar una poliza existente, se establece el estatus de guardado como : 3 (Cancel).</para> 
    /// </summary>
    public class Policy : BaseEntity
    {
        private int id;
        private DateTime date;
        private String description;

        // Manejo del arreglo con los asientos contables de la póliza
        private ArrayList journals = new ArrayList();// asientos contables

        // Tipo de póliza el el catálogo de Tipo de Pólizas.
        private GenericCatalog type;

        // Manejo del estatus de la póliza guardada
        private int saveStatus = 0;     // 1 - Guardar Nuevo, 2- Guardar Existente, 3 - Cancelar

        // Estatus de la póliza
        private GenericCatalog status;

        // Centro de Operación
        private GenericCatalog center;

        // Periodo correspondinete del año y mes fiscales de la póliza
        private Period period;

        // Método cancel exitoso o no (por defecto exitosos)
        private string errorMessage = "Sin errores";

        // Cancelación de Póliza, por defecto se establece a null
        private Policy cancelationOf;

        // Se guarda el local_code para buscarlo en el after save 
        private string localCode;

        // Se redefine la variable companyId que ya viene en BaseEntity para los querys
        private int companyId = 0;

        // ID de Sucursal
        private int eventPlaceId;

        // Datos de la carga de documento (seguimiento de contabilidad)
        private string documentId = "";
        private string documentScreen = "";
        private string documentDescription = "";
        private DateTime documentDate = DateTime.MinValue;
        private string documentDll = "";

        // Indica si hay que cargar la lista de journal en memoria
        private bool loadToObject = true;

        /// <summary>
        /// Indica si hay que cargar la lista de journal en memoria
        /// </summary>
        public bool LoadToObject
        {
            get
            {
                return loadToObject;
            }
            set
            {
                // The single-policy loaders pass this flag to the journal loader. In GetAll and
                // GetByDate a false value means no Policy objects are built.
                loadToObject = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el dll de donde viene.
        /// </summary>
        public String DocumentDll
        {
            get
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (documentDll == null)
                    documentDll = "";
                return documentDll;
            }
            set
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (value == null)
                    value = "";
                documentDll = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el nombre del screen o forma de la póliza.
        /// </summary>
        public String DocumentScreen
        {
            get
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (documentScreen == null)
                    documentScreen = "";
                return documentScreen;
            }
            set
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (value == null)
                    value = "";
                documentScreen = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el documento ligado a la póliza.
        /// </summary>
        public String DocumentId
        {
            get
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (documentId == null)
                    documentId = "";
                return documentId;
            }
            set
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (value == null)
                    value = "";
                documentId = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la descripción de la póliza.
        /// </summary>
        public String DocumentDescription
        {
            get
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (documentDescription == null)
                    documentDescription = "";
                return documentDescription;
            }
            set
            {
                // Es opcioanl cuando viene de contabilidad, porque no viene de esa forma.
                if (value == null)
                    value = "";
                documentDescription = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la fecha del documento.
        /// </summary>
        public DateTime DocumentDate
        {
            get
            {
                // An unset date (DateTime.MinValue) is replaced by the current time on first read
                // and then stored. Later reads return that same moment, not a new one. Setting
                // MinValue likewise stores the current time.
                if (documentDate.Equals(null) || documentDate == DateTime.MinValue)
                    documentDate = DateTime.Now;
                return documentDate;
            }
            set
            {
                if (value.Equals(null) || value == DateTime.MinValue)
                    value = DateTime.Now;
                documentDate = value;
            }
        }

        /// <summary>
        /// Obtiene el texto que contiene el error al tratar de guardar.
        /// </summary>
        public String ErrorMessage
        {
            get
            {
                // Reading the message also clears it. The field is reset to "Sin errores", so a
                // second read returns the default text instead of the last failure. Read it once
                // and keep the value.
                String message = errorMessage;
                errorMessage = "Sin errores";
                return (message);
            }
        }

        /// <summary>
        /// Objeto Period que contiene la referencia a una tabla que 
        /// contiene el Periodo correspondinete del año y mes fiscales 
        /// de la póliza.
        /// </summary>
        public Period Period
        {
            get
            {
                // The first read creates a Period and loads the active one from the database, so
                // merely reading Period can hit the database. Assigning null does the same.
                if (period == null)
                {
                    // Instanciamos el periodo.
                    period = new Period(this.DataHelper);

                    // Cargamos el periodo activo.
                    period.LoadActive();
                }
                return period;
            }
            set
            {
                if (value == null)
                {
                    // Instanciamos el periodo.
                    value = new Period(this.DataHelper);

                    // Cargamos el periodo activo.
                    value.LoadActive();
                }
                period = value;
            }
        }

        /// <summary>
        /// Tipo de póliza en el catálogo de Tipo de Pólizas.
        /// </summary>
        public GenericCatalog Type
        {
            get
            {
                // The default catalog has no table configured. The constructors set TableName,
                // IdColumn and NameColumn before calling Load, and the loaders replace it with a
                // catalog built for journal_type.
                if (type == null)
                    type = new GenericCatalog(this.DataHelper);
                return type;
            }
            set
            {
                if (value == null)
                    value = new GenericCatalog(this.DataHelper);
                type = value;
            }
        }

        /// <summary>
        /// Obtiene o establece el Id de la póliza.
        /// </summary>
        public Int32 Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        /// <summary>
        /// Obtiene o establece la lista de asientos contables.
        /// </summary>
        public ArrayList Journals
        {
            get
            {
                if (journals == null)
                    journals = new ArrayList();

                // Only journals whose ParentId is still 0 get this policy's Id and LocalCode. Save
                // assigns Id and LocalCode before it enumerates Journals, so journals of a new
                // policy pick up the generated values there. A journal whose ParentId is already
                // non-zero keeps its own values.
                foreach (Journal jacket in journals)
                {
                    if (jacket.ParentId == 0)
                    {
                        jacket.ParentId = this.Id;
                        jacket.PolicyLocalCode = this.LocalCode;
                    }
                }
                return journals;
            }
            set
            {
                if (value == null)
                    value = new ArrayList();

                // The setter restamps every journal, whatever its ParentId, with the Id and
                // LocalCode this policy holds at the moment of assignment. On a new policy that is
                // Id 0 and LocalCode "0". ParentId therefore stays 0 and the getter can stamp the
                // real values during Save.
                foreach (Journal jacket in value)
                {
                    jacket.ParentId = this.Id;
                    jacket.PolicyLocalCode = this.LocalCode;
                }
                journals = value;
            }
        }

        /// <summary>
        /// Estatus de la póliza.
        /// </summary>
        public GenericCatalog Status
        {
            get
            {
                if (status == null)
                {
                    // A missing status defaults to id 1 of journal_status, loaded from the
                    // database on first read or when null is assigned.
                    status = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                    //Abierto
                    status.Load(1);
                }
                return status;
            }
            set
            {
                if (value == null)
                {
                    value = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                    //Abierto
                    value.Load(1);
                }
                status = value;
            }
        }

        /// <summary>
        /// Sumatoria de la cantidades "IN" de todos los journals. (Debe ser 
        /// igual al total de los "OUT").
        /// </summary>
        public Decimal TotalIn
        {
            get
            {
                Decimal totalIn = 0;
                foreach (Journal jacket in Journals)
                {
                    // Entradas a cuentas es 2
                    if (jacket.Type == 2)
                    {
                        // 2 es de cargo - Entradas
                        totalIn += jacket.Quantity;
                    }
                }
                return totalIn;
            }
        }

        /// <summary>
        /// Centro de Operación de la póliza.
        /// </summary>
        public GenericCatalog Center
        {
            get
            {
                if (center == null)
                    center = new GenericCatalog(this.DataHelper);
                return center;
            }
            set
            {
                if (value == null)
                    value = new GenericCatalog(this.DataHelper);
                center = value;
            }
        }

        /// <summary>
        /// Descripción de la póliza.
        /// </summary>
        public String Description
        {
            get
            {
                if (description == null)
                    description = "";
                return description;
            }
            set
            {
                if (value == null)
                    value = "";
                description = value;
            }
        }

        /// <summary>
        /// Fecha en que se registra la póliza.
        /// </summary>
        public DateTime Date
        {
            get
            {
                // Same rule as DocumentDate: MinValue becomes the current time at first read or on
                // assignment. The period check in Save uses that moment.
                if (date.Equals(null) || date == DateTime.MinValue)
                    date = DateTime.Now;
                return date;
            }
            set
            {
                if (value.Equals(null) || value == DateTime.MinValue)
                    value = DateTime.Now;
                date = value;
            }
        }

        /// <summary>
        /// Sumatoria de la cantidades "OUT" de todos los journals. (Debe ser 
        /// igual al total de los "IN").
        /// </summary>
        public Decimal TotalOut
        {
            get
            {
                Decimal totalOut = 0;
                foreach (Journal jacket in Journals)
                {
                    // Salidas de las cuentas es 1
                    if (jacket.Type == 1)
                    {
                        totalOut += jacket.Quantity;
                    }
                }
                return totalOut;
            }
        }
        /// <summary>
        /// Póliza que se va a cancelar (Si aplica).
        /// </summary>
        public Policy CancelationOf
        {
            get
            {
                // Reading never returns null. An empty Policy with the same branch, DataHelper and
                // company is created, and its Id 0 is what Save writes as parent_journal_id.
                if (cancelationOf == null)
                    cancelationOf = new Policy(this.EventPlaceId, this.DataHelper, this.companyId);
                return cancelationOf;
            }
            set
            {
                if (value == null)
                    value = new Policy(this.EventPlaceId, this.DataHelper, this.companyId);
                cancelationOf = value;
            }
        }

        /// <summary>
        /// Identificador para ligar los journals.
        /// </summary>
        public String LocalCode
        {
            get
            {
                // The default is "0", which journals receive as PolicyLocalCode until a new policy
                // is saved.
                if (localCode == null)
                    localCode = "0";

                return localCode;
            }
            set
            {
                if (value == null)
                    value = "0";
                localCode = value;
            }
        }

        /// <summary>
        /// Identificador de la sucursal.
        /// </summary>
        public Int32 EventPlaceId
        {
            get
            {
                return eventPlaceId;
            }
            set
            {
                eventPlaceId = value;
            }
        }

        public int CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                companyId = value;
            }
        }

        /// <summary>
        /// <para>Contiene el constructor que crea una póliza.</para>
        /// <para>Al crear un objeto de esta clase, por defecto se establece el estatus de
        /// guardado como : 1 (Save New).</para> 
        /// </summary>
        /// <param name="eventPlaceId">Identificador de la sucursal.</param>
        /// <param name="dhTemp">La conexión DataHelper a la DB.</param>
        /// <param name="companyId">El identificador de la compañía.</param>
        public Policy(Int32 eventPlaceId, DataHelper dhTemp, Int32 companyId)
        {
            this.DataHelper = dhTemp;
            this.saveStatus = 1;
            this.EventPlaceId = eventPlaceId;
            this.companyId = companyId;
            this.loadToObject = true;
        }

        /// <summary>
        /// <para>Contiene el constructor que crea una póliza.</para>
        /// <para>Al crear un objeto de esta clase, por defecto se establece el estatus de guardado como : 
        /// 1 (Save New).</para> 
        /// </summary>
        /// <param name="eventPlaceId">Identificador de la sucursal.</param>
        /// <param name="asientos">Arreglo con los asentamientos contables.</param>
        /// <param name="type">Tipo de póliza.</param>
        /// <param name="description">Descripción de la póliza.</param>
        /// <param name="dhTemp">La conexión DataHelper a la DB.</param>
        /// <param name="companyId">El identificador de la compañía.</param>
        public Policy(Int32 eventPlaceId, System.Collections.ArrayList asientos, Int32 type, String description, DataHelper dhTemp, Int32 companyId)
        {
            this.DataHelper = dhTemp;
            // Journals are assigned while Id is 0 and LocalCode is "0", so their ParentId stays 0
            // and Save stamps the real values later.
            this.Journals = asientos;
            // The catalog table and columns must be set before Load. A failed load is reported
            // only through ErrorMessage; the constructor does not throw.
            this.Type.TableName = "journal_type";
            this.Type.IdColumn = "jnl_type_id";
            this.Type.NameColumn = "name";

            if (!this.Type.Load(type))
                this.errorMessage = this.Type.ErrorMessage;

            this.Description = description;
            this.saveStatus = 1;
            this.EventPlaceId = eventPlaceId;
            this.companyId = companyId;
            this.loadToObject = true;
        }

        /// <summary>
        /// <para>Contiene el constructor que crea una póliza.</para> 
        /// <para>Al crear un objeto de esta clase, por defecto se establece el estatus 
        /// de guardado como : 1 (Save New).</para> 
        /// </summary>
        /// <param name="eventPlaceId">Identificador de la sucursal.</param>
        /// <param name="companyId">Identificador de la compañía.</param>
        /// <param name="type">Tipo de póliza.</param> 
        /// <param name="description">Descripción de la póliza.</param>
        /// <param name="documentId">Documento ligado</param> 
        /// <param name="documentDescription">Descripción del documento</param> 
        /// <param name="documentDate">Fecha del documento</param> 
        /// <param name="screenName">Nombre de la pantalla</param>
        /// <param name="dllName">Nombre del proyecto en el framework.</param> 
        /// <param name="dhTemp">La conexión DataHelper a la DB.</param>
        public Policy(Int32 eventPlaceId, Int32 companyId, Int32 type, String description, String documentId, String documentDescription, DateTime documentDate, String screenName, String dllName, DataHelper dhTemp)
        {
            this.DataHelper = dhTemp;
            this.Description = description;
            this.saveStatus = 1;
            this.EventPlaceId = eventPlaceId;
            this.companyId = companyId;
            this.DocumentDll = dllName;
            this.DocumentScreen = screenName;
            this.DocumentId = documentId;
            this.DocumentDescription = documentDescription;
            this.DocumentDate = documentDate;
            this.Type.TableName = "journal_type";
            this.Type.IdColumn = "jnl_type_id";
            this.Type.NameColumn = "name";
            this.loadToObject = true;

            if (!this.Type.Load(type))
                this.errorMessage = this.Type.ErrorMessage;
        }

        /// <summary>
        /// <para>Contiene el constructor que crea una póliza.</para> 
        /// <para>Al crear un objeto de esta clase, por defecto se establece el estatus 
        /// de guardado como : 1 (Save New).</para> 
        /// </summary>
        /// <param name="eventPlaceId">Identificador de la sucursal.</param>
        /// <param name="companyId">Identificador de la compañía.</param>
        /// <param name="type">Tipo de póliza.</param> 
        /// <param name="description">Descripción de la póliza.</param>
        /// <param name="documentId">Documento ligado</param> 
        /// <param name="documentDescription">Descripción del documento</param> 
        /// <param name="documentDate">Fecha del documento</param> 
        /// <param name="screenName">Nombre de la pantalla</param>
        /// <param name="dllName">Nombre del proyecto en el framework.</param> 
        /// <param name="asientos">Arreglo con los asentamientos contables.</param>
        /// <param name="dhTemp">La conexión DataHelper a la DB.</param>
        public Policy(Int32 eventPlaceId, Int32 companyId, Int32 type, String description, String documentId, String documentDescription, DateTime documentDate, String screenName, String dllName, ArrayList asientos, DataHelper dhTemp)
        {
            this.DataHelper = dhTemp;
            this.Description = description;
            this.saveStatus = 1;
            this.EventPlaceId = eventPlaceId;
            this.companyId = companyId;
            this.DocumentDll = dllName;
            this.DocumentScreen = screenName;
            this.DocumentId = documentId;
            this.DocumentDescription = documentDescription;
            this.DocumentDate = documentDate;
            this.Type.TableName = "journal_type";
            this.Type.IdColumn = "jnl_type_id";
            this.Type.NameColumn = "name";
            this.loadToObject = true;

            // As in the other constructors, a type that fails to load only sets ErrorMessage. The
            // journals are assigned last, still with Id 0.
            if (!this.Type.Load(type))
                this.errorMessage = this.Type.ErrorMessage;

            this.Journals = asientos;
        }

        /// <summary>
        /// Agrega un nuevo Journal (asiento contable) a la Póliza al final del arreglo.
        /// </summary>
        /// <param name="jrTemp">Objeto de tipo Journal.</param>
        public void AddJournal(Journal jrTemp)
        {
            this.Journals.Add(jrTemp);
        }

        /// <summary>
        /// Agrega un nuevo Journal (asiento contable) a la Póliza al final del arreglo.
        /// </summary>
        /// <param name="account">Número de cuenta contable del asiento.</param>
        /// <param name="desc">Descripción del asiento.</param> 
        /// <param name="type">Indica el tipo de asentamiento IN (0) OUT (1).</param> 
        /// <param name="quant">Cantidad del asentamiento.</param> 
        /// <param name="center">Centro de operación del asentamiento.</param>  
        public void AddJournal(Int32 account, String desc, Int32 type, Decimal quant, Int32 center)
        {
            // The new journal gets this policy's branch, DataHelper and company. Its ParentId is
            // stamped the next time Journals is read.
            this.Journals.Add(new Journal(this.EventPlaceId, account, desc, type, quant, center, this.DataHelper, companyId));
        }

        /// <summary>
        /// Remueve un Journal (asiento contable) de la Póliza.
        /// </summary>
        /// <param name="jrTemp">Objeto de tipo Journal.</param>
        public void RemoveJournal(Journal jrTemp)
        {
            // ArrayList.Remove removes the first element equal to jrTemp and does nothing when it
            // is absent.
            this.Journals.Remove(jrTemp);
        }

        /// <summary>
        /// Carga un Póliza de manera específica usado en afterSave y se usa en 
        /// CancelJournal.ashx y igual se queda como especial método para busquedas.
        /// </summary>
        /// <param name="id">El identificador de la póliza.</param>
        /// <returns></returns>
        public Boolean Load(String id)
        {
            Hashtable hsParams = new Hashtable();
            Boolean returnResult = false;

            try
            {
                // The string is matched against local_code, not journal_id. LoadById is the loader
                // for the numeric id.
                hsParams.Add("@local_code@", id, "True");

                LoadSqlTemplate();

                returnResult = this.DataHelper.ExecuteCommand("GetPolicys", hsParams);

                if (returnResult)
                {
                    // Armamos el objeto en memoria con los datos del catálogo
                    foreach (DataRow drCurrent in this.DataHelper.DataTable.Rows)
                    {
                        // All loaders read the same column order: 0 id, 1 value passed to
                        // CancelationOf.Load, 2 date, 3 description, 4 period id, 5 status id, 6
                        // type id, 7 local code, and 8 to 12 document date, description, id,
                        // screen and dll. With several rows each overwrites the previous one, so
                        // the last row wins.
                        this.id = Convert.ToInt32(drCurrent.ItemArray[0]);
                        // Only a value longer than one character is loaded, so an empty value or a
                        // single character such as "0" leaves CancelationOf empty.
                        // CancelationOf.Load is this same method, so the cancelled policy is
                        // loaded with its own journals.
                        if (drCurrent.ItemArray[1].ToString().Length > 1)
                            this.CancelationOf.Load(drCurrent.ItemArray[1].ToString());
                        this.Date = Convert.ToDateTime(drCurrent.ItemArray[2]);
                        this.Description = Convert.ToString(drCurrent.ItemArray[3]);
                        this.LocalCode = Convert.ToString(drCurrent.ItemArray[7]);
                        this.Period.LoadFromId(Convert.ToInt32(drCurrent.ItemArray[4]));
                        // Marking the object as existing makes a later Save issue SaveExisting
                        // with this Id.
                        this.saveStatus = 2;

                        this.Status = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                        this.Status.Load(Convert.ToInt32(drCurrent.ItemArray[5]));

                        this.Type = new GenericCatalog("journal_type", "jnl_type_id", "name", this.DataHelper);
                        this.Type.Load(Convert.ToInt32(drCurrent.ItemArray[6]));

                        DocumentDate = Convert.ToDateTime(drCurrent.ItemArray[8]);
                        DocumentDescription = Convert.ToString(drCurrent.ItemArray[9]);
                        DocumentId = drCurrent.ItemArray[10].ToString();
                        DocumentScreen = Convert.ToString(drCurrent.ItemArray[11]);
                        DocumentDll = Convert.ToString(drCurrent.ItemArray[12]);
                    }

                    // Cargamos el periodo activo
                    returnResult &= this.Period.LoadActive();

                    // Cargamos la lista de asentamientos de la póliza
                    Journal oBase = new Journal(this.EventPlaceId, this.DataHelper, this.companyId);
                    // Journals are fetched by LocalCode, so this step must follow the row loop
                    // that sets it. LoadToObject is handed on to the journal loader.
                    oBase.LoadToObject = this.LoadToObject;
                    this.Journals = oBase.GetByParentId(this.LocalCode);

                    // Rows.Count is read after GetByParentId ran on the same DataHelper, so it
                    // counts whatever table that instance holds now. A count of zero makes the
                    // result false even when the policy row was found. The result is also false if
                    // loading the active period failed.
                    returnResult &= Convert.ToBoolean(this.DataHelper.DataTable.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                this.errorMessage = "Ha ocurrido un error al intentar cargar la póliza con : " + ex.Message.ToString();
            }
            return returnResult;
        }

        /// <summary>
        /// Carga un Póliza de manera específica usado en afterSave y se 
        /// usa en CancelJournal.ashx y igual se queda como especial método para busquedas.
        /// </summary>
        /// <param name="id">El identificador de la póliza.</param>
        /// <returns></returns>
        public Boolean LoadById(Int32 id)
        {
            // The column handling is the same as in Load(String); only the filter differs.
            Hashtable hsParams = new Hashtable();
            Boolean returnResult = false;

            try
            {
                hsParams.Add("@journal_id@", id, "False");

                LoadSqlTemplate();

                returnResult = this.DataHelper.ExecuteCommand("GetPolicys", hsParams);

                if (returnResult)
                {
                    // Armamos el objeto en memoria con los datos del catálogo
                    foreach (DataRow drCurrent in this.DataHelper.DataTable.Rows)
                    {
                        this.id = Convert.ToInt32(drCurrent.ItemArray[0]);
                        if (drCurrent.ItemArray[1].ToString().Length > 1)
                            this.CancelationOf.Load(drCurrent.ItemArray[1].ToString());
                        this.Date = Convert.ToDateTime(drCurrent.ItemArray[2]);
                        this.Description = Convert.ToString(drCurrent.ItemArray[3]);
                        this.LocalCode = Convert.ToString(drCurrent.ItemArray[7]);
                        this.Period.LoadFromId(Convert.ToInt32(drCurrent.ItemArray[4]));
                        this.saveStatus = 2;

                        this.Status = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                        this.Status.Load(Convert.ToInt32(drCurrent.ItemArray[5]));

                        this.Type = new GenericCatalog("journal_type", "jnl_type_id", "name", this.DataHelper);
                        this.Type.Load(Convert.ToInt32(drCurrent.ItemArray[6]));

                        DocumentDate = Convert.ToDateTime(drCurrent.ItemArray[8]);
                        DocumentDescription = Convert.ToString(drCurrent.ItemArray[9]);
                        DocumentId = drCurrent.ItemArray[10].ToString();
                        DocumentScreen = Convert.ToString(drCurrent.ItemArray[11]);
                        DocumentDll = Convert.ToString(drCurrent.ItemArray[12]);
                    }

                    // Cargamos el periodo activo
                    returnResult &= this.Period.LoadActive();

                    // Cargamos la lista de asentamientos de la póliza
                    Journal oBase = new Journal(this.EventPlaceId, this.DataHelper, this.companyId);
                    oBase.LoadToObject = this.LoadToObject;
                    this.Journals = oBase.GetByParentId(this.LocalCode);

                    returnResult &= Convert.ToBoolean(this.DataHelper.DataTable.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                this.errorMessage = "Ha ocurrido un error al intentar cargar la póliza con : " + ex.Message.ToString();
            }
            return returnResult;
        }

        /// <summary>
        /// Carga un Póliza por su documente y nombre de la pantalla.
        /// </summary>
        /// <param name="screen">El nomre de la pantalla.</param>
        /// <param name=" documentId">El documento ligado.</param>
        /// <returns>Verdadero si la operación es exitosa.</returns>
        public Boolean LoadByDocument(String screen, String documentId)
        {
            Hashtable hsParams = new Hashtable();
            Boolean returnResult = false;

            try
            {
                // Both the screen name and the document id must match. When several policies share
                // them, the last row read is the one kept.
                hsParams.Add("@screen_name@", screen, "True");
                hsParams.Add("@document_id@", documentId, "True");

                LoadSqlTemplate();

                returnResult = this.DataHelper.ExecuteCommand("GetPolicys", hsParams);

                if (returnResult)
                {
                    // Armamos el objeto en memoria con los datos del catálogo
                    foreach (DataRow drCurrent in this.DataHelper.DataTable.Rows)
                    {
                        this.id = Convert.ToInt32(drCurrent.ItemArray[0]);
                        if (drCurrent.ItemArray[1].ToString().Length > 1)
                            this.CancelationOf.Load(drCurrent.ItemArray[1].ToString());
                        this.Date = Convert.ToDateTime(drCurrent.ItemArray[2]);
                        this.Description = Convert.ToString(drCurrent.ItemArray[3]);
                        this.LocalCode = Convert.ToString(drCurrent.ItemArray[7]);
                        this.Period.LoadFromId(Convert.ToInt32(drCurrent.ItemArray[4]));
                        this.saveStatus = 2;

                        this.Status = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                        this.Status.Load(Convert.ToInt32(drCurrent.ItemArray[5]));

                        this.Type = new GenericCatalog("journal_type", "jnl_type_id", "name", this.DataHelper);
                        this.Type.Load(Convert.ToInt32(drCurrent.ItemArray[6]));

                        // written each time even in repeated records, but it doesn't matter to speed
                        DocumentDate = Convert.ToDateTime(drCurrent.ItemArray[8]);
                        DocumentDescription = Convert.ToString(drCurrent.ItemArray[9]);
                        DocumentId = drCurrent.ItemArray[10].ToString();
                        DocumentScreen = Convert.ToString(drCurrent.ItemArray[11]);
                        DocumentDll = Convert.ToString(drCurrent.ItemArray[12]);
                    }

                    // Cargamos el periodo activo
                    returnResult &= this.Period.LoadActive();

                    // Cargamos la lista de asentamientos de la póliza
                    Journal oBase = new Journal(this.EventPlaceId, this.DataHelper, this.companyId);
                    oBase.LoadToObject = this.LoadToObject;
                    this.Journals = oBase.GetByParentId(this.LocalCode);

                    returnResult &= Convert.ToBoolean(this.DataHelper.DataTable.Rows.Count);
                }
            }
            catch (Exception ex)
            {
                this.errorMessage = "Ha ocurrido un error al intentar cargar la póliza con : " + ex.Message.ToString();
            }
            return returnResult;
        }

        /// <summary> 
        /// Se cancela el Póliza (se hace un update) cuando la tabla Policy solamente se actualiza y las tablas
        /// están relacionadas a la trigger on update before.
        /// </summary> 
        /// <param name="id">El identificador de la póliza a cancelar</param>
        /// <param name="usr">Id del usuario que hizo la cancelación.</param>
        public Boolean Cancel(String id, Int32 usr)
        {
            Boolean returnResult = false;

            try
            {
                // Single quotes are doubled because the id is concatenated into the SQL text, and
                // a null id becomes an empty string. usr is an Int32, so its text needs no
                // escaping.
                String safeId = (id == null) ? "" : id.Replace("'", "''");
                returnResult = this.DataHelper.Query("select accounting_sp_cancel_journal('" + safeId + "'," + usr.ToString() + ")");

                // On success saveStatus becomes 3. After that, both Save overloads do nothing and
                // return false.
                if (!returnResult)
                    this.errorMessage = "Ha ocurrido el siguiente error al intentar cancelar la póliza : " + this.DataHelper.exception.Message;
                else
                    // Se debe de establecer nuevamente SaveNew para insertar si se desea guardar la Póliza de Cancelación
                    this.saveStatus = 3;
            }
            catch (Exception ex)
            {
                this.errorMessage = "Ha ocurrido un error al intentar cancelar la póliza con : " + ex.Message.ToString();
            }
            return returnResult;
        }

        /// <summary>
        /// Guarda y actualiza la póliza y las tablas relacionadas.
        /// </summary>
        /// <returns>Verdadero si la operación es exitosa.</returns>
        public Boolean Save()
        {
            Boolean returnResult = false;
            String operationName = "";
            Hashtable hsParams = new Hashtable();

            // Si la póliza se canceló previamente (la póliza es la que canceló), ya no se realizará 
            // el update a la póliza, solamente se manda llamar al after save.cs de la póliza.
            if (this.saveStatus != 3)
            {
                try
                {
                    // Preguntamos por el periodo correspondiente a la fecha con periodo de la póliza
                    if (!this.Period.FindSubPeriodFromDate(this.Date).Closed)
                    {
                        this.Updated = DateTime.Now;

                        if (this.saveStatus == 1)
                        {
                            // Generamos el id del Journal de manera secuancial
                            this.Id = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT nextval('sq_journal_id')"));
                            this.Created = DateTime.Now;
                            hsParams.Add("@created@", "now()", "False");
                            // LocalCode is built from EventPlaceId, SecondsFrom(2000) divided by
                            // 3600, and the new Id, so the sequence call above must come first.
                            // Example: EventPlaceId 3, 36000 seconds and Id 57 give "3-10-57".
                            // Convert.ToInt32 parses the text of the quotient, so that text must
                            // be a whole number within Int32 range.
                            this.LocalCode = this.EventPlaceId.ToString() + "-" + Convert.ToInt32((Basic.SecondsFrom(2000) / 3600).ToString()).ToString() + "-" + this.Id;
                            hsParams.Add("@local_code@", this.LocalCode, "True");
                            hsParams.Add("@company_id@", this.companyId, "False");
                            operationName = "SaveNew";
                        }

                        if (this.saveStatus == 2)
                        {
                            operationName = "SaveExisting";
                        }

                        hsParams.Add("@journal_id@", this.Id.ToString(), "False");
                        hsParams.Add("@period_id@", this.Period.Id.ToString(), "False");
                        hsParams.Add("@type@", this.Type.Id.ToString(), "False");
                        hsParams.Add("@status@", this.Status.Id.ToString(), "False");
                        hsParams.Add("@number@", this.Id.ToString(), "False");
                        hsParams.Add("@description@", this.Description.ToString(), "True");
                        hsParams.Add("@journal_date@", this.Date.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                        hsParams.Add("@total_debit@", this.TotalIn.ToString(), "False");
                        hsParams.Add("@total_credit@", this.TotalOut.ToString(), "False");
                        hsParams.Add("@updated@", "now()", "False");
                        // CancelationOf is never null, because the getter creates an empty policy
                        // when none was assigned. This therefore writes its Id, which is 0 for a
                        // policy that cancels nothing.
                        hsParams.Add("@parent_journal_id@", this.CancelationOf.Id.ToString(), "False");

                        hsParams.Add("@document_id@", this.DocumentId, "True");
                        hsParams.Add("@document_description@", this.DocumentDescription.ToString(), "True");
                        hsParams.Add("@document_date@", this.DocumentDate.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                        hsParams.Add("@screen_name@", this.DocumentScreen.ToString(), "True");
                        hsParams.Add("@document_dll@", this.DocumentDll, "True");

                        // The header and the journals are written between the Begin call below and
                        // the Commit or Rollback after the try block. When returnResult is true at
                        // the end they are committed together; any failure rolls them back
                        // together.
                        LoadSqlTemplate();

                        // En cuando comienza la transacción de guardado, se bloquean las tablas involucradas 
                        // para esperar a que las triggers se ejecuten y similes, se tiene un tiempo determinado
                        // para abortar la operación y se notifica al Sincronizador aparezca la pantalla de sincronización
                        // Para establecer el timeout de la conexión "CommandTimeOut=60;". 
                        this.DataHelper.Begin();

                        // The header row is written before the journals. Journals are read through
                        // the Journals getter, which at this point stamps ParentId and LocalCode
                        // with the values assigned above.
                        if (returnResult = this.DataHelper.ExecuteCommand(operationName, hsParams))
                        {
                            // Guardamos los asentamientos contables
                            foreach (Journal jacketTwo in this.Journals)
                            {
                                // Once returnResult is false the remaining journals are skipped.
                                // So the first failing journal stops the writes, and its message
                                // is the one kept.
                                if (returnResult)
                                    if (!(returnResult &= jacketTwo.Save()))
                                        errorMessage = jacketTwo.ErrorMessage;
                            }
                        }
                        else
                        {
                            this.errorMessage = "Ha ocurrido un error al untentar gardar el encabezado de la póliza : " + this.DataHelper.exception.Message;
                            returnResult = false;
                        }
                    }
                    else
                    {
                        this.errorMessage = "El periodo correspondiente a la fecha de la póliza esta cerrado";
                        returnResult = false;
                    }
                }
                catch (Exception ex)
                {
                    this.errorMessage = "Ha ocurrido un error al intentar guardar la póliza con : " + ex.Message.ToString();
                    returnResult = false;
                }

                // Si comienza la transacción de guardado, se bloquean las tablas involucradas para esperar a que las triggers
                // se ejecuten y similes, se tiene un tiempo determinado para abortar la operación y se notifica al Sincronizador
                // aparezca la pantalla de sincronización. 
                // Para establecer el timeout de la conexión "CommandTimeOut=60;".
                if (returnResult)
                    this.DataHelper.Commit();
                else
                    this.DataHelper.Rollback();

            }
            return returnResult;
        }

        /// <summary>
        /// Guarda y actualiza la póliza y las tablas relacionadas.
        /// </summary>
        /// <param name="type">Tipo de póliza.</param>
        /// <param name="description">Descripción de la póliza.</param>
        /// <returns>Verdadero si la operación es exitosa.</returns>
        public Boolean Save(Int32 type, String description)
        {
            Boolean returnResult = false;
            String operationName = "";
            Hashtable hsParams = new Hashtable();

            // Si la póliza se canceló previamente (la póliza es la que canceló), ya no se realizará 
            // el update a la póliza, solamente se manda llamar al after save.cs de la póliza.
            if (this.saveStatus != 3)
            {
                try
                {
                    // This overload does no closed-period check. For a new policy it also resets
                    // Date to the current time, overriding any Date set earlier.
                    this.Updated = DateTime.Now;

                    if (this.saveStatus == 1)
                    {
                        // Generamos el id del Journal de manera secuancial
                        this.Id = Convert.ToInt32(this.DataHelper.QueryScalar("SELECT nextval('sq_journal_id')"));
                        this.Created = DateTime.Now;
                        this.Date = DateTime.Now;
                        hsParams.Add("@created@", "now()", "False");
                        this.LocalCode = this.EventPlaceId.ToString() + "-" + Convert.ToInt32((Basic.SecondsFrom(2000) / 3600).ToString()).ToString() + "-" + this.Id;
                        hsParams.Add("@local_code@", this.LocalCode, "True");
                        hsParams.Add("@company_id@", this.companyId, "False");
                        operationName = "SaveNew";
                    }

                    if (this.saveStatus == 2)
                        operationName = "SaveExisting";

                    hsParams.Add("@journal_id@", this.Id.ToString(), "False");
                    hsParams.Add("@period_id@", this.Period.Id.ToString(), "False");
                    // The type and description parameters are written in place of the Type and
                    // Description properties, which stay unchanged on the object.
                    // parent_journal_id is always sent as 0 here.
                    hsParams.Add("@type@", type.ToString(), "False");
                    hsParams.Add("@status@", this.Status.Id.ToString(), "False");
                    hsParams.Add("@number@", this.Id.ToString(), "False");
                    hsParams.Add("@description@", description.ToString(), "True");
                    hsParams.Add("@journal_date@", this.Date.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    hsParams.Add("@total_debit@", this.TotalIn.ToString(), "False");
                    hsParams.Add("@total_credit@", this.TotalOut.ToString(), "False");
                    hsParams.Add("@updated@", this.Updated.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    hsParams.Add("@parent_journal_id@", "0", "False");
                    hsParams.Add("@document_id@", this.DocumentId, "True");
                    hsParams.Add("@document_description@", this.DocumentDescription.ToString(), "True");
                    hsParams.Add("@document_date@", this.DocumentDate.ToString("yyyy/MM/dd HH:mm:ss"), "True");
                    hsParams.Add("@screen_name@", this.DocumentScreen.ToString(), "True");
                    hsParams.Add("@document_dll@", this.DocumentDll, "True");

                    LoadSqlTemplate();

                    if (returnResult = this.DataHelper.ExecuteCommand(operationName, hsParams))
                    {
                        // Guardamos los asentamientos contables
                        foreach (Journal jacketTwo in this.Journals)
                        {
                            // The &= operator evaluates Save on every journal even after one has
                            // failed. So all journals are attempted, and errorMessage ends up
                            // holding the last failure. This overload has no
                            // Begin/Commit/Rollback. The header and any journals already written
                            // stay stored when a later journal fails.
                            if (!(returnResult &= jacketTwo.Save()))
                            {
                                errorMessage = jacketTwo.ErrorMessage;
                                returnResult = false;
                            }
                        }
                    }
                    else
                    {
                        this.errorMessage = "Ha ocurrido un error al untentar gardar el encabezado de la póliza : " + this.DataHelper.exception.Message;
                        returnResult = false;
                    }
                }
                catch (Exception ex)
                {
                    this.errorMessage = "Ha ocurrido un error al intentar guardar la póliza con : " + ex.Message.ToString();
                    returnResult = false;
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Obtiene todas las pólizas.
        /// </summary>
        /// <returns>Regresa un arreglo con todas las pólizas. 
        /// Regresa vacio en caso de error.</returns>
        public ArrayList GetAll()
        {
            Hashtable hsParams = new Hashtable();
            ArrayList oReturn = new ArrayList();

            try
            {
                LoadSqlTemplate();

                // The company id is always sent, including 0.
                hsParams.Add("@company_id@", companyId.ToString(), "False");

                // Ejecutamos el query 
                if (this.DataHelper.ExecuteCommand("GetPolicys", hsParams))
                {
                    // Armamos el objeto en memoria
                    if (LoadToObject)
                        foreach (DataRow drCurrent in this.DataHelper.DataTable.Rows)
                        {
                            // Each row triggers further queries on the shared DataHelper:
                            // journals, period, status, type, and the cancelled policy when
                            // present. With LoadToObject false no objects are built. An empty list
                            // is returned and the rows remain only in DataHelper.DataTable.
                            Policy jacket = new Policy(this.EventPlaceId, this.DataHelper, this.companyId);
                            jacket.Id = Convert.ToInt32(drCurrent.ItemArray[0]);
                            if (drCurrent.ItemArray[1].ToString().Length > 0)
                                jacket.CancelationOf.Load(drCurrent.ItemArray[1].ToString());
                            jacket.Date = Convert.ToDateTime(drCurrent.ItemArray[2]);
                            jacket.Description = Convert.ToString(drCurrent.ItemArray[3]);
                            jacket.LocalCode = Convert.ToString(drCurrent.ItemArray[7]);
                            jacket.Journals = new Journal(this.EventPlaceId, this.DataHelper, this.companyId).GetByParentId(jacket.LocalCode);
                            jacket.Period = new Period(this.DataHelper);
                            jacket.Period.LoadFromId(Convert.ToInt32(drCurrent.ItemArray[4]));
                            // Built objects are marked as existing, so saving one issues
                            // SaveExisting for its row.
                            jacket.saveStatus = 2;
                            jacket.Status = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                            jacket.Status.Load(Convert.ToInt32(drCurrent.ItemArray[5]));
                            jacket.Type = new GenericCatalog("journal_type", "jnl_type_id", "name", this.DataHelper);
                            jacket.Type.Load(Convert.ToInt32(drCurrent.ItemArray[6]));

                            jacket.DocumentDate = Convert.ToDateTime(drCurrent.ItemArray[8]);
                            jacket.DocumentDescription = Convert.ToString(drCurrent.ItemArray[9]);
                            jacket.DocumentId = drCurrent.ItemArray[10].ToString();
                            jacket.DocumentScreen = Convert.ToString(drCurrent.ItemArray[11]);
                            jacket.DocumentDll = Convert.ToString(drCurrent.ItemArray[12]);

                            oReturn.Add(jacket);
                        }
                }
            }
            catch (Exception ex)
            {
                this.errorMessage = "Ha ocurrido un error al intentar cargar las pólizas con : " + ex.Message.ToString();
            }
            return oReturn;
        }

        /// <summary>
        /// Obtiene las pólizas de acuerdo al rango de fechas.
        /// </summary>
        /// <param name="initialDate">Fecha inicial.</param>
        /// <param name="finalDate">Fecha final.</param>
        ///<returns>Regresa un arreglo con todas las pólizas. 
        /// Regresa vacio en caso de error.</returns>
        public ArrayList GetByDate(DateTime initialDate, DateTime finalDate)
        {
            Hashtable hsParams = new Hashtable();
            ArrayList oReturn = new ArrayList();

            try
            {
                // Both bounds are passed as the text of DateTime.ToString(), so their format
                // follows the current culture.
                hsParams.Add("@inidate@", initialDate.ToString(), "True");
                hsParams.Add("@finaldate@", finalDate.ToString(), "True");
                hsParams.Add("@company_id@", companyId.ToString(), "False");

                LoadSqlTemplate();

                // Ejecutamos el query 
                if (this.DataHelper.ExecuteCommand("GetPolicys", hsParams))
                {
                    // Armamos el objeto en memoria
                    if (LoadToObject)
                        foreach (DataRow drCurrent in this.DataHelper.DataTable.Rows)
                        {
                            // Each row is built the same way as in GetAll, with the same per-row
                            // queries and the same dependence on LoadToObject.
                            Policy jacket = new Policy(this.EventPlaceId, this.DataHelper, this.companyId);
                            jacket.Id = Convert.ToInt32(drCurrent.ItemArray[0]);
                            if (drCurrent.ItemArray[1].ToString().Length > 0)
                                jacket.CancelationOf.Load(drCurrent.ItemArray[1].ToString());
                            jacket.Date = Convert.ToDateTime(drCurrent.ItemArray[2]);
                            jacket.Description = Convert.ToString(drCurrent.ItemArray[3]);
                            jacket.LocalCode = Convert.ToString(drCurrent.ItemArray[7]);
                            jacket.Journals = new Journal(this.EventPlaceId, this.DataHelper, this.companyId).GetByParentId(jacket.LocalCode);
                            jacket.Period = new Period(this.DataHelper);
                            jacket.Period.LoadFromId(Convert.ToInt32(drCurrent.ItemArray[4]));
                            jacket.saveStatus = 2;
                            jacket.Status = new GenericCatalog("journal_status", "jnl_status_id", "name", this.DataHelper);
                            jacket.Status.Load(Convert.ToInt32(drCurrent.ItemArray[5]));
                            jacket.Type = new GenericCatalog("journal_type", "jnl_type_id", "name", this.DataHelper);
                            jacket.Type.Load(Convert.ToInt32(drCurrent.ItemArray[6]));
                            jacket.DocumentDate = Convert.ToDateTime(drCurrent.ItemArray[8]);
                            jacket.DocumentDescription = Convert.ToString(drCurrent.ItemArray[9]);
                            jacket.DocumentId = drCurrent.ItemArray[10].ToString();
                            jacket.DocumentScreen = Convert.ToString(drCurrent.ItemArray[11]);
                            jacket.DocumentDll = Convert.ToString(drCurrent.ItemArray[12]);

                            oReturn.Add(jacket);
                        }
                }
            }
            catch (Exception ex)
            {
                this.errorMessage = "Ha ocurrido un error al intentar cargar las pólizas con : " + ex.Message.ToString();
            }
            return oReturn;
        }

        /// <summary>
        /// Obtiene la copia de la póliza.
        /// </summary>
        /// <returns>Regresa la copia de la póliza.</returns>
        public Policy Copy()
        {
            // This is a shallow copy. The Journals list, Center, Period, Status and Type are the
            // same instances as in the original, so changes through either object show in both.
            // saveStatus comes from the constructor as 1, whatever the original's was. Save on the
            // copy therefore inserts a new policy with a new Id. CancelationOf is not copied.
            Policy local = new Policy(this.EventPlaceId, this.DataHelper, this.companyId);

            local.Active = this.Active;
            local.Center = this.Center;
            local.Comments = this.Comments;
            local.Date = this.Date;

            local.Description = this.Description;
            local.Id = this.Id;
            local.Journals = this.Journals;
            local.Period = this.Period;
            local.Status = this.Status;
            local.Type = this.Type;
            local.EventPlaceId = this.EventPlaceId;
            local.LocalCode = this.LocalCode;

            local.DocumentDate = this.DocumentDate;
            local.DocumentDescription = this.DocumentDescription;
            local.DocumentId = this.documentId;
            local.DocumentScreen = this.documentScreen;
            local.DocumentDll = this.DocumentDll;

            return local;
        }

        /// <summary>
        /// Búsqueda de pólizas de manera dinámica.
        /// </summary>
        /// <param name="hsTemp">Criterio de búsqueda</param>
        /// <returns>Regresa el éxito de la operación.</returns>
        public Boolean SearchPolicies(Hashtable hsTemp)
        {
            try
            {
                // Para determinar la compañía.
                if (this.companyId > 0)
                    hsTemp.Add("@company_id@", this.companyId.ToString(), "False");

                LoadSqlTemplate();

                return this.DataHelper.ExecuteCommand("GetPolicys", hsTemp);
            }
            catch (Exception ex)
            {
                this.errorMessage = "Error en SearchPolicies: " + ex.Message;
                return false;
            }

        }

    }
}
