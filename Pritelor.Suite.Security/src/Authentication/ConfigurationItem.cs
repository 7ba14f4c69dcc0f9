/*
 * Holds one configuration entry as name, value, type, status and accessability text.
 */
namespace Pritelor.Suite.Security.Authentication {
	public class ConfigurationItem {
	  public string name;
		public string confValue;
		public string type;
		public string status;
		public string accessability;
		
		public ConfigurationItem() {}

	}

}
