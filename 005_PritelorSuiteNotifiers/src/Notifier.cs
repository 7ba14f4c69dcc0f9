using System;
using System.Net;
using System.Web.Services.Protocols;
using Pritelor.Next.Configuration;
using Pritelor.Suite.Notifiers.localhost;

namespace Pritelor.Suite.Notifiers
{
	/// <summary>
	/// The program's notifier: it hands the notifications web service (the "Notifier" service of
	/// Common/config/services.config) the alerts that the program raises for its users.
	/// </summary>
	public class Notifier
	{
		private NotifierHandler handler = new NotifierHandler();

		/// <summary>Throws when Common/config/services.config is missing.</summary>
		public Notifier()
		{
			ServiceManager serviceManager = new ServiceManager(AppDomain.CurrentDomain.BaseDirectory + "../Common/config/services.config");
			string url = serviceManager.GetWebServiceUrl("Notifier");
			if (url != "")
				handler.Url = url;
		}

		/// <summary>
		/// Gives each owner (a business partner) the alert, with its name, description and
		/// priority, from the creator. False when the service did not take it, cannot be reached
		/// or is not in services.config.
		/// </summary>
		public bool CreateUserAlerts(int creatorBpartnerId, int[] ownersBPartnerId, string alertName, string alertDescription, int alertPriority)
		{
			try
			{
				return handler.CreateUserAlerts(creatorBpartnerId, ownersBPartnerId, alertName, alertDescription, alertPriority);
			}
			catch (WebException e)
			{
				Console.WriteLine("[e] Alert through <" + handler.Url + "> failed. (" + e.Message + ")");
				return false;
			}
			catch (SoapException e)
			{
				Console.WriteLine("[e] Alert through <" + handler.Url + "> failed. (" + e.Message + ")");
				return false;
			}
			catch (InvalidOperationException e)
			{
				Console.WriteLine("[e] Alert not sent. (" + e.Message + ")");
				return false;
			}
		}
	}
}
