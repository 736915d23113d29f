using System.Diagnostics;
using System.Linq;
using System.Threading;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;
using Xunit;
using Tests.Shared;

namespace Business.Bll.Tests
{
    /// <summary>
    /// The hub's licence loop (LicenseBll.StartValidate, run from 050's Application_Start) stores one
    /// switch per feature under LicenseKey.X.ToString(); IsOpen and GetLicense look them up by
    /// these names (their case labels). No licence file is present: every switch is stored off.
    /// </summary>
    [Collection("BusinessDb")]
    public class LicenceSwitchTests
    {
        private static readonly string[] IsOpenNames = { "AdDomain", "Amount", "Charge", "CopyScanOCR", "FullTextSearch", "KeyWordFilter", "OfficeCopy", "PrintApproval", "PrinterMonitor", "Project", "Quota", "SecretPrint", "SwipingCard", "Watermark" };

        [Fact]
        public void SwitchesAreStoredUnderTheNamesIsOpenReads()
        {
            LicenseBll.Instance.StartValidate();
            var watch = Stopwatch.StartNew();
            while (SysConfigDal.Instance.GetList(SysConfigType.License.GetValue()).Count < IsOpenNames.Length && watch.ElapsedMilliseconds < 30000)
            {
                Thread.Sleep(200);
            }

            var stored = SysConfigDal.Instance.GetList(SysConfigType.License.GetValue()).Select(q => q.Key).OrderBy(q => q).ToArray();
            Assert.Equal(IsOpenNames.OrderBy(q => q).ToArray(), stored);
            Assert.All(stored, key => Assert.Equal("0", SysConfigDal.Instance.GetValue(SysConfigType.License.GetValue(), key)));
        }
    }
}
