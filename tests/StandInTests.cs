/*
 * Tests ProtusProvider through the IFaxSvcProvider interface and ProtusErrors. The Send tests pass
 * an ItemStatus by ref and then poll CheckStatus, which returns true once the status is final. Two
 * kinds of state are shared between tests: the ServerParams settings and the login key on the
 * ProtusService.Instance() singleton. The login key is changed in one test and restored in a
 * finally block. SetAsMaster is checked by placing files in Inbox and waiting for copies to appear
 * in an inbound folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using GalraNo.Faxing.FaxInterface;
using Xunit;

namespace GalraNo.Faxing.SvcProvider.Protus.Tests {

    public class StandInTests : Host {
        readonly IFaxSvcProvider m_provider = new ProtusProvider();

        /// <summary>
        /// xUnit builds a new instance for every fact, so these settings are reset before each
        /// test, whatever an earlier test changed.
        /// </summary>
        public StandInTests() {
            ServerParams.ModeEmulation = false;
            ServerParams.UseGalraNoCoverPage = false;
        }

        [Fact]
        public void SendThenCheckStatusUntilDelivered() {
            ItemStatus status = new ItemStatus();
            m_provider.Send(Item("(555) 010-2030", Document("letter.txt", "Dear Bob")), ref status);

            Assert.Equal(FaxStatus.INITIATED, status.Status);
            Assert.Equal("Dear Bob", File.ReadAllText(Path.Combine(Outbox, status.ServerRefId, "1.txt")));
            // The first poll is not final but reports an attempt, and the second poll is final, so
            // exactly two calls reach SENT.
            Assert.False(m_provider.CheckStatus(ref status));
            Assert.Contains("Attempt # ", status.StatusInfo);
            Assert.True(m_provider.CheckStatus(ref status));
            Assert.Equal(FaxStatus.SENT, status.Status);
            Assert.Matches(@"^Fax delivery successful, 1 Pages, \d+ Seconds$", status.StatusInfo);
        }

        [Fact]
        public void AShortNumberFails() {
            ItemStatus status = new ItemStatus();
            m_provider.Send(Item("555-0102", Document("letter.txt", "Dear Bob")), ref status);
            // There is no timeout here, so a status that never becomes final would hang this test.
            while (!m_provider.CheckStatus(ref status)) { }

            Assert.Equal(FaxStatus.FAILED, status.Status);
            Assert.Equal("Fax delivery failed <Invalid Number>", status.StatusInfo);
        }

        [Fact]
        public void AFatalReplyThrowsAndAnotherIsAnError() {
            ItemStatus status = new ItemStatus();
            // An item with no document is reported as ERROR with ServerRefId "0" rather than
            // thrown, because U1101 is not a fatal code (see the last assertion in
            // FatalSubmissionErrors).
            m_provider.Send(Item("5550102030"), ref status);
            Assert.Equal(FaxStatus.ERROR, status.Status);
            Assert.Equal("0", status.ServerRefId);
            Assert.StartsWith("U1101:", status.StatusInfo);

            LoginKey login = ProtusService.Instance().LoginKey;
            login.UsrPwd = "wrong";
            try {
                Assert.ThrowsAny<Exception>(() => m_provider.Send(Item("5550102030", Document("letter.txt", "Dear Bob")), ref status));
            } finally {
                login.UsrPwd = "secret";
            }
        }

        [Fact]
        public void AnUnknownTransactionIsFinal() {
            // This reference was never returned by Send.
            ItemStatus status = new ItemStatus { ServerRefId = "999999" };
            Assert.True(m_provider.CheckStatus(ref status));
            Assert.Equal(FaxStatus.FAILED, status.Status);
            Assert.StartsWith("U", status.StatusInfo);
        }

        [Fact]
        public void FatalSubmissionErrors() {
            ProtusErrors errors = ProtusErrors.Instance();
            foreach (string code in new[] { "U1011", "U1012", "U1013", "U1018", "U1022", "U1023", "U1037", "U1053", "U1075" })
                Assert.True(errors.IsFatalSubmissionError("Rejected " + code + ": reason"), code);
            Assert.True(errors.IsFatalSubmissionError("  E1234: server down"));
            Assert.False(errors.IsFatalSubmissionError("E1234:"));
            Assert.False(errors.IsFatalSubmissionError("E123: server down"));
            Assert.False(errors.IsFatalSubmissionError("U1011 no colon"));
            Assert.False(errors.IsFatalSubmissionError("U1101: No document to send"));
        }

        [Fact]
        public void SetAsMasterFetchesEachReceivedFax() {
            string inbound = Directory.CreateDirectory(Path.Combine(Queue, "inbound")).FullName;
            byte[] first = { 0x49, 0x49, 0x2A, 0x00, 0xFF, 0x00 };
            File.WriteAllBytes(Path.Combine(Inbox, "a.tif"), first);
            File.WriteAllText(Path.Combine(Inbox, "b.txt"), "Received text");
            ServerParams.InboundFaxingEnabled = true;
            ServerParams.InboundFolder = inbound;

            m_provider.SetAsMaster();

            string[] expected = { Convert.ToBase64String(first), Convert.ToBase64String(Encoding.ASCII.GetBytes("Received text")) };
            // Ordering by extension puts .tif before .txt to match the expected order. Comparing
            // Base64 contents makes the file names irrelevant here.
            Func<string[]> landed = () => Directory.GetFiles(inbound).OrderBy(Path.GetExtension).Select(f => Convert.ToBase64String(File.ReadAllBytes(f))).ToArray();
            // SetAsMaster may return before the files land, so the test polls for up to 20
            // seconds.
            DateTime until = DateTime.Now.AddSeconds(20);
            while (!expected.SequenceEqual(landed()) && DateTime.Now < until) Thread.Sleep(100);
            Assert.Equal(expected, landed());
            // The landed files get numeric names, not their Inbox names.
            Assert.All(Directory.GetFiles(inbound), f => Assert.Matches(@"^\d+\.(tif|txt)$", Path.GetFileName(f)));
        }
    }
}
