using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using Xunit;
using Tests.Shared;

namespace Business.Service.Tests
{
    /// <summary>
    /// The domain sync and the notification mail reach the hub through BaseBll.BusinessAddress: the row the hub registers for itself
    /// (095 ServiceInfoBll.StartRegister, as 050's Application_Start runs it) on this machine.
    /// </summary>
    [Collection("BusinessDb")]
    public class HubAddressTests
    {
        [Fact]
        public void ServiceFindsTheHubItsMachineRegistered()
        {
            ServiceInfoBll.Instance.StartRegister();

            Assert.Equal("127.0.0.1:" + ConfigUtils.Port, GalbeNex.Business.WinService.BaseBll.BusinessAddress);
        }
    }
}
