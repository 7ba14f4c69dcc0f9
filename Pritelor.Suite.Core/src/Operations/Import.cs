/*
 * Holds the data of an import tied to a purchase: the entrance point and date, the import document
 * number, total taxes, the freight line and amount, and a shipment tracking code. Every operation
 * method returns false and changes no state, so callers see each call as failed.
 */
#region Using Sentences

using System;
using System.Windows.Forms;

using Pritelor.Api.Database;

#endregion

namespace Pritelor.Suite.Core.Operations
{
    public class Import : BaseOperation
    {
        #region Attributes

        /// <summary>
        /// Attribute of Purchase ID
        /// </summary>
        private int purchaseID = 0;
        /// <summary>
        /// Attribute of entrance point
        /// </summary>
        private string entrancePoint = "";
        /// <summary>
        /// Attribute of entrance Date
        /// </summary>
        private DateTime entranceDate = DateTime.Now;
        /// <summary>
        /// Attribute of Import document
        /// </summary>
        private string importDocumentNo = "";
        /// <summary>
        /// Attribute of Total Taxes amount
        /// </summary>
        private float totalTaxesAmount = 0;
        /// <summary>
        /// Attribute of freight document 
        /// </summary>
        private string freightLine = "";
        /// <summary>
        /// Attribute of Freight total amount
        /// </summary>
        private float freightTotalAmount = 0;
        /// <summary>
        /// Attribute of shipmente tracking code
        /// </summary>
        private string shipmentTrackingCode = "0";

        #endregion

        #region Properties

        /// <summary>
        /// These are plain get and set pairs with no validation. Defaults are 0 for the id and
        /// amounts, empty text for the other strings, the construction time for EntranceDate and
        /// "0" for the tracking code.
        /// </summary>
        public int PurchaseID
        {
            get
            {
                return this.purchaseID;
            }
            set
            {
                purchaseID = value;
            }
        }
        public string EntrancePoint
        {
            get
            {
                return this.entrancePoint;
            }
            set
            {
                entrancePoint = value;
            }
        }
        /// <summary>
        /// The default is the clock reading taken when the instance is created, since field
        /// initializers run during construction, not when the property is first read.
        /// </summary>
        public DateTime EntranceDate
        {
            get
            {
                return this.entranceDate;
            }
            set
            {
                entranceDate = value;
            }
        }
        public string ImportDocumentNo
        {
            get
            {
                return this.importDocumentNo;
            }
            set
            {
                importDocumentNo = value;
            }
        }
        /// <summary>
        /// The amounts are float, which holds about seven significant digits; for example,
        /// 1234567.89 is stored as 1234567.875.
        /// </summary>
        public float TotalTaxesAmount
        {
            get
            {
                return this.totalTaxesAmount;
            }
            set
            {
                totalTaxesAmount = value;
            }
        }

        public string FreightLine
        {
            get { return this.freightLine; }
            set { freightLine = value; }
        }

        public float FreightTotalAmount
        {
            get { return this.freightTotalAmount; }
            set { freightTotalAmount = value; }
        }

        /// <summary>
        /// The default is the text "0", not empty text, so a check for an empty value does not find
        /// an unset code.
        /// </summary>
        public string ShipmentTrackingCode
        {
            get { return this.shipmentTrackingCode; }
            set { shipmentTrackingCode = value; }
        }

        #endregion

        #region Contructor

        /// <summary>
        /// The field initializers supply every default, so the constructor has nothing to set.
        /// </summary>
        public Import()
        {
        }

        #endregion

        #region Methods

        public bool CalculateImportCost()
        {
            return false;
        }

        public bool Add()
        {
            return false;
        }

        public bool Delete()
        {
            return false;
        }

        public bool Update()
        {
            return false;
        }

        public bool CalculateImportCostRatio()
        {
            return false;
        }

        public bool CloseImport()
        {
            return false;
        }

        #endregion
    }

}
