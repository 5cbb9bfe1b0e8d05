// Stand-in for the fax server's helpers (GalraNo.Faxing.FaxInterface), which can't be had here:
// errors, file access, numbering and the preparation of a fax's documents.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace GalraNo.Faxing.FaxInterface {

    public static class FaxErrors {
        public static Exception NewErr(string code, string message) {
            return new ApplicationException(String.Format("{0}: {1}", code, message));
        }

        public static void PublishException(Exception e, MethodBase method) {
            Logger.Error(method, e.ToString());
        }
    }

    public static class FaxUtils {
        public static bool IsModeEmulation() {
            return ServerParams.ModeEmulation;
        }

        /// <summary>
        /// Opens a file for reading that another process may still be writing; null when it can't within the time.
        /// </summary>
        public static FileStream WaitForSharedFileRead(string path, int milliseconds) {
            DateTime until = DateTime.Now.AddMilliseconds(milliseconds);
            while (true) {
                try {
                    return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read);
                } catch (IOException) {
                    if (DateTime.Now >= until) return null;
                    Thread.Sleep(100);
                }
            }
        }
    }

    public static class GenerateNumber {
        static long m_next = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;

        public static long GenerateNumericIDValue() {
            return Interlocked.Increment(ref m_next);
        }
    }

    public static class MachineUtils {
        /// <summary>
        /// Makes ready the item's queue folder and counts its pages: one per document.
        /// </summary>
        public static void PrepareFaxDoc(SentItem item, out int pages) {
            Directory.CreateDirectory(Path.Combine(item.FaxQueueFolder, "Temp"));
            pages = item.Documents.Length;
        }

        /// <summary>
        /// Writes the host's own cover page for the item, as text, and returns its path.
        /// </summary>
        public static string PrepareGalraNoCoverPage(SentItem item) {
            string path = Path.Combine(Path.Combine(item.FaxQueueFolder, "Temp"), item.NgFaxId + "_cover.txt");
            StringBuilder page = new StringBuilder();
            page.AppendLine(item.CoverPage);
            page.AppendLine("To:      " + item.SentTo);
            page.AppendLine("Fax:     " + item.FaxNo);
            page.AppendLine("From:    " + item.SentFrom);
            page.AppendLine("Subject: " + item.Subject);
            page.AppendLine("Pages:   " + item.NumberOfPages);
            page.AppendLine();
            page.AppendLine(item.CoverSheetNotes);
            File.WriteAllText(path, page.ToString());
            return path;
        }
    }
}
