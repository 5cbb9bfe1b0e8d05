// The example host: does the fax server's part, and no more, to try the provider against the Protus stand-in.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GalraNo.Faxing.FaxInterface;
using GalraNo.Faxing.SvcProvider.Protus;

namespace FaxHost {

    public class Program {
        /// <summary>
        /// Provider events are subscribed before any call, so messages raised during Send,
        /// CheckStatus or receiving are printed. A send needs at least four arguments: the verb, a
        /// number, a name and one more. Anything that matches neither form prints the usage and
        /// returns 2.
        /// </summary>
        public static int Main(string[] args) {
            IFaxSvcProvider provider = new ProtusProvider();
            provider.FaxProviderEvent += message => Console.WriteLine("provider: " + message);
            if (args.Length >= 4 && args[0] == "send") return Send(provider, args);
            // The receive time defaults to 90 seconds. int.Parse throws on a value that is not a
            // whole number.
            if (args.Length >= 1 && args[0] == "receive") return Receive(provider, args.Length > 1 ? int.Parse(args[1]) : 90);
            Console.Error.WriteLine("usage: FaxHost.exe send <fax number> <recipient name> <file>... [--subject S] [--cover NAME] [--notes TEXT]");
            Console.Error.WriteLine("       FaxHost.exe receive [seconds]");
            return 2;
        }

        static int Send(IFaxSvcProvider provider, string[] args) {
            // NgFaxId is the local time to the millisecond as 17 digits, so two sends in the same
            // millisecond would get the same id. The queue folder is "queue" under the current
            // directory, made absolute.
            SentItem item = new SentItem {
                NgFaxId = DateTime.Now.ToString("yyyyMMddHHmmssfff"), SentFrom = Environment.UserName,
                FaxNo = args[1], SentTo = args[2], FaxQueueFolder = Path.GetFullPath("queue")
            };
            List<string> documents = new List<string>();
            // Each of the three options consumes the argument after it through ++i. Every other
            // argument is a document path, made absolute and kept in the order given.
            for (int i = 3; i < args.Length; i++) {
                switch (args[i]) {
                    case "--subject": item.Subject = args[++i]; break;
                    case "--cover": item.CoverPage = args[++i]; break;
                    case "--notes": item.CoverSheetNotes = args[++i]; break;
                    default: documents.Add(Path.GetFullPath(args[i])); break;
                }
            }
            item.Documents = documents.ToArray();

            ItemStatus status = new ItemStatus();
            provider.Send(item, ref status);
            Console.WriteLine("Sent: {0} {1} (reference {2})", status.Status, status.StatusInfo, status.ServerRefId);
            // Only an INITIATED send goes on to polling. Any other status ends the run with 1
            // straight away.
            if (status.Status != FaxStatus.INITIATED) return 1;
            // CheckStatus updates status and returns true once it is final. Until then this polls
            // every two seconds, and the run exits with 0 only when the final status is SENT.
            while (!provider.CheckStatus(ref status)) {
                Console.WriteLine("Status: " + status.StatusInfo);
                Thread.Sleep(2000);
            }
            Console.WriteLine("Final: {0} {1}", status.Status, status.StatusInfo);
            return status.Status == FaxStatus.SENT ? 0 : 1;
        }

        static int Receive(IFaxSvcProvider provider, int seconds) {
            // CreateDirectory makes the inbound folder if it is missing and returns it.
            // FileSystemWatcher needs an existing folder.
            string inbound = Directory.CreateDirectory(ServerParams.InboundFolder).FullName;
            using (FileSystemWatcher watcher = new FileSystemWatcher(inbound)) {
                watcher.Created += (sender, e) => Console.WriteLine("Received: " + e.FullPath);
                watcher.EnableRaisingEvents = true;
                // The watcher is already raising events before SetAsMaster, so a file created
                // after this call is reported.
                provider.SetAsMaster();
                Console.WriteLine("Receiving into {0} for {1} seconds ...", inbound, seconds);
                Thread.Sleep(seconds * 1000);
            }
            // The watcher is disposed before StopProvider, so it reports nothing during shutdown.
            provider.StopProvider();
            return 0;
        }
    }
}
