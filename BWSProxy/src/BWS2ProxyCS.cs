namespace BWSProxy {

    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceState {
        
        private bool iNITIALIZINGField;
        
        private bool nOT_CONFIGUREDField;
        
        private bool cONFIGURATION_CORRUPTField;
        
        private bool vERIFYING_FORWARDING_ADDRESSField;
        
        private bool iNVALID_FORWARDING_ADDRESSField;
        
        private bool uNABLE_TO_VERIFY_FORWARDING_ADDRESSField;
        
        private bool uNABLE_TO_SEND_WELCOME_MESSAGEField;
        
        private bool nO_PINField;
        
        private bool nO_DESKTOP_ADDRESSField;
        
        private bool rEDIRECTION_DISABLEDField;
        
        private bool iN_CRADLEField;
        
        private bool uSER_ACTIVEField;
        
        private bool rUNNINGField;
        
        private bool sTOPPEDField;
        
        private bool fAILED_TO_STARTField;
        
        private bool uNKNOWNField;
        
        private bool uNSUPPORTED_VALUEField;
        
        private string valueField;
        
        private System.Xml.XmlElement[] anyField;

        public DeviceState() {
            this.iNITIALIZINGField = false;
            this.nOT_CONFIGUREDField = false;
            this.cONFIGURATION_CORRUPTField = false;
            this.vERIFYING_FORWARDING_ADDRESSField = false;
            this.iNVALID_FORWARDING_ADDRESSField = false;
            this.uNABLE_TO_VERIFY_FORWARDING_ADDRESSField = false;
            this.uNABLE_TO_SEND_WELCOME_MESSAGEField = false;
            this.nO_PINField = false;
            this.nO_DESKTOP_ADDRESSField = false;
            this.rEDIRECTION_DISABLEDField = false;
            this.iN_CRADLEField = false;
            this.uSER_ACTIVEField = false;
            this.rUNNINGField = false;
            this.sTOPPEDField = false;
            this.fAILED_TO_STARTField = false;
            this.uNKNOWNField = false;
            this.uNSUPPORTED_VALUEField = false;
        }
        
        public bool INITIALIZING {
            get {
                return this.iNITIALIZINGField;
            }
            set {
                this.iNITIALIZINGField = value;
            }
        }
        
        public bool NOT_CONFIGURED {
            get {
                return this.nOT_CONFIGUREDField;
            }
            set {
                this.nOT_CONFIGUREDField = value;
            }
        }
        
        public bool CONFIGURATION_CORRUPT {
            get {
                return this.cONFIGURATION_CORRUPTField;
            }
            set {
                this.cONFIGURATION_CORRUPTField = value;
            }
        }
        
        public bool VERIFYING_FORWARDING_ADDRESS {
            get {
                return this.vERIFYING_FORWARDING_ADDRESSField;
            }
            set {
                this.vERIFYING_FORWARDING_ADDRESSField = value;
            }
        }
        
        public bool INVALID_FORWARDING_ADDRESS {
            get {
                return this.iNVALID_FORWARDING_ADDRESSField;
            }
            set {
                this.iNVALID_FORWARDING_ADDRESSField = value;
            }
        }
        
        public bool UNABLE_TO_VERIFY_FORWARDING_ADDRESS {
            get {
                return this.uNABLE_TO_VERIFY_FORWARDING_ADDRESSField;
            }
            set {
                this.uNABLE_TO_VERIFY_FORWARDING_ADDRESSField = value;
            }
        }
        
        public bool UNABLE_TO_SEND_WELCOME_MESSAGE {
            get {
                return this.uNABLE_TO_SEND_WELCOME_MESSAGEField;
            }
            set {
                this.uNABLE_TO_SEND_WELCOME_MESSAGEField = value;
            }
        }
        
        public bool NO_PIN {
            get {
                return this.nO_PINField;
            }
            set {
                this.nO_PINField = value;
            }
        }
        
        public bool NO_DESKTOP_ADDRESS {
            get {
                return this.nO_DESKTOP_ADDRESSField;
            }
            set {
                this.nO_DESKTOP_ADDRESSField = value;
            }
        }
        
        public bool REDIRECTION_DISABLED {
            get {
                return this.rEDIRECTION_DISABLEDField;
            }
            set {
                this.rEDIRECTION_DISABLEDField = value;
            }
        }
        
        public bool IN_CRADLE {
            get {
                return this.iN_CRADLEField;
            }
            set {
                this.iN_CRADLEField = value;
            }
        }
        
        public bool USER_ACTIVE {
            get {
                return this.uSER_ACTIVEField;
            }
            set {
                this.uSER_ACTIVEField = value;
            }
        }
        
        public bool RUNNING {
            get {
                return this.rUNNINGField;
            }
            set {
                this.rUNNINGField = value;
            }
        }
        
        public bool STOPPED {
            get {
                return this.sTOPPEDField;
            }
            set {
                this.sTOPPEDField = value;
            }
        }
        
        public bool FAILED_TO_START {
            get {
                return this.fAILED_TO_STARTField;
            }
            set {
                this.fAILED_TO_STARTField = value;
            }
        }
        
        public bool UNKNOWN {
            get {
                return this.uNKNOWNField;
            }
            set {
                this.uNKNOWNField = value;
            }
        }
        
        public bool UNSUPPORTED_VALUE {
            get {
                return this.uNSUPPORTED_VALUEField;
            }
            set {
                this.uNSUPPORTED_VALUEField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DevicePolicyStatusType {
        
        private bool aPPLIED_SUCCESSFULLYField;
        
        private bool eRRORField;
        
        private bool fLOW_CONTROLField;
        
        private bool iDLEField;
        
        private bool pENDINGField;
        
        private bool pROCESSINGField;
        
        private bool rECEIVEDField;
        
        private bool sENTField;
        
        private bool tIMED_OUTField;
        
        private bool uNSUPPORTED_VALUEField;
        
        private string valueField;
        
        private System.Xml.XmlElement[] anyField;

        public DevicePolicyStatusType() {
            this.aPPLIED_SUCCESSFULLYField = false;
            this.eRRORField = false;
            this.fLOW_CONTROLField = false;
            this.iDLEField = false;
            this.pENDINGField = false;
            this.pROCESSINGField = false;
            this.rECEIVEDField = false;
            this.sENTField = false;
            this.tIMED_OUTField = false;
            this.uNSUPPORTED_VALUEField = false;
        }
        
        public bool APPLIED_SUCCESSFULLY {
            get {
                return this.aPPLIED_SUCCESSFULLYField;
            }
            set {
                this.aPPLIED_SUCCESSFULLYField = value;
            }
        }
        
        public bool ERROR {
            get {
                return this.eRRORField;
            }
            set {
                this.eRRORField = value;
            }
        }
        
        public bool FLOW_CONTROL {
            get {
                return this.fLOW_CONTROLField;
            }
            set {
                this.fLOW_CONTROLField = value;
            }
        }
        
        public bool IDLE {
            get {
                return this.iDLEField;
            }
            set {
                this.iDLEField = value;
            }
        }
        
        public bool PENDING {
            get {
                return this.pENDINGField;
            }
            set {
                this.pENDINGField = value;
            }
        }
        
        public bool PROCESSING {
            get {
                return this.pROCESSINGField;
            }
            set {
                this.pROCESSINGField = value;
            }
        }
        
        public bool RECEIVED {
            get {
                return this.rECEIVEDField;
            }
            set {
                this.rECEIVEDField = value;
            }
        }
        
        public bool SENT {
            get {
                return this.sENTField;
            }
            set {
                this.sENTField = value;
            }
        }
        
        public bool TIMED_OUT {
            get {
                return this.tIMED_OUTField;
            }
            set {
                this.tIMED_OUTField = value;
            }
        }
        
        public bool UNSUPPORTED_VALUE {
            get {
                return this.uNSUPPORTED_VALUEField;
            }
            set {
                this.uNSUPPORTED_VALUEField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceLastActionType {
        
        private bool dELIVERED_TO_DEVICEField;
        
        private bool dEVICE_UNREGISTEREDField;
        
        private bool fAILED_FORWARDING_MESSAGEField;
        
        private bool iLLEGAL_DEVICE_PINField;
        
        private bool mESSAGE_EXPIRED_AT_NETWORKField;
        
        private bool mESSAGE_FILTEREDField;
        
        private bool nO_VALUEField;
        
        private bool rECEIVED_FROM_DEVICEField;
        
        private bool rEFUSED_BY_DEVICEField;
        
        private bool uNSUPPORTED_VALUEField;
        
        private string valueField;
        
        private System.Xml.XmlElement[] anyField;

        public DeviceLastActionType() {
            this.dELIVERED_TO_DEVICEField = false;
            this.dEVICE_UNREGISTEREDField = false;
            this.fAILED_FORWARDING_MESSAGEField = false;
            this.iLLEGAL_DEVICE_PINField = false;
            this.mESSAGE_EXPIRED_AT_NETWORKField = false;
            this.mESSAGE_FILTEREDField = false;
            this.nO_VALUEField = false;
            this.rECEIVED_FROM_DEVICEField = false;
            this.rEFUSED_BY_DEVICEField = false;
            this.uNSUPPORTED_VALUEField = false;
        }
        
        public bool DELIVERED_TO_DEVICE {
            get {
                return this.dELIVERED_TO_DEVICEField;
            }
            set {
                this.dELIVERED_TO_DEVICEField = value;
            }
        }
        
        public bool DEVICE_UNREGISTERED {
            get {
                return this.dEVICE_UNREGISTEREDField;
            }
            set {
                this.dEVICE_UNREGISTEREDField = value;
            }
        }
        
        public bool FAILED_FORWARDING_MESSAGE {
            get {
                return this.fAILED_FORWARDING_MESSAGEField;
            }
            set {
                this.fAILED_FORWARDING_MESSAGEField = value;
            }
        }
        
        public bool ILLEGAL_DEVICE_PIN {
            get {
                return this.iLLEGAL_DEVICE_PINField;
            }
            set {
                this.iLLEGAL_DEVICE_PINField = value;
            }
        }
        
        public bool MESSAGE_EXPIRED_AT_NETWORK {
            get {
                return this.mESSAGE_EXPIRED_AT_NETWORKField;
            }
            set {
                this.mESSAGE_EXPIRED_AT_NETWORKField = value;
            }
        }
        
        public bool MESSAGE_FILTERED {
            get {
                return this.mESSAGE_FILTEREDField;
            }
            set {
                this.mESSAGE_FILTEREDField = value;
            }
        }
        
        public bool NO_VALUE {
            get {
                return this.nO_VALUEField;
            }
            set {
                this.nO_VALUEField = value;
            }
        }
        
        public bool RECEIVED_FROM_DEVICE {
            get {
                return this.rECEIVED_FROM_DEVICEField;
            }
            set {
                this.rECEIVED_FROM_DEVICEField = value;
            }
        }
        
        public bool REFUSED_BY_DEVICE {
            get {
                return this.rEFUSED_BY_DEVICEField;
            }
            set {
                this.rEFUSED_BY_DEVICEField = value;
            }
        }
        
        public bool UNSUPPORTED_VALUE {
            get {
                return this.uNSUPPORTED_VALUEField;
            }
            set {
                this.uNSUPPORTED_VALUEField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UnassignSWConfigsFromUserResponse {
        
        private ResponseMetadata metadataField;
        
        private ReturnStatus returnStatusField;
        
        private IndividualResponse[] individualResponsesField;
        
        private System.Xml.XmlElement[] anyField;
        
        public ResponseMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("individualResponses")]
        public IndividualResponse[] individualResponses {
            get {
                return this.individualResponsesField;
            }
            set {
                this.individualResponsesField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UnassignSWConfigsFromUserRequest {
        
        private RequestMetadata metadataField;
        
        private SWConfig[] swConfigsField;
        
        private User userField;
        
        private System.Xml.XmlElement[] anyField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swConfigs")]
        public SWConfig[] swConfigs {
            get {
                return this.swConfigsField;
            }
            set {
                this.swConfigsField = value;
            }
        }
        
        public User user {
            get {
                return this.userField;
            }
            set {
                this.userField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SWConfig {
        
        private string uidField;
        
        private string organizationUidField;
        
        private LocaleNameAndDescription[] localeNameAndDescriptionField;
        
        private ApplicationControlPolicy applicationControlPolicyField;
        
        private DeviceOSConfiguration deviceOSConfigurationField;
        
        private ApplicationSettings[] applicationSettingsField;
        
        private System.Xml.XmlElement[] anyField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string organizationUid {
            get {
                return this.organizationUidField;
            }
            set {
                this.organizationUidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localeNameAndDescription")]
        public LocaleNameAndDescription[] localeNameAndDescription {
            get {
                return this.localeNameAndDescriptionField;
            }
            set {
                this.localeNameAndDescriptionField = value;
            }
        }
        
        public ApplicationControlPolicy applicationControlPolicy {
            get {
                return this.applicationControlPolicyField;
            }
            set {
                this.applicationControlPolicyField = value;
            }
        }
        
        public DeviceOSConfiguration deviceOSConfiguration {
            get {
                return this.deviceOSConfigurationField;
            }
            set {
                this.deviceOSConfigurationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("applicationSettings")]
        public ApplicationSettings[] applicationSettings {
            get {
                return this.applicationSettingsField;
            }
            set {
                this.applicationSettingsField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ApplicationControlPolicy {
        
        private string uidField;
        
        private ApplicationDisposition applicationDispositionField;
        
        private LocaleNameAndDescription[] localeNameAndDescriptionField;
        
        private string organizationUidField;
        
        private int rankField;
        
        private ApplicationControlPolicyType typeField;
        
        private System.Xml.XmlElement[] anyField;

        public ApplicationControlPolicy() {
            this.rankField = 0;
        }
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public ApplicationDisposition applicationDisposition {
            get {
                return this.applicationDispositionField;
            }
            set {
                this.applicationDispositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localeNameAndDescription")]
        public LocaleNameAndDescription[] localeNameAndDescription {
            get {
                return this.localeNameAndDescriptionField;
            }
            set {
                this.localeNameAndDescriptionField = value;
            }
        }
        
        public string organizationUid {
            get {
                return this.organizationUidField;
            }
            set {
                this.organizationUidField = value;
            }
        }
        
        public int rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        public ApplicationControlPolicyType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ApplicationDisposition {
        
        private bool aLLOWED_AND_OPTIONALField;
        
        private bool aLLOWED_AND_REQUIREDField;
        
        private bool dISALLOWEDField;
        
        private bool uNSUPPORTED_VALUEField;
        
        private string valueField;
        
        private System.Xml.XmlElement[] anyField;

        public ApplicationDisposition() {
            this.aLLOWED_AND_OPTIONALField = false;
            this.aLLOWED_AND_REQUIREDField = false;
            this.dISALLOWEDField = false;
            this.uNSUPPORTED_VALUEField = false;
        }
        
        public bool ALLOWED_AND_OPTIONAL {
            get {
                return this.aLLOWED_AND_OPTIONALField;
            }
            set {
                this.aLLOWED_AND_OPTIONALField = value;
            }
        }
        
        public bool ALLOWED_AND_REQUIRED {
            get {
                return this.aLLOWED_AND_REQUIREDField;
            }
            set {
                this.aLLOWED_AND_REQUIREDField = value;
            }
        }
        
        public bool DISALLOWED {
            get {
                return this.dISALLOWEDField;
            }
            set {
                this.dISALLOWEDField = value;
            }
        }
        
        public bool UNSUPPORTED_VALUE {
            get {
                return this.uNSUPPORTED_VALUEField;
            }
            set {
                this.uNSUPPORTED_VALUEField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ApplicationControlPolicyType {
        
        private bool aPPLICATIONField;
        
        private bool dEFAULTField;
        
        private bool uNLISTED_APPLICATIONSField;
        
        private bool uNSUPPORTED_VALUEField;
        
        private string valueField;
        
        private System.Xml.XmlElement[] anyField;

        public ApplicationControlPolicyType() {
            this.aPPLICATIONField = false;
            this.dEFAULTField = false;
            this.uNLISTED_APPLICATIONSField = false;
            this.uNSUPPORTED_VALUEField = false;
        }
        
        public bool APPLICATION {
            get {
                return this.aPPLICATIONField;
            }
            set {
                this.aPPLICATIONField = value;
            }
        }
        
        public bool DEFAULT {
            get {
                return this.dEFAULTField;
            }
            set {
                this.dEFAULTField = value;
            }
        }
        
        public bool UNLISTED_APPLICATIONS {
            get {
                return this.uNLISTED_APPLICATIONSField;
            }
            set {
                this.uNLISTED_APPLICATIONSField = value;
            }
        }
        
        public bool UNSUPPORTED_VALUE {
            get {
                return this.uNSUPPORTED_VALUEField;
            }
            set {
                this.uNSUPPORTED_VALUEField = value;
            }
        }
        
        public string value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceOSConfiguration {
        
        private string uidField;
        
        private bool deletableField;
        
        private LocaleNameAndDescription[] localeNameAndDescriptionField;
        
        private string organizationUidField;
        
        private DeviceOSBundleConfiguration[] deviceOSBundleConfigurationsField;
        
        private System.Xml.XmlElement[] anyField;

        public DeviceOSConfiguration() {
            this.deletableField = false;
        }
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public bool deletable {
            get {
                return this.deletableField;
            }
            set {
                this.deletableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localeNameAndDescription")]
        public LocaleNameAndDescription[] localeNameAndDescription {
            get {
                return this.localeNameAndDescriptionField;
            }
            set {
                this.localeNameAndDescriptionField = value;
            }
        }
        
        public string organizationUid {
            get {
                return this.organizationUidField;
            }
            set {
                this.organizationUidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("deviceOSBundleConfigurations")]
        public DeviceOSBundleConfiguration[] deviceOSBundleConfigurations {
            get {
                return this.deviceOSBundleConfigurationsField;
            }
            set {
                this.deviceOSBundleConfigurationsField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceOSBundleConfiguration {
        
        private DeviceOSBundle deviceOSBundlesField;
        
        private DeviceOSBundleDispositionType deviceOSBundleDispositionTypeField;
        
        private System.Xml.XmlElement[] anyField;
        
        public DeviceOSBundle deviceOSBundles {
            get {
                return this.deviceOSBundlesField;
            }
            set {
                this.deviceOSBundlesField = value;
            }
        }
        
        public DeviceOSBundleDispositionType deviceOSBundleDispositionType {
            get {
                return this.deviceOSBundleDispositionTypeField;
            }
            set {
                this.deviceOSBundleDispositionTypeField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceOSBundle {
        
        private string uidField;
        
        private string applicationsVersionField;
        
        private string bundleSizeField;
        
        private string[] carriersField;
        
        private DeviceOSBundleSupportType currentOSBundleSupportTypeField;
        
        private DeliveryTransportType deliveryTransportTypeField;
        
        private string deviceModelField;
        
        private string[] localeField;
        
        private LocaleKeyword[] localeKeywordField;
        
        private LocaleNameAndDescription[] localeNameAndDescriptionField;
        
        private DeviceOSBundleSupportType newOSBundleSupportTypeField;
        
        private string nocOSBundleUidField;
        
        private string originatorIdentifierField;
        
        private DeviceOSBundleOriginatorType originatorTypeField;
        
        private string organizationUidField;
        
        private OSType osTypeField;
        
        private string osVersionField;
        
        private string platformVersionField;
        
        private string publishDateTimeField;
        
        private string publisherUserUidField;
        
        private string rankField;
        
        private string scmVersionField;
        
        private string sourceApplicationsVersionField;
        
        private string sourceOSVersionField;
        
        private string sourcePlatformVersionField;
        
        private string sourceSCMVersionField;
        
        private SWConfigNetworkShare[] swConfigNetworkShareField;
        
        private System.Xml.XmlElement[] anyField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string applicationsVersion {
            get {
                return this.applicationsVersionField;
            }
            set {
                this.applicationsVersionField = value;
            }
        }
        
        public string bundleSize {
            get {
                return this.bundleSizeField;
            }
            set {
                this.bundleSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("carriers")]
        public string[] carriers {
            get {
                return this.carriersField;
            }
            set {
                this.carriersField = value;
            }
        }
        
        public DeviceOSBundleSupportType currentOSBundleSupportType {
            get {
                return this.currentOSBundleSupportTypeField;
            }
            set {
                this.currentOSBundleSupportTypeField = value;
            }
        }
        
        public DeliveryTransportType deliveryTransportType {
            get {
                return this.deliveryTransportTypeField;
            }
            set {
                this.deliveryTransportTypeField = value;
            }
        }
        
        public string deviceModel {
            get {
                return this.deviceModelField;
            }
            set {
                this.deviceModelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("locale")]
        public string[] locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localeKeyword")]
        public LocaleKeyword[] localeKeyword {
            get {
                return this.localeKeywordField;
            }
            set {
                this.localeKeywordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("localeNameAndDescription")]
        public LocaleNameAndDescription[] localeNameAndDescription {
            get {
                return this.localeNameAndDescriptionField;
            }
            set {
                this.localeNameAndDescriptionField = value;
            }
        }
        
        public DeviceOSBundleSupportType newOSBundleSupportType {
            get {
                return this.newOSBundleSupportTypeField;
            }
            set {
                this.newOSBundleSupportTypeField = value;
            }
        }
        
        public string nocOSBundleUid {
            get {
                return this.nocOSBundleUidField;
            }
            set {
                this.nocOSBundleUidField = value;
            }
        }
        
        public string originatorIdentifier {
            get {
                return this.originatorIdentifierField;
            }
            set {
                this.originatorIdentifierField = value;
            }
        }
        
        public DeviceOSBundleOriginatorType originatorType {
            get {
                return this.originatorTypeField;
            }
            set {
                this.originatorTypeField = value;
            }
        }
        
        public string organizationUid {
            get {
                return this.organizationUidField;
            }
            set {
                this.organizationUidField = value;
            }
        }
        
        public OSType osType {
            get {
                return this.osTypeField;
            }
            set {
                this.osTypeField = value;
            }
        }
        
        public string osVersion {
            get {
                return this.osVersionField;
            }
            set {
                this.osVersionField = value;
            }
        }
        
        public string platformVersion {
            get {
                return this.platformVersionField;
            }
            set {
                this.platformVersionField = value;
            }
        }
        
        public string publishDateTime {
            get {
                return this.publishDateTimeField;
            }
            set {
                this.publishDateTimeField = value;
            }
        }
        
        public string publisherUserUid {
            get {
                return this.publisherUserUidField;
            }
            set {
                this.publisherUserUidField = value;
            }
        }
        
        public string rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
        
        public string scmVersion {
            get {
                return this.scmVersionField;
            }
            set {
                this.scmVersionField = value;
            }
        }
        
        public string sourceApplicationsVersion {
            get {
                return this.sourceApplicationsVersionField;
            }
            set {
                this.sourceApplicationsVersionField = value;
            }
        }
        
        public string sourceOSVersion {
            get {
                return this.sourceOSVersionField;
            }
            set {
                this.sourceOSVersionField = value;
            }
        }
        
        public string sourcePlatformVersion {
            get {
                return this.sourcePlatformVersionField;
            }
            set {
                this.sourcePlatformVersionField = value;
            }
        }
        
        public string sourceSCMVersion {
            get {
                return this.sourceSCMVersionField;
            }
            set {
                this.sourceSCMVersionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swConfigNetworkShare")]
        public SWConfigNetworkShare[] swConfigNetworkShare {
            get {
                return this.swConfigNetworkShareField;
            }
            set {
                this.swConfigNetworkShareField = value;
            }
        }
        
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
}
