/*
 * Each test plants files of chosen ages through File in a throwaway setup tree, runs the cleanup
 * tool with a day count through Run, then checks which paths still exist. xUnit builds a new
 * instance for each test, so each test gets its own setup folder, and Dispose removes it
 * afterwards. Files planted outside Web\Preview and PrintServer\PrintService\Doc are controls that
 * must survive.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Business.Service.Tests
{
    /// <summary>
    /// GalbeNex.DelUselessFiles.exe, run from &lt;setup&gt;\WinTools as ReportBll starts it, deletes
    /// files older than N whole days under &lt;setup&gt;\Web\Preview and
    /// &lt;setup&gt;\PrintServer\PrintService\Doc.
    /// </summary>
    public class CleanUpTests : IDisposable
    {
        /// <summary>
        /// The GUID suffix keeps the folders of separate test instances, and any left by an earlier
        /// run, apart.
        /// </summary>
        private readonly string setup = Path.Combine(Path.GetTempPath(), "galbenex-setup-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // The recursive delete also removes the WinTools copy of the executable.
            Directory.Delete(setup, true);
        }

        /// <summary>
        /// Creates the folder under setup, writes the file with its own name as content, backdates
        /// it by age and returns the full path the asserts check.
        /// </summary>
        private string File(string folder, string name, TimeSpan age)
        {
            string dir = Path.Combine(setup, folder);
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            System.IO.File.WriteAllText(file, name);
            // Creation time is what the tool reads; on Mono it follows the write time.
            System.IO.File.SetCreationTime(file, DateTime.Now - age);
            System.IO.File.SetLastWriteTime(file, DateTime.Now - age);
            return file;
        }

        private void Run(string args)
        {
            string tools = Path.Combine(setup, "WinTools");
            Directory.CreateDirectory(tools);
            string exe = Path.Combine(tools, "GalbeNex.DelUselessFiles.exe");
            // Copied under the planted tree, where the summary says ReportBll runs it; File.Copy
            // throws if the target exists, so each test calls Run only once.
            System.IO.File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GalbeNex.DelUselessFiles.exe"), exe);
            using (var process = new Process())
            {
                process.StartInfo.FileName = exe;
                process.StartInfo.Arguments = args;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();
                // Draining standard output before waiting keeps the tool from blocking on a full
                // output pipe.
                process.StandardOutput.ReadToEnd();
                // A hanging tool fails the test after one minute instead of stalling the run.
                Assert.True(process.WaitForExit(60000));
            }
        }

        [Fact]
        public void FilesOlderThanTheDaysAreDeletedNewerOnesKept()
        {
            // With "3": the 10-day file and the 4-day file in a subfolder (so nested folders are
            // searched) go, as does the 5-day Doc file; the 1-day file stays, and the 30-day file
            // in Drive stays because it lies outside both trees.
            string oldPreview = File(Path.Combine("Web", "Preview"), "old.jpg", TimeSpan.FromDays(10));
            string oldNested = File(Path.Combine("Web", "Preview", "2021"), "old.xps", TimeSpan.FromDays(4));
            string newPreview = File(Path.Combine("Web", "Preview"), "new.jpg", TimeSpan.FromDays(1));
            // Only whole days count: 3 days and 20 hours is 3 days, not more than 3.
            string edge = File(Path.Combine("PrintServer", "PrintService", "Doc"), "edge.pdf", TimeSpan.FromHours(3 * 24 + 20));
            string oldDoc = File(Path.Combine("PrintServer", "PrintService", "Doc"), "old.pdf", TimeSpan.FromDays(5));
            string elsewhere = File("Drive", "old.tmp", TimeSpan.FromDays(30));

            Run("3");

            Assert.False(System.IO.File.Exists(oldPreview));
            Assert.False(System.IO.File.Exists(oldNested));
            Assert.False(System.IO.File.Exists(oldDoc));
            Assert.True(System.IO.File.Exists(newPreview));
            Assert.True(System.IO.File.Exists(edge));
            Assert.True(System.IO.File.Exists(elsewhere));
        }

        [Fact]
        public void WithoutADayCountSevenDaysAreKept()
        {
            // 8.5 days is 8 whole days, past the default of 7; 6 days is within it.
            string eightDays = File(Path.Combine("Web", "Preview"), "eight.jpg", TimeSpan.FromDays(8.5));
            string sixDays = File(Path.Combine("Web", "Preview"), "six.jpg", TimeSpan.FromDays(6));

            Run("");

            Assert.False(System.IO.File.Exists(eightDays));
            Assert.True(System.IO.File.Exists(sixDays));
        }

        [Fact]
        public void AFileThatCannotBeDeletedDoesNotStopTheCleanUp()
        {
            string locked = File(Path.Combine("Web", "Preview"), "locked.jpg", TimeSpan.FromDays(10));
            string oldDoc = File(Path.Combine("PrintServer", "PrintService", "Doc"), "old.pdf", TimeSpan.FromDays(10));
            // The immutable flag makes the delete fail even for root.
            Process.Start("chattr", "+i \"" + locked + "\"").WaitForExit();
            try
            {
                Run("3");
            }
            finally
            {
                // Cleared in finally, whatever Run did, so Dispose can delete the folder.
                Process.Start("chattr", "-i \"" + locked + "\"").WaitForExit();
            }

            // The locked file survives while the Doc file in the other tree is still removed, so
            // the tool carries on after one delete fails.
            Assert.True(System.IO.File.Exists(locked));
            Assert.False(System.IO.File.Exists(oldDoc));
        }
    }
}
