/*
 * Sends one plain-text message over a hand-driven SMTP exchange on a raw TCP connection. SendMail
 * writes each command only after ExpectReply accepts the server's previous reply. A reply with the
 * wrong first digit throws InvalidOperationException, which SendMail stores in err and reports as
 * false.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;

namespace Pritelor.Next.Net
{
    public class Smtp
    {
        public string hostname;
        public int port;
        /// <summary>
        /// Holds the last reply or closure error from SendMail; a later successful call leaves it
        /// unchanged.
        /// </summary>
        public Exception err;

        public Smtp()
        {
        }
        
        public Smtp(string hostname, int port)
        {
            this.hostname = hostname;
            this.port = port;
        }

        /// <summary>
        /// Removes CR and LF, so "a\r\nb" becomes "ab" and a caller's value cannot start a new
        /// command line.
        /// </summary>
        static string StripLineBreaks(string value)
        {
            return value == null ? value : value.Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Doubles a dot at the start of any line, so "hi\n.\nbye" becomes "hi\n..\nbye" and the
        /// lone dot is not taken as the end of the data.
        /// </summary>
        static string StuffDots(string value)
        {
            if (value == null)
                return value;
            value = value.Replace("\n.", "\n..");
            return value.StartsWith(".") ? "." + value : value;
        }

        static void ExpectReply(StreamReader sr, char code)
        {
            // Reads one reply, including continuation lines, and checks its first digit.
            string line;
            // A hyphen after the three-digit code, as in "250-SIZE", marks a continuation line;
            // "250 OK" ends the reply.
            do
            {
                line = sr.ReadLine();
                if (line == null)
                    throw new InvalidOperationException("Connection closed by server.");
            } while (line.Length > 3 && line[3] == '-');
            if (line.Length == 0 || line[0] != code)
                throw new InvalidOperationException(line);
        }

        public bool SendMail(string from, string to, string subject, string message)
        {
            // Only InvalidOperationException is caught below, so a socket or stream error here or
            // later reaches the caller.
            TcpClient tcp = new TcpClient(hostname, port);
            byte[] data;
            string command;
            string Enter = "\r\n";
            bool status=true;

            try
            {
                NetworkStream ns = tcp.GetStream();
                StreamReader sr = new StreamReader(tcp.GetStream());
                ExpectReply(sr, '2');

                command = "HELO " + Environment.MachineName + Enter;
                data = Encoding.ASCII.GetBytes(command.ToCharArray());
                ns.Write(data, 0, data.Length);

                ExpectReply(sr, '2');
                command = "MAIL FROM: <" + StripLineBreaks(from) + ">" + Enter;
                data = Encoding.ASCII.GetBytes(command.ToCharArray());
                ns.Write(data, 0, data.Length);

                ExpectReply(sr, '2');
                command = "RCPT TO: <" + StripLineBreaks(to) + ">" + Enter;
                data = Encoding.ASCII.GetBytes(command.ToCharArray());
                ns.Write(data, 0, data.Length);

                ExpectReply(sr, '2');
                command = "DATA " + Enter;
                data = Encoding.ASCII.GetBytes(command.ToCharArray());
                ns.Write(data, 0, data.Length);

                // The server must answer DATA with a 3xx reply before the message text is sent.
                ExpectReply(sr, '3');
                // A blank line separates the Subject header from the body, and CRLF . CRLF ends
                // the data; ASCII encoding turns any non-ASCII character into '?'.
                command = "SUBJECT: " + StripLineBreaks(subject) + Enter + Enter + StuffDots(message) + Enter + "." + Enter;
                data = Encoding.ASCII.GetBytes(command.ToCharArray());
                ns.Write(data, 0, data.Length);

                ExpectReply(sr, '2');
                command = "QUIT " + Enter;
                data = Encoding.ASCII.GetBytes(command.ToCharArray());
                ns.Write(data, 0, data.Length);

                ns.Close();
                sr.Close();
            }
            catch (InvalidOperationException e)
            {
                err = e;
                status = false;
            }

            return status;
        }
    }
}
