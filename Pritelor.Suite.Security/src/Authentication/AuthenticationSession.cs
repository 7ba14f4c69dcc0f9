/*
 * Base for a protocol login session. It keeps the credentials, the protocol id and name,
 * connection flags, an error count, the start time as text, and parallel arrays of server names,
 * addresses and ports. The constructor sets empty strings and cleared flags, so the getters do not
 * return null before any setter runs.
 */
using System;
using System.Collections;
using System.Net.Sockets;

namespace Pritelor.Suite.Security.Authentication {
	public abstract class AuthenticationSession {
	  protected bool isAuthenticated;
		protected string protocolName, protocolId, userName, password, error;
	  protected bool isConnected;
	  protected int errorCount;
    protected string startTime;

	  protected Socket connection;

		protected string[] serverName;
		protected string[] serverIpAddress;
		protected int[] serverPort;

		public AuthenticationSession() {
			connection = null;

      isAuthenticated = false;
      isConnected = false;
      errorCount = 0;
      startTime = DateTime.Now.ToString();
			
			userName = "";
			password = "";
			error = "";

			protocolName = "";
      protocolId = "";
		}

 	  /// <summary>
 	  /// Connect, Disconnect and Authenticate here each return false and change no state.
 	  /// </summary>
 	  public bool Connect(){return false;}

		public bool Disconnect(){return false;}

		public bool Authenticate(){return false;}

		public object LoadAttributes(){return new object();}

		public void SetName(string name){ userName =name;}

		public void SetPassword(string pass){password = pass;}

  	/// <summary>
  	/// Each element must be an object array ordered name, address, port. The three arrays share an
  	/// index, and an empty list leaves any earlier arrays untouched.
  	/// </summary>
  	public void SetServer(ArrayList servers){
	 		if(servers.Count > 0){
				serverName = new string[servers.Count];
				serverIpAddress = new string[servers.Count];
				serverPort = new int[servers.Count];
	
				for(int i=0; i< servers.Count;i++){
				  ArrayList aux = new ArrayList((Object[]) servers[i]);
				  serverName[i] = (string)aux[0];
				  serverIpAddress[i] = (string)aux[1];
				  // Accepts any port form that Convert.ToInt32 takes, so both "8080" and 8080 give
				  // 8080.
				  serverPort[i] = System.Convert.ToInt32(aux[2]);
				}
	  	}
		}

		public object LoadConfiguration(){return new object();}

		public object LoadAccessTree(){return new object();}
		
		public string GetProtocolName(){return protocolName;}

  	public string GetProtocolId(){return protocolId;}

    public void SetProtocolId(string id){ this.protocolId = id;}

    public string GetUserName(){return userName;}
	}
}
