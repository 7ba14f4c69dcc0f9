using System;
using System.Net;
using System.Text;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Pritelor.Suite.Security.Authentication
{
	/// <summary>
	/// Summary description for Pop3Session.
	/// </summary>
	public class Pop3Session : AuthenticationSession
	{
		/// <summary>
		/// serverIpAddress and serverPort are parallel arrays read with the same index.
		/// </summary>
		public Pop3Session()
		{
			this.protocolName = "pop3";
		}

		public bool Connect()
		{
			if(!this.isConnected)
			{
				int bakConnAttemp = 0;
				// Servers are tried in order. An exception moves to the next server, and the loop
				// stops at the first greeting that starts with +OK.
				while( bakConnAttemp < this.serverIpAddress.Length && !this.isConnected )
				{
					try
					{
						this.connection = new Socket(AddressFamily.InterNetwork , SocketType.Stream, ProtocolType.Tcp);
						IPHostEntry entry = Dns.Resolve(this.serverIpAddress[bakConnAttemp]);
						// Only the first resolved address is used.
						IPEndPoint endPoint = new IPEndPoint(entry.AddressList[0] , this.serverPort[bakConnAttemp]);
						this.connection.Connect(endPoint);
						string reply = this.ReadLine();
						if( reply.StartsWith("+OK") && this.connection.Connected)
						{
							this.isConnected = true;
						}
					}
					catch
					{
						this.connection = null;
						bakConnAttemp++;
					}			
				}
			}
			return this.isConnected;
		}

		public bool Disconnect()
		{
			try
			{
				if( this.connection != null || this.isConnected )
				{
					this.isConnected = false;
					this.isAuthenticated = false;
					this.connection.Close();
				}
			}
			catch
			{
			}
			return !this.isConnected;
		}

		public bool Authenticate()
		{
			// With an empty user name or password, nothing is sent and the current isAuthenticated
			// value is returned.
			if( this.userName != null && this.userName != "" && this.password != null && this.password != "")
			{
				if( !this.isConnected && !this.connection.Connected)
				{
					MessageBox.Show("You must be connected first","Pritelor Suite", MessageBoxButtons.OK , MessageBoxIcon.Warning);
				}
				else
				{
					if(this.isAuthenticated)
					{
						MessageBox.Show("You are already Authenticated","Pritelor Suite", MessageBoxButtons.OK , MessageBoxIcon.Warning);
					}
					else
					{
						// USER and then PASS. Each step goes ahead only if the previous reply
						// starts with +OK.
						byte[] cmd = Encoding.Default.GetBytes("USER " + this.userName + "\r\n");
						int bytesSent = this.connection.Send(cmd);
						if( bytesSent != cmd.Length)
						{
							MessageBox.Show("No se envio correctamente el User Name, intentelo nuevamente","Pritelor Suite", MessageBoxButtons.OK);
						}					
						else
						{		
							string reply = this.ReadLine();
							if( reply.StartsWith("+OK") )
							{
								cmd = Encoding.Default.GetBytes("PASS " + this.password + "\r\n");
								bytesSent = this.connection.Send(cmd);
								if( bytesSent != cmd.Length)	
								{
									MessageBox.Show("No se envio correctamente el Password, intentelo nuevamente","Pritelor Suite", MessageBoxButtons.OK);
								}							
								else
								{	// Here we know if it's has been authenticated or not									
									reply = this.ReadLine();
									if( reply.StartsWith("+OK") )
									{
										this.isAuthenticated = true;
									}
								}
							}
						}
					}
				}
			}
			return this.isAuthenticated;
		}

		private string ReadLine()
		{
			try
			{
				// A single Receive of at most 100 bytes, trimmed. Any failure returns "", which
				// fails every +OK check.
				Byte[] buffer = new Byte[100];
				int bytes=this.connection.Receive(buffer);
				return Encoding.Default.GetString(buffer).Trim();
			}
			catch
			{
				return "";
			}
		}
	}
}
