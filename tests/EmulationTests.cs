using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using GalraNo.Faxing.FaxInterface;
using Xunit;

namespace GalraNo.Faxing.SvcProvider.Protus.Tests {

    public class EmulationTests : Host {
        static readonly XNamespace Fax = "http://www.protus.com";
        readonly IFaxSvcProvider m_provider = new ProtusProvider();

        /// <summary>
        /// One test turns UseGalraNoCoverPage on. Resetting it here keeps that from carrying into
        /// the tests after it.
        /// </summary>
        public EmulationTests() {
            ServerParams.ModeEmulation = true;
            ServerParams.UseGalraNoCoverPage = false;
        }

        /// <summary>
        /// Sent messages are looked up as Queue\Temp\&lt;NgFaxId&gt;.xml, so each send needs its
        /// own NgFaxId.
        /// </summary>
        XElement Sent(SentItem item) {
            return XDocument.Load(Path.Combine(Queue, "Temp", item.NgFaxId + ".xml")).Root;
        }

        [Fact]
        public void SendWritesTheFaxMessageAndInitiates() {
            List<string> events = new List<string>();
            m_provider.FaxProviderEvent += events.Add;
            // This minimal PDF holds one "/Type /Page" marker. With the one-line text file, the
            // item is expected to count 2 pages.
            byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 /Type /Page");
            string pdfPath = Path.Combine(Queue, "scan.pdf");
            File.WriteAllBytes(pdfPath, pdf);
            // "+1 (555) 010-2030" is expected in the message as the digits only, "15550102030".
            // The text document is expected as its plain value, including the non-ASCII "ë", and
            // the PDF is expected in base64.
            SentItem item = Item("+1 (555) 010-2030", Document("letter.txt", "Dear Zoë"), pdfPath);
            ItemStatus status = new ItemStatus();

            m_provider.Send(item, ref status);

            XElement message = Sent(item);
            Assert.Equal("1001", (string)message.Descendants(Fax + "user_id").Single());
            Assert.Equal("secret", (string)message.Descendants(Fax + "user_password").Single());
            XElement options = message.Element(Fax + "single_fax_options");
            Assert.Equal("B-7", (string)options.Element(Fax + "billing_code"));
            Assert.Equal("Ann Sender", (string)options.Element(Fax + "from_name"));
            Assert.Equal("high", (string)options.Element(Fax + "resolution"));
            Assert.Equal("15550102030", (string)message.Descendants(Fax + "fax_recipient_number").Single());
            XElement[] documents = message.Descendants(Fax + "document").ToArray();
            Assert.Equal(2, documents.Length);
            Assert.Equal("Dear Zoë", documents[0].Value);
            Assert.Equal("base64", (string)documents[1].Attribute("document_encoding_type"));
            Assert.Equal(pdf, Convert.FromBase64String(documents[1].Value));
            Assert.Equal(FaxStatus.INITIATED, status.Status);
            Assert.True(long.Parse(status.ServerRefId) > 0);
            Assert.Equal(2, item.NumberOfPages);
            Assert.Contains(events, e => e.Contains(item.NgFaxId));
        }

        [Fact]
        public void SendThrowsOnAMissingDocument() {
            ItemStatus status = new ItemStatus();
            // A document path that does not exist is expected to make Send throw, rather than
            // report a failed status.
            Assert.ThrowsAny<Exception>(() => m_provider.Send(Item("5550102030", Path.Combine(Queue, "gone.txt")), ref status));
        }

        [Fact]
        public void CoverPageIsTheHostsOrTheServicesBySetting() {
            // The same item is sent three times. First with no cover page, which should add no
            // cover_page element. Then with a named cover, which should carry the name and the
            // Subject, with the notes sent as a document ahead of the body. Last with the host's
            // own cover page, which is a first document that holds the recipient's name and the
            // notes.
            SentItem item = Item("5550102030", Document("body.txt", "Body"));
            item.CoverPage = null;
            ItemStatus status = new ItemStatus();
            m_provider.Send(item, ref status);
            Assert.Empty(Sent(item).Descendants(Fax + "cover_page"));

            // A new NgFaxId gives the next message its own file, so Sent reads this send and not
            // the last one.
            item.NgFaxId = Guid.NewGuid().ToString("N");
            item.CoverPage = "Standard";
            item.CoverSheetNotes = "Please call back";
            m_provider.Send(item, ref status);
            XElement message = Sent(item);
            XElement cover = message.Descendants(Fax + "cover_page").Single();
            Assert.Equal("Standard", (string)cover.Element(Fax + "cover_page_name"));
            Assert.Equal("Quarterly report", (string)cover.Element(Fax + "cover_page_subject"));
            Assert.Equal(new[] { "Please call back", "Body" }, message.Descendants(Fax + "document").Select(d => d.Value));

            ServerParams.UseGalraNoCoverPage = true;
            item.NgFaxId = Guid.NewGuid().ToString("N");
            m_provider.Send(item, ref status);
            message = Sent(item);
            Assert.Empty(message.Descendants(Fax + "cover_page"));
            string[] documents = message.Descendants(Fax + "document").Select(d => d.Value).ToArray();
            Assert.Equal(2, documents.Length);
            Assert.Contains("Bob Receiver", documents[0]);
            Assert.Contains("Please call back", documents[0]);
            Assert.Equal("Body", documents[1]);
        }

        [Fact]
        public void CheckStatusIsFinalAndFailed() {
            // Only ServerRefId is set. Checking reference 42 is expected to come back final, with
            // FAILED.
            ItemStatus status = new ItemStatus { ServerRefId = "42" };
            Assert.True(m_provider.CheckStatus(ref status));
            Assert.Equal(FaxStatus.FAILED, status.Status);
        }
    }
}
