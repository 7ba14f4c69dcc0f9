// Stand-in for the mail server that the screens send their documents through (Pritelor.Next.Net.Mail,
// whose server and port the templates of Common/config/emails name), which cannot be had here: an SMTP
// server on this machine (127.0.0.1) that takes every message (RFC 5321: HELO/EHLO, MAIL, RCPT, DATA,
// RSET, NOOP, QUIT) and writes each to a file <n>.eml of its folder, as the client sent it.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpServer
{
    public class MailServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string folder;
        private int received;

        /// <summary>Listens on 127.0.0.1:port (0 for any free port) and keeps the messages in folder.</summary>
        public MailServer(int port, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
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

        /// <summary>SmtpServer.exe [port] [folder]; port 2525 and the folder "mail" beside the program by default.</summary>
        public static void Main(string[] args)
        {
            string folder = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mail");
            using (MailServer server = new MailServer(args.Length > 0 ? int.Parse(args[0]) : 2525, folder))
            {
                server.Start();
                Console.WriteLine("SMTP server on 127.0.0.1:" + server.Port + ", messages in " + folder + " (Ctrl+C to stop)");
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
                    StreamReader reader = new StreamReader(stream, Encoding.UTF8);
                    StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                    writer.WriteLine("220 localhost SMTP ready");
                    bool sender = false, recipient = false;
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string command = (line.Length < 4 ? line : line.Substring(0, 4)).ToUpperInvariant();
                        if (command == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            return;
                        }
                        else if (command == "HELO")
                            writer.WriteLine("250 localhost");
                        else if (command == "EHLO")
                            writer.WriteLine("250 localhost");
                        else if (command == "MAIL")
                        {
                            sender = true;
                            recipient = false;
                            writer.WriteLine("250 OK");
                        }
                        else if (command == "RCPT" && sender)
                        {
                            recipient = true;
                            writer.WriteLine("250 OK");
                        }
                        else if (command == "DATA" && recipient)
                        {
                            writer.WriteLine("354 end data with <CR><LF>.<CR><LF>");
                            StringBuilder message = new StringBuilder();
                            while ((line = reader.ReadLine()) != null && line != ".")
                                message.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                            int number = Interlocked.Increment(ref received);
                            File.WriteAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmss") + "-" + number + ".eml"), message.ToString());
                            sender = recipient = false;
                            writer.WriteLine("250 OK queued");
                        }
                        else if (command == "RSET")
                        {
                            sender = recipient = false;
                            writer.WriteLine("250 OK");
                        }
                        else if (command == "NOOP")
                            writer.WriteLine("250 OK");
                        else
                            writer.WriteLine("503 bad sequence of commands");
                    }
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
