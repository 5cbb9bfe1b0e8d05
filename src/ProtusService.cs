using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Collections;
using System.Diagnostics;
using System.Text;
using System.Web.Services;

using GalraNo.Faxing.FaxInterface;
using GalraNo.Faxing.SvcProvider.Protus.ProtusMessaging;
using GalraNo.Faxing.SvcProvider.Protus.ProtusStatusReports;

namespace GalraNo.Faxing.SvcProvider.Protus {
    
    /// <summary>
    /// GalraNo's interface to the Protus fax transmission system
    /// </summary>
    internal class ProtusService : IDisposable {
        
		#region Constants & Static

		// Fax Service Singleton
        static ProtusService m_faxService = null;

        // DEBUG
        static int COUNT_START = 2;
        static int COUNT_DOWN = COUNT_START;

		public static ProtusService Instance() {
			if(m_faxService==null)
				m_faxService = new ProtusService();
			return m_faxService;
		}

		#endregion // Constants & Static


        #region Data Members

        // Proxy for message control interface
        ProtusMessaging.MessagingWebService m_sender = new ProtusMessaging.MessagingWebService();
        ProtusStatusReports.StatusReports m_webStatus = new ProtusStatusReports.StatusReports();

        readonly string  m_schemaVer      = "1.2";

        LoginKey m_loginKey = new LoginKey();

        #endregion // Data Members


        #region Properties

        public string SchemaVer { get { return m_schemaVer; } }        
        public LoginKey LoginKey { get { return m_loginKey; } }

        #endregion // Properties


        #region Construction

        private ProtusService() {
            
			// Need this handy 
			ProtusParams.Initialize(true);
            m_loginKey.UsrId  = ProtusParams.UsrId;
			m_loginKey.UsrPwd = ProtusParams.UsrPwd;
		}

        public void Dispose() {
            m_sender.Dispose();
            m_webStatus.Dispose();
        }

        #endregion // Construction


        #region SubmitItem Logic

        /// <summary>
        /// Build the single fax xml send message to
        /// submit to the Protus messaging service
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public SingleFaxInfo BuildFaxInfo(SentItem item) {

            // Build options
            Options options     = new Options(item.SentFrom);
            options.BillingCode = item.BillingCode;

			// DEBUG
			NgDiags.Debug(MethodInfo.GetCurrentMethod(), "Cover page is {0}", item.CoverPage);
            
            string localCoverPageFileName = string.Empty;            
            if (!ServerParams.UseGalraNoCoverPage)
            {
                options.CoverPage = new CoverPage();
                options.CoverPage.Subject = item.Subject;
                options.CoverPage.Tags = "I";
                options.CoverPage.Name = item.CoverPage ?? String.Empty; 
            }
            else
            {
                if (!string.IsNullOrEmpty(item.CoverPage))
                {
                    localCoverPageFileName = MachineUtils.PrepareGalraNoCoverPage(item);
                }
            }


            // Build recipient
            Recipient recipient = new Recipient(item.FaxNo, item.SentTo);
            SingleFaxInfo singleFax = new SingleFaxInfo(options, recipient);
            if (!ServerParams.UseGalraNoCoverPage)
            {
                singleFax.CoverSheetNotes = item.CoverSheetNotes;
            }
            else
            {
                singleFax.CoverSheetNotes = string.Empty; 
            }

            if (!string.IsNullOrEmpty(localCoverPageFileName))
            {
                singleFax.AddAttachment(localCoverPageFileName);
            }
            

            // Attach all the documents
            if(item.Documents.Length > 0) {
                foreach(string attachment in item.Documents) singleFax.AddAttachment(attachment);
            }
            return singleFax;
        }

        /// <summary>
        /// Submit The submission item
        /// </summary>
        /// <param name="item"></param>
        /// <param name="status"></param>
        public void SubmitItem(SentItem item, ref ItemStatus status) {
            
            // Build
            SingleFaxInfo dialInfo = BuildFaxInfo(item);
            string xmlmsg = dialInfo.Xmlize();
            dialInfo.Dispose();

            // Output
            WriteXMLToFile(item, xmlmsg);

            // Determine if emulating
            if (FaxUtils.IsModeEmulation()) {
                EmulateSubmitItem(xmlmsg, item, ref status);
            } else {
				ExecuteSubmitItem(xmlmsg, item, ref status);
            }
        }

        /// <summary>
        /// Emulate a fax submission to the Protus MyFax API.
        /// </summary>
        private void EmulateSubmitItem(string sXmlMsg, SentItem item, ref ItemStatus status) {

			NgDiags.EnterScope(MethodInfo.GetCurrentMethod());

			// Prepare status
            status.Status       = FaxStatus.INITIATED;
            status.StatusInfo   = "MyFax fax submission success";
			status.ServerRefId  = GenerateNumber.GenerateNumericIDValue().ToString();

			NgDiags.LeaveScope(MethodInfo.GetCurrentMethod());
        }

		/// <summary>
		/// Submit fax item to Protus MyFax API and process results.
		/// </summary>
		private void ExecuteSubmitItem(string sXmlMsg, SentItem item, ref ItemStatus status) {
			try {

				NgDiags.EnterScope(MethodInfo.GetCurrentMethod());

				// Call Protus Svc
				SendResponse sendResponse = m_sender.SendSingleFax(sXmlMsg);
                if (sendResponse.Header.ErrorFlag || sendResponse.TransactionID.Length == 0)
                {
                    Logger.Internal(MethodInfo.GetCurrentMethod(), "submission_failure - {0}", sendResponse.Header.ReturnMessage);
                    status.Status = FaxStatus.ERROR;
                    status.StatusInfo = sendResponse.Header.ReturnMessage;
                    status.ServerRefId = "0";
                    if (ProtusErrors.Instance().IsFatalSubmissionError(sendResponse.Header.ReturnMessage))
                    {
                        Logger.Internal(MethodInfo.GetCurrentMethod(), "IsFatalSubmissionError ( about to throw an exception )");
                        throw (FaxErrors.NewErr("PtsSnd", sendResponse.Header.ReturnMessage));
                    }
                    else
                    {
                        Logger.Internal(MethodInfo.GetCurrentMethod(), "Not fatal");
                    }
                }
                else
                {
                    Logger.Internal(MethodInfo.GetCurrentMethod(), "MyFax fax submission success");
                    status.Status = FaxStatus.INITIATED;
                    status.StatusInfo = "MyFax fax submission success";
                    status.ServerRefId = sendResponse.TransactionID;
                }

			} finally {
				NgDiags.LeaveScope(MethodInfo.GetCurrentMethod());
			}
        }

        #endregion // SubmitItem Logic


		#region Status Logic

        /// <summary>
        /// Check the status of the item
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool CheckStatus(ref ItemStatus item) {

            if (FaxUtils.IsModeEmulation()) {
                return EmulateCheckStatus(ref item);
            } else {
                return ExecuteCheckStatus(ref item);
            }
        }

        /// <summary>
        /// Emulate status updates
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool EmulateCheckStatus(ref ItemStatus item) {

			bool status = false;

			try {

				NgDiags.EnterScope(MethodInfo.GetCurrentMethod());
            
                // DEBUG
                COUNT_DOWN--;
                item.Status = FaxStatus.FAILED; 
                item.StatusInfo = "MyFax fax delivery failed - Emulation Forced";
                COUNT_DOWN = COUNT_START;
                
				NgDiags.Debug(MethodInfo.GetCurrentMethod(), "EmulateCheckStatus {0}", item.Status.ToString());
				NgDiags.Debug(MethodInfo.GetCurrentMethod(), "EmulateCheckStatus Count = {0}", COUNT_DOWN);
			
				status = true; 
			
			} finally {
				NgDiags.LeaveScope(MethodInfo.GetCurrentMethod());
			}

			return status;
		}

		/// <summary>
		/// Execute Status Check on MyFax
        /// http://service.protus.com/usermanual_web/webservicedocs/GetDetailFaxStatus.html
		/// </summary>
        /// <param name="item"> item to check </param>
        /// <returns> true if a final status was determined, false otherwise </returns>
		private bool ExecuteCheckStatus(ref ItemStatus item) {

			bool status = false;
			
			try {
                if (this.LoginKey.UsrId > 0 && !String.IsNullOrEmpty(this.LoginKey.UsrPwd.Trim()))
                {    

                    NgDiags.EnterScope(MethodInfo.GetCurrentMethod());

                    // Call Protus
                    m_webStatus.Timeout = 30000; // thirty seconds
                    GetDetailFaxStatusResult xResult = m_webStatus.GetDetailFaxStatus(
                        this.LoginKey.UsrId,
                        this.LoginKey.UsrPwd, 
                        false,
                        "" ,
                        item.ServerRefId, 
                        "", 
                        "", 
                        "");

                    // Process the results
                    if (xResult.Header.ErrorFlag == false)
                    {
                        if (xResult.Header.ReturnMessage.StartsWith("M"))
                        {
						    NgDiags.Debug(MethodInfo.GetCurrentMethod(), "M Message received from MyFax Server");

                            if (xResult.FaxDetail != null && xResult.FaxDetail.Length > 0)
                            {
                                int nErrId    = xResult.FaxDetail[0].ErrorCodeID;
                                int nStatusId = xResult.FaxDetail[0].StatusCode;
                                string sError = string.Empty;
                                NgDiags.Debug(MethodInfo.GetCurrentMethod(), "Error Code: {0}, Status Code: {1}", nErrId, nStatusId);
                                switch (nStatusId)
                                {
                                    case 130: // delivered
                                        item.Status = FaxStatus.SENT;
                                        item.StatusInfo = String.Format("{0}, {1} Pages, {2} Seconds", ProtusStatus.GetDetails(nStatusId), xResult.FaxDetail[0].NumberOfPages, xResult.FaxDetail[0].Duration);
                                        status = true;
                                        break;
                                    case 110: // internal error
                                        item.Status = FaxStatus.FAILED;
                                        sError = ProtusErrors.Instance().GetMsg(nErrId);
                                        item.StatusInfo = String.Format("{0} <{1}>", ProtusStatus.GetDetails(nStatusId), sError);
                                        status = true;
                                        break;
                                    case 190: // failed
                                        item.Status = FaxStatus.FAILED;
                                        sError = ProtusErrors.Instance().GetMsg(nErrId);
                                        item.StatusInfo = String.Format("{0} <{1}>", ProtusStatus.GetDetails(nStatusId), sError);
                                        status = true;
                                        break;
                                    default:
                                        item.StatusInfo = String.Format("{0}, {1} Pages, Attempt # {2}", ProtusStatus.GetDetails(nStatusId), xResult.FaxDetail[0].NumberOfPages, 3 - xResult.FaxDetail[0].Retries);
                                        break;
                                }
                            }
						    NgDiags.Debug(MethodInfo.GetCurrentMethod(), "StatusInfo -- {0} {1}", item.StatusInfo, item.ServerRefId);
                        }

                    }
                    else
                    {
                        if (xResult.Header.ReturnMessage.StartsWith("U"))
                        {
						    NgDiags.Debug(MethodInfo.GetCurrentMethod(), "U Message from MyFax Server");
						    Logger.Error(MethodInfo.GetCurrentMethod(), xResult.Header.ReturnMessage);
                            item.Status = FaxStatus.FAILED;
                            item.StatusInfo = xResult.Header.ReturnMessage;
                            status = true;
                        } 
                        else if (xResult.Header.ReturnMessage.StartsWith("E"))
                        {
						    // failed to connect to the server, keep trying until we have exhausted our timeframe
						    Logger.Error(MethodInfo.GetCurrentMethod(), xResult.Header.ReturnMessage);
						    NgDiags.Debug(MethodInfo.GetCurrentMethod(), "StatusInfo -- {0} {1}", "Could not retrieve status from server", item.ServerRefId);
                        }
                    }
                }
                else
                {
                    NgDiags.Debug(MethodInfo.GetCurrentMethod(), "StatusInfo -- {0} {1}", "Could not retrieve status from server because user id and/or password are not set", item.ServerRefId);
                }
			}
			finally {
				NgDiags.LeaveScope(MethodInfo.GetCurrentMethod());
			}

			return status;
		}

		private void ProcessErrors(int nErrorCodeID) {
            throw (new ApplicationException(ProtusErrors.Instance().GetMsg(nErrorCodeID)));
		}
		
		#endregion // Status Logic

		#region Miscellaneous
		
        /// <summary>
        /// Dial information writer for outgoing fax
        /// </summary>
        /// <param name="item"></param>
        /// <param name="sXmlMsg"></param>
        private void WriteXMLToFile(SentItem item, string sXmlMsg) {
            string path = Path.Combine(item.FaxQueueFolder, "Temp");
            path = Path.Combine(path, item.NgFaxId + ".xml");
            using (StreamWriter sw = File.CreateText(path))
            {
                sw.WriteLine(sXmlMsg);
                sw.Close();
            }
        }

		#endregion // Miscellaneous

    } // ProtusService

	#region LoginKey

	internal class LoginKey {

		private int    m_usrId = -1;
		private string m_usrPwd;
		private string m_usrEmail;

        public LoginKey() {;}

		public int UsrId {
			get {
				return m_usrId;
			}
			set {
				m_usrId = value;
			}
		}

		public string UsrPwd {
			get {
				return m_usrPwd;
			}
			set {
				m_usrPwd = value;
			}
		}

		public string UsrEmail {
			get {
				return m_usrEmail;
			}
			set {
				m_usrEmail = value;
			}
		}

        public void Xmlize(XmlTextWriter xtw) {
            xtw.WriteStartElement("login_key");
            xtw.WriteElementString("user_id", m_usrId.ToString());
            xtw.WriteElementString("user_password", m_usrPwd);
            if(m_usrEmail != null)
                xtw.WriteElementString("user_email", m_usrEmail);
            xtw.WriteEndElement();
        }
   }

	#endregion // LoginKey


    #region SingleFaxInfo

    internal class SingleFaxInfo : IDisposable {

        private Options   m_options;
        private Recipient m_recipient;
        private ArrayList m_documents = new ArrayList();
        private string m_coverSheetNotes = string.Empty;
        
        public SingleFaxInfo(Options options, Recipient recipient) {
            m_options   = options;
            m_recipient = recipient;
        }

        public void Dispose() {
            m_options.Dispose(); m_options = null;
            m_recipient.Dispose(); m_recipient = null;
            m_documents.Clear(); m_documents = null;
        }

        public Options Options { get { return m_options; } }
        public Recipient Recipient { get { return m_recipient; } }
        public string CoverSheetNotes { set { m_coverSheetNotes = value; } }

        public string Xmlize() {
            string sXmlMsg = String.Empty;
            try {
                using (StringWriter sw = new StringWriter()) {
                    XmlTextWriter xtw = new XmlTextWriter(sw);
                    xtw.Formatting = Formatting.Indented; 
                    xtw.WriteStartElement("single_fax_info");   // <single_fax_info>
                    xtw.WriteAttributeString("xmlns", null, null, "http://www.protus.com");
                    xtw.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                    xtw.WriteElementString("SchemaVersion", ProtusService.Instance().SchemaVer);
                    ProtusService.Instance().LoginKey.Xmlize(xtw);
                    m_options.Xmlize(xtw);
                    m_recipient.Xmlize(xtw);
                    XmlizeDocuments(xtw);
                    xtw.WriteEndElement();
                    xtw.Flush();
                    sXmlMsg = sw.ToString();
                    xtw.Close();
                }
            } catch(Exception e) {
                FaxErrors.PublishException(e, MethodInfo.GetCurrentMethod());
                throw (e);
            }
            return sXmlMsg;
        }

        public void XmlizeComments(XmlTextWriter xtw) {
            Document document = new Document(); 
            xtw.WriteStartElement("document");
            document.XmlizeAttributes(xtw, "text/plain", "none", "txt");
            xtw.WriteString(m_coverSheetNotes);
            xtw.WriteEndElement();
            document.Dispose(); 
            document=null;
        }

        public void AddAttachment(string fileName) {
            m_documents.Add(new Document(fileName, Path.GetExtension(fileName)));
        }

        public bool IncludeCoverPageNotes() {
            // if no cover page, and only a single page, then don't include 
            // the notes since it will already be embeded in the document.
            // This is intended to remove the requirement to print a seperate page
            // so the fax document is complete.
            if (m_options.CoverPage != null && m_options.CoverPage.Name.Length > 0) { 

                NgDiags.Debug(MethodInfo.GetCurrentMethod(), "Include coversheet page");

                if (m_coverSheetNotes.Length > 0)
                {
                    NgDiags.Debug(MethodInfo.GetCurrentMethod(), "with coversheet notes");
                    return true;
                }
            }

            return false;
        }

        private void XmlizeDocuments(XmlTextWriter xtw) {

            xtw.WriteStartElement("document_list");

            // please note that the cover sheet as 
            // defined on the site in the users cover_page_file 
            // overides or supercedes anything else here.
            if (IncludeCoverPageNotes()) 
            {              
                XmlizeComments(xtw);
            }
            
            // Document child nodes
            foreach (Document doc in m_documents)
                doc.Xmlize(xtw);

            xtw.WriteEndElement();
        }
    }

	#endregion // SingleFaxInfo


    #region CoverPage

    internal class CoverPage : IDisposable {
        private string m_name    = String.Empty;
        private string m_tags    = String.Empty;
        private string m_subject = String.Empty;

        public CoverPage() {;}

        public void Dispose() { m_name=m_tags=m_subject=null; }

        public string Name {
            get { return m_name; }
            set { m_name = value; }
        }

        public string Tags {
            get { return m_tags; }
            set { m_tags = value; }
        }

        public string Subject {
            get { return m_subject; }
            set { m_subject = value; }
        }

        public void Xmlize(XmlTextWriter xtw) {

            if (m_name.Length > 0)
            {
                xtw.WriteStartElement("cover_page");
                if (m_name != null && m_name.Length > 0)
                {
                    xtw.WriteElementString("cover_page_name", Name);
                }
                if (m_tags != null && m_tags.Length > 0)
                {
                    xtw.WriteElementString("cover_page_tags", m_tags);
                }
                if (m_subject != null && m_subject.Length > 0)
                {
                    xtw.WriteElementString("cover_page_subject", m_subject);
                }
                else
                {
                    xtw.WriteElementString("cover_page_subject", String.Empty);
                }
                xtw.WriteEndElement();
            }
        }
    }
    #endregion // CoverPage


    #region Options

    internal class Options : IDisposable {
        private string      m_billingCode;
        private string      m_fromName;
        private CoverPage   m_coverPage;
        private FaxResolution m_resolution = FaxResolution.High;

        public Options(string fromName) { m_fromName = fromName; }

        public void Dispose() {
            m_billingCode = m_fromName = null;
            if (m_coverPage != null) { m_coverPage.Dispose(); m_coverPage=null; }                        
        }
        public string FromName {
            get { return m_fromName; }
            set { m_fromName = value; }
        }

        public string BillingCode {
            get { return m_billingCode; }
            set { m_billingCode = value; }
        }

        public CoverPage CoverPage    { 
            get { return m_coverPage; }
            set { m_coverPage = value; }
        }

        public void Xmlize (XmlTextWriter xtw)  {

            xtw.WriteStartElement("single_fax_options");   // <single_fax_options>
            if(m_billingCode != null)
                xtw.WriteElementString("billing_code", m_billingCode);
            if(m_fromName != null)
                xtw.WriteElementString("from_name", m_fromName);
            xtw.WriteElementString("resolution", m_resolution.ToString().ToLower());
            if(m_coverPage != null)
                m_coverPage.Xmlize(xtw);
            xtw.WriteEndElement();
        }
    }

    #endregion // Options

    
	#region Recipient
	
	internal class Recipient : IDisposable {
        private string m_number;
        private string m_name;

        public Recipient(string number, string name) {
            m_number = number;
            m_name = name;
        }

        public void Dispose() { m_number=m_name=null; }

        public string Number {
            get { return m_number; }
            set { m_number = value; }
        }

        public string Name {
            get { return m_name; }
            set { m_name = value; }
        }

        public void Xmlize(XmlTextWriter xtw) {

            xtw.WriteStartElement("fax_recipient");
            if(m_number != null)
                xtw.WriteElementString("fax_recipient_number", CleanPhoneNumber(m_number));
            if(m_name != null)
                xtw.WriteElementString("fax_recipient_name", m_name);
            xtw.WriteEndElement();
        }

        /// <summary>
        /// In some cases, if a phone number has additional parenthesis would break
        /// trying to dial the number to proper, so keep only the digits.
        /// Source: http://msdn.microsoft.com/en-us/library/d7fe6bc1(VS.71).aspx
        /// </summary>
        private string CleanPhoneNumber(string dirtyNumber)
        {
            char[] phoneNumberDigits = dirtyNumber.ToCharArray();
            StringBuilder cleanNumber = new StringBuilder();
	
            foreach(char digit in phoneNumberDigits)
            {
                if(digit >= '0' && digit <= '9')
                {
                    cleanNumber.Append(digit);
                }
            }

            return cleanNumber.ToString(); 
        }    
    }

    #endregion // Recipient


    #region Document

    internal class Document : IDisposable {
        private string m_fileName;
        private string m_extension;

        public Document() {;}

        public Document(string fileName, string extension) {
            m_fileName  = fileName;
            m_extension = extension;
        }

        public void Dispose() { m_fileName = m_extension = null; }

        public void XmlizeAttributes(XmlTextWriter xtw, string contentType, string encodingType, string extension) {
            xtw.WriteAttributeString("document_content_type", contentType);
            xtw.WriteAttributeString("document_encoding_type", encodingType);
            xtw.WriteAttributeString("document_extension", extension);            
        }

        public void XmlizeContent(XmlTextWriter xtw) {
            if (!File.Exists(m_fileName))
            {
                throw FaxErrors.NewErr("DocXml", "missing file");
            }

            using (FileStream fsSrc = FaxUtils.WaitForSharedFileRead(m_fileName, 10000)) 
            {
                if (fsSrc == null)
                {
                    throw FaxErrors.NewErr("DocXml", "Failed to aquire shared file");
                }

                byte[] docBin = new byte[fsSrc.Length];
                fsSrc.Read(docBin, 0, (int)fsSrc.Length);
                if (m_extension.ToLower() != ".txt") 
                {
                    xtw.WriteBase64(docBin, 0, (int)fsSrc.Length);
                } else
                {
                    xtw.WriteString(new UTF8Encoding().GetString(docBin));
                }
                docBin = null;
                fsSrc.Close();
            }
        }

        public void Xmlize(XmlTextWriter xtw) {
            xtw.WriteStartElement("document");   // <document>

            switch (m_extension.ToLower()) {
                case ".txt": XmlizeAttributes(xtw, "text/plain"               , "none"  , m_extension); break;
                case ".doc": XmlizeAttributes(xtw, "application/msword"       , "base64", m_extension); break;
                case ".pdf": XmlizeAttributes(xtw, "application/pdf"          , "base64", m_extension); break;
                case ".rtf": XmlizeAttributes(xtw, "application/rtf"          , "base64", m_extension); break;
                case ".jpg": XmlizeAttributes(xtw, "image/jpeg"               , "base64", m_extension); break;
                case ".bmp": XmlizeAttributes(xtw, "image/bmp"                , "base64", m_extension); break;
                case ".tif": XmlizeAttributes(xtw, "image/tif"                , "base64", m_extension); break;                
            }

            XmlizeContent(xtw);
            xtw.WriteEndElement();
        }
    }


	#endregion // Document

} // GalraNo.Faxing.SvcProvider.Protus
