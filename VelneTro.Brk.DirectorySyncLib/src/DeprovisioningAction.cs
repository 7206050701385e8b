/*
 * Action applied to deprovisioned users: log only, or delete.
 */
using System;

namespace VelneTro.Brk.DirectorySyncLib
{
    [Serializable]
    public enum DeprovisioningAction
    {
        LogOnly,
        Delete
    }
}
