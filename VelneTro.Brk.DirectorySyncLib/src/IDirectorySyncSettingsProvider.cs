/*
 * Read-only sync settings covering logging, provisioning limits, LDAP attribute names, error
 * limits and notification thresholds. SuppressNotFoundWarnings is the only property with a setter.
 * SaveChanges is the only method.
 */
using System.Diagnostics.CodeAnalysis;

namespace VelneTro.Brk.DirectorySyncLib
{
    public interface IDirectorySyncSettingsProvider
    {
        void SaveChanges();

        uint ChangeDelay { get; }

        uint FileLogLevel { get; }

        uint ConsoleLogLevel { get; }

        // Provisioning and deprovisioning

        uint MaxNumberOfUsersInBBGroup { get; }

        uint MaxNumberOfChanges { get; }

        // LDAP

        int MaxNestingLevel { get; }

        string GroupNameProperty { get; }

        string EmailAddressProperty { get; }

        string DisplayNameProperty { get; }

        string LogOnNameProperty { get; }

        uint MaxNumberOfErrors { get; }

        // Notifications

        uint BBUserCacheThreshold { get; }

        bool SuppressNotFoundWarnings { get; set; }
    }
}
