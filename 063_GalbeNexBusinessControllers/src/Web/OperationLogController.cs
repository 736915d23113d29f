/*
 * Endpoints for adding and paging operation-log entries through OperationLogBll, each needing a
 * non-null model that passes ModelState.IsValid before the business call is made.
 */
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Web
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [Auth(ServiceType.Web)]
    public class OperationLogController : EncryptController
    {
        /// <summary>
        /// 添加操作日志
        /// </summary>
        /// <returns></returns>
        [HttpPost, License]
        public ActionResult Add()
        {
            var param = GetData<OperationLogModel>();

            if (param != null && ModelState.IsValid(param))
            {
                int result = OperationLogBll.Instance.Add(param);

                // Add yields an int, and only a positive value counts as success and is returned;
                // 0 or less falls through to the same Error() as an invalid model.
                if (result > 0)
                {
                    return OK(result);
                }
            }

            return Error();
        }


        /// <summary>
        /// 分页查询操作日志
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult GetPageList()
        {
            var param = GetData<OperationLogPageDataParamModel>();

            if (param != null && ModelState.IsValid(param))
            {
                var page = OperationLogBll.Instance.GetPageList(param);

                // A null page from OperationLogBll is treated like invalid input and answered with
                // Error().
                if (page != null)
                {
                    return OK(page);
                }
            }

            return Error();
        }
    }
}
