/*
 * Reports a print result to the business server; the outcome is discarded, so a failure appears
 * only in BaseBll's log.
 */
using CSR.HttpClients;
using CSR.Logs;
using CSR.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Drive.Common;

namespace GalbeNex.Drive.Bll
{
    public class PrintResultBll : BaseBll
    {
        public void Add(PrintResultDto dto)
        {
            BaseBll.Get(ConfigUtils.GetBusinessUrl("PrintResultAdd"), dto);
        }
        #region 单例

        public static readonly PrintResultBll Instance = new PrintResultBll();

        public PrintResultBll()
        { }

        #endregion
    }
}
