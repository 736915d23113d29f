/*
 * Builds a temporary tree with Short, Medium, Long and Permanent folders under the transfer path,
 * plus month folders of ".save" documents under the store. Each file gets its own last-write time,
 * and DeleteExpiredFiles runs against a fixed "now". Each pair sits one step either side of its
 * folder's keep time, so the test shows exactly where the cut falls.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.Common;
using System;
using System.IO;
using Xunit;

namespace FileBackup.Tests
{
    public class KeepTimeTests
    {
        /// <summary>
        /// The last-write time is set after writing, because writing the text would otherwise stamp
        /// the current time.
        /// </summary>
        private static string Put(string folder, string name, DateTime lastWrite)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, name);
            File.SetLastWriteTime(file, lastWrite);
            return file;
        }

        [Fact]
        public void DeleteExpiredFiles_RemovesOnlyFilesPastTheirFolderKeepTime()
        {
            // A unique folder keeps each run's files apart from earlier runs.
            string root = Path.Combine(Path.GetTempPath(), "fb-keep-" + Guid.NewGuid().ToString("N"));
            string trans = Path.Combine(root, "TransFile");
            string store = Path.Combine(root, "Files");
            // These paths and periods are process-wide statics that DeleteExpiredFiles reads.
            ConfigUtils.TransferFilesPath = trans;
            ConfigUtils.FilePath = store;
            ConfigUtils.ShortPeriod = 24;   // hours
            ConfigUtils.MediumPeriod = 7;   // days
            ConfigUtils.LongPeriod = 1;     // months
            // SaveMonths has no setter: its default is 6 months.
            DateTime now = new DateTime(2026, 6, 15, 12, 0, 0);

            // With ShortPeriod 24 hours, a file 25 hours old is removed and one 23 hours old is
            // kept.
            string shortOld = Put(Path.Combine(trans, "Short"), "a.pdf", now.AddHours(-25));
            string shortNew = Put(Path.Combine(trans, "Short"), "b.pdf", now.AddHours(-23));
            // With MediumPeriod 7 days, 8 days old is removed and 6 days old is kept.
            string mediumOld = Put(Path.Combine(trans, "Medium"), "c.pdf", now.AddDays(-8));
            string mediumNew = Put(Path.Combine(trans, "Medium"), "d.pdf", now.AddDays(-6));
            // With LongPeriod 1 month, one month and a day is removed and 20 days is kept.
            string longOld = Put(Path.Combine(trans, "Long"), "e.pdf", now.AddMonths(-1).AddDays(-1));
            string longNew = Put(Path.Combine(trans, "Long"), "f.pdf", now.AddDays(-20));
            string permanent = Put(Path.Combine(trans, "Permanent"), "g.pdf", now.AddYears(-5));
            // Stored documents use the 6-month default: 7 months old is removed and 5 months old
            // is kept.
            string docOld = Put(Path.Combine(store, "2025", "11"), "h.pdf.save", now.AddMonths(-7));
            string docNew = Put(Path.Combine(store, "2026", "01"), "i.pdf.save", now.AddMonths(-5));

            // Passing now in fixes the clock, so the ages above hold whatever the real date is.
            FileBll.Instance.DeleteExpiredFiles(now);

            Assert.False(File.Exists(shortOld));
            Assert.True(File.Exists(shortNew));
            Assert.False(File.Exists(mediumOld));
            Assert.True(File.Exists(mediumNew));
            Assert.False(File.Exists(longOld));
            Assert.True(File.Exists(longNew));
            // Five years old and still present: this check confirms that files in Permanent are
            // never removed.
            Assert.True(File.Exists(permanent));
            Assert.False(File.Exists(docOld));
            Assert.True(File.Exists(docNew));
        }
    }
}
