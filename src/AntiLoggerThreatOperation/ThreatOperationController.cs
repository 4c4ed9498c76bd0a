/*
 * Dispatches a requested threat operation to ThreatOperationService, either for one entry or for
 * each entry in a list. The list overload calls the single-entry overload for each entry in turn
 * and discards its boolean result. An exception for one entry is logged, and the loop continues
 * with the rest.
 */
using AbCommons.Models;
using AbLog.Commons.Interfaces;
using AntiLoggerGlobal.Enums;
using AntiLoggerGlobal.Models;
using System;
using System.Collections.Generic;

namespace AntiLoggerThreatOperation
{
    public class ThreatOperationController
    {
        private readonly IAbLog _log;
        private readonly ThreatOperationService _operationService;

        public ThreatOperationController(IAbLog log, AppInformation appInfo)
        {
            _log = log;
            _operationService = new ThreatOperationService(log, appInfo);
        }

        #region public methods

        public void ExecuteOperation(List<ThreatEntry> entries, ThreatOperation operation)
        {
            foreach (ThreatEntry entry in entries)
            {
                try
                {
                    ExecuteOperation(entry, operation);
                }
                catch (Exception e)
                {

                    // Only the exception's message is logged here, not its type or stack trace.
                    _log.Error($"Operation {operation} on {entry} cannot be executed because of \n\n{e.Message}");
                }
            }
        }

        public bool ExecuteOperation(ThreatEntry entry, ThreatOperation operation)
        {
            switch(operation)
            {
                case ThreatOperation.Ignore:
                    return _operationService.IgnoreThreat(entry);
                

                case ThreatOperation.Unignore:
                    return _operationService.UnignoreThreat(entry);
                    

                case ThreatOperation.Block:
                    return _operationService.BlockThreat(entry);
                   

                case ThreatOperation.Unblock:
                    // Unblock requires a BlockedEntry, so any other ThreatEntry makes this cast
                    // throw InvalidCastException, which the list overload catches and logs.
                    return _operationService.UnblockThreat((BlockedEntry)entry);
                   
            }

            // An operation value not matched by any case returns false without touching the
            // service.
            return false;
        }

        

        #endregion
    }
}
