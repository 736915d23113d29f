/*
 * Checks that LicenceUtils.GetLicence gives back a non-null but empty LicenceModel, with empty
 * codes, no users, no services and a default end date, both when the licence file is absent and
 * when it was DES-encrypted under a different key. Each test works in its own new temp folder,
 * made by the constructor and deleted by Dispose.
 */
using System;
using System.IO;
using System.Text;
using CSR.Common;
using GalbeNex.Licence;
using Xunit;

namespace Base.Tests
{
    public class LicenceUtilsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "base-tests-" + Guid.NewGuid().ToString("N"));

        public LicenceUtilsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Failures while deleting are swallowed, so cleanup never fails a test that passed.
            try { Directory.Delete(dir, true); } catch { }
        }

        private static void AssertUnlicensed(LicenceModel lm)
        {
            Assert.NotNull(lm);
            Assert.Equal(string.Empty, lm.AuthCode);
            Assert.Equal(string.Empty, lm.SerialNumber);
            Assert.Equal(0, lm.AuthUserCount);
            Assert.Empty(lm.ServiceAuthList);
            Assert.Equal(default(DateTime), lm.EndIndate);
        }

        [Fact]
        public void AMissingLicenceFileGivesNoLicence()
        {
            AssertUnlicensed(LicenceUtils.GetLicence(Path.Combine(dir, "Licence.key")));
        }

        [Fact]
        public void ALicenceFileUnderAnotherKeyGivesNoLicence()
        {
            string file = Path.Combine(dir, "Licence.key");
            // The JSON carries non-empty values, so an empty result shows the content was rejected
            // rather than read as blank.
            string json = "{\"AuthCode\":\"x\",\"AuthUserCount\":5,\"EndIndate\":\"2099-01-01T00:00:00\"}";
            File.WriteAllBytes(file, DESUtils.Encrypt(Encoding.UTF8.GetBytes(json), "WRONGKEY"));
            AssertUnlicensed(LicenceUtils.GetLicence(file));
        }
    }
}
