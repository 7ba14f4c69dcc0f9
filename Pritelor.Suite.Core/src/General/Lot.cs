/*
 * Holds a lot's cost, condition and status ids, attribute set instance, dates and stock id list as
 * plain fields behind get/set properties. Nothing here validates or derives any value. Every field
 * keeps its type default until a caller assigns it.
 */
using System;
using System.Collections;

namespace Pritelor.Suite.Core.General
{
    /// <summary>
    /// Summary Clase lote.
    /// </summary>
    public class Lot : BaseEntity
    {
        private int attributeSetInstanceId;
        public int AttributeSetInstanceId
        {
            get { return this.attributeSetInstanceId; }
            set { this.attributeSetInstanceId = value; }
        }

        /// <summary>
        /// Kept as a float, so a cost carries only about seven significant digits, and decimal
        /// amounts are rounded when stored.
        /// </summary>
        private float unitaryCost;
        public float UnitaryCost
        {
            get { return this.unitaryCost; }
            set { this.unitaryCost = value; }
        }

        private int conditionID;
        public int ConditionID
        {
            get { return this.conditionID; }
            set { this.conditionID = value; }
        }

        private int prodStatusID;
        public int ProdStatusID
        {
            get { return this.prodStatusID; }
            set { this.prodStatusID = value; }
        }

        /// <summary>
        /// Null until a caller assigns a list. The setter stores the caller's ArrayList reference,
        /// so later changes through either reference affect the same list.
        /// </summary>
        private ArrayList stocklnId;
        public ArrayList StocklnId
        {
            get { return this.stocklnId; }
            set { this.stocklnId = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an unassigned date reads as DateTime.MinValue, never null.
        /// </summary>
        private DateTime expirationDate;
        public DateTime ExpirationDate
        {
            get { return this.expirationDate; }
            set { this.expirationDate = value; }
        }

        private DateTime incomingDate;
        public DateTime IncomingDate
        {
            get { return this.incomingDate; }
            set { this.incomingDate = value; }
        }

        public Lot()
        {

        }
        public bool Add()
        {
            return true;
        }
        public bool Edit()
        {
            return true;
        }
        public bool Erase()
        {
            return true;
        }
    }
}
