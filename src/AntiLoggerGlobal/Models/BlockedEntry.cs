/*
 * Marks an entry as blocked and adds no members to ThreatEntry.
 */
namespace AntiLoggerGlobal.Models
{
    public class BlockedEntry : ThreatEntry
    {
    }
}
