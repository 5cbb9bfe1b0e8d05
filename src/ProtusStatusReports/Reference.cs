using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Web.Services;

namespace GalraNo.Faxing.SvcProvider.Protus.ProtusStatusReports {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Status ReportsSoap", Namespace="http://www.protus.com/Reports")]
    public partial class StatusReports : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public StatusReports() {
            this.Url = global::GalraNo.Faxing.SvcProvider.Protus.Properties.Settings.Default.GalraNo_Faxing_SvcProvider_ProtusFax_ProtusStatusReports_Status_x0020_Reports;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.protus.com/Reports/GetDetailFaxStatus", RequestNamespace="http://www.protus.com/Reports", ResponseNamespace="http://www.protus.com/Reports", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDetailFaxStatusResult GetDetailFaxStatus(int userID, string password, bool allUsers, string billingCode, string transactionID, string referenceID, string startDate, string endDate) {
            object[] results = this.Invoke("GetDetailFaxStatus", new object[] {
                        userID,
                        password,
                        allUsers,
                        billingCode,
                        transactionID,
                        referenceID,
                        startDate,
                        endDate});
            return ((GetDetailFaxStatusResult)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.protus.com/Reports/GetReceivedFaxesHistory", RequestNamespace="http://www.protus.com/Reports", ResponseNamespace="http://www.protus.com/Reports", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetReceivedFaxesHistoryResult GetReceivedFaxesHistory(int userID, string password) {
            object[] results = this.Invoke("GetReceivedFaxesHistory", new object[] {
                        userID,
                        password});
            return ((GetReceivedFaxesHistoryResult)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/Reports")]
    public partial class GetVoiceStatusResult {
        
        private Header headerField;
        
        private VoiceSummary[] voiceSummaryField;
        
        /// <remarks/>
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VoiceSummary")]
        public VoiceSummary[] VoiceSummary {
            get {
                return this.voiceSummaryField;
            }
            set {
                this.voiceSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class Header {
        
        private bool errorFlagField;
        
        private string returnMessageField;
        
        /// <remarks/>
        public bool ErrorFlag {
            get {
                return this.errorFlagField;
            }
            set {
                this.errorFlagField = value;
            }
        }
        
        /// <remarks/>
        public string ReturnMessage {
            get {
                return this.returnMessageField;
            }
            set {
                this.returnMessageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class CoverPage {
        
        private string coverPageNameField;
        
        private string coverPageDescriptionField;
        
        private bool isSharedField;
        
        private bool isOwnedField;
        
        private bool isDefaultField;
        
        private System.DateTime timeStampField;
        
        /// <remarks/>
        public string CoverPageName {
            get {
                return this.coverPageNameField;
            }
            set {
                this.coverPageNameField = value;
            }
        }
        
        /// <remarks/>
        public string CoverPageDescription {
            get {
                return this.coverPageDescriptionField;
            }
            set {
                this.coverPageDescriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool IsShared {
            get {
                return this.isSharedField;
            }
            set {
                this.isSharedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsOwned {
            get {
                return this.isOwnedField;
            }
            set {
                this.isOwnedField = value;
            }
        }
        
        /// <remarks/>
        public bool IsDefault {
            get {
                return this.isDefaultField;
            }
            set {
                this.isDefaultField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TimeStamp {
            get {
                return this.timeStampField;
            }
            set {
                this.timeStampField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class ReceivedFaxSummary {
        
        private int accountIDField;
        
        private int userIDField;
        
        private int transactionIDField;
        
        private string userFaxNumberField;
        
        private System.DateTime dateFaxReceivedField;
        
        private string originatingFaxNumberField;
        
        private string originatingFaxCSIDField;
        
        private int numberOfPagesField;
        
        private int durationField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public int TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public string UserFaxNumber {
            get {
                return this.userFaxNumberField;
            }
            set {
                this.userFaxNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateFaxReceived {
            get {
                return this.dateFaxReceivedField;
            }
            set {
                this.dateFaxReceivedField = value;
            }
        }
        
        /// <remarks/>
        public string OriginatingFaxNumber {
            get {
                return this.originatingFaxNumberField;
            }
            set {
                this.originatingFaxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string OriginatingFaxCSID {
            get {
                return this.originatingFaxCSIDField;
            }
            set {
                this.originatingFaxCSIDField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfPages {
            get {
                return this.numberOfPagesField;
            }
            set {
                this.numberOfPagesField = value;
            }
        }
        
        /// <remarks/>
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class FaxDetail {
        
        private int accountIDField;
        
        private int userIDField;
        
        private string transactionTypeField;
        
        private int transactionIDField;
        
        private int subTransactionIDField;
        
        private int statusCodeField;
        
        private int errorCodeIDField;
        
        private string referenceIDField;
        
        private System.DateTime receivedTimeStampField;
        
        private System.DateTime deliveredTimeStampField;
        
        private int numberOfPagesField;
        
        private string toTextField;
        
        private string destinationNumberField;
        
        private int destinationCountryCodeField;
        
        private int durationField;
        
        private int fileSizeField;
        
        private int retriesField;
        
        private double costField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public int TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public int SubTransactionID {
            get {
                return this.subTransactionIDField;
            }
            set {
                this.subTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCodeID {
            get {
                return this.errorCodeIDField;
            }
            set {
                this.errorCodeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReceivedTimeStamp {
            get {
                return this.receivedTimeStampField;
            }
            set {
                this.receivedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DeliveredTimeStamp {
            get {
                return this.deliveredTimeStampField;
            }
            set {
                this.deliveredTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfPages {
            get {
                return this.numberOfPagesField;
            }
            set {
                this.numberOfPagesField = value;
            }
        }
        
        /// <remarks/>
        public string ToText {
            get {
                return this.toTextField;
            }
            set {
                this.toTextField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationNumber {
            get {
                return this.destinationNumberField;
            }
            set {
                this.destinationNumberField = value;
            }
        }
        
        /// <remarks/>
        public int DestinationCountryCode {
            get {
                return this.destinationCountryCodeField;
            }
            set {
                this.destinationCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public int Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        /// <remarks/>
        public int FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                this.fileSizeField = value;
            }
        }
        
        /// <remarks/>
        public int Retries {
            get {
                return this.retriesField;
            }
            set {
                this.retriesField = value;
            }
        }
        
        /// <remarks/>
        public double Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class FaxSummary {
        
        private int accountIDField;
        
        private int userIDField;
        
        private string transactionTypeField;
        
        private int transactionIDField;
        
        private int statusCodeField;
        
        private string billingCodeField;
        
        private System.DateTime receivedTimeStampField;
        
        private System.DateTime releaseTimeStampField;
        
        private System.DateTime completedTimeStampField;
        
        private int pagesPerDestinationField;
        
        private int numberOfDestinationsField;
        
        private int numberOfSuccessfulField;
        
        private int numberOfFailedField;
        
        private int totalDurationField;
        
        private double totalCostField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public int TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BillingCode {
            get {
                return this.billingCodeField;
            }
            set {
                this.billingCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReceivedTimeStamp {
            get {
                return this.receivedTimeStampField;
            }
            set {
                this.receivedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReleaseTimeStamp {
            get {
                return this.releaseTimeStampField;
            }
            set {
                this.releaseTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CompletedTimeStamp {
            get {
                return this.completedTimeStampField;
            }
            set {
                this.completedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public int PagesPerDestination {
            get {
                return this.pagesPerDestinationField;
            }
            set {
                this.pagesPerDestinationField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfDestinations {
            get {
                return this.numberOfDestinationsField;
            }
            set {
                this.numberOfDestinationsField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfSuccessful {
            get {
                return this.numberOfSuccessfulField;
            }
            set {
                this.numberOfSuccessfulField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfFailed {
            get {
                return this.numberOfFailedField;
            }
            set {
                this.numberOfFailedField = value;
            }
        }
        
        /// <remarks/>
        public int TotalDuration {
            get {
                return this.totalDurationField;
            }
            set {
                this.totalDurationField = value;
            }
        }
        
        /// <remarks/>
        public double TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class SurveyAnswers {
        
        private int numberOfAnswersField;
        
        private string[] answerIDField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int NumberOfAnswers {
            get {
                return this.numberOfAnswersField;
            }
            set {
                this.numberOfAnswersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnswerID")]
        public string[] AnswerID {
            get {
                return this.answerIDField;
            }
            set {
                this.answerIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class VoiceDetail {
        
        private int accountIDField;
        
        private int userIDField;
        
        private string transactionTypeField;
        
        private int transactionIDField;
        
        private int subTransactionIDField;
        
        private int statusCodeField;
        
        private int errorCodeIDField;
        
        private int hardwareResultCodeField;
        
        private string referenceIDField;
        
        private System.DateTime receivedTimeStampField;
        
        private System.DateTime deliveredTimeStampField;
        
        private string destinationNumberField;
        
        private string destinationNumberExtensionField;
        
        private int destinationCountryCodeField;
        
        private int callDurationField;
        
        private int transferDurationField;
        
        private double costField;
        
        private bool confirmedField;
        
        private bool doNotCallField;
        
        private string transferedToField;
        
        private string digitsPressedField;
        
        private SurveyAnswers surveyAnswersField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public int TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public int SubTransactionID {
            get {
                return this.subTransactionIDField;
            }
            set {
                this.subTransactionIDField = value;
            }
        }
        
        /// <remarks/>
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public int ErrorCodeID {
            get {
                return this.errorCodeIDField;
            }
            set {
                this.errorCodeIDField = value;
            }
        }
        
        /// <remarks/>
        public int HardwareResultCode {
            get {
                return this.hardwareResultCodeField;
            }
            set {
                this.hardwareResultCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReceivedTimeStamp {
            get {
                return this.receivedTimeStampField;
            }
            set {
                this.receivedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DeliveredTimeStamp {
            get {
                return this.deliveredTimeStampField;
            }
            set {
                this.deliveredTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationNumber {
            get {
                return this.destinationNumberField;
            }
            set {
                this.destinationNumberField = value;
            }
        }
        
        /// <remarks/>
        public string DestinationNumberExtension {
            get {
                return this.destinationNumberExtensionField;
            }
            set {
                this.destinationNumberExtensionField = value;
            }
        }
        
        /// <remarks/>
        public int DestinationCountryCode {
            get {
                return this.destinationCountryCodeField;
            }
            set {
                this.destinationCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public int CallDuration {
            get {
                return this.callDurationField;
            }
            set {
                this.callDurationField = value;
            }
        }
        
        /// <remarks/>
        public int TransferDuration {
            get {
                return this.transferDurationField;
            }
            set {
                this.transferDurationField = value;
            }
        }
        
        /// <remarks/>
        public double Cost {
            get {
                return this.costField;
            }
            set {
                this.costField = value;
            }
        }
        
        /// <remarks/>
        public bool Confirmed {
            get {
                return this.confirmedField;
            }
            set {
                this.confirmedField = value;
            }
        }
        
        /// <remarks/>
        public bool DoNotCall {
            get {
                return this.doNotCallField;
            }
            set {
                this.doNotCallField = value;
            }
        }
        
        /// <remarks/>
        public string TransferedTo {
            get {
                return this.transferedToField;
            }
            set {
                this.transferedToField = value;
            }
        }
        
        /// <remarks/>
        public string DigitsPressed {
            get {
                return this.digitsPressedField;
            }
            set {
                this.digitsPressedField = value;
            }
        }
        
        /// <remarks/>
        public SurveyAnswers SurveyAnswers {
            get {
                return this.surveyAnswersField;
            }
            set {
                this.surveyAnswersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class SurveyQuestions {
        
        private int numberOfQuestionsField;
        
        private string[] questionIDField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int NumberOfQuestions {
            get {
                return this.numberOfQuestionsField;
            }
            set {
                this.numberOfQuestionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("QuestionID")]
        public string[] QuestionID {
            get {
                return this.questionIDField;
            }
            set {
                this.questionIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Reports")]
    public partial class VoiceSummary {
        
        private int accountIDField;
        
        private int userIDField;
        
        private string transactionTypeField;
        
        private int transactionIDField;
        
        private int statusCodeField;
        
        private string billingCodeField;
        
        private System.DateTime receivedTimeStampField;
        
        private System.DateTime releaseTimeStampField;
        
        private System.DateTime completedTimeStampField;
        
        private string voiceMessageIDField;
        
        private string machineMessageIDField;
        
        private int numberOfDestinationsField;
        
        private int numberOfSuccessfulField;
        
        private int numberOfFailedField;
        
        private int totalDurationField;
        
        private double totalCostField;
        
        private int maxCallDurationField;
        
        private SurveyQuestions surveyQuestionsField;
        
        private System.Xml.XmlElement[] anyField;
        
        /// <remarks/>
        public int AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public int UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionType {
            get {
                return this.transactionTypeField;
            }
            set {
                this.transactionTypeField = value;
            }
        }
        
        /// <remarks/>
        public int TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
        
        /// <remarks/>
        public int StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <remarks/>
        public string BillingCode {
            get {
                return this.billingCodeField;
            }
            set {
                this.billingCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReceivedTimeStamp {
            get {
                return this.receivedTimeStampField;
            }
            set {
                this.receivedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ReleaseTimeStamp {
            get {
                return this.releaseTimeStampField;
            }
            set {
                this.releaseTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CompletedTimeStamp {
            get {
                return this.completedTimeStampField;
            }
            set {
                this.completedTimeStampField = value;
            }
        }
        
        /// <remarks/>
        public string VoiceMessageID {
            get {
                return this.voiceMessageIDField;
            }
            set {
                this.voiceMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public string MachineMessageID {
            get {
                return this.machineMessageIDField;
            }
            set {
                this.machineMessageIDField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfDestinations {
            get {
                return this.numberOfDestinationsField;
            }
            set {
                this.numberOfDestinationsField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfSuccessful {
            get {
                return this.numberOfSuccessfulField;
            }
            set {
                this.numberOfSuccessfulField = value;
            }
        }
        
        /// <remarks/>
        public int NumberOfFailed {
            get {
                return this.numberOfFailedField;
            }
            set {
                this.numberOfFailedField = value;
            }
        }
        
        /// <remarks/>
        public int TotalDuration {
            get {
                return this.totalDurationField;
            }
            set {
                this.totalDurationField = value;
            }
        }
        
        /// <remarks/>
        public double TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
        
        /// <remarks/>
        public int MaxCallDuration {
            get {
                return this.maxCallDurationField;
            }
            set {
                this.maxCallDurationField = value;
            }
        }
        
        /// <remarks/>
        public SurveyQuestions SurveyQuestions {
            get {
                return this.surveyQuestionsField;
            }
            set {
                this.surveyQuestionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any {
            get {
                return this.anyField;
            }
            set {
                this.anyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/Reports")]
    public partial class GetDetailVoiceStatusResult {
        
        private Header headerField;
        
        private VoiceDetail[] voiceDetailField;
        
        /// <remarks/>
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VoiceDetail")]
        public VoiceDetail[] VoiceDetail {
            get {
                return this.voiceDetailField;
            }
            set {
                this.voiceDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/Reports")]
    public partial class GetFaxStatusResult {
        
        private Header headerField;
        
        private FaxSummary[] faxSummaryField;
        
        /// <remarks/>
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxSummary")]
        public FaxSummary[] FaxSummary {
            get {
                return this.faxSummaryField;
            }
            set {
                this.faxSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/Reports")]
    public partial class GetDetailFaxStatusResult {
        
        private Header headerField;
        
        private FaxDetail[] faxDetailField;
        
        /// <remarks/>
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FaxDetail")]
        public FaxDetail[] FaxDetail {
            get {
                return this.faxDetailField;
            }
            set {
                this.faxDetailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/Reports")]
    public partial class GetReceivedFaxesHistoryResult {
        
        private Header headerField;
        
        private ReceivedFaxSummary[] receivedFaxSummaryField;
        
        /// <remarks/>
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReceivedFaxSummary")]
        public ReceivedFaxSummary[] ReceivedFaxSummary {
            get {
                return this.receivedFaxSummaryField;
            }
            set {
                this.receivedFaxSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/Reports")]
    public partial class GetCoverPageNameListResult {
        
        private Header headerField;
        
        private CoverPage[] coverPageField;
        
        /// <remarks/>
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CoverPage")]
        public CoverPage[] CoverPage {
            get {
                return this.coverPageField;
            }
            set {
                this.coverPageField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReceivedFaxesHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReceivedFaxesHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetReceivedFaxesHistoryResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetReceivedFaxesHistoryResult)(this.results[0]));
            }
        }
    }
}
