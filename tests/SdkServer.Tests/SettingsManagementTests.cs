/*
 * Checks that a failed SettingsManagement.SaveUsers leaves the users file as the last successful
 * save wrote it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TORTALIN.DradevioMFP;
using Xunit;

namespace SdkServer.Tests
{
    /// <summary>
    /// 088 SettingsManagement's users file in a temp folder.
    /// </summary>
    public class SettingsManagementTests
    {
        [Fact]
        public void FailedSaveKeepsTheUsersSavedBefore()
        {
            // A fresh file name per run, so no earlier file is read.
            string file = Path.Combine(Path.GetTempPath(), "users-" + Guid.NewGuid().ToString("n") + ".dat");
            var users = new Dictionary<int, User> { { 1, new User { ID = 1, Name = "alice" } }, { 2, new User { ID = 2, Name = "bob" } } };
            Assert.True(SettingsManagement.SaveUsers(users, file));

            // A null EmailID on bob makes this second save return false.
            users[2].EmailID = null;
            Assert.False(SettingsManagement.SaveUsers(users, file));

            // Both names still come back, read from the first save.
            Assert.Equal(new[] { "alice", "bob" }, new[] { SettingsManagement.GetUsers(file)[1].Name, SettingsManagement.GetUsers(file)[2].Name });
        }
    }
}
