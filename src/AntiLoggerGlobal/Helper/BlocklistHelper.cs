/*
 * Reuses the ignore-list file logic on a separate blocklist.txt in the same folder, so blocked and
 * ignored processes are kept as independent sets.
 */
using AbCommons.Models;
using AbLog.Commons.Interfaces;
using AntiLoggerGlobal.Models;

namespace AntiLoggerGlobal.Helper
{
    public class BlocklistHelper : IgnorelistHelper
    {
        public BlocklistHelper(AppInformation appInfo, IAbLog log) : base(appInfo, log, "blocklist.txt")
        {
        }

        public bool BlockEntry(ThreatEntry entry)
        {
            return AddItem(entry);
        }

        /// <summary>
        /// Removal matches on the Process string alone.
        /// </summary>
        public bool UnblockEntry(BlockedEntry entry)
        {
            return RemoveItem(entry);
        }
    }
}
