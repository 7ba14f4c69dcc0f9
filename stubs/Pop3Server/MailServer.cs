// Stand-in for the mail server of the POP3 login (Pritelor.Suite.Security.Authentication.Pop3Session),
// which cannot be had here: a POP3 server on this machine (127.0.0.1) for the mailboxes it is given.
// It greets with +OK, checks USER and PASS against the mailboxes (RFC 1939 authorization), and answers
// STAT with an empty mailbox, NOOP, RSET and QUIT; other commands get -ERR.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Pop3Server
{
    public class MailServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly IDictionary<string, string> mailboxes;

        /// <summary>Listens on 127.0.0.1:port (0 for any free port) for the mailboxes (user name -> password).</summary>
        public MailServer(int port, IDictionary<string, string> mailboxes)
        {
            this.mailboxes = mailboxes;
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        /// <summary>Pop3Server.exe [port] [user:password ...]; port 1110 by default.</summary>
        public static void Main(string[] args)
        {
            Dictionary<string, string> mailboxes = new Dictionary<string, string>();
            for (int i = 1; i < args.Length; i++)
            {
                int colon = args[i].IndexOf(':');
                mailboxes[args[i].Substring(0, colon)] = args[i].Substring(colon + 1);
            }
            using (MailServer server = new MailServer(args.Length > 0 ? int.Parse(args[0]) : 1110, mailboxes))
            {
                server.Start();
                Console.WriteLine("POP3 server on 127.0.0.1:" + server.Port + " (Ctrl+C to stop)");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Converse(client)) { IsBackground = true }.Start();
            }
        }

        private void Converse(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("+OK POP3 server ready");
                    string user = null;
                    bool authorized = false;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string argument = space < 0 ? "" : line.Substring(space + 1);
                        string password;
                        if (command == "QUIT")
                        {
                            writer.WriteLine("+OK bye");
                            return;
                        }
                        else if (!authorized && command == "USER")
                        {
                            user = argument;
                            writer.WriteLine("+OK send PASS");
                        }
                        else if (!authorized && command == "PASS" && user != null)
                        {
                            authorized = mailboxes.TryGetValue(user, out password) && password == argument;
                            writer.WriteLine(authorized ? "+OK mailbox locked and ready" : "-ERR invalid user name or password");
                            if (!authorized)
                                user = null;
                        }
                        else if (authorized && command == "STAT")
                            writer.WriteLine("+OK 0 0");
                        else if (authorized && (command == "NOOP" || command == "RSET"))
                            writer.WriteLine("+OK");
                        else
                            writer.WriteLine("-ERR command not valid here");
                    }
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
