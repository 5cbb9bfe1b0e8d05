// Stand-in for the Protus fax web services (Messaging, Status Reports, Archiving Faxes), which can't be had here.
// Serves their SOAP paths on 127.0.0.1 for one account: what is sent is decoded into an outbox folder and
// reported on, and each file placed in an inbox folder is a fax received on the account.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace ProtusServer {

    public class Program {
        // ProtusServer.exe [port] [user id] [password] [outbox folder] [inbox folder]
        public static void Main(string[] args) {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            int userId = args.Length > 1 ? int.Parse(args[1]) : 1001;
            string password = args.Length > 2 ? args[2] : "secret";
            string outbox = args.Length > 3 ? args[3] : "outbox";
            string inbox = args.Length > 4 ? args[4] : "inbox";
            using (new ProtusStandIn(port, userId, password, outbox, inbox)) {
                Console.WriteLine("Protus stand-in on http://127.0.0.1:{0}/ for user {1}; outbox {2}, inbox {3}",
                    port, userId, Path.GetFullPath(outbox), Path.GetFullPath(inbox));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }

    public class ProtusStandIn : IDisposable {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Fax = "http://www.protus.com";
        static readonly XNamespace Reports = "http://www.protus.com/Reports";
        static readonly Dictionary<string, XNamespace> Services = new Dictionary<string, XNamespace> {
            { "/protus/xmlwebservices/xmlsubmitter/messaging.asmx", "http://www.protus.com/Messaging" },
            { "/protus/xmlwebservices/xmlreports/statusreports.asmx", Reports },
            { "/protus/xmlwebservices/ArchivingFaxes/archiving.asmx", "http://www.protus.com/ArchivingFaxes" },
        };
        const string BadLogin = "U1011: Invalid user id or password";
        const string Unknown = "U1040: Unknown transaction";

        class Transaction { public string Number; public int Pages, Bytes, Queries; }

        readonly HttpListener m_listener = new HttpListener();
        readonly int m_userId;
        readonly string m_password, m_outbox, m_inbox;
        readonly Dictionary<int, Transaction> m_sent = new Dictionary<int, Transaction>();
        readonly Dictionary<int, string> m_received = new Dictionary<int, string>();
        int m_lastId = 5000;

        public ProtusStandIn(int port, int userId, string password, string outbox, string inbox) {
            m_userId = userId;
            m_password = password;
            m_outbox = Directory.CreateDirectory(outbox).FullName;
            m_inbox = Directory.CreateDirectory(inbox).FullName;
            m_listener.Prefixes.Add("http://127.0.0.1:" + port + "/protus/xmlwebservices/");
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose() {
            m_listener.Close();
        }

        void Serve() {
            while (true) {
                HttpListenerContext context;
                try {
                    context = m_listener.GetContext();
                } catch (Exception) {
                    return; // closed
                }
                try {
                    Answer(context);
                } catch (Exception e) {
                    Console.Error.WriteLine(e.Message);
                    // A failed call gets status 500 with an empty body here, whereas an ASP.NET
                    // web service sends a SOAP fault envelope with its 500, so the client finds no
                    // fault message to read.
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        void Answer(HttpListenerContext context) {
            XNamespace ns;
            if (!Services.TryGetValue(context.Request.Url.AbsolutePath, out ns)) {
                context.Response.StatusCode = 404;
                return;
            }
            // Calls are told apart only by the first element of the SOAP body, and the SOAPAction
            // header is never read, whereas an ASP.NET web service by default routes a call on
            // that header.
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            if (call.Name.Namespace != ns) throw new InvalidOperationException("No such method here: " + call.Name);
            Func<string, string> arg = name => (string)call.Element(ns + name);
            object[] result;
            lock (m_sent) {
                if (call.Name.LocalName == "SendSingleFax") result = SendSingleFax(XElement.Parse(arg("xmlString")));
                else if (!LoggedIn(arg("userID"), arg("password"))) result = new object[] { Header(ns, true, BadLogin) };
                else if (call.Name.LocalName == "GetDetailFaxStatus") result = GetDetailFaxStatus(arg("transactionID"));
                else if (call.Name.LocalName == "GetReceivedFaxesHistory") result = GetReceivedFaxesHistory();
                else if (call.Name.LocalName == "GetFaxDocument") result = GetFaxDocument(ns, (int)call.Element(ns + "transactionID"));
                else throw new InvalidOperationException("No such method here: " + call.Name);
            }
            XElement response = new XElement(ns + (call.Name.LocalName + "Response"),
                new XElement(ns + (call.Name.LocalName + "Result"), result));
            context.Response.ContentType = "text/xml; charset=utf-8";
            using (XmlWriter writer = XmlWriter.Create(context.Response.OutputStream, new XmlWriterSettings { Encoding = new UTF8Encoding(false) })) {
                new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", response)).WriteTo(writer);
            }
        }

        bool LoggedIn(string userId, string password) {
            return userId == m_userId.ToString() && password == m_password;
        }

        static XElement Header(XNamespace ns, bool error, string message) {
            return new XElement(ns + "Header", new XElement(ns + "ErrorFlag", error), new XElement(ns + "ReturnMessage", message));
        }

        object[] SendSingleFax(XElement info) {
            XNamespace ns = "http://www.protus.com/Messaging";
            XElement login = info.Element(Fax + "login_key");
            if (login == null || !LoggedIn((string)login.Element(Fax + "user_id"), (string)login.Element(Fax + "user_password")))
                return new object[] { Header(ns, true, BadLogin) };
            string number = (string)info.Descendants(Fax + "fax_recipient_number").FirstOrDefault();
            if (String.IsNullOrEmpty(number))
                return new object[] { Header(ns, true, "U1100: No fax recipient number") };
            List<XElement> documents = info.Descendants(Fax + "document").ToList();
            if (documents.Count == 0)
                return new object[] { Header(ns, true, "U1101: No document to send") };

            Transaction sent = new Transaction { Number = number };
            int id = ++m_lastId;
            string folder = Directory.CreateDirectory(Path.Combine(m_outbox, id.ToString())).FullName;
            for (int n = 0; n < documents.Count; n++) {
                string extension = "." + ((string)documents[n].Attribute("document_extension") ?? "").TrimStart('.').ToLower();
                byte[] data = (string)documents[n].Attribute("document_encoding_type") == "base64"
                    ? Convert.FromBase64String(documents[n].Value)
                    : Encoding.UTF8.GetBytes(documents[n].Value);
                File.WriteAllBytes(Path.Combine(folder, (n + 1) + extension), data);
                sent.Pages += CountPages(data, extension);
                sent.Bytes += data.Length;
            }
            m_sent[id] = sent;
            return new object[] { Header(ns, false, "Fax accepted"), new XElement(ns + "TransactionID", id) };
        }

        object[] GetDetailFaxStatus(string transactionId) {
            int id;
            Transaction sent;
            if (!int.TryParse(transactionId, out id) || !m_sent.TryGetValue(id, out sent))
                return new object[] { Header(Reports, true, Unknown) };

            // The first query finds the fax dialing, later ones find it final
            bool final = ++sent.Queries > 1;
            bool invalid = sent.Number.Count(Char.IsDigit) < 10;
            int status = !final ? 170 : invalid ? 190 : 130;
            return new object[] {
                Header(Reports, false, "M0000: Report succeeded"),
                new XElement(Reports + "FaxDetail",
                    new XElement(Reports + "UserID", m_userId),
                    new XElement(Reports + "TransactionID", id),
                    new XElement(Reports + "StatusCode", status),
                    new XElement(Reports + "ErrorCodeID", status == 190 ? 16 : 0),
                    new XElement(Reports + "NumberOfPages", sent.Pages),
                    new XElement(Reports + "DestinationNumber", sent.Number),
                    // 14,400 bits a second, and twenty seconds a page to set it up
                    new XElement(Reports + "Duration", status == 130 ? sent.Pages * 20 + sent.Bytes / 1800 : 0),
                    new XElement(Reports + "Retries", final ? 0 : 2))
            };
        }

        object[] GetReceivedFaxesHistory() {
            foreach (string file in Directory.GetFiles(m_inbox).OrderBy(f => f))
                if (!m_received.ContainsValue(file)) m_received[++m_lastId] = file;
            return new object[] { Header(Reports, false, "M0000: Report succeeded") }.Concat(
                m_received.Where(fax => File.Exists(fax.Value)).Select(fax => (object)new XElement(Reports + "ReceivedFaxSummary",
                    new XElement(Reports + "UserID", m_userId),
                    new XElement(Reports + "TransactionID", fax.Key),
                    new XElement(Reports + "DateFaxReceived", File.GetLastWriteTime(fax.Value)),
                    new XElement(Reports + "NumberOfPages", CountPages(File.ReadAllBytes(fax.Value), Path.GetExtension(fax.Value).ToLower()))))).ToArray();
        }

        object[] GetFaxDocument(XNamespace ns, int transactionId) {
            string file;
            if (!m_received.TryGetValue(transactionId, out file) || !File.Exists(file))
                return new object[] { Header(ns, true, Unknown) };
            return new object[] {
                Header(ns, false, "Document found"),
                new XElement(ns + "FileType", Path.GetExtension(file).TrimStart('.')),
                new XElement(ns + "FaxDocument", Convert.ToBase64String(File.ReadAllBytes(file)))
            };
        }

        // A PDF has a page object a page; a text sixty lines a page; anything else is one page
        static int CountPages(byte[] data, string extension) {
            string text = Encoding.ASCII.GetString(data);
            int pages = extension == ".pdf" ? Regex.Matches(text, @"/Type\s*/Page\b").Count
                      : extension == ".txt" ? (text.Split('\n').Length + 59) / 60 : 1;
            return Math.Max(1, pages);
        }
    }
}
