/*
 * Tests ClsCpGlobalPath, which keeps named paths in a dictionary the caller passes in. Setting a
 * name again replaces its path. A path that is unset, empty, or asked for with a null dictionary
 * falls back to a default built on the home path or the network drive.
 */
using System.Collections.Generic;
using CpTesterPlatform.CpCommon;
using Xunit;

namespace CpCommon.Tests
{
    public class GlobalPathTests
    {
        [Fact]
        public void SetPathsAreReturned()
        {
            var paths = new Dictionary<string, string>();
            Assert.True(ClsCpGlobalPath.SetGlobalPath(CpPathName.CNF_PATH_NAME, @"D:\Cnf\", paths));
            // Setting the same name twice succeeds, and the second path wins.
            Assert.True(ClsCpGlobalPath.SetGlobalPath(CpPathName.CNF_PATH_NAME, @"E:\Cnf\", paths));
            ClsCpGlobalPath.SetGlobalPath(CpPathName.SAVE_LOG_PATH_NAME, @"D:\MyLogs\", paths);

            Assert.Equal(@"E:\Cnf\", ClsCpGlobalPath.GetCnfPath(paths));
            Assert.Equal(@"D:\MyLogs\", ClsCpGlobalPath.GetSaveLogPath(paths));
        }

        [Fact]
        public void UnsetOrEmptyPathsFallBackToTheirDefaults()
        {
            var paths = new Dictionary<string, string> { { CpPathName.HOME_PATH_NAME, @"D:\Home\" }, { CpPathName.NETWORK_DRIVE_PATH_NAME, "" } };

            Assert.Equal(@"C:\", ClsCpGlobalPath.GetHomePath(null));
            Assert.Equal(@"N:\", ClsCpGlobalPath.GetNetrokDrive(paths));
            // Derived paths append a folder to the home path, e.g. D:\Home\ plus Security\, or to
            // the network drive, e.g. N:\ plus Logs\.
            Assert.Equal(@"D:\Home\Security\", ClsCpGlobalPath.GetSecurityPath(paths));
            Assert.Equal(@"D:\Home\Logs\", ClsCpGlobalPath.GetSaveLogPath(paths));
            Assert.Equal(@"D:\Home\Testlist\", ClsCpGlobalPath.GetTestlistPath(paths));
            Assert.Equal(@"N:\Logs\", ClsCpGlobalPath.GetSaveSystemLogPath(paths));
            Assert.Equal(@"N:\Cnf\", ClsCpGlobalPath.GetCnfPath(null));
        }
    }
}
