/*
 * Appointment collects AppointmentLine items in its ArrayList base and saves them, together with
 * its own header fields, in one database transaction. SaveAppointment rejects an empty list,
 * begins a transaction on the DataHelper given to the constructor, takes ids from sequences
 * through SqlHelper, and inserts the header followed by one row per line. It rolls back at the
 * first failed insert and commits after the last one, reporting failure as false with a message
 * left in Error. Clear empties the list and resets the fields, including the pos and store ids
 * that only the constructor sets.
 */
namespace Pritelor.Suite.Core.General
{
    using Pritelor.Api.Database;
    using Pritelor.Next.Collections;
    using Pritelor.Suite.Core;
    using Pritelor.Suite.Core.Operations;
    using Pritelor.Suite.Security;
    using System;
    using System.Collections;
    using Hashtable = Pritelor.Next.Collections.Hashtable;

    public class Appointment : ArrayList
    {
        private int appointmentId = 0;
        private string appLocalCode = "";
        private string comments = "";
        private int customerId = 0;
        private string customerName = "";
        /// <summary>
        /// The default instances are replaced by the constructor arguments, which is the only
        /// constructor, so saving uses the caller's helpers.
        /// </summary>
        private DataHelper dataHelper = new DataHelper();
        private DateTime date = DateTime.Today;
        private int duration = 0;
        private int employeeId = 0;
        private string error = "";
        private string localCode = "";
        /// <summary>
        /// This enum value is written to type_id as its integer, so the default Appointment is
        /// stored as 1.
        /// </summary>
        private AppointmentStatus status = AppointmentStatus.Appointment;
        private int orderId = 0;
        private int posId = 0;
        private int resourceId = 0;
        private SqlHelper sqlHelper = new SqlHelper();
        private DateTime startTime = DateTime.Now;
        private int storeId = 0;

        public Appointment(int posID, int storeID, int orderID, DataHelper dtHelper, SqlHelper sqlHelp)
        {
            this.posId = posID;
            this.storeId = storeID;
            this.orderId = orderID;
            this.dataHelper = dtHelper;
            this.sqlHelper = sqlHelp;
        }

        /// <summary>
        /// This zeroes posId and storeId, which have no setter in this class, so after Clear
        /// generated codes start with "0-" and store_id is written as 0.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            this.appointmentId = 0;
            this.status = AppointmentStatus.Appointment;
            this.date = DateTime.Today;
            this.startTime = DateTime.Now;
            this.duration = 0;
            this.comments = "";
            this.error = "";
            this.resourceId = 0;
            this.orderId = 0;
            this.storeId = 0;
            this.posId = 0;
            this.employeeId = 0;
            this.appLocalCode = "";
            this.localCode = "";
        }

        /// <summary>
        /// The resourceId and localCode parameters shadow the fields, so the values passed here are
        /// saved and the ResourceID and LocalCode properties are ignored.
        /// </summary>
        public bool SaveAppointment(int resourceId, string localCode, string userID, int terminalID)
        {
            if (base.Count == 0)
            {
                this.error = "No se pueden guardar citas sin productos";
                return false;
            }
            AppointmentOperation appOper = new AppointmentOperation();
            Hashtable values = new Hashtable();
            appOper.DataHelper = this.dataHelper;
            // The transaction begins before any id is drawn, and each false return after this
            // point calls Rollback first.
            appOper.DataHelper.Begin();
            int appLastID = this.sqlHelper.NextValue("sq_appointments");
            // The code is built from the point of sale, the value of Basic.SecondsFrom(2000)
            // divided by 60, and the sequence id. For example, posId 3, a value of 12345 and id 77
            // give "3-12345-77". Because the left operand is already a string, '-' is appended as
            // text, not added as a number.
            int appSecs = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 60).ToString());
            // This local shadows the field of the same name, so the AppLocalCode property is not
            // updated by saving.
            string appLocalCode = this.posId.ToString() + '-' + appSecs + '-' + appLastID.ToString();
            values.Add("@appointment_id@", appLastID, "False");
            values.Add("@type_id@", Convert.ToInt32(this.status), "False");
            values.Add("@resource_id@", resourceId, "False");
            values.Add("@date@", this.date.ToString("yyyy-MM-dd"), "True");
            values.Add("@start_time@", this.startTime.ToString("HH:mm:ss"), "True");
            values.Add("@duration@", this.duration, "False");
            values.Add("@comments@", this.comments, "True");
            values.Add("@local_code@", localCode, "True");
            values.Add("@app_local_code@", appLocalCode, "True");
            values.Add("@order_id@", this.orderId, "False");
            values.Add("@employee_id@", this.employeeId, "False");
            values.Add("@created_by@", userID, "False");
            values.Add("@updated_by@", userID, "False");
            values.Add("@pos_id@", this.posId, "False");
            values.Add("@store_id@", this.storeId, "False");
            if (!appOper.InsertAppointment(values))
            {
                this.error = "No se pudo insertar el encabezado de la cita.";
                appOper.DataHelper.Rollback();
                return false;
            }
            // Each element is cast to AppointmentLine, so any other type in the list throws
            // InvalidCastException out of this method.
            foreach (AppointmentLine line in this)
            {
                // The same Hashtable is reused, and clearing it drops the header keys before each
                // line's values are added.
                values.Clear();
                int lineLastID = this.sqlHelper.NextValue("sq_appointment_lines");
                int lineSecs = Convert.ToInt32((Pritelor.Api.Utilities.Basic.SecondsFrom(2000) / 60).ToString());
                string lineAppCode = this.posId.ToString() + '-' + lineSecs + '-' + lineLastID.ToString();
                values.Add("@appointment_id@", appLastID, "False");
                values.Add("@appointment_line_id@", lineLastID.ToString(), "False");
                values.Add("@order_line_id@", line.OrderLineId, "False");
                values.Add("@line_local_code@", line.LineLocalCode, "True");
                // Each line carries the header's generated code as well as its own, which links
                // the line rows to the header row.
                values.Add("@app_local_code@", appLocalCode, "True");
                // Five line columns are written as -1 when the line is created.
                values.Add("@shots@", -1, "False");
                values.Add("@duration@", -1, "False");
                values.Add("@spots@", -1, "False");
                values.Add("@dcd@", -1, "False");
                values.Add("@fluency@", -1, "False");
                values.Add("@created_by@", userID, "False");
                values.Add("@app_line_local_code@", lineAppCode, "True");
                if (!appOper.InsertAppointmentLine(values))
                {
                    this.error = "No se pudieron insertar las lineas de la cita.";
                    appOper.DataHelper.Rollback();
                    return false;
                }
            }
            // The commit runs only after the header and every line were inserted.
            appOper.DataHelper.Commit();
            return true;
        }

        public int AppointmentID
        {
            get
            {
                return this.appointmentId;
            }
            set
            {
                this.appointmentId = value;
            }
        }

        public string AppLocalCode
        {
            get
            {
                return this.appLocalCode;
            }
            set
            {
                this.appLocalCode = value;
            }
        }

        public string Comments
        {
            get
            {
                return this.comments;
            }
            set
            {
                this.comments = value;
            }
        }

        public int CustomerId
        {
            get
            {
                return this.customerId;
            }
            set
            {
                this.customerId = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            set
            {
                this.customerName = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return this.date;
            }
            set
            {
                this.date = value;
            }
        }

        public int Duration
        {
            get
            {
                return this.duration;
            }
            set
            {
                this.duration = value;
            }
        }

        public int EmployeeID
        {
            get
            {
                return this.employeeId;
            }
            set
            {
                this.employeeId = value;
            }
        }

        public string Error
        {
            get
            {
                return this.error;
            }
            set
            {
                this.error = value;
            }
        }

        public string LocalCode
        {
            get
            {
                return this.localCode;
            }
            set
            {
                this.localCode = value;
            }
        }

        public AppointmentStatus Status
        {
            get
            {
                return this.status;
            }
            set
            {
                this.status = value;
            }
        }

        public int OrderID
        {
            get
            {
                return this.orderId;
            }
            set
            {
                this.orderId = value;
            }
        }

        public int ResourceID
        {
            get
            {
                return this.resourceId;
            }
            set
            {
                this.resourceId = value;
            }
        }

        public DateTime StartTime
        {
            get
            {
                return this.startTime;
            }
            set
            {
                this.startTime = value;
            }
        }

        /// <summary>
        /// Explicit values start at 1, so the default status is stored as 1 and Canceled as 4.
        /// </summary>
        public enum AppointmentStatus
        {
            Appointment = 1,
            Session = 2,
            Closed = 3,
            Canceled = 4
        }
    }
}
