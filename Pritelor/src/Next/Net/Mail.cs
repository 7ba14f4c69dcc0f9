using System;
using System.Collections.Specialized;
using System.Xml;
using System.Net.Mail;
using System.Net;

namespace Pritelor.Next.Net
{
	/// <summary>
	/// Servicio básico de correo eléctrónico.
	/// </summary>
	public class Mail
	{
		#region Variables
		/// <summary>
		/// Every setting is kept as a string and converted only inside Send, so a bad value fails
		/// at send time, not when it is assigned.
		/// </summary>
		private String smtpMailServer = null;

		private String body = null;
		private String subject = null;
		private String to = null;
		private String from = null;
		private String fromName = null;
		private String cc = null;
		private String bcc = null;
		
		private String port = null;
		private String ishtml = null;

		/// <summary>
		/// Entries are file paths passed as they stand to Attachment, so a relative path resolves
		/// against the process working directory.
		/// </summary>
		private StringCollection attachaments = null;

		private String configFilename = null;
		private XmlDocument configDoc = null;
		
		private String authenticationMode = null;
		private String username = null;
		private String password = null;
		private String connectionTimeOut = null;
		private String replyTo = null;
		private String enableSSL = null;
		
		#endregion
		#region Constructores
		/// <summary>
		/// Constructor principal.
		/// </summary>
		public Mail()
		{
			attachaments = new StringCollection();
		}

		/// <summary>
		/// Destructor de la clase.
		/// </summary>
		~Mail()
		{
			configDoc = null;
		}
		#endregion
		#region Propiedades
		/// <summary>
		/// Asigna la ubicación del archivo de configuración.
		/// </summary>
		/// <value>Ubicación del archivo de configuración.</value>
		public string Filename
		{
			// Loads the template immediately; the name is relative to ..\Common\config\emails\
			// under the application base directory, and a missing or malformed file throws here.
			set
			{
				configFilename = value;
				//Load the configDoc
				try
				{					
					configDoc = new XmlDocument();
					configDoc.Load(  AppDomain.CurrentDomain.BaseDirectory + @"..\Common\config\emails\" + configFilename);
				}
				catch(Exception e)
				{
					// Rethrowing the caught exception this way resets its stack trace to this
					// line.
					throw e;
				}
			}
		}

		/// <summary>
		/// Obtiene o asigna el IP del smtp.
		/// </summary>
		/// <value> IP del SMTP.</value>
		public String SmtpMailServer
		{
			get
			{
				return smtpMailServer;
			}
			set
			{
				smtpMailServer = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna el puerto SMTP por el cual se enviarán los correos.
		/// </summary>
		/// <value>Puerto SMTP.</value>
		public String Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna el bandera que indica se es un html o no.
		/// </summary>
		/// <value>Bandera html.</value>
		public String IsHtml
		{
			get
			{
				return ishtml;
			}
			set
			{
				ishtml = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna el correo del receptor(destino) de los correos.
		/// </summary>
		/// <value> E-mail delreceptor(destino)</value>
		public String To
		{
			get
			{
				return to;
			}
			set
			{
				to = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna el correo del owner.
		/// </summary>
		/// <value>Correo del Owner.</value>
		public String From
		{
			get
			{
				return from;
			}
			set
			{
				from = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna el nombre(alias) del remitente.
		/// </summary>
		/// <value>Nombre del remitente.</value>
		public String FromName
		{
			get
			{
				return fromName;
			}
			set
			{
				fromName = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna la contraseña para el correo en caso de estar configarado Authentication Basic.
		/// </summary>
		/// <value>Contraseña.</value>
		public String Pass
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna el usuario del smtp.
		/// </summary>
		/// <Value>Usuario SMTP.</Value>
		public String UserName
		{
			get
			{
				return username;
			}
			set
			{
				username = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna la direccion de correo a donde se respondera el correo electronico
		/// </summary>
		/// <Value>ReplyTo.</Value>
		public String ReplyTo
		{
			get
			{
				return replyTo;
			}
			set
			{
				replyTo = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna el modo de atenticación de SMTP.
		/// </summary>
		/// <value> Modo de autenticación.</value>
		public String AuthenticationMode
		{
			get
			{
				return authenticationMode;
			}
			set
			{
				authenticationMode = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna el correo al cual se enviará copia del correo que se esta mandando.
		/// </summary>
		/// <value> E-mail para copia.</value>
		public String Cc
		{
			get
			{
				return cc;
			}
			set
			{
				cc = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna el correo al cual se enviará copia oculta del correo que se esta mandando.
		/// </summary>
		/// <value> E-mail para copia oculta.</value>
		public String Bcc
		{
			get
			{
				return bcc;
			}
			set
			{
				bcc = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna el asunto del Correo.
		/// </summary>
		/// <value>Asunto.</value>
		public String Subject
		{
			get
			{
				return subject;
			}
			set
			{
				subject = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna el cuerpo del Correo.
		/// </summary>
		/// <value> Cuerpo del correo.</value>
		public String Body
		{
			get
			{
				return body;
			}
			set
			{
				body = value;
			}
		}
		/// <summary>
		/// Obtiene o asigna los anexos del correo.
		/// </summary>
		/// <value>Lista de archivos anexos del correo.</value>
		public StringCollection Attachaments
		{
			get
			{
				return attachaments;
			}
			set
			{
				attachaments = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna el tiempo de espera de la conexión.
		/// </summary>
		/// <value> Tiempo de espera de la conexión.</value>
		public String ConnectionTimeOut
		{
			get
			{
				return connectionTimeOut;
			}
			set
			{
				connectionTimeOut = value;
			}
		}

		/// <summary>
		/// Obtiene o asigna EnableSSL.
		/// </summary>
		/// <value> EnableSSL Realiza la conexion bajo el protocolo SSL.</value>
		public String EnableSSL
		{
			get
			{
				return enableSSL;
			}
			set
			{
				enableSSL = value;
			}
		}
		#endregion
		#region Métodos
		/// <summary>
		/// Envía el correo al destinatario de acuerdo a lo establecido.
		/// </summary>
		public void Send()
		{
			
			XmlNode nodes;			
			MailMessage mail = new MailMessage();
			Attachment attachmentPath;


			// Caller attachments are added first, so they come before template attachments in the
			// message.
			foreach (String att in attachaments)
			{
				attachmentPath = new Attachment(att);
				mail.Attachments.Add(attachmentPath);
			}

			//Read The Config Doc
			if(configDoc != null)
			{
				//Reading attachaments if configDoc was Set
				XmlNodeList attachaments;
				attachaments = configDoc.SelectNodes( "/email/attachaments/attachament" );
				if (attachaments != null)
				{
					foreach ( XmlNode att in attachaments )
					{
						// Template attachment paths are joined to the application base directory
						// with no separator, so the XML text must already carry any needed
						// relative prefix.
						attachmentPath = new Attachment( AppDomain.CurrentDomain.BaseDirectory + att.InnerText );
						mail.Attachments.Add(attachmentPath);
					}
				}
				//reading smtp server if not set
				if (smtpMailServer == null || smtpMailServer == "")
				{
					nodes = configDoc.SelectSingleNode("/email/smtpServer");
					if (nodes != null)
					{
						smtpMailServer = nodes.InnerText;
					}
				}
				//reading to if not set
				if (to == null || to == "")
				{
					nodes = configDoc.SelectSingleNode("/email/to");
					if (nodes != null)
					{
						to = nodes.InnerText;
					}
				}
				//reading from if not set
				if (from == null || from == "")
				{
					nodes = configDoc.SelectSingleNode("/email/from");
					if (nodes != null)
					{
						from = nodes.InnerText;
					}
				}
				//reading fromName if not set
				if (fromName == null || fromName == "")
				{
					nodes = configDoc.SelectSingleNode("/email/fromname");
					if (nodes != null)
					{
						fromName = nodes.InnerText;
					}
				}
				//reading cc if not set
				if (cc == null || cc == "")
				{
					nodes = configDoc.SelectSingleNode("/email/cc");
					if (nodes != null)
					{
						cc = nodes.InnerText;
					}
				}
				//reading bcc if not set

				if (bcc == null || bcc == "")
				{
					nodes = configDoc.SelectSingleNode("/email/bcc");
					if (nodes != null)
					{
						bcc = nodes.InnerText;
					}
				}
				//reading subject if not set
				if (subject == null || subject == "")
				{
					nodes = configDoc.SelectSingleNode("/email/subject");
					if (nodes != null)
					{
						subject = nodes.InnerText;
					}
				}
				//reading body if not set
				if (body == null || body == "")
				{
					nodes = configDoc.SelectSingleNode("/email/body");
					if (nodes != null)
					{
						body = nodes.InnerText;
					}
				}
				//ConnectionTimeOut
				if (connectionTimeOut == null || connectionTimeOut == "")
				{
					nodes = configDoc.SelectSingleNode("/email/timeout");
					if (nodes != null)
					{
						connectionTimeOut = nodes.InnerText;
					}
				}
				//AuthenticationMode
				if (authenticationMode == null || authenticationMode == "")
				{
					nodes = configDoc.SelectSingleNode("/email/mode");
					if (nodes != null)
					{
						authenticationMode = nodes.InnerText;
					}
				}
				//username
				if (username == null || username == "")
				{
					nodes = configDoc.SelectSingleNode("/email/username");
					if (nodes != null)
					{
						username = nodes.InnerText;
					}
				}

				//password
				if (password == null || password == "")
				{
					nodes = configDoc.SelectSingleNode("/email/pass");
					if (nodes != null)
					{
						password = nodes.InnerText;
					}
				}
				//is a html output
				if (ishtml == null || ishtml == "")
				{
					nodes = configDoc.SelectSingleNode("/email/ishtml");
					if (nodes != null)
					{
						ishtml = nodes.InnerText;
					}

					// Only an ishtml node that is present but empty turns into "true"; with no
					// node at all ishtml stays null, and Convert.ToBoolean(null) gives false.
					if (ishtml == "")
					{
						ishtml = "true";
					}
				}
				//port to send
				if (port == null || port == "")
				{
					nodes = configDoc.SelectSingleNode("/email/port");
					if (nodes != null)
					{
						port = nodes.InnerText;
					}

					// As with ishtml, only an empty port node falls back to "587"; with no node
					// port stays null and the client's default port is kept.
					if (port == "")
					{
						port = "587";
					}
				}

				
			}

			//ssl
			if ((enableSSL == null || enableSSL == "") && configDoc != null)
			{
				nodes = configDoc.SelectSingleNode("/email/ssl");
				if (nodes != null)
				{
					enableSSL = nodes.InnerText;
				}

				if (enableSSL == "")
				{
					enableSSL = "false";
				}
			}

			// ReplyTo is checked only for null, so an empty string still reaches MailAddress,
			// which rejects it.
			if(replyTo !=null)
			{
				mail.ReplyTo = new MailAddress(replyTo);
			}
			//loading data in the mail
			mail.To.Add(to);
			mail.From = new MailAddress(from, fromName);
			if (!String.IsNullOrEmpty(cc))
			{
				mail.CC.Add(cc);
			}
			if (!String.IsNullOrEmpty(bcc))
			{
				mail.Bcc.Add(bcc);
			}
			mail.Subject = subject;

			mail.IsBodyHtml = Convert.ToBoolean(ishtml);

			AlternateView plainView;
			AlternateView htmlView;
			// The HTML view is added whenever the body is flagged as HTML.
			if (mail.IsBodyHtml)
			{
				htmlView = AlternateView.CreateAlternateViewFromString(body, System.Text.Encoding.UTF8, "text/html");
				// The plain view carries the same raw text as the HTML view, markup included, and
				// it is added first because clients usually prefer the last alternative.
				plainView = AlternateView.CreateAlternateViewFromString(body, System.Text.Encoding.UTF8, "text/plain");
				mail.AlternateViews.Add(plainView);
				mail.AlternateViews.Add(htmlView);
			}
			else
			{
				plainView = AlternateView.CreateAlternateViewFromString(body, System.Text.Encoding.UTF8, "text/plain");
				mail.AlternateViews.Add(plainView);
			}
			mail.Body = body;
			SmtpClient smtp = new SmtpClient();
			smtp.Host = smtpMailServer;
			if (!String.IsNullOrEmpty(port))
			{
				smtp.Port = Convert.ToInt32(port);
			}
			if (!String.IsNullOrEmpty(connectionTimeOut))
			{
				smtp.Timeout = Convert.ToInt32(connectionTimeOut);
			}
			smtp.EnableSsl = Convert.ToBoolean(enableSSL);

			if (smtp.EnableSsl)
			{
				// This is a process-wide setting on ServicePointManager, so it also affects every
				// other HTTP request in the application once one SSL mail has been sent.
				ServicePointManager.Expect100Continue = false;
			}

			// Only modes 1 and 2 send credentials; any other number, or null (which converts to
			// 0), sends without authentication, and non-numeric text throws.
			if(Convert.ToInt32(authenticationMode) == 1 || Convert.ToInt32(authenticationMode) == 2)
			{
				smtp.Credentials = new System.Net.NetworkCredential(username, password);
			
			}

			smtp.Send(mail);
			// Attachments are disposed only after a successful send; if Send throws, their file
			// handles stay open.
			mail.Attachments.Dispose();
			// Clearing the template means a second Send on the same instance uses only the values
			// already copied into the fields; Filename must be set again to re-read it.
			configDoc = null;
		}

		#endregion
	}
}
