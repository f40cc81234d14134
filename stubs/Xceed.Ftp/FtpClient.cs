// Remplaçant (stub) de la bibliothèque FTP : un client FTP (RFC 959) écrit sur System.Net.Sockets,
// transferts actifs ou passifs, en direct ou à travers un proxy HTTP (CONNECT). La licence de la
// bibliothèque reste exigée : ce remplaçant ne connaît aucune clé valide.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace Xceed.Ftp
{
    /// <summary>Contrôle de licence de la bibliothèque : aucune clé n'est reconnue.</summary>
    public static class Licenser
    {
        public static string LicenseKey
        {
            get { return ""; }
            // Any key set here throws LicenseException, so no key ever counts as valid in this
            // stub, whereas the Xceed library accepts a valid license key and throws only for
            // invalid ones.
            set { throw new LicenseException(typeof(FtpClient), null, "La clé de licence de la bibliothèque FTP n'est pas valide."); }
        }
    }

    [Flags]
    public enum FtpConnectionState { NotConnected = 0, Connected = 1, Authenticated = 2, LoggedOn = 4 }
    public enum RepresentationType { Ascii, Binary }
    public enum FtpItemType { File, Folder, Link, Unknown }

    public class FtpItemInfo
    {
        public string Name { get; internal set; }
        public long Size { get; internal set; }
        public FtpItemType Type { get; internal set; }
    }

    public class FtpItemInfoList : List<FtpItemInfo> { }

    public class FtpException : Exception
    {
        public FtpException(string message) : base(message) { }
    }

    /// <summary>Proxy HTTP traversé par CONNECT, avec authentification basique facultative.</summary>
    public class HttpProxyClient
    {
        public HttpProxyClient(string hostName, int port) : this(hostName, port, "", "") { }
        public HttpProxyClient(string hostName, int port, string userName, string password)
        {
            HostName = hostName; Port = port; UserName = userName; Password = password;
        }

        public string HostName { get; private set; }
        public int Port { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }

        internal TcpClient Connect(string host, int port, int timeoutMs)
        {
            TcpClient client = new TcpClient(HostName, Port) { ReceiveTimeout = timeoutMs, SendTimeout = timeoutMs };
            NetworkStream stream = client.GetStream();
            string request = "CONNECT " + host + ":" + port + " HTTP/1.0\r\nHost: " + host + ":" + port + "\r\n";
            if (!string.IsNullOrEmpty(UserName))
                request += "Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password)) + "\r\n";
            byte[] bytes = Encoding.ASCII.GetBytes(request + "\r\n");
            stream.Write(bytes, 0, bytes.Length);
            StringBuilder answer = new StringBuilder();
            while (!answer.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0) break;
                answer.Append((char)b);
            }
            string status = answer.ToString().Split('\n')[0];
            if (!Regex.IsMatch(status, @"^HTTP/\d\.\d 2\d\d"))
            {
                client.Close();
                throw new FtpException("Le proxy a refusé la connexion : " + status.Trim());
            }
            return client;
        }
    }

    /// <summary>Client FTP : une connexion de commande, une connexion de données par transfert.</summary>
    public class FtpClient
    {
        private TcpClient control;
        private StreamReader reader;
        private Stream writer;
        private string host;

        public FtpClient()
        {
            Timeout = 120;
            KeepAliveInterval = 120;
            RepresentationType = RepresentationType.Ascii;
        }

        public FtpConnectionState State { get; private set; }
        public bool PassiveTransfer { get; set; }
        /// <summary>Délai d'attente d'une réponse, en secondes.</summary>
        public int Timeout { get; set; }
        public int KeepAliveInterval { get; set; }
        public TextWriter TraceWriter { get; set; }
        public HttpProxyClient Proxy { get; set; }
        public RepresentationType RepresentationType { get; set; }
        public bool SendTelnetInterruptSignal { get; set; }

        private int timeoutMs { get { return Timeout <= 0 ? System.Threading.Timeout.Infinite : Timeout * 1000; } }

        private TcpClient open(string hostName, int port)
        {
            if (Proxy != null)
                return Proxy.Connect(hostName, port, timeoutMs);
            return new TcpClient(hostName, port) { ReceiveTimeout = timeoutMs, SendTimeout = timeoutMs };
        }

        public void Connect(string hostName, int port)
        {
            host = hostName;
            control = open(hostName, port);
            writer = control.GetStream();
            reader = new StreamReader(control.GetStream(), Encoding.UTF8);
            expect(readReply(), 220);
            State = FtpConnectionState.Connected;
        }

        public void Login(string userName, string password)
        {
            string reply = command("USER " + userName);
            if (reply.StartsWith("331"))
                reply = command("PASS " + password, "PASS ****");
            expect(reply, 230);
            State |= FtpConnectionState.Authenticated | FtpConnectionState.LoggedOn;
        }

        public void ChangeCurrentFolder(string folder) { expect(command("CWD " + folder), 250); }

        /// <summary>Dossier courant du serveur (PWD), rendu sans ses guillemets : 257 "/a/b".</summary>
        public string GetCurrentFolder()
        {
            string reply = command("PWD");
            expect(reply, 257);
            return Regex.Match(reply, "\"((?:[^\"]|\"\")*)\"").Groups[1].Value.Replace("\"\"", "\"");
        }
        public void CreateFolder(string folder) { expect(command("MKD " + folder), 257); }
        public void DeleteFolder(string folder) { expect(command("RMD " + folder), 250); }
        public void DeleteFile(string fileName) { expect(command("DELE " + fileName), 250); }

        public void RenameFile(string fileName, string newFileName)
        {
            expect(command("RNFR " + fileName), 350);
            expect(command("RNTO " + newFileName), 250);
        }

        /// <summary>Liste un dossier ; le masque "dossier/*.txt" filtre les noms, rendus avec leur dossier.</summary>
        public FtpItemInfoList GetFolderContents(string mask)
        {
            string folder = "", pattern = mask ?? "";
            int slash = pattern.LastIndexOf('/');
            if (slash >= 0)
            {
                folder = pattern.Substring(0, slash);
                pattern = pattern.Substring(slash + 1);
            }
            Regex filter = new Regex("^" + Regex.Escape(pattern == "" ? "*" : pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$", RegexOptions.IgnoreCase);
            byte[] listing = transfer("TYPE A", "LIST" + (folder == "" ? "" : " " + folder), null);
            FtpItemInfoList items = new FtpItemInfoList();
            foreach (string line in Encoding.UTF8.GetString(listing).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                Match m = Regex.Match(line, @"^([\-dl])\S*\s+\S+\s+\S+\s+\S+\s+(\d+)\s+\S+\s+\S+\s+\S+\s(.+)$");
                if (!m.Success)
                    continue;
                string name = m.Groups[3].Value;
                if (m.Groups[1].Value == "l" && name.Contains(" -> "))
                    name = name.Substring(0, name.IndexOf(" -> "));
                if (name == "." || name == ".." || !filter.IsMatch(name))
                    continue;
                items.Add(new FtpItemInfo
                {
                    Name = folder == "" ? name : folder + "/" + name,
                    Size = long.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture),
                    Type = m.Groups[1].Value == "d" ? FtpItemType.Folder : m.Groups[1].Value == "l" ? FtpItemType.Link : FtpItemType.File
                });
            }
            return items;
        }

        public void ReceiveFile(string remoteFileName, string localFileName, bool append)
        {
            byte[] content = transfer(typeCommand, "RETR " + remoteFileName, null);
            using (FileStream file = new FileStream(localFileName, append ? FileMode.Append : FileMode.Create))
                file.Write(content, 0, content.Length);
        }

        public void SendFile(string localFileName, string remoteFileName, bool append)
        {
            using (FileStream file = File.OpenRead(localFileName))
                SendFile(file, remoteFileName, append);
        }

        public void SendFile(Stream localStream, string remoteFileName, bool append)
        {
            transfer(typeCommand, (append ? "APPE " : "STOR ") + remoteFileName, localStream);
        }

        public void ClearCommandChannel()
        {
            expect(command("CCC"), 200);
        }

        public void Disconnect()
        {
            if (control == null)
                return;
            try
            {
                if (SendTelnetInterruptSignal)
                    writer.Write(new byte[] { 255, 244 }, 0, 2);
                command("QUIT");
            }
            finally
            {
                control.Close();
                control = null;
                State = FtpConnectionState.NotConnected;
            }
        }

        private string typeCommand { get { return RepresentationType == RepresentationType.Binary ? "TYPE I" : "TYPE A"; } }

        /// <summary>Ouvre la connexion de données, envoie la commande, puis lit ou écrit les données.</summary>
        private byte[] transfer(string type, string commandLine, Stream upload)
        {
            expect(command(type), 200);
            TcpClient data = null;
            TcpListener listener = null;
            if (PassiveTransfer || Proxy != null)
            {
                string reply = command("PASV");
                expect(reply, 227);
                Match m = Regex.Match(reply, @"(\d+),(\d+),(\d+),(\d+),(\d+),(\d+)");
                int port = int.Parse(m.Groups[5].Value) * 256 + int.Parse(m.Groups[6].Value);
                data = open(Proxy != null ? host : string.Join(".", m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value, m.Groups[4].Value), port);
            }
            else
            {
                IPAddress local = ((IPEndPoint)control.Client.LocalEndPoint).Address;
                listener = new TcpListener(local, 0);
                listener.Start();
                int port = ((IPEndPoint)listener.LocalEndpoint).Port;
                expect(command("PORT " + local.ToString().Replace('.', ',') + "," + (port / 256) + "," + (port % 256)), 200);
            }
            try
            {
                string start = command(commandLine);
                if (!start.StartsWith("125") && !start.StartsWith("150"))
                    throw new FtpException(start);
                if (listener != null)
                {
                    if (!listener.Server.Poll(timeoutMs == System.Threading.Timeout.Infinite ? -1 : timeoutMs * 1000, SelectMode.SelectRead))
                        throw new FtpException("Le serveur n'a pas ouvert la connexion de données.");
                    data = listener.AcceptTcpClient();
                }
                MemoryStream received = new MemoryStream();
                using (NetworkStream stream = data.GetStream())
                {
                    if (upload != null)
                        upload.CopyTo(stream);
                    else
                        stream.CopyTo(received);
                }
                data.Close();
                data = null;
                expect(readReply(), 226, 250);
                return received.ToArray();
            }
            finally
            {
                if (data != null) data.Close();
                if (listener != null) listener.Stop();
            }
        }

        private string command(string line) { return command(line, line); }

        private string command(string line, string traced)
        {
            if (control == null)
                throw new FtpException("Aucune connexion au serveur FTP.");
            trace("> " + traced);
            byte[] bytes = Encoding.UTF8.GetBytes(line + "\r\n");
            writer.Write(bytes, 0, bytes.Length);
            return readReply();
        }

        /// <summary>Lit une réponse, sur une ou plusieurs lignes ("123-" ... "123 ").</summary>
        private string readReply()
        {
            string line = reader.ReadLine();
            if (line == null)
                throw new FtpException("Le serveur FTP a fermé la connexion.");
            trace("< " + line);
            if (line.Length > 3 && line[3] == '-')
            {
                string end = line.Substring(0, 3) + " ";
                string next;
                do
                {
                    next = reader.ReadLine();
                    if (next == null)
                        throw new FtpException("Le serveur FTP a fermé la connexion.");
                    trace("< " + next);
                } while (!next.StartsWith(end));
                return next;
            }
            return line;
        }

        private static void expect(string reply, params int[] codes)
        {
            int code;
            if (reply.Length < 3 || !int.TryParse(reply.Substring(0, 3), out code) || (!codes.Contains(code) && !(code / 100 == 2 && codes.Any(c => c / 100 == 2))))
                throw new FtpException(reply);
        }

        private void trace(string line)
        {
            if (TraceWriter != null)
                TraceWriter.WriteLine(line);
        }
    }
}
