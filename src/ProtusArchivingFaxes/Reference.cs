namespace GalraNo.Faxing.SvcProvider.Protus.ProtusArchivingFaxes {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="ArchivingFaxesSoap", Namespace="http://www.protus.com/ArchivingFaxes")]
    public partial class ArchivingFaxes : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public ArchivingFaxes() {
            this.Url = global::GalraNo.Faxing.SvcProvider.Protus.Properties.Settings.Default.GalraNo_Faxing_SvcProvider_Protus_ProtusArchivingFaxes_ArchivingFaxes;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.protus.com/ArchivingFaxes/GetFaxDocument", RequestNamespace="http://www.protus.com/ArchivingFaxes", ResponseNamespace="http://www.protus.com/ArchivingFaxes", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFaxDocumentResult GetFaxDocument(int userID, string password, int transactionID) {
            object[] results = this.Invoke("GetFaxDocument", new object[] {
                        userID,
                        password,
                        transactionID});
            return ((GetFaxDocumentResult)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.protus.com/ArchivingFaxes")]
    public partial class GetFaxDocumentResult {
        
        private Header headerField;
        
        private string fileTypeField;
        
        private byte[] faxDocumentField;
        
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
        public string FileType {
            get {
                return this.fileTypeField;
            }
            set {
                this.fileTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] FaxDocument {
            get {
                return this.faxDocumentField;
            }
            set {
                this.faxDocumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3074")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.protus.com/ArchivingFaxes")]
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
