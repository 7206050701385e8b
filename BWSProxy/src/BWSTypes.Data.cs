namespace BWSProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class RequestMetadata {
        
        private string clientVersionField;
        
        private string localeField;
        
        private string organizationUidField;
        
        public string clientVersion {
            get {
                return this.clientVersionField;
            }
            set {
                this.clientVersionField = value;
            }
        }
        
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ReturnStatus {
        
        private string codeField;
        
        private string messageField;
        
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class LocaleNameAndDescription {
        
        private string nameField;
        
        private string localeField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string locale {
            get {
                return this.localeField;
            }
            set {
                this.localeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class User {
        
        private string uidField;
        
        private string displayNameField;
        
        private string externalUserUidField;
        
        private string besHAPoolNameField;
        
        private bool deviceEnabledField;
        
        private Device[] devicesField;
        
        private string[] emailAddressesField;
        
        private string lastContactDateField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string externalUserUid {
            get {
                return this.externalUserUidField;
            }
            set {
                this.externalUserUidField = value;
            }
        }
        
        public string besHAPoolName {
            get {
                return this.besHAPoolNameField;
            }
            set {
                this.besHAPoolNameField = value;
            }
        }
        
        public bool deviceEnabled {
            get {
                return this.deviceEnabledField;
            }
            set {
                this.deviceEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("devices")]
        public Device[] devices {
            get {
                return this.devicesField;
            }
            set {
                this.devicesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("emailAddresses")]
        public string[] emailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
            }
        }
        
        public string lastContactDate {
            get {
                return this.lastContactDateField;
            }
            set {
                this.lastContactDateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class Device {
        
        private string pinField;
        
        private string carrierField;
        
        private string modelField;
        
        private string phoneNumberField;
        
        private string itPolicyNameField;
        
        private DeviceState stateField;
        
        public string pin {
            get {
                return this.pinField;
            }
            set {
                this.pinField = value;
            }
        }
        
        public string carrier {
            get {
                return this.carrierField;
            }
            set {
                this.carrierField = value;
            }
        }
        
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
            }
        }
        
        public string phoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string itPolicyName {
            get {
                return this.itPolicyNameField;
            }
            set {
                this.itPolicyNameField = value;
            }
        }
        
        public DeviceState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class Authenticator {
        
        private string nameField;
        
        private string uidField;
        
        private string externalUidField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string externalUid {
            get {
                return this.externalUidField;
            }
            set {
                this.externalUidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CredentialType {
        
        private bool sSOField;
        
        private bool pASSWORDField;
        
        public bool SSO {
            get {
                return this.sSOField;
            }
            set {
                this.sSOField = value;
            }
        }
        
        public bool PASSWORD {
            get {
                return this.pASSWORDField;
            }
            set {
                this.pASSWORDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersSortBy {
        
        private bool dISPLAY_NAMEField;
        
        private string valueField;
        
        public bool DISPLAY_NAME {
            get {
                return this.dISPLAY_NAMEField;
            }
            set {
                this.dISPLAY_NAMEField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersSearchCriteria {
        
        private string deviceCarrierField;
        
        private string displayNameField;
        
        private string deviceModelField;
        
        private string devicePhoneNumberField;
        
        private string devicePINField;
        
        private string userUidField;
        
        private string externalUserUidField;
        
        private string emailAddressField;
        
        private string mailServerNameField;
        
        private string itPolicyUidField;
        
        private string groupUidField;
        
        private string besHAPoolUidField;
        
        public string deviceCarrier {
            get {
                return this.deviceCarrierField;
            }
            set {
                this.deviceCarrierField = value;
            }
        }
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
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
        
        public string devicePhoneNumber {
            get {
                return this.devicePhoneNumberField;
            }
            set {
                this.devicePhoneNumberField = value;
            }
        }
        
        public string devicePIN {
            get {
                return this.devicePINField;
            }
            set {
                this.devicePINField = value;
            }
        }
        
        public string userUid {
            get {
                return this.userUidField;
            }
            set {
                this.userUidField = value;
            }
        }
        
        public string externalUserUid {
            get {
                return this.externalUserUidField;
            }
            set {
                this.externalUserUidField = value;
            }
        }
        
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string mailServerName {
            get {
                return this.mailServerNameField;
            }
            set {
                this.mailServerNameField = value;
            }
        }
        
        public string itPolicyUid {
            get {
                return this.itPolicyUidField;
            }
            set {
                this.itPolicyUidField = value;
            }
        }
        
        public string groupUid {
            get {
                return this.groupUidField;
            }
            set {
                this.groupUidField = value;
            }
        }
        
        public string besHAPoolUid {
            get {
                return this.besHAPoolUidField;
            }
            set {
                this.besHAPoolUidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ITPolicy {
        
        private Policy policyField;
        
        public Policy policy {
            get {
                return this.policyField;
            }
            set {
                this.policyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class Policy {
        
        private string nameField;
        
        private string uidField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class Group {
        
        private string uidField;
        
        private LocaleNameAndDescription[] localeNameAndDescriptionField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class BESHAPool {
        
        private string uidField;
        
        private string nameField;
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class Property {
        
        private string nameField;
        
        private string valueField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GroupDetail {
        
        private User[] directUsersField;
        
        [System.Xml.Serialization.XmlElementAttribute("directUsers")]
        public User[] directUsers {
            get {
                return this.directUsersField;
            }
            set {
                this.directUsersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UserDetail {
        
        private string displayNameField;
        
        private string uidField;
        
        private string externalUserUidField;
        
        private bool deviceEnabledField;
        
        private Account[] accountsField;
        
        private Group[] directGroupsField;
        
        private Authenticator[] authenticatorsField;
        
        private Device[] devicesField;
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        public string uid {
            get {
                return this.uidField;
            }
            set {
                this.uidField = value;
            }
        }
        
        public string externalUserUid {
            get {
                return this.externalUserUidField;
            }
            set {
                this.externalUserUidField = value;
            }
        }
        
        public bool deviceEnabled {
            get {
                return this.deviceEnabledField;
            }
            set {
                this.deviceEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("accounts")]
        public Account[] accounts {
            get {
                return this.accountsField;
            }
            set {
                this.accountsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("directGroups")]
        public Group[] directGroups {
            get {
                return this.directGroupsField;
            }
            set {
                this.directGroupsField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("devices")]
        public Device[] devices {
            get {
                return this.devicesField;
            }
            set {
                this.devicesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class Account {
        
        private AccountServiceAttributes accountServiceAttributesField;
        
        private string mailServerDNField;
        
        private string mailboxDNField;
        
        private string mailboxDisplayNameField;
        
        private string emailAddressField;
        
        private bool wirelessCalendarEnabledField;
        
        private bool wirelessMessageReconcliliationEnabledField;
        
        private bool richContentEnabledField;
        
        private bool autoDownloadInlineImagesEnabledField;
        
        private AccountConfiguration accountConfigurationField;
        
        public AccountServiceAttributes accountServiceAttributes {
            get {
                return this.accountServiceAttributesField;
            }
            set {
                this.accountServiceAttributesField = value;
            }
        }
        
        public string mailServerDN {
            get {
                return this.mailServerDNField;
            }
            set {
                this.mailServerDNField = value;
            }
        }
        
        public string mailboxDN {
            get {
                return this.mailboxDNField;
            }
            set {
                this.mailboxDNField = value;
            }
        }
        
        public string mailboxDisplayName {
            get {
                return this.mailboxDisplayNameField;
            }
            set {
                this.mailboxDisplayNameField = value;
            }
        }
        
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public bool wirelessCalendarEnabled {
            get {
                return this.wirelessCalendarEnabledField;
            }
            set {
                this.wirelessCalendarEnabledField = value;
            }
        }
        
        public bool wirelessMessageReconcliliationEnabled {
            get {
                return this.wirelessMessageReconcliliationEnabledField;
            }
            set {
                this.wirelessMessageReconcliliationEnabledField = value;
            }
        }
        
        public bool richContentEnabled {
            get {
                return this.richContentEnabledField;
            }
            set {
                this.richContentEnabledField = value;
            }
        }
        
        public bool autoDownloadInlineImagesEnabled {
            get {
                return this.autoDownloadInlineImagesEnabledField;
            }
            set {
                this.autoDownloadInlineImagesEnabledField = value;
            }
        }
        
        public AccountConfiguration accountConfiguration {
            get {
                return this.accountConfigurationField;
            }
            set {
                this.accountConfigurationField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AccountServiceAttributes {
        
        private BESServiceAttributes besServiceAttributesField;
        
        public BESServiceAttributes besServiceAttributes {
            get {
                return this.besServiceAttributesField;
            }
            set {
                this.besServiceAttributesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class BESServiceAttributes {
        
        private string nameField;
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AccountConfiguration {
        
        private bool redirectToBlackBerryDeviceField;
        
        private bool saveCopyInSentFolderField;
        
        private string autoSignatureField;
        
        public bool redirectToBlackBerryDevice {
            get {
                return this.redirectToBlackBerryDeviceField;
            }
            set {
                this.redirectToBlackBerryDeviceField = value;
            }
        }
        
        public bool saveCopyInSentFolder {
            get {
                return this.saveCopyInSentFolderField;
            }
            set {
                this.saveCopyInSentFolderField = value;
            }
        }
        
        public string autoSignature {
            get {
                return this.autoSignatureField;
            }
            set {
                this.autoSignatureField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceDetail {
        
        private string modelField;
        
        private string osVersionField;
        
        private string activeCarrierField;
        
        private string phoneNumberField;
        
        private string pinField;
        
        private string platformVersionField;
        
        private string serialNumberField;
        
        private string simUidField;
        
        private DeviceState stateField;
        
        private DeviceServiceAttributes serviceAttributesField;
        
        public string model {
            get {
                return this.modelField;
            }
            set {
                this.modelField = value;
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
        
        public string activeCarrier {
            get {
                return this.activeCarrierField;
            }
            set {
                this.activeCarrierField = value;
            }
        }
        
        public string phoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        public string pin {
            get {
                return this.pinField;
            }
            set {
                this.pinField = value;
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
        
        public string serialNumber {
            get {
                return this.serialNumberField;
            }
            set {
                this.serialNumberField = value;
            }
        }
        
        public string simUid {
            get {
                return this.simUidField;
            }
            set {
                this.simUidField = value;
            }
        }
        
        public DeviceState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        public DeviceServiceAttributes serviceAttributes {
            get {
                return this.serviceAttributesField;
            }
            set {
                this.serviceAttributesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceServiceAttributes {
        
        private PolicyServiceAttributes policyServiceAttributesField;
        
        private EmailServiceAttributes emailServiceAttributesField;
        
        public PolicyServiceAttributes policyServiceAttributes {
            get {
                return this.policyServiceAttributesField;
            }
            set {
                this.policyServiceAttributesField = value;
            }
        }
        
        public EmailServiceAttributes emailServiceAttributes {
            get {
                return this.emailServiceAttributesField;
            }
            set {
                this.emailServiceAttributesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class PolicyServiceAttributes {
        
        private string itPolicyNameOnDeviceField;
        
        private string itPolicyNameField;
        
        private string dateEffectiveField;
        
        private string dateSentField;
        
        private string dateReceivedField;
        
        private DevicePolicyStatusType statusField;
        
        public string itPolicyNameOnDevice {
            get {
                return this.itPolicyNameOnDeviceField;
            }
            set {
                this.itPolicyNameOnDeviceField = value;
            }
        }
        
        public string itPolicyName {
            get {
                return this.itPolicyNameField;
            }
            set {
                this.itPolicyNameField = value;
            }
        }
        
        public string dateEffective {
            get {
                return this.dateEffectiveField;
            }
            set {
                this.dateEffectiveField = value;
            }
        }
        
        public string dateSent {
            get {
                return this.dateSentField;
            }
            set {
                this.dateSentField = value;
            }
        }
        
        public string dateReceived {
            get {
                return this.dateReceivedField;
            }
            set {
                this.dateReceivedField = value;
            }
        }
        
        public DevicePolicyStatusType status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class EmailServiceAttributes {
        
        private DeviceLastActionType lastActionField;
        
        private string lastContactTimeField;
        
        private string lastMessageReceivedTimeField;
        
        private string lastMessageSentTimeField;
        
        private int totalMessagesExpiredField;
        
        private int totalMessagesFailedField;
        
        private int totalMessagesFilteredField;
        
        private int totalMessagesForwardedField;
        
        private int totalMessagesPendingField;
        
        private int totalMessagesSentField;
        
        public DeviceLastActionType lastAction {
            get {
                return this.lastActionField;
            }
            set {
                this.lastActionField = value;
            }
        }
        
        public string lastContactTime {
            get {
                return this.lastContactTimeField;
            }
            set {
                this.lastContactTimeField = value;
            }
        }
        
        public string lastMessageReceivedTime {
            get {
                return this.lastMessageReceivedTimeField;
            }
            set {
                this.lastMessageReceivedTimeField = value;
            }
        }
        
        public string lastMessageSentTime {
            get {
                return this.lastMessageSentTimeField;
            }
            set {
                this.lastMessageSentTimeField = value;
            }
        }
        
        public int totalMessagesExpired {
            get {
                return this.totalMessagesExpiredField;
            }
            set {
                this.totalMessagesExpiredField = value;
            }
        }
        
        public int totalMessagesFailed {
            get {
                return this.totalMessagesFailedField;
            }
            set {
                this.totalMessagesFailedField = value;
            }
        }
        
        public int totalMessagesFiltered {
            get {
                return this.totalMessagesFilteredField;
            }
            set {
                this.totalMessagesFilteredField = value;
            }
        }
        
        public int totalMessagesForwarded {
            get {
                return this.totalMessagesForwardedField;
            }
            set {
                this.totalMessagesForwardedField = value;
            }
        }
        
        public int totalMessagesPending {
            get {
                return this.totalMessagesPendingField;
            }
            set {
                this.totalMessagesPendingField = value;
            }
        }
        
        public int totalMessagesSent {
            get {
                return this.totalMessagesSentField;
            }
            set {
                this.totalMessagesSentField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UserAttributes {
        
        private Authenticator authenticatorField;
        
        private string loginNameField;
        
        private string domainField;
        
        private string displayNameField;
        
        public Authenticator authenticator {
            get {
                return this.authenticatorField;
            }
            set {
                this.authenticatorField = value;
            }
        }
        
        public string loginName {
            get {
                return this.loginNameField;
            }
            set {
                this.loginNameField = value;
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
        
        public string displayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AccountAttributes {
        
        private string emailAddressField;
        
        private string userDistinguishedNameField;
        
        public string emailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        public string userDistinguishedName {
            get {
                return this.userDistinguishedNameField;
            }
            set {
                this.userDistinguishedNameField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class NewUser {
        
        private string serverField;
        
        private UserAttributes userAttributesField;
        
        private AccountAttributes accountAttributesField;
        
        public string server {
            get {
                return this.serverField;
            }
            set {
                this.serverField = value;
            }
        }
        
        public UserAttributes userAttributes {
            get {
                return this.userAttributesField;
            }
            set {
                this.userAttributesField = value;
            }
        }
        
        public AccountAttributes accountAttributes {
            get {
                return this.accountAttributesField;
            }
            set {
                this.accountAttributesField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ResponseMetadata {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ApplicationSettings {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class LocaleKeyword {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SWConfigNetworkShare {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeliveryTransportType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceOSBundleDispositionType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceOSBundleOriginatorType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeviceOSBundleSupportType {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class OSType {
    }
}
