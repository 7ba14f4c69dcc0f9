/*
 * A static entry point that creates a Pritelor.Suite.Notifiers.Notifier and returns its
 * CreateUserAlerts result; the private constructor keeps other code from making instances.
 */
using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Notifiers
{
    public class Notifier : BaseEntity
    {
        private Notifier() 
        {
            //Constructor is private, no objects from here
        } 

        public static bool CreateUserAlerts(int creatorBpartnerId, int[] ownersBPartnerId, string alertName, string alertDescription, int alertPriority)
        {
            Pritelor.Suite.Notifiers.Notifier noti = new Pritelor.Suite.Notifiers.Notifier();
            return noti.CreateUserAlerts(creatorBpartnerId, ownersBPartnerId, alertName, alertDescription, alertPriority);
        }
    }
}
