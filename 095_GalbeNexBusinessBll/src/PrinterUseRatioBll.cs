/*
 * Returns one page of printer usage statistics. The request's paging, sorting, month range and
 * printer or print service name and address filters are copied into a DAL parameter model, and
 * each DAL row is copied field by field into the DTO. Paging values in the result echo the
 * request, while the total count comes from the DAL.
 */
using System.Linq;
using DTO = GalbeNex.Business.DTO;
using DalModels = GalbeNex.Business.DalModels;
using GalbeNex.Business.Dal;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    /// <summary>
    /// 打印机使用率
    /// </summary>
    public class PrinterUseRatioBll : BaseBll
    {
        /// <summary>
        /// Private so that the static Instance is the only object.
        /// </summary>
        private PrinterUseRatioBll()
        {
        }
        /// <summary>
        /// 分页获取列表
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public DTO.PageDataModel<DTO.PrinterUseRatioModel> GetPageList(DTO.PrinterUseRatioPageParamModel vm)
        {
            // PageIndex and PageSize come from the request, not from the DAL.
            var result = new DTO.PageDataModel<DTO.PrinterUseRatioModel>()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
            };
            var dal = new DalModels.PrinterUseRatioPageParamDalModel()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,
                BeginMonth=vm.BeginMonth,
                EndMonth=vm.EndMonth,
                PrinterInfoName=vm.PrinterInfoName,
                PrinterInfoAddress=vm.PrinterInfoAddress,
                PrintServiceName=vm.PrintServiceName,
                PrintServiceAddress=vm.PrintServiceAddress

            };
            
            // Fields are copied by hand here rather than through AutoMapperMapper, so a field
            // added to either row model must also be added to this projection.
            var dd = PrinterUseRatioDal.Instance.GetPageList(dal);
            result.TotalCount = dd.TotalCount;
            result.Data = dd.Data.Select(q => new DTO.PrinterUseRatioModel
            {
                Id = q.Id,
                PrinterInfoId = q.PrinterInfoId,
                PrinterInfoName = q.PrinterInfoName,
                PrinterInfoAddress = q.PrinterInfoAddress,
                PrintServiceId = q.PrintServiceId,
                PrintServiceName = q.PrintServiceName,
                PrintServiceAddress = q.PrintServiceAddress,
                ReportYear = q.ReportYear,
                ReportMonth = q.ReportMonth,
                PrintCount = q.PrintCount,
                PrintSpeed = q.PrintSpeed,
                UseRatio = q.UseRatio,
                PrinterBrand = q.PrinterBrand
               

            }).ToList();
            return result;
        }
        /// <summary>
        /// 打印机使用率实例
        /// </summary>
        public static readonly PrinterUseRatioBll Instance = new PrinterUseRatioBll();
    }
}
