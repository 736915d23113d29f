/*
 * Accepts a print result posted by the Drive client and stores it through PrintResultBll.Add.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 打印结果控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class PrintResultController : EncryptController
    {
        /// <summary>
        /// 添加
        /// 地址：{servicePath}/BClientDrive/PrintResult/Add
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult Add()
        {
            var model = GetData<PrintResultDto>();
            // The model is passed on without a null or validation check. Once Add returns, OK() is
            // sent with no data.
            PrintResultBll.Instance.Add(model);
            return OK();
        }



    }
}
