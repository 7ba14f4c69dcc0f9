/*
 * Holds one business partner identifier as a plain settable value, with no loading or checking of
 * its own.
 */
using Pritelor.Api.Database;
using Pritelor.Next;

namespace Pritelor.Suite.Core.General {
    public class Shipper {
        private long bussinessParthnerId;

        public long BussinessParthnerId { get { return bussinessParthnerId; } set { bussinessParthnerId = value; } }

        public Shipper() {
            
        }
    }
}
