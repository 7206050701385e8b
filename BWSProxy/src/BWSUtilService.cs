namespace BWSProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BWSUtilBinding", Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class BWSUtilService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks>Checks the server certificate of this service's requests only.</remarks>
        public System.Net.Security.RemoteCertificateValidationCallback ServerCertificateValidationCallback;
        
        /// <remarks/>
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.HttpWebRequest request = ((System.Net.HttpWebRequest)(base.GetWebRequest(uri)));
            request.ServerCertificateValidationCallback = this.ServerCertificateValidationCallback;
            return request;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetEncodedUsernameResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetEncodedUsernameResponse getEncodedUsername([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetEncodedUsernameRequest GetEncodedUsernameRequest) {
            object[] results = this.Invoke("getEncodedUsername", new object[] {
                        GetEncodedUsernameRequest});
            return ((GetEncodedUsernameResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAuthenticatorsResponse", Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)]
        public GetAuthenticatorsResponse getAuthenticators([System.Xml.Serialization.XmlElementAttribute(Namespace="http://ws.torrora.com/enterprise/admin", IsNullable=true)] GetAuthenticatorsRequest GetAuthenticatorsRequest) {
            object[] results = this.Invoke("getAuthenticators", new object[] {
                        GetAuthenticatorsRequest});
            return ((GetAuthenticatorsResponse)(results[0]));
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetEncodedUsernameRequest {
        
        private RequestMetadata metadataField;
        
        private string usernameField;
        
        private string domainField;
        
        private Authenticator authenticatorField;
        
        private CredentialType credentialTypeField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        public string domain {
            get {
                return this.domainField;
            }
            set {
                this.domainField = value;
            }
        }
        
        public Authenticator authenticator {
            get {
                return this.authenticatorField;
            }
            set {
                this.authenticatorField = value;
            }
        }
        
        public CredentialType credentialType {
            get {
                return this.credentialTypeField;
            }
            set {
                this.credentialTypeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetEncodedUsernameResponse {
        
        private ReturnStatus returnStatusField;
        
        private string encodedUsernameField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        public string encodedUsername {
            get {
                return this.encodedUsernameField;
            }
            set {
                this.encodedUsernameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetAuthenticatorsRequest {
        
        private RequestMetadata metadataField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetAuthenticatorsResponse {
        
        private ReturnStatus returnStatusField;
        
        private Authenticator[] authenticatorsField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("authenticators")]
        public Authenticator[] authenticators {
            get {
                return this.authenticatorsField;
            }
            set {
                this.authenticatorsField = value;
            }
        }
    }
}
