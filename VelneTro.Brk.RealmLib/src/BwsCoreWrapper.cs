using BWSProxy;

namespace VelneTro.Brk.RealmLib
{
    /// <summary>
    /// Wrapper Class for BWSService used for mock testing
    /// </summary>
    public class BwsCoreWrapper : System.IDisposable
    {
        /// <summary>
        /// One proxy instance is created per wrapper and shared by every call. The wrapper owns it
        /// and disposes it. Its requests, and only they, ignore an untrusted root certificate.
        /// </summary>
        private readonly BWSProxy.BWSService coreWS = new BWSProxy.BWSService
        {
            ServerCertificateValidationCallback = VelneTro.BRK.BRKCommon.X509Utilities.ValidateCertIgnoreUntrustedRoot
        };

        /// <summary>
        /// Wrapper method for BWSService's getter Url
        /// </summary>
        public virtual System.Uri Url
        {
            // Builds a new Uri on every read, so a malformed or relative Url string on the service
            // throws UriFormatException here and not at assignment.
            get { return new System.Uri(coreWS.Url); }
            // Stores the Uri's string form. A null value throws NullReferenceException before the
            // service Url changes.
            set { coreWS.Url = value.ToString(); }
        }

        /// <summary>
        /// Wrapper method for BWSService's getter/setter Credentials
        /// </summary>
        public virtual System.Net.ICredentials Credentials
        {
            get { return coreWS.Credentials; }
            set
            {
                // Setting credentials always turns on PreAuthenticate, so later requests send the
                // authorization header without first waiting for a challenge. Assigning null still
                // leaves PreAuthenticate on.
                coreWS.Credentials = value;
                coreWS.PreAuthenticate = true;
            }
        }

        /// <summary>
        /// Wrapper method for BWSService's Echo
        /// </summary>
        public virtual EchoResponse Echo(EchoRequest echoRequest)
        {
            // Every member is virtual and only forwards to the proxy, so a test double can
            // override any call without touching the network.
            return coreWS.echo(echoRequest);
        }

        /// <summary>
        /// Wrapper method for BWSService's GetUsers
        /// </summary>
        public virtual GetUsersResponse GetUsers(GetUsersRequest getUsersRequest)
        {
            return coreWS.getUsers(getUsersRequest);
        }
        
        /// <summary>
        /// Wrapper method for BWSService's GetITPolicies
        /// </summary>
        public virtual GetITPoliciesResponse GetITPolicies(GetITPoliciesRequest getITPoliciesRequest)
        {
            return coreWS.getITPolicies(getITPoliciesRequest);
        }

        /// <summary>
        /// Wrapper method for BWSService's GetGroups
        /// </summary>
        public virtual GetGroupsResponse GetGroups(GetGroupsRequest getGroupsRequest)
        {
            return coreWS.getGroups(getGroupsRequest);
        }
        
        /// <summary>
        /// Wrapper method for BWSService's GetGroupsDetail
        /// </summary>
        public virtual GetGroupsDetailResponse GetGroupsDetail(GetGroupsDetailRequest getGroupsDetailRequest)
        {
            return coreWS.getGroupsDetail(getGroupsDetailRequest);
        }

        /// <summary>
        /// Wrapper method for BWSService's AssignUsersToGroup
        /// </summary>
        public virtual AssignUsersToGroupResponse AssignUsersToGroup(AssignUsersToGroupRequest assignUsersToGroupRequest)
        {
            return coreWS.assignUsersToGroup(assignUsersToGroupRequest);
        }
        
        /// <summary>
        /// Wrapper method for BWSService's UnassignUsersFromGroup
        /// </summary>
        public virtual UnassignUsersFromGroupResponse UnassignUsersFromGroup(UnassignUsersFromGroupRequest unassignUsersFromGroupRequest)
        {
            return coreWS.unassignUsersFromGroup(unassignUsersFromGroupRequest);
        }
        
        /// <summary>
        /// Wrapper method for BWSService's GetServersDetail
        /// </summary>
        public virtual GetServersDetailResponse GetServersDetail(GetServersDetailRequest getServersDetailRequest)
        {
            return coreWS.getServersDetail(getServersDetailRequest);
        }

        /// <summary>
        /// Wrapper method for BWSService's GetBESHAPools
        /// </summary>
        public virtual GetBESHAPoolsResponse GetBesHAPools(GetBESHAPoolsRequest getBesHAPoolsRequest)
        {
            // The wrapper name uses "BesHA" casing, but the service operation is getBESHAPools.
            return coreWS.getBESHAPools(getBesHAPoolsRequest);
        }
        
        /// <summary>
        /// Wrapper method for BWSService's GetUsersDetail
        /// </summary>
        public virtual GetUsersDetailResponse GetUsersDetail(GetUsersDetailRequest getUsersDetailsRequest)
        {
            return coreWS.getUsersDetail(getUsersDetailsRequest);
        }
 
        /// <summary>
        /// Wrapper method for BWSService's GetDevicesDetail
        /// </summary>
        public virtual GetDevicesDetailResponse GetDevicesDetail(GetDevicesDetailRequest getDevicesDetailRequest)
        {
            return coreWS.getDevicesDetail(getDevicesDetailRequest);
        }

        /// <summary>
        /// Wrapper method for BWSService's CreateUsers
        /// </summary>
        public virtual CreateUsersResponse CreateUsers(CreateUsersRequest createUsersRequest)
        {
            return coreWS.createUsers(createUsersRequest);
        }
        
        /// <summary>
        /// Wrapper method for BWSService's DeleteUsers
        /// </summary>
        public virtual DeleteUsersResponse DeleteUsers(DeleteUsersRequest deleteUsersRequest)
        {
            return coreWS.deleteUsers(deleteUsersRequest);
        }
 
        /// <summary>
        /// Wrapper method for BWSService's GetSystemInfo
        /// </summary>
        public virtual GetSystemInfoResponse GetSystemInfo(GetSystemInfoRequest getSystemInfoRequest)
        {
            return coreWS.getSystemInfo(getSystemInfoRequest);
        }

        /// <summary>
        /// Standard dispose pattern. The proxy is a managed object, so it is released only when
        /// disposing is true, never from a finalizer path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                coreWS.Dispose();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            // The class declares no finalizer, so this call only matters for subclasses that add
            // one.
            System.GC.SuppressFinalize(this);
        }
    }
}
