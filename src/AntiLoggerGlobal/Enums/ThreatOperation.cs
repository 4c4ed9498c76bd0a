/*
 * Names the four list operations: ignoring or blocking an entry, and undoing either.
 */
namespace AntiLoggerGlobal.Enums
{
    public enum ThreatOperation
    {
        Ignore,
        Unignore,
        Block,
        Unblock
    }
}
