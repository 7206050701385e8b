using System;
using BWSProxy;

namespace VelneTro.Brk.RealmLib
{
    /// <summary>
    /// Thin, overridable wrapper around the generated utility web service proxy, so callers can
    /// replace it in tests. Disposing it disposes the proxy. Its requests, and only they, ignore an
    /// untrusted root certificate.
    /// </summary>
    public class BwsUtilWrapper : IDisposable
    {
        private BWSUtilService utilWS = new BWSUtilService
        {
            ServerCertificateValidationCallback = VelneTro.BRK.BRKCommon.X509Utilities.ValidateCertIgnoreUntrustedRoot
        };

        public virtual Uri Url
        {
            get
            {
                // Builds a new Uri on every read. Throws if the proxy URL is not an absolute URI.
                return new Uri(utilWS.Url);
            }
            set
            {
                utilWS.Url = value.ToString();
            }
        }

        public virtual GetEncodedUsernameResponse GetEncodedUsername(GetEncodedUsernameRequest encodeUserNameRequest)
        {
            return utilWS.getEncodedUsername(encodeUserNameRequest);
        }

        public virtual GetAuthenticatorsResponse GetAuthenticators(GetAuthenticatorsRequest getAuthenticatorsRequest)
        {
            return utilWS.getAuthenticators(getAuthenticatorsRequest);
        }

        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                utilWS.Dispose();
            }
        }

        // Implement IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
