using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using GalraNo.Faxing.FaxInterface;
using GalraNo.Faxing.SvcProvider.Protus.Properties;
using ProtusServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalraNo.Faxing.SvcProvider.Protus.Tests {

    /// <summary>
    /// Does the fax server's part: starts the Protus stand-in once, on a free port, and points
    /// the provider's settings at it before the first proxy is made; builds items in a queue folder.
    /// </summary>
    public abstract class Host {
        /// <summary>
        /// A GUID in the name keeps the outbox, inbox and queues of different runs apart.
        /// </summary>
        protected static readonly string Root = Path.Combine(Path.GetTempPath(), "protus-tests-" + Guid.NewGuid().ToString("N"));
        protected static readonly string Outbox = Path.Combine(Root, "outbox"), Inbox = Path.Combine(Root, "inbox");
        static readonly ProtusStandIn StandIn;

        static Host() {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            StandIn = new ProtusStandIn(port, 1001, "secret", Outbox, Inbox);
            string services = "http://127.0.0.1:" + port + "/protus/xmlwebservices/";
            Settings.Default["GalraNo_Faxing_SvcProvider_ProtusFax_ProtusMessaging_Messaging_x0020_Web_x0020_Service"] = services + "xmlsubmitter/messaging.asmx";
            Settings.Default["GalraNo_Faxing_SvcProvider_ProtusFax_ProtusStatusReports_Status_x0020_Reports"] = services + "xmlreports/statusreports.asmx";
            Settings.Default["GalraNo_Faxing_SvcProvider_Protus_ProtusArchivingFaxes_ArchivingFaxes"] = services + "ArchivingFaxes/archiving.asmx";
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so every test gets a fresh, empty queue
        /// folder.
        /// </summary>
        protected readonly string Queue = Directory.CreateDirectory(Path.Combine(Root, Guid.NewGuid().ToString("N"))).FullName;

        protected string Document(string name, string text) {
            string path = Path.Combine(Queue, name);
            File.WriteAllText(path, text);
            return path;
        }

        /// <summary>
        /// These sender, recipient, billing-code and subject values are the ones EmulationTests
        /// asserts in the sent message.
        /// </summary>
        protected SentItem Item(string faxNo, params string[] documents) {
            return new SentItem {
                NgFaxId = Guid.NewGuid().ToString("N"), SentFrom = "Ann Sender", SentTo = "Bob Receiver", FaxNo = faxNo,
                BillingCode = "B-7", Subject = "Quarterly report", Documents = documents, FaxQueueFolder = Queue
            };
        }
    }
}
