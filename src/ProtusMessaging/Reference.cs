namespace GalraNo.Faxing.SvcProvider.Protus.ProtusMessaging {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Messaging Web ServiceSoap", Namespace="http://www.protus.com/Messaging")]
    public partial class MessagingWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MessagingWebService() {
            this.Url = global::GalraNo.Faxing.SvcProvider.Protus.Properties.Settings.Default.GalraNo_Faxing_SvcProvider_ProtusFax_ProtusMessaging_Messaging_x0020_Web_x0020_Service;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.protus.com/Messaging/SendSingleFax", RequestNamespace="http://www.protus.com/Messaging", ResponseNamespace="http://www.protus.com/Messaging", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SendResponse SendSingleFax(string xmlString) {
            object[] results = this.Invoke("SendSingleFax", new object[] {
                        xmlString});
            return ((SendResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Messaging")]
    public partial class SendResponse {
        
        private Header headerField;
        
        private string transactionIDField;
        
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
        public string TransactionID {
            get {
                return this.transactionIDField;
            }
            set {
                this.transactionIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/Messaging")]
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
}
