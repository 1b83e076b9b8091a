// Stand-in for the isolated-transceiver evaluation board, a device we don't have.
// It is not the board's firmware: it listens on 127.0.0.1 only, on the ports the program uses,
// and answers as the calvoTor library's callers need, everything computed from what it receives:
//   9600 board configuration: whole XML documents without framing. A Watch_Dog heartbeat gets
//        "ok" + the 5-character version; every other document gets no reply. One log line each.
//   8200 CAN0: each <CAN_Data> document gets its CAN_IDk/CAN_COMMANDk pairs as "ID:COMMAND\r\n",
//        in order, then exactly one "ACK", in one send. Other bytes are dropped with a log line.
//   9999 RS485, 8600 RS232, 9400 LVDS, 9200 I2C, 8400 SPI: every chunk is echoed back unchanged.
// It never closes a connection first and sends nothing unasked.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace BoardStandIn
{
    public sealed class Board : IDisposable
    {
        public const int ConfigPort = 9600;
        public const int CanPort = 8200;
        public static readonly int[] EchoPorts = { 9999, 8600, 9400, 9200, 8400 };

        private readonly string version;
        private readonly List<TcpListener> listeners = new List<TcpListener>();
        private readonly List<Socket> clients = new List<Socket>();
        private readonly List<string> log = new List<string>();
        private volatile bool stopped;

        /// <summary>Called with each log line as it is written (the console program prints them).</summary>
        public Action<string> LogWriter;

        public Board(string version = "1.0.0")
        {
            if (version == null || version.Length != 5 || version.Contains("ok"))
            {
                throw new ArgumentException("the version must be 5 characters without \"ok\"");
            }
            this.version = version;
        }

        /// <summary>Every line logged so far: connections, documents and echoes.</summary>
        public string[] Log
        {
            get { lock (log) { return log.ToArray(); } }
        }

        public void Start()
        {
            List<int> ports = new List<int> { ConfigPort, CanPort };
            ports.AddRange(EchoPorts);
            foreach (int port in ports)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, port);
                listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Start();
                listeners.Add(listener);
                Thread accept = new Thread(() => Accept(listener, port)) { IsBackground = true };
                accept.Start();
            }
        }

        public void Dispose()
        {
            stopped = true;
            foreach (TcpListener listener in listeners)
            {
                listener.Stop();
            }
            lock (clients)
            {
                foreach (Socket client in clients)
                {
                    try { client.Close(); } catch (Exception) { }
                }
            }
        }

        private void Write(string line)
        {
            lock (log) { log.Add(line); }
            Action<string> writer = LogWriter;
            if (writer != null)
            {
                writer(line);
            }
        }

        private void Accept(TcpListener listener, int port)
        {
            while (!stopped)
            {
                Socket client;
                try
                {
                    client = listener.AcceptSocket();
                }
                catch (Exception)
                {
                    return;
                }
                lock (clients) { clients.Add(client); }
                Write(port + " connected");
                Thread serve = new Thread(() => Serve(client, port)) { IsBackground = true };
                serve.Start();
            }
        }

        private void Serve(Socket client, int port)
        {
            byte[] buffer = new byte[65536];
            StringBuilder pending = new StringBuilder();
            try
            {
                while (true)
                {
                    int count = client.Receive(buffer);
                    if (count == 0)
                    {
                        break;
                    }
                    if (port == ConfigPort || port == CanPort)
                    {
                        pending.Append(Encoding.ASCII.GetString(buffer, 0, count));
                        StringBuilder dropped = new StringBuilder();
                        List<XmlDocument> documents = TakeDocuments(pending, dropped);
                        string bare = Regex.Replace(dropped.ToString(), @"<\?xml[^>]*\?>\s*", "");
                        if (port == CanPort && bare.Length > 0)
                        {
                            Write(CanPort + " dropped " + bare.Length + " bytes: " + BitConverter.ToString(Encoding.ASCII.GetBytes(bare)));
                        }
                        foreach (XmlDocument document in documents)
                        {
                            byte[] reply = port == ConfigPort ? OnConfiguration(document) : OnCan(document);
                            if (reply != null)
                            {
                                client.Send(reply);
                            }
                        }
                    }
                    else
                    {
                        client.Send(buffer, count, SocketFlags.None);
                        Write(port + " echo " + count + " bytes: " + BitConverter.ToString(buffer, 0, count));
                    }
                }
            }
            catch (Exception)
            {
            }
            Write(port + " closed");
            try { client.Close(); } catch (Exception) { }
        }

        /// <summary>
        /// Takes the complete documents ("&lt;?xml …?&gt;" optional, then &lt;R&gt; … &lt;/R&gt; or
        /// &lt;R/&gt;) out of the buffer; text before a document and text that does not parse go to
        /// dropped, an unfinished document stays for the next read.
        /// </summary>
        private static List<XmlDocument> TakeDocuments(StringBuilder pending, StringBuilder dropped)
        {
            List<XmlDocument> documents = new List<XmlDocument>();
            while (true)
            {
                string text = pending.ToString();
                int start = FindRootStart(text);
                if (start < 0)
                {
                    int keep = text.LastIndexOf('<');
                    dropped.Append(keep >= 0 ? text.Substring(0, keep) : text);
                    pending.Clear();
                    if (keep >= 0) pending.Append(text.Substring(keep));
                    return documents;
                }
                dropped.Append(text.Substring(0, start));
                int nameEnd = start + 1;
                while (nameEnd < text.Length && (char.IsLetterOrDigit(text[nameEnd]) || text[nameEnd] == '_' || text[nameEnd] == '-' || text[nameEnd] == '.'))
                {
                    nameEnd++;
                }
                if (nameEnd == text.Length)
                {
                    pending.Clear();
                    pending.Append(text.Substring(start));
                    return documents;
                }
                string name = text.Substring(start + 1, nameEnd - start - 1);
                int tagEnd = text.IndexOf('>', nameEnd);
                int end = tagEnd > 0 && text[tagEnd - 1] == '/' ? tagEnd + 1 : FindClose(text, name, nameEnd);
                if (end < 0)
                {
                    pending.Clear();
                    pending.Append(text.Substring(start));
                    return documents;
                }
                pending.Clear();
                pending.Append(text.Substring(end));
                try
                {
                    XmlDocument document = new XmlDocument();
                    document.LoadXml(text.Substring(start, end - start));
                    documents.Add(document);
                }
                catch (XmlException)
                {
                    dropped.Append(text.Substring(start, end - start));
                }
            }
        }

        private static int FindRootStart(string text)
        {
            int i = 0;
            while ((i = text.IndexOf('<', i)) >= 0)
            {
                if (i + 1 < text.Length && (char.IsLetter(text[i + 1]) || text[i + 1] == '_'))
                {
                    return i;
                }
                if (i + 1 == text.Length)
                {
                    return -1;
                }
                i++;
            }
            return -1;
        }

        /// <summary>Index just after "&lt;/name&gt;" (spaces allowed before "&gt;"), or -1.</summary>
        private static int FindClose(string text, string name, int from)
        {
            string open = "</" + name;
            int i = from;
            while ((i = text.IndexOf(open, i, StringComparison.Ordinal)) >= 0)
            {
                int j = i + open.Length;
                while (j < text.Length && char.IsWhiteSpace(text[j])) j++;
                if (j < text.Length && text[j] == '>')
                {
                    return j + 1;
                }
                i = j;
            }
            return -1;
        }

        private byte[] OnConfiguration(XmlDocument document)
        {
            XmlElement root = document.DocumentElement;
            XmlElement first = FirstChild(root);
            string line = ConfigPort + " " + root.Name.Trim() + "/" + (first == null ? "" : first.Name.Trim()) + ":" + Leaves(root);
            if (root.Name.Trim() == "root" && first != null && first.Name.Trim() == "Watch_Dog")
            {
                Write(line + " -> ok" + version);
                return Encoding.ASCII.GetBytes("ok" + version);
            }
            Write(line);
            return null;
        }

        private byte[] OnCan(XmlDocument document)
        {
            XmlElement root = document.DocumentElement;
            if (root.Name.Trim() != "CAN_Data")
            {
                Write(CanPort + " dropped " + root.Name.Trim());
                return null;
            }
            StringBuilder reply = new StringBuilder();
            for (int k = 1; k <= 10; k++)
            {
                XmlNode id = root.SelectSingleNode("CAN_ID" + k);
                XmlNode command = root.SelectSingleNode("CAN_COMMAND" + k);
                if (id != null && command != null)
                {
                    reply.Append(id.InnerText + ":" + command.InnerText + "\r\n");
                }
            }
            reply.Append("ACK");
            Write(CanPort + " CAN_Data: " + reply.ToString().Replace("\r\n", " "));
            return Encoding.ASCII.GetBytes(reply.ToString());
        }

        private static XmlElement FirstChild(XmlElement element)
        {
            foreach (XmlNode node in element.ChildNodes)
            {
                if (node is XmlElement) return (XmlElement)node;
            }
            return null;
        }

        /// <summary>" name=value" for every element that holds only text, in document order.</summary>
        private static string Leaves(XmlElement element)
        {
            StringBuilder text = new StringBuilder();
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (child == null) continue;
                if (FirstChild(child) == null)
                {
                    text.Append(" " + child.Name.Trim() + "=" + child.InnerText);
                }
                else
                {
                    text.Append(Leaves(child));
                }
            }
            return text.ToString();
        }
    }
}
