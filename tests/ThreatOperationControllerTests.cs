/*
 * xUnit tests for the controller. The test class acts as its own logger and collects error
 * messages in a list. xUnit creates a new instance for each test, so each test gets a fresh random
 * folder and starts with empty list files.
 */
using AbCommons.Models;
using AbLog.Commons.Interfaces;
using AntiLoggerGlobal.Enums;
using AntiLoggerGlobal.Models;
using AntiLoggerThreatOperation;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Tests
{
    public class ThreatOperationControllerTests : IAbLog
    {
        private readonly List<string> _errors = new List<string>();
        /// <summary>
        /// GetRandomFileName returns a relative name, so the folder is created under the working
        /// directory.
        /// </summary>
        private readonly AppInformation _appInfo = new AppInformation { AppDataPath = Directory.CreateDirectory(Path.GetRandomFileName()).FullName };

        public void Error(string message)
        {
            _errors.Add(message);
        }

        /// <summary>
        /// Runs once for the ignore pair and once for the block pair.
        /// </summary>
        [Theory]
        [InlineData(ThreatOperation.Ignore, ThreatOperation.Unignore)]
        [InlineData(ThreatOperation.Block, ThreatOperation.Unblock)]
        public void ChangesListOnceAndKeepsIt(ThreatOperation add, ThreatOperation remove)
        {
            BlockedEntry entry = new BlockedEntry { Process = "keyhook" };
            ThreatOperationController controller = new ThreatOperationController(this, _appInfo);

            Assert.True(controller.ExecuteOperation(entry, add));
            // A second controller on the same folder also reports no change. This shows the state
            // is kept in the file, not in the controller instance.
            Assert.False(new ThreatOperationController(this, _appInfo).ExecuteOperation(entry, add));
            Assert.True(controller.ExecuteOperation(entry, remove));
            // Removing the entry again returns false because it is no longer listed.
            Assert.False(controller.ExecuteOperation(entry, remove));
        }

        [Fact]
        public void ListLogsFailingEntryAndGoesOn()
        {
            BlockedEntry blocked = new BlockedEntry { Process = "camgrab" };
            ThreatOperationController controller = new ThreatOperationController(this, _appInfo);
            controller.ExecuteOperation(blocked, ThreatOperation.Block);

            // keyhook was never blocked, so unblocking the list must log exactly one error naming
            // it, and camgrab after it must still be processed.
            controller.ExecuteOperation(new List<ThreatEntry> { new ThreatEntry { Process = "keyhook" }, blocked }, ThreatOperation.Unblock);

            Assert.Contains("Unblock on keyhook", Assert.Single(_errors));
            // Blocking camgrab succeeds again only if the earlier unblock removed it.
            Assert.True(controller.ExecuteOperation(blocked, ThreatOperation.Block));
        }
    }
}
