/*
 * Provides three helpers: a directory bind that checks a user name and password, a reachability
 * probe for a URL with one retry on timeout, and a builder for a web console link to a user. The
 * first two are virtual so callers can substitute test doubles. The link builder is static and
 * reads only a domain's host and port.
 */
using System;
using System.DirectoryServices;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Net;
using System.Threading;

namespace VelneTro.Brk.RealmLib
{
    public class RealmUtil
    {
        private const int checkForUrlTimeout = 500;
        private const int retryCheckForUrlTimeout = 1000;

        public virtual bool ValidateCredentials(string domain, string userName, string password)
        {
            bool userFound = false;

            String domainAndUsername = domain + @"\" + userName;
            String rootPath = "LDAP://" + domain;
            String searchFilter = "(objectclass=user)";

            DirectoryEntry entry = new DirectoryEntry( rootPath, domainAndUsername, password );
            DirectorySearcher searcher = new DirectorySearcher( entry, searchFilter );

            try
            {
                // The bind actually happens here, on the first search. Bad credentials or an
                // unreachable server surface as COMException and give false, while other exception
                // types propagate. Any entry found is ignored, because only a search that
                // completes counts.
                searcher.FindOne();
                userFound = true;
            }
            catch ( COMException )
            {
                userFound = false;
            }
            finally
            {
                searcher.Dispose();
                entry.Dispose();
            }

            return userFound;
        }

        public virtual bool CheckForUrl(Uri uri)
        {
            bool urlCheck = false;

            // WebRequest.Create sits outside the try, so an unsupported scheme throws to the
            // caller instead of returning false.
            WebRequest webRequest = WebRequest.Create(uri);
            webRequest.Timeout = checkForUrlTimeout; // miliseconds
            WebResponse response = null;

            try
            {
                // For HTTP, an error status code raises a WebException here that is not a timeout,
                // so only a successful response returns true.
                response = webRequest.GetResponse();
                urlCheck = true;
            }
            catch (WebException we)
            {
                // Only a timeout earns a single retry, with a new request, after a one second
                // pause. Any other WebException leaves the result false. A retry that also fails
                // returns false rather than throwing.
                if (we.Status == WebExceptionStatus.Timeout)
                {
                    {
                        Thread.Sleep(retryCheckForUrlTimeout); // milliseconds

                        try
                        {
                            webRequest = WebRequest.Create(uri);
                            webRequest.Timeout = checkForUrlTimeout;
                            response = webRequest.GetResponse();
                            urlCheck = true;
                        }
                        catch (WebException)
                        {
                            urlCheck = false;
                        }
                    }
                }
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }

            return urlCheck;
        }

        public static Uri GenerateBasUserUrl(BBDomain domain, string userId)
        {
            UriBuilder builder = new UriBuilder("https", domain.HostName);

            if (domain.Port != -1)
            {
                builder.Port = domain.Port;
            }

            builder.Path = "webconsole/app";
            builder.Query = String.Format(CultureInfo.InvariantCulture, "component=searchResultsTable.tableRow2.link" +
                "&page=ManageUsers&service=direct&session=T" +
                "&sp=SUserInformation&sp=X&sp=X&sp={0}", userId);

            return builder.Uri;
        }
    }
}
