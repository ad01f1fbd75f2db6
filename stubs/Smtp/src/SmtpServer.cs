// Stand-in for the SMTP mail server the product sends its e-mails through (the host and port in
// the settings email.smtpserver / email.smtpport): a plain SMTP listener on 127.0.0.1 that accepts
// every message and keeps it, in memory and, when given a folder, as one .eml file per message.
// Clients log in with AUTH PLAIN or LOGIN; with a user name and password given, only those are accepted.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Smtp
{
    /// <summary>One message as received: the envelope sender and recipients and the message text (headers and body).</summary>
    public sealed class ReceivedMessage
    {
        /// <summary>The user name the client logged in with, or null.</summary>
        public string User { get; internal set; }
        public string From { get; internal set; }
        public List<string> To { get; } = new List<string>();
        public string Data { get; internal set; }
    }

    public sealed class SmtpServer : IDisposable
    {
        readonly TcpListener listener;
        readonly Thread acceptThread;
        readonly string folder;
        readonly string userName, password;
        readonly List<ReceivedMessage> messages = new List<ReceivedMessage>();
        volatile bool stopping;

        SmtpServer(int port, string folder, string userName, string password)
        {
            this.folder = folder;
            this.userName = userName;
            this.password = password;
            if (folder != null) Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(Accept) { IsBackground = true, Name = "Smtp accept" };
            acceptThread.Start();
        }

        /// <summary>
        /// Starts listening on 127.0.0.1:port (0 = a free port); folder (may be null) receives each
        /// message as an .eml file; userName and password (may be null) are the only login accepted.
        /// </summary>
        public static SmtpServer Start(int port, string folder = null, string userName = null, string password = null) =>
            new SmtpServer(port, folder, userName, password);

        public int Port { get; }

        /// <summary>The messages received so far, oldest first.</summary>
        public List<ReceivedMessage> Messages
        {
            get { lock (messages) return new List<ReceivedMessage>(messages); }
        }

        void Accept()
        {
            while (!stopping)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                new Thread(() => Serve(client)) { IsBackground = true, Name = "Smtp session" }.Start();
            }
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                client.ReceiveTimeout = 30000;
                var stream = client.GetStream();
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                ReceivedMessage message = null;
                string user = null;
                try
                {
                    writer.WriteLine("220 localhost SMTP stand-in ready");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var verb = (line.Length >= 4 ? line.Substring(0, 4) : line).ToUpperInvariant();
                        switch (verb)
                        {
                            case "HELO": writer.WriteLine("250 localhost"); break;
                            case "EHLO": writer.WriteLine("250-localhost"); writer.WriteLine("250-AUTH LOGIN PLAIN"); writer.WriteLine("250 8BITMIME"); break;
                            case "AUTH":
                                user = Authenticate(line, reader, writer);
                                writer.WriteLine(user != null ? "235 Authentication successful" : "535 Authentication failed");
                                break;
                            case "MAIL":
                                message = new ReceivedMessage { From = Address(line), User = user };
                                writer.WriteLine("250 OK");
                                break;
                            case "RCPT":
                                if (message == null) { writer.WriteLine("503 MAIL first"); break; }
                                message.To.Add(Address(line));
                                writer.WriteLine("250 OK");
                                break;
                            case "DATA":
                                if (message == null || message.To.Count == 0) { writer.WriteLine("503 RCPT first"); break; }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                message.Data = ReadData(reader);
                                Keep(message);
                                message = null;
                                writer.WriteLine("250 OK queued");
                                break;
                            case "RSET": message = null; writer.WriteLine("250 OK"); break;
                            case "NOOP": writer.WriteLine("250 OK"); break;
                            case "QUIT": writer.WriteLine("221 Bye"); return;
                            default: writer.WriteLine("502 Command not implemented"); break;
                        }
                    }
                }
                catch (IOException) { }
                catch (ObjectDisposedException) { }
            }
        }

        /// <summary>The user name of a successful AUTH PLAIN or AUTH LOGIN exchange, else null.</summary>
        string Authenticate(string line, StreamReader reader, StreamWriter writer)
        {
            var parts = line.Split(' ');
            string name, secret;
            if (parts.Length > 1 && parts[1].Equals("PLAIN", StringComparison.OrdinalIgnoreCase))
            {
                // authorization identity NUL user NUL password
                string response = parts.Length > 2 ? parts[2] : Ask(reader, writer, "");
                var fields = Decode(response).Split('\0');
                if (fields.Length != 3) return null;
                name = fields[1];
                secret = fields[2];
            }
            else if (parts.Length > 1 && parts[1].Equals("LOGIN", StringComparison.OrdinalIgnoreCase))
            {
                name = Decode(parts.Length > 2 ? parts[2] : Ask(reader, writer, "Username:"));
                secret = Decode(Ask(reader, writer, "Password:"));
            }
            else return null;
            if (userName != null && (name != userName || secret != password)) return null;
            return name;
        }

        static string Ask(StreamReader reader, StreamWriter writer, string prompt)
        {
            writer.WriteLine("334 " + Convert.ToBase64String(Encoding.UTF8.GetBytes(prompt)));
            return reader.ReadLine() ?? "";
        }

        static string Decode(string base64)
        {
            try { return Encoding.UTF8.GetString(Convert.FromBase64String(base64.Trim())); }
            catch (FormatException) { return ""; }
        }

        /// <summary>The address in "MAIL FROM:&lt;a@b&gt;" or "RCPT TO:&lt;a@b&gt;".</summary>
        static string Address(string line)
        {
            var colon = line.IndexOf(':');
            var value = colon < 0 ? "" : line.Substring(colon + 1).Trim();
            var end = value.IndexOf('>');
            if (value.StartsWith("<") && end > 0) value = value.Substring(1, end - 1);
            return value;
        }

        /// <summary>The message lines up to the lone "." line, with the leading dot of dot-stuffed lines removed.</summary>
        static string ReadData(StreamReader reader)
        {
            var data = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null && line != ".")
                data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
            return data.ToString();
        }

        void Keep(ReceivedMessage message)
        {
            int number;
            lock (messages)
            {
                messages.Add(message);
                number = messages.Count;
            }
            if (folder != null)
                File.WriteAllText(Path.Combine(folder, number.ToString("D5") + ".eml"), message.Data);
        }

        public void Stop()
        {
            if (stopping) return;
            stopping = true;
            try { listener.Stop(); } catch { }
            acceptThread.Join(2000);
        }

        public void Dispose() => Stop();
    }
}
