/*
 * Gives the Drive client two steps for a print job: obtain a new document number, then submit the
 * job data. Both actions carry the License attribute on top of the class-level
 * Auth(ServiceType.Drive).
 */
using CSR.Logs;
using CSR.Web.Mvc;
using GalbeNex.Business.Bll;
using GalbeNex.Business.Common;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Controllers.Drive
{
    /// <summary>
    /// 服务作业控制器
    /// </summary>
    [Auth(ServiceType.Drive)]
    public class DocumentController : EncryptController
    {
        /// <summary>
        /// 生成作业编号
        /// 地址：{servicePath}/BCLientDrive/Document/CreateDocNo
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult CreateDocNo()
        {
            string result = SequenceInfoBll.Instance.CreateDocNo();
            // The calling service's record is looked up by the session key. It is used only to put
            // its name, machine name and IP next to the new number in the debug log.
            var serviceInfo = ServiceInfoBll.Instance.Get(SessionUtils.Key);
            LogUtils.Debug("【生成作业编号】" + result + ", " + serviceInfo.Name + ", " + serviceInfo.MachineName + "(" + serviceInfo.IpAddress + ")", true);

            return OK(result);
        }

        /// <summary>
        /// 作业Dto提交
        /// 地址：{servicePath}/BCLientDrive/Document/Submit
        /// 方式：POST
        /// </summary>
        /// <returns></returns>
        [License]
        [HttpPost]
        public ActionResult Submit()
        {
            DocumentSubmitModel model = GetData<DocumentSubmitModel>();
            // A null body, a model failing ModelState validation and an Add that returns false all
            // end in the same Error(). Success returns OK(true).
            if (model != null && ModelState.IsValid(model))
            {
                bool flg = DocumentBll.Instance.Add(model);
                if (flg)
                {
                    return OK(flg);
                }
            }
            return Error();
        }
    }
}
