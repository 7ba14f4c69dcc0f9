/*
 * Loads, lists, activates, opens, closes and deletes accounting periods and their subperiods by
 * running named commands through the shared DataHelper. Each data method calls LoadSqlTemplate
 * first, then puts its arguments in a three-argument Hashtable and runs ExecuteCommand, reading
 * results from DataHelper.DataTable. Rows are mapped by position: id, name, a flag, start date and
 * end date. A period loads its subperiods straight after its own row is read. Subperiods are
 * Period objects with type 2, and the period-only methods return false for them.
 */
using System;
using System.Data;
using Pritelor.Api.Database;
using System.Collections;
using Pritelor.Next.Collections;
using Hashtable = Pritelor.Next.Collections.Hashtable;

namespace Pritelor.Suite.Core.Operations
{
    public class Period : BaseEntity
    {
        /// <summary>
        /// Holds the text of the last caught exception; the ErrorMessage getter hands it out once
        /// and resets it to this default.
        /// </summary>
        string errorMessage = "Sin errores";

        private int id;
        private bool active;
        private string name;

        /// <summary>
        /// Set to 0 by the constructor, 1 whenever the object is filled from a row, and 3 by
        /// Delete.
        /// </summary>
        private int saveStatus = 0;
        private bool closed = false;
        /// <summary>
        /// Only LoadSubperiods sets type 2; the load, list, activate and consistency methods run
        /// only for type 1, and open and close run only above 1.
        /// </summary>
        private int type = 1; //1 es para periodo //2 sera cuando el trate con subperiodos
        /// <summary>
        /// Filled and replaced by LoadSubperiods; each element is a Period of type 2.
        /// </summary>
        private ArrayList subperiods = new ArrayList();

        private DateTime fromDate;


        private DateTime toDate;

        #region Constructor
        /// <summary>
        /// New objects start as periods with an empty subperiod list and share the caller's
        /// DataHelper, so commands they run overwrite that helper's DataTable.
        /// </summary>
        public Period(DataHelper dhTemp)
        {
            this.DataHelper = dhTemp;
            saveStatus = 0;
            if ((saveStatus == 0))
            {

            }
            this.type = 1;
            this.Subperiods = new ArrayList();
        }
        #endregion

        #region Propiedades
        /// <summary>
        /// Mensaje de error, lo usamos cuando en algun caso devuelve false y queremos saber ojo este mensaje 
        /// JAMAS inicializa a vacio
        /// </summary>
        public string ErrorMessage
        {
            // Reading is destructive: a second read right after a failure returns "Sin errores",
            // so callers should store the message before checking it again.
            get { string message = this.errorMessage; this.errorMessage = "Sin errores"; return message; }
        }
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool Active
        {
            get { return active; }
            set { active = value; }
        }

        public string Name
        {
            // A null name is turned into an empty string on both read and write, so callers never
            // see null here.
            get { if ((name == null)) { name = ""; }; return name; }
            set { if ((value == null)) { value = ""; }; name = value; }
        }
        public bool Closed
        {
            // Read-only from outside; changed by LoadSubperiods from the row's third column and by
            // OpenSubPeriod and CloseSubPeriod.
            get { return closed; }
        }

        public ArrayList Subperiods
        {
            // A null list is replaced by an empty ArrayList on read and write, so iterating
            // Subperiods never needs a null check.
            get { if ((subperiods == null)) { subperiods = new ArrayList(); }; return subperiods; }
            set { if ((value == null)) { value = new ArrayList(); }; subperiods = value; }
        }

        public DateTime FromDate
        {
            get { if ((fromDate.Equals(null))) { fromDate = DateTime.Now; }; return fromDate; }
            set { if ((value.Equals(null))) { value = DateTime.Now; }; fromDate = value; }
        }

        public DateTime ToDate
        {
            get { if ((toDate.Equals(null))) { toDate = DateTime.Now; }; return toDate; }
            set { if ((value.Equals(null))) { value = DateTime.Now; }; toDate = value; }
        }



        #endregion

        /// <summary>
        /// Funcion que carga un periodo o subperiodo segun el id 
        /// </summary>
        /// <param name="id"></param> 
        /// <returns></returns>
        public bool LoadFromId(int id)
        {
            // Stays false for subperiods, since the whole body is skipped when type is not 1, and
            // no error message is set in that case.
            bool result = false;
            if (this.type == 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    ht.Add("@period_id@", id.ToString(), "False");
                    // The return value is the command's success, not whether a row was found; zero
                    // rows gives true with the fields left unchanged.
                    if ((result = DataHelper.ExecuteCommand("GetPeriods", ht)))
                    {
                        // If several rows come back, each overwrites the fields and the last row
                        // wins.
                        foreach (System.Data.DataRow row in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(row.ItemArray[0]);
                            Name = Convert.ToString(row.ItemArray[1]);
                            Active = Convert.ToBoolean(row.ItemArray[2].ToString());
                            FromDate = Convert.ToDateTime(row.ItemArray[3].ToString());
                            ToDate = Convert.ToDateTime(row.ItemArray[4].ToString());
                            // Must follow the Id assignment, because LoadSubperiods passes this.Id
                            // as the parent period id.
                            this.LoadSubperiods();
                            this.saveStatus = 1;
                        }
                    }
                }
                catch (Exception ex) { result = false; this.errorMessage = "Ha ocurrido un error al intentar cargar un periodo o subperiodo con : " + ex.Message.ToString(); }
            }
            return result;
        }

        /// <summary>
        /// Funcion que trae la carga un periodo activo, solo periodos,subperiodos hay que cargarlo explicitamente
        /// </summary>
        /// <returns></returns>
        public bool LoadActive()
        {
            bool result = false;
            if (this.type == 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    // Same mapping as LoadFromId, but the query is filtered by the active flag
                    // instead of an id.
                    ht.Add("@active@", "1", "True");
                    if ((result = DataHelper.ExecuteCommand("GetPeriods", ht)))
                    {
                        foreach (System.Data.DataRow row in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(row.ItemArray[0]);
                            Name = Convert.ToString(row.ItemArray[1]);
                            Active = Convert.ToBoolean(row.ItemArray[2].ToString());
                            FromDate = Convert.ToDateTime(row.ItemArray[3].ToString());
                            ToDate = Convert.ToDateTime(row.ItemArray[4].ToString());
                            this.LoadSubperiods();
                            this.saveStatus = 1;
                        }
                    }
                }
                catch (Exception ex) { result = false; this.errorMessage = "Ha ocurrido un error al intentar cargar un periodo o subperiodo con : " + ex.Message.ToString(); }
            }
            return result;
        }

        /// <summary>
        /// Funcion que carga un periodo en base a una fecha
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public bool LoadFromDate(DateTime date)
        {
            bool result = false;
            if (this.type == 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    // The date is sent as the text from DateTime.ToString(), which follows the
                    // current culture's format.
                    ht.Add("@date@", date.ToString(), "True");
                    if ((result = DataHelper.ExecuteCommand("GetPeriods", ht)))
                    {
                        foreach (System.Data.DataRow row in DataHelper.DataTable.Rows)
                        {
                            Id = Convert.ToInt32(row.ItemArray[0]);
                            Name = Convert.ToString(row.ItemArray[1]);
                            Active = Convert.ToBoolean(row.ItemArray[2].ToString());
                            FromDate = Convert.ToDateTime(row.ItemArray[3].ToString());
                            ToDate = Convert.ToDateTime(row.ItemArray[4].ToString());
                            this.LoadSubperiods();
                            this.saveStatus = 1;
                        }
                    }
                }
                catch (Exception ex) { result = false; this.errorMessage = "Ha ocurrido un error al intentar cargar un periodo o subperiodo con : " + ex.Message.ToString(); }
            }
            return result;
        }

        /// <summary>
        /// Funcion que carga todos los periodos, sin subperiodos para que carges los subperiodos tienes que usar el metodo LoadSubperiods 
        /// </summary>
        /// <returns></returns>
        public ArrayList GetAll()
        {
            // Failure gives an empty list rather than false; only errorMessage tells a failed
            // query from a table with no periods.
            ArrayList return_value = new ArrayList();
            if (this.type == 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    if ((DataHelper.ExecuteCommand("GetPeriods", ht)))
                    {
                        Period period;
                        foreach (System.Data.DataRow row in DataHelper.DataTable.Rows)
                        {
                            // Each listed period shares this object's DataHelper and gets its own
                            // subperiods loaded before it is added.
                            period = new Period(DataHelper);
                            period.Id = Convert.ToInt32(row.ItemArray[0]);
                            period.Name = Convert.ToString(row.ItemArray[1]);
                            period.Active = Convert.ToBoolean(row.ItemArray[2].ToString());
                            period.FromDate = Convert.ToDateTime(row.ItemArray[3].ToString());
                            period.ToDate = Convert.ToDateTime(row.ItemArray[4].ToString());
                            period.LoadSubperiods();
                            period.saveStatus = 1;
                            return_value.Add(period);
                        }
                    }
                }
                catch (Exception ex) { this.errorMessage = "Ha ocurrido un error al intentar cargar los periodos o subperiodos con : " + ex.Message.ToString(); }
            }
            return return_value;
        }

        /// <summary>
        /// Funcion que abre un subperiodo
        /// </summary>
        /// <returns></returns>
        public bool OpenSubPeriod()
        {
            bool result = false;
            // Only subperiods, as built by LoadSubperiods, reach the command; a type 1 object gets
            // false with no message.
            if (this.type > 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    ht.Add("@sub_period_id@", this.Id.ToString(), "False");
                    result = DataHelper.ExecuteCommand("OpenSubPeriod", ht);
                    // Opening sets both flags, while CloseSubPeriod only sets closed and leaves
                    // active as it was.
                    if (result) { active = true; closed = false; }
                }
                catch (Exception ex) { this.errorMessage = "Ha ocurrido un error al intentar abrir un subperiodo con : " + ex.Message.ToString(); }
            }
            return result;
        }

        /// <summary>
        /// Funcion que cierra un subperiodo
        /// </summary>
        /// <returns></returns>
        public bool CloseSubPeriod()
        {
            bool result = false;
            if (this.type > 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    ht.Add("@sub_period_id@", this.Id.ToString(), "False");
                    result = DataHelper.ExecuteCommand("CloseSubPeriod", ht);
                    // Closed is updated locally only when the command reports success.
                    if (result) closed = true;
                }
                catch (Exception ex) { this.errorMessage = "Ha ocurrido un error al intentar cerrar un subperiodo con : " + ex.Message.ToString(); }
            }
            return result;
        }

        /// <summary>
        /// Funcion que activa a un periodo
        /// </summary>
        /// <returns></returns>
        public bool SetActive()
        {
            bool result = false;
            if (this.type == 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    ht.Add("@period_id@", this.Id.ToString(), "False");
                    // Every period is deactivated first, then this one is activated, so at most
                    // this period ends up marked active by these two calls.
                    result = DataHelper.ExecuteCommand("DeactivateAll", new Hashtable());
                    // The non-short-circuit &= means Activate runs even if DeactivateAll failed,
                    // but the local active flag is set only when both succeed.
                    result &= DataHelper.ExecuteCommand("Activate", ht);
                    if (result) active = true;
                }
                catch (Exception ex) { this.errorMessage = "Ha ocurrido un error al intentar activar un periodo con : " + ex.Message.ToString(); }
            }
            return result;
        }

        /// <summary>
        /// Funcion que elimina un subperiodo o un periodo
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            bool result = false;
            // Unlike the other methods there is no type gate: type 1 deletes by period id, any
            // other type by subperiod id.
            this.LoadSqlTemplate();
            try
            {
                Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                if (this.type == 1)
                {
                    ht.Add("@period_id@", this.Id.ToString(), "False");
                    result = DataHelper.ExecuteCommand("Delete", ht);
                }
                else
                {
                    ht.Add("@sub_period_id@", this.Id.ToString(), "False");
                    result = DataHelper.ExecuteCommand("DeleteSubPeriod", ht);
                }
                // Set whenever the command returns without throwing, whatever result it reports.
                this.saveStatus = 3;
            }
            catch (Exception ex) { this.errorMessage = "Ha ocurrido un error al intentar borrar un periodo con : " + ex.Message.ToString(); }
            return result;
        }

        /// <summary>
        /// Funcion que carga un conjunto de subperiodos
        /// </summary>
        /// <returns></returns>
        public bool LoadSubperiods()
        {
            // Callable on any Period; it uses this.Id as the parent id, so Id must be set before
            // the call.
            bool return_value = false;
            this.LoadSqlTemplate();
            try
            {
                Period subperiod;
                Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                ht.Add("@period_id@", this.Id.ToString(), "False");
                if ((return_value = DataHelper.ExecuteCommand("GetSubPeriods", ht)))
                {
                    // The list is cleared only after a successful command, so a failed load keeps
                    // the previous subperiods.
                    Subperiods.Clear();
                    foreach (System.Data.DataRow row in DataHelper.DataTable.Rows)
                    {
                        subperiod = new Period(DataHelper);
                        // Marks the child as a subperiod so that OpenSubPeriod, CloseSubPeriod and
                        // Delete pick the subperiod commands.
                        subperiod.type = 2; // == de subperiodo
                        subperiod.Id = Convert.ToInt32(row.ItemArray[0]);
                        subperiod.Name = Convert.ToString(row.ItemArray[1]);
                        // For subperiods the third column is read into closed, while for periods
                        // the same position fills Active.
                        subperiod.closed = Convert.ToBoolean(row.ItemArray[2].ToString());
                        subperiod.FromDate = Convert.ToDateTime(row.ItemArray[3].ToString());
                        subperiod.ToDate = Convert.ToDateTime(row.ItemArray[4].ToString());
                        subperiod.saveStatus = 1;
                        // The list is cleared before the rows are read, so each call replaces
                        // the subperiods rather than adding them again.
                        Subperiods.Add(subperiod);
                    }
                }
            }
            catch (Exception ex) { return_value = false; this.errorMessage = "Ha ocurrido un error al intentar cargar los subperiodos con : " + ex.Message.ToString(); }
            return return_value;
        }

        /// <summary>
        /// Funcion que devuelve verdadero si el rango de fechas es consistente con respecto a los demas periodos
        /// </summary>
        /// <param name="initialDate"></param>
        /// <param name="finalDate"></param>
        /// <returns></returns>
        public bool IsPeriodConsistent(DateTime initialDate, DateTime finalDate)
        {
            // Returns true only when the command succeeds and every returned row has 1 in its
            // first column.
            bool return_value = false;
            if (this.type == 1)
            {
                this.LoadSqlTemplate();
                try
                {
                    Pritelor.Next.Collections.Hashtable ht = new Hashtable();
                    ht.Add("@inidate@", initialDate.ToString(), "True");
                    ht.Add("@findate@", finalDate.ToString(), "True");
                    if ((return_value = DataHelper.ExecuteCommand("CountCrossPeriods", ht)))
                    {
                        foreach (System.Data.DataRow row in DataHelper.DataTable.Rows)
                        {
                            // Example: one row with 1 keeps true; one row with 0 or 2 makes it
                            // false; no rows at all leaves the value from the command, so it stays
                            // true.
                            return_value &= Convert.ToInt32(row.ItemArray[0].ToString()) == 1;
                        }
                    }
                }
                catch (Exception ex) { this.errorMessage = "Ha ocurrido un error al intentar revisar la consitencia de periodos en rango de fechas con : " + ex.Message.ToString(); }
            }
            return return_value;
        }

        /// <summary>
        /// Funcion que encuentra el subperiodo de acuerdo a una fecha
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public Period FindSubPeriodFromDate(DateTime date)
        {
            // Searches only the in-memory list, so LoadSubperiods or a load method must have run
            // first; the first match in list order is returned.
            foreach (Period subperiod in this.Subperiods)
            {
                // Both ends are inclusive and times count: if ToDate is midnight of a day, a date
                // at noon that same day is later than ToDate and does not match.
                if ((subperiod.FromDate.CompareTo(date) <= 0 && subperiod.ToDate.CompareTo(date) >= 0))
                    return subperiod;
            }
            // When nothing matches, a new blank Period is returned instead of null, with Id 0, an
            // empty name and type 1.
            return new Period(DataHelper);
        }


    }
}
