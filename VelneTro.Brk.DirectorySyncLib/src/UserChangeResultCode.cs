/*
 * Outcome of one user change. Unknown is the default (zero) value.
 */
namespace VelneTro.Brk.DirectorySyncLib
{
    public enum UserChangeResultCode
    {
        Unknown,
        Success,
        Error,
        Warning,
        UserNotFound
    }
}
