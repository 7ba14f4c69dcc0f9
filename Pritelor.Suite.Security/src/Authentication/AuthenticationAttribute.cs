/*
 * Carries a protocol's id and name with untyped lists of login names, passwords and servers.
 */
using System.Collections;

namespace Pritelor.Suite.Security.Authentication {
	public class AuthenticationAttribute {
		public  ArrayList loginNames, passwords, servers;
		public  int protocolId;
		public  string protocolName;

		public AuthenticationAttribute() {}	
	}
}
