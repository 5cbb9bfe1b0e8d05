using System;
using System.Web.Services;

using GalraNo.Faxing.FaxInterface;
using GalraNo.Faxing.SvcProvider.Protus.ProtusMessaging;
using GalraNo.Faxing.SvcProvider.Protus.ProtusStatusReports;

namespace GalraNo.Faxing.SvcProvider.Protus {
    public class ProtusProvider : IFaxSvcProvider {

        private InboundFaxManager m_inboundFax = null;

        //----------------------------------------------------------
        // Ctor
        //----------------------------------------------------------
        public ProtusProvider() {}

        public event FaxSvcProviderEventDelegate FaxProviderEvent;

        /// <summary>
        /// Using Protus Status, 
        /// we check the status for specified item
        /// </summary>
        /// <param name="status"></param>
        public bool CheckStatus(ref ItemStatus status) {
            return ProtusService.Instance().CheckStatus(ref status);
        }

        /// <summary>
        /// SubmitItem to Protus for delivery
        /// </summary>
        /// <param name="item"></param>
        public void Send(SentItem item, ref ItemStatus status) {
            Trigger_FaxProviderEvent("preparing document ... " + item.NgFaxId);
            int pgcnt = 0;
            MachineUtils.PrepareFaxDoc(item, out pgcnt);
            item.NumberOfPages = pgcnt;
            Trigger_FaxProviderEvent("calling MyFax service ... " + item.NgFaxId);            
            ProtusService.Instance().SubmitItem(item, ref status);
        }

        public void StopProvider() {}

        public void SetAsMaster() {
            if (ServerParams.InboundFaxingEnabled && ProtusParams.UsrId > 0 && !String.IsNullOrEmpty(ProtusParams.UsrPwd.Trim())) {
                m_inboundFax = new InboundFaxManager();
            }
        }


        #region Private Helpers

        /// <summary>
        /// Call the delegate if we have one
        /// </summary>
        /// <param name="message"></param>
        private void Trigger_FaxProviderEvent(string message) {
            // If somebody is listening to us ... then tell them
            if(FaxProviderEvent != null) FaxProviderEvent(message);
        }

        #endregion // Private Helpers
    }
}
