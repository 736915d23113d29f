/*
 * Query input for a user's printers on one print service. IsSecret and IsColor are integer-typed
 * rather than bool.
 */
namespace GalbeNex.DriveServer.ViewModels
{
    /// <summary>
    /// 用户打印机查询参数
    /// </summary>
    public class UserPrinterParamModel
    {
        public int UserId { get; set; }

        public int PrintServiceId { get; set; }

        public int IsSecret { get; set; }

        public int IsColor { get; set; }
    }
}
