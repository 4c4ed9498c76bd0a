/*
 * Carries out threat operations by handing each one to a helper: an ignore-list helper, a
 * block-list helper or the static ProcessHelper. The ignore and block methods return the helper's
 * boolean result, and the process methods return nothing.
 */
using AbCommons.Extensions;
using AbCommons.Models;
using AbLog.Commons.Interfaces;
using AntiLoggerGlobal.Helper;
using AntiLoggerGlobal.Models;

namespace AntiLoggerThreatOperation
{
    public class ThreatOperationService
    {
        private readonly IAbLog _log;
        private readonly AppInformation _appInformation;

        private readonly IgnorelistHelper _ignoreHelper;
        private readonly BlocklistHelper _blockHelper;

        public ThreatOperationService(IAbLog log, AppInformation appInfo)
        {
            _log = log;
            _appInformation = appInfo;

            // Both helpers are built from the application information and log given to the
            // constructor, so each service instance has its own pair.
            _ignoreHelper = new IgnorelistHelper(appInfo, log);
            _blockHelper = new BlocklistHelper(appInfo, log);
        }


        #region ignore

        internal bool IgnoreThreat(ThreatEntry entry)
        {
            return _ignoreHelper.AddItem(entry);
        }

        internal bool UnignoreThreat(ThreatEntry entry)
        {
            return _ignoreHelper.RemoveItem(entry);
        }

        #endregion

        #region block
        internal bool BlockThreat(ThreatEntry entry)
        {
            return _blockHelper.BlockEntry(entry);
        }

        /// <summary>
        /// This method takes a BlockedEntry rather than a ThreatEntry, which is why the controller
        /// casts before calling it.
        /// </summary>
        internal bool UnblockThreat(BlockedEntry entry)
        {
            return _blockHelper.UnblockEntry(entry);
        }
        #endregion

        #region process

        internal void KillThreat(ThreatEntry entry)
        {
            // Acts on the process held by the entry and passes this service's log to
            // ProcessHelper.
            ProcessHelper.StopProcess(entry.Process, _log);
        }

        internal void StartThreat(ThreatEntry entry)
        {
            ProcessHelper.StartProcess(entry.Process, _log);
        }

        #endregion
    }
}
