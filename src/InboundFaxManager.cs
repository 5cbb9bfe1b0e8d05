/*
 * Polls the Protus account for received faxes on a one-shot timer. Each check asks the
 * status-reports service for the received-fax history, then downloads every fax whose
 * TransactionID has not been fetched yet through the archiving service. Each fax is written to
 * ServerParams.InboundFolder. The timer is re-armed only in the finally block after a check ends,
 * so checks never overlap and each starts thirty seconds after the last one finished. Fetched ids
 * live only in this instance, so a new instance fetches the whole history again.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Threading;

using GalraNo.Faxing.FaxInterface;
using GalraNo.Faxing.SvcProvider.Protus.ProtusArchivingFaxes;
using GalraNo.Faxing.SvcProvider.Protus.ProtusStatusReports;

namespace GalraNo.Faxing.SvcProvider.Protus {

    /// <summary>
    /// Fetches the faxes received on the Protus account
    /// into the host's inbound folder, named by their TransactionID
    /// </summary>
    internal class InboundFaxManager {

        // A check at once, then one every thirty seconds
        const int CHECK_INTERVAL = 30000;

        Timer     m_timer;
        /// <summary>
        /// Maps TransactionID to the path written. An entry is added only after the file is
        /// written, so a failed download or write is tried again at the next check.
        /// </summary>
        Hashtable m_fetched = new Hashtable();

        public InboundFaxManager() {
            // The timer is created disabled and started on the next line. This way m_timer is
            // assigned before the first callback, which uses it in its finally block.
            m_timer = new Timer(new TimerCallback(CheckInbound), null, Timeout.Infinite, Timeout.Infinite);
            m_timer.Change(0, Timeout.Infinite);
        }

        /// <summary>
        /// Download each received fax not fetched yet; an error waits for the next check
        /// </summary>
        private void CheckInbound(object state) {
            try {
                NgDiags.EnterScope(MethodInfo.GetCurrentMethod());

                using (StatusReports reports = new StatusReports())
                using (ArchivingFaxes archive = new ArchivingFaxes()) {
                    GetReceivedFaxesHistoryResult history = reports.GetReceivedFaxesHistory(ProtusParams.UsrId, ProtusParams.UsrPwd);
                    // Every return here still passes through the finally block, so an error or an
                    // empty history never stops the polling.
                    if (history.Header.ErrorFlag) {
                        Logger.Error(MethodInfo.GetCurrentMethod(), history.Header.ReturnMessage);
                        return;
                    }
                    // No summaries means nothing was received. The check just ends.
                    if (history.ReceivedFaxSummary == null) return;

                    foreach (ReceivedFaxSummary fax in history.ReceivedFaxSummary) {
                        if (m_fetched.Contains(fax.TransactionID)) continue;

                        GetFaxDocumentResult document = archive.GetFaxDocument(ProtusParams.UsrId, ProtusParams.UsrPwd, fax.TransactionID);
                        if (document.Header.ErrorFlag) {
                            Logger.Error(MethodInfo.GetCurrentMethod(), document.Header.ReturnMessage);
                            continue;
                        }
                        // For example, TransactionID 5001 with FileType "pdf" gives "5001.pdf" in
                        // the inbound folder. A file already there is overwritten.
                        string path = Path.Combine(ServerParams.InboundFolder, fax.TransactionID + "." + document.FileType);
                        File.WriteAllBytes(path, document.FaxDocument);
                        m_fetched.Add(fax.TransactionID, path);
                        NgDiags.Debug(MethodInfo.GetCurrentMethod(), "Received fax {0}, {1} pages, {2}", fax.TransactionID, fax.NumberOfPages, path);
                    }
                }
            } catch (Exception e) {
                Logger.Error(MethodInfo.GetCurrentMethod(), e.Message);
            } finally {
                NgDiags.LeaveScope(MethodInfo.GetCurrentMethod());
                m_timer.Change(CHECK_INTERVAL, Timeout.Infinite);
            }
        }
    }
}
