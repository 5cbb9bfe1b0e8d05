// Stand-in for the fax server's provider contract (GalraNo.Faxing.FaxInterface), which can't be had here:
// the interface the host loads a fax service provider through, and the items it hands to it.
namespace GalraNo.Faxing.FaxInterface {

    public delegate void FaxSvcProviderEventDelegate(string message);

    public interface IFaxSvcProvider {
        event FaxSvcProviderEventDelegate FaxProviderEvent;
        bool CheckStatus(ref ItemStatus status);
        void Send(SentItem item, ref ItemStatus status);
        void StopProvider();
        void SetAsMaster();
    }

    public enum FaxStatus { INITIATED, SENT, FAILED, ERROR }

    public class ItemStatus {
        public FaxStatus Status;
        public string StatusInfo = string.Empty;
        public string ServerRefId = string.Empty;
    }

    public class SentItem {
        public string NgFaxId = string.Empty;
        public int NumberOfPages;
        public string SentFrom = string.Empty;
        public string SentTo = string.Empty;
        public string FaxNo = string.Empty;
        public string BillingCode = string.Empty;
        public string Subject = string.Empty;
        public string CoverPage = string.Empty;
        public string CoverSheetNotes = string.Empty;
        public string[] Documents = new string[0];
        public string FaxQueueFolder = string.Empty;
    }
}
