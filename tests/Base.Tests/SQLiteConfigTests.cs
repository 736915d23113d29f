/*
 * Tests SQLiteConfig, which keeps string values by section and key in a SQLite file, and
 * ImportConfig, which copies an XML file's sections into it. The tests cover a write surviving a
 * reopen, a repeated Set replacing the value, the default for a missing key, trimmed XML values, a
 * missing XML file changing nothing, and a failed write raising an exception. Each test uses its
 * own temp folder, removed in Dispose.
 */
using System;
using System.IO;
using GalbeNex.Config;
using Xunit;

namespace Base.Tests
{
    public class SQLiteConfigTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "base-tests-" + Guid.NewGuid().ToString("N"));

        public SQLiteConfigTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(dir, true); } catch { }
        }

        [Fact]
        public void SetThenGetReadsTheValueBackFromConfigDb()
        {
            string db = Path.Combine(dir, "Config.db");
            // The first instance is disposed before a second opens the same path, so the later
            // read shows the value was kept in the file, not in memory.
            using (var config = new SQLiteConfig(db))
            {
                config.Set("Business", "Port", "8001");
            }
            // The file did not exist before, so SQLiteConfig created it.
            Assert.True(File.Exists(db));
            using (var config = new SQLiteConfig(db))
            {
                Assert.Equal("8001", config.Get("Business", "Port"));
                // The third argument is what Get returns when the key is absent.
                Assert.Equal("none", config.Get("Business", "Missing", "none"));
            }
        }

        [Fact]
        public void SetOfAnExistingKeyReplacesItsValue()
        {
            using (var config = new SQLiteConfig(Path.Combine(dir, "Config.db")))
            {
                config.Set("Log", "Host", "127.0.0.1");
                // A second Set of the same section and key must leave the later value, not a
                // second entry.
                config.Set("Log", "Host", "127.0.0.2");
                Assert.Equal("127.0.0.2", config.Get("Log", "Host"));
            }
        }

        [Fact]
        public void ImportConfigStoresEverySectionKeyOfTheXml()
        {
            string xml = Path.Combine(dir, "Config.xml");
            // The Url value has spaces around it and is expected back without them, so the import
            // trims element text.
            File.WriteAllText(xml,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" +
                "<config>\n" +
                "  <Business><Url> http://127.0.0.1:8001/ </Url><Port>8001</Port></Business>\n" +
                "  <Log><Host>127.0.0.1</Host></Log>\n" +
                "</config>\n");
            using (var config = new SQLiteConfig(Path.Combine(dir, "Config.db")))
            {
                ImportConfig.Import(xml, config);
                Assert.Equal("http://127.0.0.1:8001/", config.Get("Business", "Url"));
                Assert.Equal("8001", config.Get("Business", "Port"));
                Assert.Equal("127.0.0.1", config.Get("Log", "Host"));
            }
        }

        [Fact]
        public void ImportConfigOfAMissingFileLeavesTheStoreAsItWas()
        {
            using (var config = new SQLiteConfig(Path.Combine(dir, "Config.db")))
            {
                config.Set("Log", "Host", "127.0.0.1");
                // A path that does not exist must neither throw nor clear what the store already
                // holds.
                ImportConfig.Import(Path.Combine(dir, "Missing.xml"), config);
                Assert.Equal("127.0.0.1", config.Get("Log", "Host"));
            }
        }

        // An existing Config.db is used as it is: without the config table the write fails, and the caller hears of it.
        [Fact]
        public void SetThatCannotWriteThrows()
        {
            string db = Path.Combine(dir, "Config.db");
            // A zero-length file is a valid empty SQLite database, so opening it succeeds and only
            // Set fails.
            File.WriteAllBytes(db, new byte[0]);
            using (var config = new SQLiteConfig(db))
            {
                Assert.ThrowsAny<Exception>(() => config.Set("Log", "Host", "127.0.0.1"));
            }
        }
    }
}
