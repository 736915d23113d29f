/*
 * Print endpoints for the driver client, all on the encrypted EncryptController channel. Actions
 * that take input decrypt a request model or int and copy its fields into a business-layer
 * parameter object. Page sizes go through PrintSubmitBll.Instance.GetPageSize first. The action
 * then calls UserBll.Instance and copies the answer into view models. In the project, service,
 * printer and submit actions, a failed check or null result falls through to one Error at the end.
 * Nothing here enforces an order between lookup, pricing and submit calls; each request stands
 * alone.
 */
using GalbeNex.Business.DTO;
using GalbeNex.DriveServer.Bll;
using GalbeNex.DriveServer.Common;
using GalbeNex.DriveServer.ViewModels;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace GalbeNex.DriveServer.Controllers
{
    /// <summary>
    /// 打印接口
    /// </summary>
    public class PrintController : EncryptController
    {
        #region 获取项目列表

        /// <summary>
        /// 获取项目列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetProjectList()
        {
            // A user id of 0 from an absent payload and a null project list both reach the shared
            // Error below.
            int userId = GetData<int>();

            if (userId > 0)
            {
                List<IdNameModel> models = UserBll.Instance.GetProject(userId);

                if (models != null)
                {
                    var list = new List<IdAndNameModel>();

                    models.ForEach(re => list.Add(new IdAndNameModel
                    {
                        Id = re.Id,
                        Name = re.Name
                    }));
                    return OK(list);
                }
            }

            return Error();
        }

        #endregion

        #region 计算单价

        /// <summary>
        /// 计算单价
        /// </summary>
        /// <returns></returns>
        public ActionResult UnitPrice()
        {
            DocumentPrintParamModel model = GetData<DocumentPrintParamModel>();

            // Every field is copied straight across except PageSize, which GetPageSize converts
            // from the client's value before pricing.
            var param = new PrintPageSizeModel
            {
                ColorType = model.ColorType,
                Copies = model.Copies,
                PageCount = model.PageCount,
                PageHeight = model.PageHeight,
                PageSize = PrintSubmitBll.Instance.GetPageSize(model.PageSize),
                PageWidth = model.PageWidth,
                PrinterInfoId = model.PrinterInfoId
            };

            // The long from GetUnitPrice is returned as is, with no rounding or conversion here.
            long unitPrice = UserBll.Instance.GetUnitPrice(param);
            return OK(unitPrice);
        }

        #endregion

        #region 获取打印机操作方式

        /// <summary>
        /// 获取打印机操作方式
        /// </summary>
        /// <returns></returns>
        public ActionResult PrintOutputType()
        {
            int printOutputType = UserBll.Instance.GetPrintOutputType();
            return OK(printOutputType);
        }

        #endregion

        #region 获取打印服务器列表

        /// <summary>
        /// 获取打印服务器列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrintServiceList()
        {
            UserIpAddressModel model = GetData<UserIpAddressModel>();
            if (model != null)
            {
                // Any address the client put in the payload is overwritten with the address
                // SessionUtils reports for the connection. The service list therefore follows
                // where the request came from.
                model.IpAddress = SessionUtils.UserHostAddress;
            }

            // If that address is null or whitespace, the request is refused even though a model
            // was sent.
            if (model != null && !string.IsNullOrWhiteSpace(model.IpAddress))
            {
                var param = new UserPrintServiceParamModel
                {
                    IpAddress = model.IpAddress,
                    UserId = model.UserId
                };
                List<ServiceInfoModel> models = UserBll.Instance.GetPrintService(param);

                if (models != null)
                {
                    var list = new List<ServiceInformationModel>();

                    // Each service is copied field by field into ServiceInformationModel,
                    // including port, serial number, service type and FtpPwd, and sent in the
                    // encrypted reply.
                    models.ForEach(re => list.Add(new ServiceInformationModel
                        {
                            Id = re.Id,
                            Name = re.Name,
                            IpAddress = re.IpAddress,
                            MachineName = re.MachineName,
                            Port = re.Port,
                            SerialNumber = re.SerialNumber,
                            ServiceType = re.ServiceType,
                            FtpPwd=re.FtpPwd
                        }));
                    return OK(list);
                }
            }

            return Error();
        }

        #endregion

        #region 获取用户设备列表

        /// <summary>
        /// 获取用户设备列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetPrinterList()
        {
            UserPrinterParamModel model = GetData<UserPrinterParamModel>();
            // Unlike the service list, this action requires UserId > 0 before it builds the filter
            // from IsColor, IsSecret and PrintServiceId.
            if (model != null && model.UserId > 0)
            {
                var param = new GetUserPrinterParamModel
                {
                    IsColor = model.IsColor,
                    IsSecret = model.IsSecret,
                    PrintServiceId = model.PrintServiceId,
                    UserId = model.UserId
                };
                // A null printer list yields Error; an empty one yields OK with an empty array.
                List<IdNameModel> models = UserBll.Instance.GetPrinterList(param);

                if (models != null)
                {
                    var list = new List<IdAndNameModel>();
                    models.ForEach(re => list.Add(new IdAndNameModel
                    {
                        Id = re.Id,
                        Name = re.Name
                    }));
                    return OK(list);
                }
            }

            return Error();
        }

        #endregion

        #region 生成文档编号

        /// <summary>
        /// 生成文档编号
        /// </summary>
        /// <returns></returns>
        public ActionResult CreateDocumentID()
        {
            // Needs no payload; the number comes only from CreateDocNo.
            string docNo = UserBll.Instance.CreateDocNo();
            return OK(docNo);
        }

        #endregion

        public ActionResult GetFtpInfo()
        {

            // Replies with a new CreateDocNo value, the same response CreateDocumentID gives.
            string docNo = UserBll.Instance.CreateDocNo();
            return OK(docNo);
        }

        #region 提交打印文档

        /// <summary>
        /// 提交打印文档
        /// </summary>
        /// <returns></returns>
        public ActionResult SubmitDocument()
        {

            SubmitDocumentModel model = GetData<SubmitDocumentModel>();

            if (model != null)
            {
                // Fields map one to one into DocumentSubmitModel, with PageSize again converted by
                // GetPageSize as in UnitPrice. None of them is checked here.
                var param = new DocumentSubmitModel
                {
                    IsSecret = model.IsSecret,
                    PrintServiceId = model.PrintServiceId,
                    UserId = model.UserId,
                    DocNo = model.DocNo,
                    Name = model.Name,
                    DocumentType = model.DocumentType,
                    ColorType = model.ColorType,
                    SimpleDuplexType = model.SimpleDuplexType,
                    PrintDirection = model.PrintDirection,
                    PageSize = PrintSubmitBll.Instance.GetPageSize(model.PageSize),
                    PageWidth = model.PageWidth,
                    PageHeight = model.PageHeight,
                    PageCount = model.PageCount,
                    Copies = model.Copies,
                    PaperSource = model.PaperSource,
                    PrintFilePath = model.PrintFilePath,
                    TxtFilePath = model.TxtFilePath,
                    ClientPrinterName = model.ClientPrinterName,
                    ClientPrinterDrive = model.ClientPrinterDrive,
                    ProjectInfoId = model.ProjectInfoId,
                    IsApproval = model.IsApproval,
                    ApprovalUserId = model.ApprovalUserId,
                    ApprovalText = model.ApprovalText,
                    IsWatermark = model.IsWatermark,
                    PrinterInfoId = model.PrinterInfoId,
                    PrinterName = model.PrinterName,
                    DocFilePath = model.DocFilePath
                };
                string res = UserBll.Instance.DocumentSubmit(param);

                // Any non-null string from DocumentSubmit counts as success, even an empty one. A
                // null result or a missing model both end in Error.
                if (res != null)
                {
                    return OK(res);
                }
            }

            return Error();
        }

        #endregion
    }
}
