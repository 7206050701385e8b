/*
 * Receives sync progress as a sequence of calls. Three Begin and End pairs bracket the report, a
 * consolidated group mapping and a consolidated provisioning mapping, and each End or Finalize
 * call takes an elapsed-time string. Other Begin calls open subsections, while the Add methods
 * record groups, counts, users, errors and warnings.
 */
namespace VelneTro.Brk.DirectorySyncLib
{
    public interface ISyncReport
    {
        /// <summary>
        /// The preview flag marks a report for a run whose changes are only previewed.
        /// </summary>
        void InitializeReport(bool preview);
        void FinalizeReport(string elapsedTime);

        void BeginConsolidatedGroupMapping(BBGroupInfo bbGroup);
        void EndConsolidatedGroupMapping(string elapsedTime);

        void BeginConsolidatedProvisioningMapping(string bbDomain);
        void EndConsolidatedProvisioningMapping(string elapsedTime);

        void BeginDirectoryGroup(DirectoryGroupInfo group);

        void AddDirectoryGroupUnion(int count);

        void AddMemberCount(int count);

        void BeginAssignments();
        void BeginUnassignments();
        void BeginNonDeviceEnabledMapping();
        void BeginDeviceEnabledMapping();
        void BeginNonDeviceEnabledCreates();
        void BeginDeviceEnabledCreates();
        void BeginNonDeviceEnabledConflicts();
        void BeginDeviceEnabledConflicts();
        void BeginDeprovisioning();

        void AddUser(UserIdentity user, UserChangeResult result);
        /// <summary>
        /// This overload also records which deprovisioning action applied to the user.
        /// </summary>
        void AddUser(UserIdentity user, UserChangeResult result, DeprovisioningAction deprovisioningAction);

        void AddError(string message);
        void AddWarning(string message);
    }
}
