#pragma warning disable 1591

namespace BWSProxy {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BWSBinding", Namespace="http://ws.torrora.com/enterprise/admin")]
    public partial class BWSService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback assignGroupsToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignSWConfigsToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignSWConfigsToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignUsersToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignVPNConfigsToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback assignWLANConfigsToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearGroupsITPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback clearUsersITPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback createGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUserEmailProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback createUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserEmailProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUsersEmailStatsOperationCompleted;
        
        private System.Threading.SendOrPostCallback echoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBESHAPoolsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCapabilityDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDeviceOSBundlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDevicesDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmailProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGroupsDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getITPoliciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMailStoreUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPolicyRuleDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRolesDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSWConfigApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSWConfigsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getServersDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserActivationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUsersReconciledApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVPNConfigsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWLANConfigsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDevicesEmailRedirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDevicesLockOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDevicesOwnerInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDevicesPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDevicesSyncCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback setDevicesWipeOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGroupsITPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setGroupsSendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersActivationPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersAutoSignatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersEmailFilterRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersFolderRedirectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersITPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersPIMSyncConfigsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersResendITPolicyOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersResendReconciledApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersResendServiceBooksOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersSendMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUsersServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback unassignGroupsFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback unassignSWConfigsFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback unassignSWConfigsFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback unassignUsersFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback unassignVPNConfigsFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback unassignWLANConfigsFromGroupOperationCompleted;
        
        /// <remarks/>
        public BWSService() {
            this.Url = "https://bws-test-server.example:8082/enterprise/admin/ws";
        }
        
        /// <remarks>Checks the server certificate of this service's requests only.</remarks>
        public System.Net.Security.RemoteCertificateValidationCallback ServerCertificateValidationCallback;
        
        /// <remarks/>
        protected override System.Net.WebRequest GetWebRequest(System.Uri uri) {
            System.Net.HttpWebRequest request = ((System.Net.HttpWebRequest)(base.GetWebRequest(uri)));
            request.ServerCertificateValidationCallback = this.ServerCertificateValidationCallback;
            return request;
        }
        
        /// <remarks/>
        public event assignGroupsToGroupCompletedEventHandler assignGroupsToGroupCompleted;
        
        /// <remarks/>
        public event assignSWConfigsToGroupCompletedEventHandler assignSWConfigsToGroupCompleted;
        
        /// <remarks/>
        public event assignSWConfigsToUserCompletedEventHandler assignSWConfigsToUserCompleted;
        
        /// <remarks/>
        public event assignUsersToGroupCompletedEventHandler assignUsersToGroupCompleted;
        
        /// <remarks/>
        public event assignVPNConfigsToGroupCompletedEventHandler assignVPNConfigsToGroupCompleted;
        
        /// <remarks/>
        public event assignWLANConfigsToGroupCompletedEventHandler assignWLANConfigsToGroupCompleted;
        
        /// <remarks/>
        public event clearGroupsITPolicyCompletedEventHandler clearGroupsITPolicyCompleted;
        
        /// <remarks/>
        public event clearUsersITPolicyCompletedEventHandler clearUsersITPolicyCompleted;
        
        /// <remarks/>
        public event createGroupsCompletedEventHandler createGroupsCompleted;
        
        /// <remarks/>
        public event createUserEmailProfilesCompletedEventHandler createUserEmailProfilesCompleted;
        
        /// <remarks/>
        public event createUsersCompletedEventHandler createUsersCompleted;
        
        /// <remarks/>
        public event deleteGroupsCompletedEventHandler deleteGroupsCompleted;
        
        /// <remarks/>
        public event deleteUserEmailProfilesCompletedEventHandler deleteUserEmailProfilesCompleted;
        
        /// <remarks/>
        public event deleteUsersCompletedEventHandler deleteUsersCompleted;
        
        /// <remarks/>
        public event deleteUsersEmailStatsCompletedEventHandler deleteUsersEmailStatsCompleted;
        
        /// <remarks/>
        public event echoCompletedEventHandler echoCompleted;
        
        /// <remarks/>
        public event getBESHAPoolsCompletedEventHandler getBESHAPoolsCompleted;
        
        /// <remarks/>
        public event getCapabilityDefinitionsCompletedEventHandler getCapabilityDefinitionsCompleted;
        
        /// <remarks/>
        public event getDeviceOSBundlesCompletedEventHandler getDeviceOSBundlesCompleted;
        
        /// <remarks/>
        public event getDevicesDetailCompletedEventHandler getDevicesDetailCompleted;
        
        /// <remarks/>
        public event getEmailProfilesCompletedEventHandler getEmailProfilesCompleted;
        
        /// <remarks/>
        public event getGroupsCompletedEventHandler getGroupsCompleted;
        
        /// <remarks/>
        public event getGroupsDetailCompletedEventHandler getGroupsDetailCompleted;
        
        /// <remarks/>
        public event getITPoliciesCompletedEventHandler getITPoliciesCompleted;
        
        /// <remarks/>
        public event getMailStoreUsersCompletedEventHandler getMailStoreUsersCompleted;
        
        /// <remarks/>
        public event getPolicyRuleDefinitionsCompletedEventHandler getPolicyRuleDefinitionsCompleted;
        
        /// <remarks/>
        public event getRolesCompletedEventHandler getRolesCompleted;
        
        /// <remarks/>
        public event getRolesDetailCompletedEventHandler getRolesDetailCompleted;
        
        /// <remarks/>
        public event getSWConfigApplicationsCompletedEventHandler getSWConfigApplicationsCompleted;
        
        /// <remarks/>
        public event getSWConfigsCompletedEventHandler getSWConfigsCompleted;
        
        /// <remarks/>
        public event getServersCompletedEventHandler getServersCompleted;
        
        /// <remarks/>
        public event getServersDetailCompletedEventHandler getServersDetailCompleted;
        
        /// <remarks/>
        public event getSystemInfoCompletedEventHandler getSystemInfoCompleted;
        
        /// <remarks/>
        public event getUserActivationsCompletedEventHandler getUserActivationsCompleted;
        
        /// <remarks/>
        public event getUsersCompletedEventHandler getUsersCompleted;
        
        /// <remarks/>
        public event getUsersDetailCompletedEventHandler getUsersDetailCompleted;
        
        /// <remarks/>
        public event getUsersReconciledApplicationsCompletedEventHandler getUsersReconciledApplicationsCompleted;
        
        /// <remarks/>
        public event getVPNConfigsCompletedEventHandler getVPNConfigsCompleted;
        
        /// <remarks/>
        public event getWLANConfigsCompletedEventHandler getWLANConfigsCompleted;
        
        /// <remarks/>
        public event setDevicesEmailRedirectionCompletedEventHandler setDevicesEmailRedirectionCompleted;
        
        /// <remarks/>
        public event setDevicesLockCompletedEventHandler setDevicesLockCompleted;
        
        /// <remarks/>
        public event setDevicesOwnerInfoCompletedEventHandler setDevicesOwnerInfoCompleted;
        
        /// <remarks/>
        public event setDevicesPasswordCompletedEventHandler setDevicesPasswordCompleted;
        
        /// <remarks/>
        public event setDevicesSyncCalendarCompletedEventHandler setDevicesSyncCalendarCompleted;
        
        /// <remarks/>
        public event setDevicesWipeCompletedEventHandler setDevicesWipeCompleted;
        
        /// <remarks/>
        public event setGroupsITPolicyCompletedEventHandler setGroupsITPolicyCompleted;
        
        /// <remarks/>
        public event setGroupsSendMessageCompletedEventHandler setGroupsSendMessageCompleted;
        
        /// <remarks/>
        public event setUsersActivationPasswordCompletedEventHandler setUsersActivationPasswordCompleted;
        
        /// <remarks/>
        public event setUsersAutoSignatureCompletedEventHandler setUsersAutoSignatureCompleted;
        
        /// <remarks/>
        public event setUsersEmailFilterRulesCompletedEventHandler setUsersEmailFilterRulesCompleted;
        
        /// <remarks/>
        public event setUsersFolderRedirectionCompletedEventHandler setUsersFolderRedirectionCompleted;
        
        /// <remarks/>
        public event setUsersITPolicyCompletedEventHandler setUsersITPolicyCompleted;
        
        /// <remarks/>
        public event setUsersPIMSyncConfigsCompletedEventHandler setUsersPIMSyncConfigsCompleted;
        
        /// <remarks/>
        public event setUsersResendITPolicyCompletedEventHandler setUsersResendITPolicyCompleted;
        
        /// <remarks/>
        public event setUsersResendReconciledApplicationsCompletedEventHandler setUsersResendReconciledApplicationsCompleted;
        
        /// <remarks/>
        public event setUsersResendServiceBooksCompletedEventHandler setUsersResendServiceBooksCompleted;
        
        /// <remarks/>
        public event setUsersSendMessageCompletedEventHandler setUsersSendMessageCompleted;
        
        /// <remarks/>
        public event setUsersServerCompletedEventHandler setUsersServerCompleted;
        
        /// <remarks/>
        public event unassignGroupsFromGroupCompletedEventHandler unassignGroupsFromGroupCompleted;
        
        /// <remarks/>
        public event unassignSWConfigsFromGroupCompletedEventHandler unassignSWConfigsFromGroupCompleted;
        
        /// <remarks/>
        public event unassignSWConfigsFromUserCompletedEventHandler unassignSWConfigsFromUserCompleted;
        
        /// <remarks/>
        public event unassignUsersFromGroupCompletedEventHandler unassignUsersFromGroupCompleted;
        
        /// <remarks/>
        public event unassignVPNConfigsFromGroupCompletedEventHandler unassignVPNConfigsFromGroupCompleted;
        
        /// <remarks/>
        public event unassignWLANConfigsFromGroupCompletedEventHandler unassignWLANConfigsFromGroupCompleted;
    }
}

#pragma warning restore 1591
