namespace BWSProxy {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignUsersToGroupRequest {
        
        private RequestMetadata metadataField;
        
        private Group groupField;
        
        private User[] usersField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public Group group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("users")]
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignUsersToGroupResponse {
        
        private ReturnStatus returnStatusField;
        
        private IndividualResponse[] individualResponsesField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CreateUsersRequest {
        
        private RequestMetadata metadataField;
        
        private NewUser[] newUsersField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("newUsers")]
        public NewUser[] newUsers {
            get {
                return this.newUsersField;
            }
            set {
                this.newUsersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CreateUsersResponse {
        
        private ReturnStatus returnStatusField;
        
        private IndividualResponse[] individualResponsesField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteUsersRequest {
        
        private RequestMetadata metadataField;
        
        private User[] usersField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("users")]
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteUsersResponse {
        
        private ReturnStatus returnStatusField;
        
        private IndividualResponse[] individualResponsesField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class EchoRequest {
        
        private RequestMetadata metadataField;
        
        private string textField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class EchoResponse {
        
        private ReturnStatus returnStatusField;
        
        private string textField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetBESHAPoolsRequest {
        
        private RequestMetadata metadataField;
        
        private string nameField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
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
    public partial class GetBESHAPoolsResponse {
        
        private ReturnStatus returnStatusField;
        
        private BESHAPool[] besHAPoolsField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("besHAPools")]
        public BESHAPool[] besHAPools {
            get {
                return this.besHAPoolsField;
            }
            set {
                this.besHAPoolsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetDevicesDetailRequest {
        
        private RequestMetadata metadataField;
        
        private Device[] devicesField;
        
        private bool loadReconciledITPolicyField;
        
        private bool loadServiceAttributesField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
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
        
        public bool loadReconciledITPolicy {
            get {
                return this.loadReconciledITPolicyField;
            }
            set {
                this.loadReconciledITPolicyField = value;
            }
        }
        
        public bool loadServiceAttributes {
            get {
                return this.loadServiceAttributesField;
            }
            set {
                this.loadServiceAttributesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetDevicesDetailResponse {
        
        private ReturnStatus returnStatusField;
        
        private GetDevicesDetailIndividualResponse[] individualResponsesField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("individualResponses")]
        public GetDevicesDetailIndividualResponse[] individualResponses {
            get {
                return this.individualResponsesField;
            }
            set {
                this.individualResponsesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetGroupsRequest {
        
        private RequestMetadata metadataField;
        
        private string nameField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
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
    public partial class GetGroupsResponse {
        
        private ReturnStatus returnStatusField;
        
        private Group[] groupsField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("groups")]
        public Group[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetGroupsDetailRequest {
        
        private RequestMetadata metadataField;
        
        private Group[] groupsField;
        
        private bool loadUsersField;
        
        private bool loadChildGroupsField;
        
        private bool loadITPoliciesField;
        
        private bool loadParentGroupsField;
        
        private bool loadRolesField;
        
        private bool loadSWConfigsField;
        
        private bool loadVPNConfigsField;
        
        private bool loadWLANConfigsField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("groups")]
        public Group[] groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        public bool loadUsers {
            get {
                return this.loadUsersField;
            }
            set {
                this.loadUsersField = value;
            }
        }
        
        public bool loadChildGroups {
            get {
                return this.loadChildGroupsField;
            }
            set {
                this.loadChildGroupsField = value;
            }
        }
        
        public bool loadITPolicies {
            get {
                return this.loadITPoliciesField;
            }
            set {
                this.loadITPoliciesField = value;
            }
        }
        
        public bool loadParentGroups {
            get {
                return this.loadParentGroupsField;
            }
            set {
                this.loadParentGroupsField = value;
            }
        }
        
        public bool loadRoles {
            get {
                return this.loadRolesField;
            }
            set {
                this.loadRolesField = value;
            }
        }
        
        public bool loadSWConfigs {
            get {
                return this.loadSWConfigsField;
            }
            set {
                this.loadSWConfigsField = value;
            }
        }
        
        public bool loadVPNConfigs {
            get {
                return this.loadVPNConfigsField;
            }
            set {
                this.loadVPNConfigsField = value;
            }
        }
        
        public bool loadWLANConfigs {
            get {
                return this.loadWLANConfigsField;
            }
            set {
                this.loadWLANConfigsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetGroupsDetailResponse {
        
        private ReturnStatus returnStatusField;
        
        private GetGroupsDetailIndividualResponse[] individualResponsesField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("individualResponses")]
        public GetGroupsDetailIndividualResponse[] individualResponses {
            get {
                return this.individualResponsesField;
            }
            set {
                this.individualResponsesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetITPoliciesRequest {
        
        private RequestMetadata metadataField;
        
        private string nameField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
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
    public partial class GetITPoliciesResponse {
        
        private ReturnStatus returnStatusField;
        
        private ITPolicy[] itPoliciesField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("itPolicies")]
        public ITPolicy[] itPolicies {
            get {
                return this.itPoliciesField;
            }
            set {
                this.itPoliciesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetSystemInfoRequest {
        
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
    public partial class GetSystemInfoResponse {
        
        private ReturnStatus returnStatusField;
        
        private Property[] propertiesField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("properties")]
        public Property[] properties {
            get {
                return this.propertiesField;
            }
            set {
                this.propertiesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersRequest {
        
        private RequestMetadata metadataField;
        
        private GetUsersSearchCriteria searchCriteriaField;
        
        private GetUsersSortBy sortByField;
        
        private bool sortAscendingField;
        
        private int pageSizeField;
        
        private string lastUserUidField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public GetUsersSearchCriteria searchCriteria {
            get {
                return this.searchCriteriaField;
            }
            set {
                this.searchCriteriaField = value;
            }
        }
        
        public GetUsersSortBy sortBy {
            get {
                return this.sortByField;
            }
            set {
                this.sortByField = value;
            }
        }
        
        public bool sortAscending {
            get {
                return this.sortAscendingField;
            }
            set {
                this.sortAscendingField = value;
            }
        }
        
        public int pageSize {
            get {
                return this.pageSizeField;
            }
            set {
                this.pageSizeField = value;
            }
        }
        
        public string lastUserUid {
            get {
                return this.lastUserUidField;
            }
            set {
                this.lastUserUidField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersResponse {
        
        private ReturnStatus returnStatusField;
        
        private User[] usersField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("users")]
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersDetailRequest {
        
        private RequestMetadata metadataField;
        
        private User[] usersField;
        
        private bool loadAccountsField;
        
        private bool loadDevicesField;
        
        private bool loadGroupsField;
        
        private bool loadITPoliciesField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("users")]
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
        
        public bool loadAccounts {
            get {
                return this.loadAccountsField;
            }
            set {
                this.loadAccountsField = value;
            }
        }
        
        public bool loadDevices {
            get {
                return this.loadDevicesField;
            }
            set {
                this.loadDevicesField = value;
            }
        }
        
        public bool loadGroups {
            get {
                return this.loadGroupsField;
            }
            set {
                this.loadGroupsField = value;
            }
        }
        
        public bool loadITPolicies {
            get {
                return this.loadITPoliciesField;
            }
            set {
                this.loadITPoliciesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersDetailResponse {
        
        private ReturnStatus returnStatusField;
        
        private GetUsersDetailIndividualResponse[] individualResponsesField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("individualResponses")]
        public GetUsersDetailIndividualResponse[] individualResponses {
            get {
                return this.individualResponsesField;
            }
            set {
                this.individualResponsesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UnassignUsersFromGroupRequest {
        
        private RequestMetadata metadataField;
        
        private Group groupField;
        
        private User[] usersField;
        
        public RequestMetadata metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
            }
        }
        
        public Group group {
            get {
                return this.groupField;
            }
            set {
                this.groupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("users")]
        public User[] users {
            get {
                return this.usersField;
            }
            set {
                this.usersField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UnassignUsersFromGroupResponse {
        
        private ReturnStatus returnStatusField;
        
        private IndividualResponse[] individualResponsesField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class IndividualResponse {
        
        private ReturnStatus returnStatusField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetGroupsDetailIndividualResponse {
        
        private ReturnStatus returnStatusField;
        
        private GroupDetail groupDetailField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        public GroupDetail groupDetail {
            get {
                return this.groupDetailField;
            }
            set {
                this.groupDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersDetailIndividualResponse {
        
        private ReturnStatus returnStatusField;
        
        private UserDetail userDetailField;
        
        public ReturnStatus returnStatus {
            get {
                return this.returnStatusField;
            }
            set {
                this.returnStatusField = value;
            }
        }
        
        public UserDetail userDetail {
            get {
                return this.userDetailField;
            }
            set {
                this.userDetailField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetDevicesDetailIndividualResponse {
        
        private DeviceDetail deviceDetailField;
        
        public DeviceDetail deviceDetail {
            get {
                return this.deviceDetailField;
            }
            set {
                this.deviceDetailField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignGroupsToGroupRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignGroupsToGroupResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignSWConfigsToGroupRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignSWConfigsToGroupResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignSWConfigsToUserRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignSWConfigsToUserResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignVPNConfigsToGroupRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignVPNConfigsToGroupResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignWLANConfigsToGroupRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class AssignWLANConfigsToGroupResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ClearGroupsITPolicyRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ClearGroupsITPolicyResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ClearUsersITPolicyRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class ClearUsersITPolicyResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CreateGroupsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CreateGroupsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CreateUserEmailProfilesRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class CreateUserEmailProfilesResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteGroupsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteGroupsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteUserEmailProfilesRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteUserEmailProfilesResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteUsersEmailStatsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class DeleteUsersEmailStatsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetCapabilityDefinitionsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetCapabilityDefinitionsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetDeviceOSBundlesRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetDeviceOSBundlesResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetEmailProfilesRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetEmailProfilesResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetMailStoreUsersRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetMailStoreUsersResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetPolicyRuleDefinitionsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetPolicyRuleDefinitionsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetRolesRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetRolesResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetRolesDetailRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetRolesDetailResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetSWConfigApplicationsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetSWConfigApplicationsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetSWConfigsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetSWConfigsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetServersRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetServersResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetServersDetailRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetServersDetailResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUserActivationsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUserActivationsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersReconciledApplicationsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetUsersReconciledApplicationsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetVPNConfigsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetVPNConfigsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetWLANConfigsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class GetWLANConfigsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesEmailRedirectionRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesEmailRedirectionResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesLockRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesLockResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesOwnerInfoRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesOwnerInfoResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesPasswordRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesPasswordResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesSyncCalendarRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesSyncCalendarResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesWipeRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetDevicesWipeResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetGroupsITPolicyRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetGroupsITPolicyResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetGroupsSendMessageRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetGroupsSendMessageResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersActivationPasswordRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersActivationPasswordResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersAutoSignatureRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersAutoSignatureResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersEmailFilterRulesRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersEmailFilterRulesResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersFolderRedirectionRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersFolderRedirectionResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersITPolicyRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersITPolicyResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersPIMSyncConfigsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersPIMSyncConfigsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersResendITPolicyRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersResendITPolicyResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersResendReconciledApplicationsRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersResendReconciledApplicationsResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersResendServiceBooksRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersResendServiceBooksResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersSendMessageRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersSendMessageResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersServerRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class SetUsersServerResponse {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UnassignGroupsFromGroupRequest {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class UnassignGroupsFromGroupResponse {
    }
}
