using System;
using VelneTro.Brk.RealmLib;

namespace RealmLibExample
{
    /// <summary>
    /// A caller of RealmLib: signs in to the domains of App.config's realmConfig, prints their group,
    /// IT policy and server pool names and finds a user by e-mail.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            BBDomainCollection domains = BBDomainFactory.CreateBBDomainsFromConfig();
            Console.WriteLine("Signed in to {0} of {1} domains", domains.SetupAuthentication(AuthType.Bas, "admin", "Admin-Pass1", null, false), domains.Count);
            Console.WriteLine("Groups: " + string.Join(", ", domains.GetGroupNames()));
            Console.WriteLine("IT policies: " + string.Join(", ", domains.GetPolicyNames()));
            Console.WriteLine("Server pools: " + string.Join(", ", domains.GetServerNames()));

            // Quotes ask for the exact address.
            foreach (FindUserResult user in domains.FindUsers(SearchCriteria.Email, "\"carol.chen@example.com\"", 10))
            {
                Console.WriteLine("Found {0} <{1}> on {2}", user.Name, user.Email, user.Domain);
            }
        }
    }
}
