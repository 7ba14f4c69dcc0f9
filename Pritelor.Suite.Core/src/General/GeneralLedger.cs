using System;
using System.Collections;
using System.Diagnostics;
using Pritelor.Api.Database;
using Pritelor.Next.Collections;
using System.Data;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Builds general ledger reports for one business partner. InitializeGeneralLedger must succeed
    /// before any query runs, and the totals are only meaningful after
    /// GetGeneralLedgerByDetailAccount has succeeded.
    /// </summary>
    public class GeneralLedger : BaseEntity
    {
        #region Atributos de clase.
        /// <summary>
        /// Atributo que identifica el id del socio de negocios.
        /// </summary>
        private Int32 bpartnerID;
        /// <summary>
        /// Lista de nombres de meses.
        /// </summary>
        private ArrayList months;
        /// <summary>
        /// Atributo de la clase, representa el DataTable para el Libro Diario
        /// </summary>
        private DataTable dtGeneralLedger;
        /// <summary>
        /// Atributo de la clase, representa el objeto de periodos.
        /// </summary>
        private Periods periods;
        /// <summary>
        /// Atributo que representa el identificador del periodo en sesión.
        /// </summary>
        private Int32 periodID = -1;
        /// <summary>
        /// Atributo de la clase, representa los diferentes elementos que se utilizaran en el Templet para procesar el query
        /// </summary>
        private Hashtable htGeneralLedger;
        /// <summary>
        /// Atributo de la clase, que es una lista de filtros, según los parametros que se asignen
        /// </summary>
        private Hashtable htGLFilters;
        /// <summary>
        /// Atributo de la clase, objeto que representa parametros para generar los querys.
        /// </summary>
        private SqlHelper sqlHelper;
        /// <summary>
        /// Atributo que indica si la clase se ha inicializado.
        /// </summary>
        private bool is_initialized = false;
        /// <summary>
        /// Atributo que devuelve el estatus de la clase.
        /// </summary>
        private Int32 generalLedger_status;
        /// <summary>
        /// Atributo que representa el mensaje de error de la clase.
        /// </summary>
        private String message;
        /// <summary>
        /// Enumerador que representa los posibles estatus de la clase.
        /// </summary>
        public enum GeneralLedger_Status
        {
            /// <summary>
            /// Only general_ledger_report makes TotalDebits and TotalCredits add up rows; every
            /// other status makes them return 0.
            /// </summary>
            general_ledger_none,
            general_ledger_report,
            general_ledger_insert,
            general_ledger_update,
            general_ledeger_int_function
        }
        #endregion

        /// <summary>
        /// Constructor de la clase GeneralLedger, donde inicarizaremos nuestros atributos de la clase.
        /// </summary>
        /// <param name="bpartner_id">Atributo que representa el ID del socio de negocios.</param>
        public GeneralLedger(Int32 bpartner_id)
        {
            try
            {
                // Zero and negative partner ids are rejected with an exception, so no object is
                // ever created with an invalid partner.
                if (bpartner_id > 0)
                {
                    bpartnerID = bpartner_id;
                }
                else
                {
                    message = "Se genero un error de inicialización de Objeto GeneralLedger.\n";
                    message += "El valor de Businnes Partners debe ser mayor a 0";
                    throw new Exception(message);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Runs only after the id check has passed, so a rejected partner never allocates the
            // helpers.
            InitializeAttributes();
        }

        /// <summary>
        /// Función que inicializa los atributos de la clase.
        /// </summary>
        private void InitializeAttributes()
        {
            periods = new Periods();
            dtGeneralLedger = new DataTable();
            htGeneralLedger = new Hashtable();
            htGLFilters = new Hashtable();
            sqlHelper = new SqlHelper();
            generalLedger_status = (Int32)GeneralLedger_Status.general_ledger_none;
            months = new ArrayList();
            // The list index is the month number minus one; for example, a month value of 3 maps
            // to index 2, "Marzo". Changing the order or the count breaks the month conversion in
            // the report.
            months.Add("Enero");
            months.Add("Febrero");
            months.Add("Marzo");
            months.Add("Abril");
            months.Add("Mayo");
            months.Add("Junio");
            months.Add("Julio");
            months.Add("Agosto");
            months.Add("Septiembre");
            months.Add("Octubre");
            months.Add("Noviembre");
            months.Add("Diciembre");
        }

        /// <summary>
        /// Función que inciación todos los recursos necesarios para llevar a cabo los procesos de consultas correspondientes.
        /// </summary>
        public void InitializeGeneralLedger()
        {
            try
            {
                // DataHelper must be set before this call, because the periods object shares it to
                // look up the active period.
                if (this.DataHelper == null)
                {
                    message = "Se genero un error de inicialización de GeneralLedger.\n";
                    message += "Favor de inicializar el objeto DataHelper de la clase GeneralLedger.";
                    throw new Exception(message);
                }

                if (sqlHelper == null)
                {
                    message = "Se genero un error de inicialización de GeneralLedger.\n";
                    message = "Se genero un error de inicializSqlHelper de la clase GeneralLedger.";
                    throw new Exception(message);
                }

                periods.DataHelper = this.DataHelper;
                // When no active period is found, is_initialized stays false and every later query
                // fails with false.
                if (!periods.GetActivePeriod())
                {
                    throw new Exception("Se genero un error al intentar obtener el periodo activo.");
                }
                is_initialized = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Función que extrae la información del Libro Diario, esta información en su totalidad.
        /// </summary>
        /// <returns>El método retorna true, si la información es extraida exisitosamente, en caso contrario, retorna false.</returns>
        public bool GetAllGeneralLedger()
        {
            try
            {
                if (this.is_initialized)
                {
                    LoadSqlTemplate();
                    htGLFilters.Clear();
                    htGLFilters.Add("@period_id@", periods.ActivePeriodID, "False");
                    if (!DataHelper.ExecuteCommand("GeneralLedger", htGLFilters))
                    {
                        throw new Exception("Se genero un error al intentar extraer el libro diario.");
                    }
                    dtGeneralLedger = this.DataHelper.DataTable;
                    return true;
                }
                throw new Exception("No se tiene inicializado la clase GeneralLedger.");
            }
            catch (Exception ex)
            {
                message = "Class: GeneralLedger.\n";
                message += "Method: GetAllGeneralLedger.\n";
                message += "Excpetion: " + ex.Message;
                Log.WriteEntry(message, EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// Función que extrae la información del libro diario por cuenta.
        /// </summary>
        /// <param name="account_id">Atributo que representa el ID de la cuenta.</param>
        /// <returns>El método retorna true, si la información es extraida exisitosamente, en caso contrario, retorna false.</returns>
        public bool GetGeneralLedgerByDetailAccount(Int32 account_id)
        {
            try
            {
                if (this.is_initialized)
                {
                    // The status is set to report before the query, and the catch block resets it
                    // to none, so the totals only count rows from a successful run.
                    generalLedger_status = (Int32)GeneralLedger_Status.general_ledger_report;
                    LoadSqlTemplate();
                    htGLFilters.Clear();
                    htGLFilters.Add("@period_id@", periods.ActivePeriodID, "False");
                    htGLFilters.Add("@account_id@", account_id, "False");
                    if (!DataHelper.ExecuteCommand("GeneralLedgerDetailAccumulated", htGLFilters))
                    {
                        throw new Exception("Se genero un error al intentar extraer el diario de la cuenta.");
                    }
                    dtGeneralLedger = this.DataHelper.DataTable;
                    // The column map comes from the same execution as the table, and the two must
                    // stay paired.
                    htGeneralLedger = this.DataHelper.ColumnHashTable;
                    foreach (DataRow dr in dtGeneralLedger.Rows)
                    {
                        // The month column arrives as a number from 1 to 12 and is replaced in
                        // place with its name. A value outside that range throws, which resets the
                        // status and makes the method return false.
                        dr["month"] = months[Convert.ToInt32(dr["month"].ToString()) - 1].ToString();;
                    }
                    // Accepting the changes marks the renamed months as the original values, so
                    // the table does not report pending edits.
                    dtGeneralLedger.AcceptChanges();
                    return true;
                }
                throw new Exception("No se tiene inicializado la clase GeneralLedger.");
            }
            catch (Exception ex)
            {
                generalLedger_status = (Int32)GeneralLedger_Status.general_ledger_none;
                message = "Class: GeneralLedger.\n";
                message += "Method: GetGeneralLedgerByAccount.\n";
                message += "Excpetion: " + ex.Message;
                Log.WriteEntry(message, EventLogEntryType.Error, 2);
                return false;
            }
        }

        /// <summary>
        /// Función que extrae el ultimo movimiento de la cuenta.
        /// </summary>
        /// <param name="account_id">Atributo que representa el ID de la cuenta.</param>
        /// <param name="mov_date">Atributo que representa la fecha</param>
        /// <returns>El método retorna true, si la ejeución se dio de forma exitosa, en caso contrario, retorna false.</returns>
        public bool ExtractLastAccountMovement(Int32 account_id, DateTime mov_date)
        {
            try
            {
                if (this.is_initialized)
                {
                    // This changes the status away from report, so after this call TotalDebits and
                    // TotalCredits return 0 until the report is run again.
                    generalLedger_status = (Int32) GeneralLedger_Status.general_ledeger_int_function;
                    LoadSqlTemplate();
                    htGLFilters.Clear();
                    htGLFilters.Add("@account_id@", account_id, "False");
                    htGLFilters.Add("@period_id@", periods.ActivePeriodID, "False");
                    // The date is sent as yyyy/MM/dd text, and the "True" flag marks it as a
                    // quoted value, unlike the numeric ids.
                    htGLFilters.Add("@mov_date@", mov_date.ToString("yyyy/MM/dd"), "True");
                    if (!DataHelper.ExecuteCommand("AccountGeneralLedgerLastMovement", htGLFilters))
                    {
                        throw new Exception("Se genero un error al intentar extraer el ultimo movimiento de la cuenta.");
                    }
                    dtGeneralLedger = this.DataHelper.DataTable;
                    return true;
                }
                throw new Exception("No se tiene inicializado la clase GeneralLedger.");
            }
            catch (Exception ex)
            {
                message = "Class: GeneralLedger.\n";
                message += "Method: ExtractLastAccountMovement\n";
                message += "Excpetion: " + ex.Message;
                Log.WriteEntry(message, EventLogEntryType.Error, 2);
                return false;
            }
        }

        #region Propiedades

        /// <summary>
        /// Atributo que representa el objeto de interacción con la Base de Datos.
        /// </summary>
        public SqlHelper SqlHelper
        {
            set { sqlHelper = value; }
            get { return sqlHelper; }
        }

        /// <summary>
        /// /// Propiedad de la clase que retorna el atributo utilizado en mis consultas.
        /// </summary>
        public DataTable DTGeneralLedger
        {
            get { return dtGeneralLedger; }
        }

        /// <summary>
        /// Métoodo de la clase que retorna la referencia del Hashtable.
        /// </summary>
        public Hashtable ColumnHashTable
        {
            get { return htGeneralLedger; }
        }

        /// <summary>
        /// Propiedad de la clase que representa el acumulado de lo cargado de la cuenta.
        /// </summary>
        public Double TotalDebits
        {
            get 
            {
                Double total = 0.0;
                try
                {
                    // Sums the debits of the last account report; any row that cannot be converted
                    // makes the whole total 0, not a partial sum.
                    if (generalLedger_status == (Int32)GeneralLedger_Status.general_ledger_report)
                    {
                        foreach (DataRow dr in dtGeneralLedger.Rows)
                        {
                            total += Convert.ToDouble(dr["debits"]);
                        }
                        return total;
                    }
                    return 0.0;
                }
                catch (Exception ex)
                {
                    return 0.0;
                }
            }
        }

        /// <summary>
        /// Propiedad que representa el acumulado de lo abonado de la cuenta.
        /// </summary>
        public Double TotalCredits
        {
            get
            {
                Double total = 0.0;
                try
                {
                    // Follows the same rule as TotalDebits, over the credits column.
                    if (generalLedger_status == (Int32)GeneralLedger_Status.general_ledger_report)
                    {
                        foreach (DataRow dr in dtGeneralLedger.Rows)
                        {
                            total += Convert.ToDouble(dr["credits"]);
                        }
                        return total;
                    }
                    return 0.0;
                }
                catch (Exception ex)
                {
                    return 0.0;
                }
            }
        }
        #endregion
    }
}
