/*
 * Holds one appointment line as plain data: the order line it belongs to, its own and its
 * appointment's local codes, an optional product, and counters for shots, duration, spots, DCD and
 * fluency. Nothing here reads or writes a database. Callers create a line with one of the two
 * constructors and then set the remaining values through the properties.
 */
using Pritelor.Api.Database;
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.General
{
	/// <summary>
	/// Summary description for AppointmentLine.
	/// </summary>
	public class AppointmentLine
	{
		/// <summary>
		/// Every field starts at 0 or an empty string, so a line built with the shorter constructor
		/// reports ProductID 0 and ProductName "" rather than null until they are set.
		/// </summary>
		private int orderLineId = 0;
		private int appointmentId = 0;
		private string appLocalCode = "";
		private string lineLocalCode = "";
		private string productName = "";
		private int productId = 0;
		private int appointmentLineId = 0;
		private int shots = 0;
		private int duration = 0;
		private int spots = 0;
		private int dcd = 0;
		private int fluency = 0;

		/// <summary>
		/// Sets only the order line id and line code; the appointment and appointment-line ids stay
		/// 0 until assigned through their properties.
		/// </summary>
		public AppointmentLine(int orderLineID, string lineLocalCode)
		{
			this.orderLineId = orderLineID;
			this.lineLocalCode = lineLocalCode;
		}
		/// <summary>
		/// Same as the two-argument form, plus the product id and name.
		/// </summary>
		public AppointmentLine(int orderLineID, string lineLocalCode, int productID, string productName)
		{
			this.orderLineId = orderLineID;
			this.lineLocalCode = lineLocalCode;
			this.productId = productID;
			this.productName = productName;
		}

        public int AppointmentID
        {
            get { return appointmentId; }
            set { appointmentId = value; }
        }

        public int OrderLineId
        {
            get { return orderLineId; }
            set { orderLineId = value; }
        }
        public string ProductName
        {
            get { return productName; }
            set { productName = value; }
        }

        public int ProductID
        {
            get { return productId; }
            set { productId = value; }
        }
        public int AppointmentLineID
        {
            get { return appointmentLineId; }
            set { appointmentLineId = value; }
        }

        public string AppLocalCode
        {
            get { return appLocalCode; }
            set { appLocalCode = value; }
        }

        public string LineLocalCode
        {
            get { return lineLocalCode; }
            set { lineLocalCode = value; }
        }
        public int Shots
        {
            get { return shots; }
            set { shots = value; }
        }
        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }

        public int Spots
        {
            get { return spots; }
            set { spots = value; }
        }

        public int DCD
        {
            get { return dcd; }
            set { dcd = value; }
        }

        public int Fluency
        {
            get { return fluency; }
            set { fluency = value; }
        }
    }
}
