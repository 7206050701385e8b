/*
 * Checks that UserIdentity equality and the two hash comparers agree, so that users judged equal
 * share a hash code and hash sets and lookups keep them together.
 */
using System.Collections.Generic;
using VelneTro.Brk.DirectorySyncLib;
using Xunit;

namespace Program.Tests.DirectorySync
{
    public class UserIdentityTests
    {
        /// <summary>Users that equality matches hash alike, so sets and the sync's diff find them.</summary>
        [Fact]
        public void EqualUsersHashAlike()
        {
            var alice = new UserIdentity("alice@example.com", "Alice Archer", "3f2a9c1e");
            var renamed = new UserIdentity("a.archer@example.com", "Alice A. Archer", "3F2A9C1E");
            var byEmail = new UserIdentity("alice@example.com", "Alice Archer", null);

            // alice and renamed differ in email and name, and their third values differ only in
            // letter case, yet the default equality folds them into one set entry.
            Assert.Single(new HashSet<UserIdentity> { alice, renamed });
            foreach (IEqualityComparer<UserIdentity> comparer in new IEqualityComparer<UserIdentity>[] { new UserIdentityEmailHashComparer(), new UserIdentityGuidHashComparer() })
            {
                foreach (UserIdentity other in new[] { renamed, byEmail })
                {
                    Assert.Equal(comparer.Equals(alice, other), comparer.GetHashCode(alice) == comparer.GetHashCode(other));
                }
            }
        }
    }
}
