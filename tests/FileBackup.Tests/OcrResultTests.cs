/*
 * Checks that one pass of OCRBll.LocationDownloadFile still stores a document's OCR result when a
 * short-named result is listed before it. The test points TxtFilePath and FilePath at a temp
 * folder, writes lock files under SmbLockFlie for both results, runs the pass and looks for the
 * document's .save copy.
 */
using GalbeNex.FileBackup.Bll;
using GalbeNex.FileBackup.Common;
using System;
using System.IO;
using Xunit;

namespace FileBackup.Tests
{
    public class OcrResultTests
    {
        [Fact]
        public void LocationDownloadFile_ShortResultNameDoesNotStopTheDocumentResultAfterIt()
        {
            string root = Path.Combine(Path.GetTempPath(), "fb-ocr-" + Guid.NewGuid().ToString("N"));
            string txt = Path.Combine(root, "txt");
            ConfigUtils.TxtFilePath = txt;
            ConfigUtils.FilePath = Path.Combine(root, "files");
            Directory.CreateDirectory(Path.Combine(ConfigUtils.FilePath, "2026", "06", "13"));
            string locks = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmbLockFlie");
            Directory.CreateDirectory(locks);
            Directory.CreateDirectory(txt);
            File.WriteAllText(Path.Combine(txt, "abc.txt"), "short");
            File.WriteAllText(Path.Combine(locks, "abc.Lock"), "");

            // A document result that the pass lists after the short one (the directory's own order).
            string doc = null;
            // Tries names until Directory.GetFiles lists abc.txt first; after 64 tries doc stays
            // null and the assert fails.
            for (int n = 0; doc == null && n < 64; n++)
            {
                File.WriteAllText(Path.Combine(txt, "2026061300" + n + ".txt"), "text");
                if (Path.GetFileName(Directory.GetFiles(txt)[0]) == "abc.txt") doc = "2026061300" + n;
                else File.Delete(Path.Combine(txt, "2026061300" + n + ".txt"));
            }
            Assert.NotNull(doc);
            File.WriteAllText(Path.Combine(locks, doc + ".Lock"), "");

            OCRBll.Instance.LocationDownloadFile();

            // The document lands under the year, month and day folders that its name begins with.
            Assert.True(File.Exists(Path.Combine(ConfigUtils.FilePath, "2026", "06", "13", doc + ".txt.save")));
            File.Delete(Path.Combine(locks, "abc.Lock"));
        }
    }
}
