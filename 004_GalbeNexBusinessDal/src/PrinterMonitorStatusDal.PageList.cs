using System.Linq;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.Enums;
using GalbeNex.Business.Models;

namespace GalbeNex.Business.Dal
{
    /// <summary>
    /// 打印机状态列表: live printers with their last reported status (null when none was reported).
    /// </summary>
    public partial class PrinterMonitorStatusDal
    {
        public PageDataDalModel<PrinterStatusDalModel> GetPageList(PrinterStatusPageParamDalModel paramModel)
        {
            var model = new PageDataDalModel<PrinterStatusDalModel>();
            model.PageIndex = paramModel.PageIndex;
            model.PageSize = paramModel.PageSize;
            using (var context = CreateDbContext())
            {
                // Left join on the shared Id: a printer with no status row still appears, with
                // Status and StatusDescription null. Printers not marked Normal are left out.
                var query = from q in context.PrinterInfo
                            join s in context.PrinterMonitorStatus on q.Id equals s.Id into sj
                            from s in sj.DefaultIfEmpty()
                            where q.IsDelete == (int)DataStatus.Normal
                            select new PrinterStatusDalModel
                            {
                                Id = q.Id,
                                PrintServiceId = q.PrintService_Id.HasValue ? q.PrintService_Id.Value : 0,
                                PrintServiceName = q.PrintService.ServiceInfo.Name,
                                PrintServiceAddress = q.PrintService.ServiceInfo.Address,
                                Name = q.Name,
                                Address = q.Address,
                                IsColor = q.IsColor,
                                IsDuplex = q.IsDuplex,
                                PrinterType = q.PrinterType,
                                PrinterBrand = q.PrinterBrand,
                                CardMachineId = q.CardMachine_Id,
                                CardMachineSerialNo = q.CardMachine.SerialNo,
                                Status = s.PrinterStatus,
                                StatusDescription = s.StatusDescription
                            };

                if (!string.IsNullOrEmpty(paramModel.PrintServiceName))
                {
                    query = query.Where(q => q.PrintServiceName.Contains(paramModel.PrintServiceName));
                }
                if (!string.IsNullOrEmpty(paramModel.PrintServiceAddress))
                {
                    query = query.Where(q => q.PrintServiceAddress.Contains(paramModel.PrintServiceAddress));
                }
                if (!string.IsNullOrEmpty(paramModel.Name))
                {
                    query = query.Where(q => q.Name.Contains(paramModel.Name));
                }
                if (!string.IsNullOrEmpty(paramModel.Address))
                {
                    query = query.Where(q => q.Address.Contains(paramModel.Address));
                }
                if (!string.IsNullOrEmpty(paramModel.CardMachineSerialNo))
                {
                    query = query.Where(q => q.CardMachineSerialNo.Contains(paramModel.CardMachineSerialNo));
                }
                // As in PrinterInfoDal: a brand or type of zero or less, and a negative IsColor or
                // IsDuplex, mean any.
                if (paramModel.PrinterBrand.HasValue && paramModel.PrinterBrand.Value > 0)
                {
                    query = query.Where(q => q.PrinterBrand == paramModel.PrinterBrand.Value);
                }
                if (paramModel.PrinterType.HasValue && paramModel.PrinterType.Value > 0)
                {
                    query = query.Where(q => q.PrinterType == paramModel.PrinterType.Value);
                }
                // For IsColor and IsDuplex, 0 is a real filter value; only a negative or null
                // value means any.
                if (paramModel.IsColor.HasValue && paramModel.IsColor.Value >= 0)
                {
                    query = query.Where(q => q.IsColor == paramModel.IsColor.Value);
                }
                if (paramModel.IsDuplex.HasValue && paramModel.IsDuplex.Value >= 0)
                {
                    query = query.Where(q => q.IsDuplex == paramModel.IsDuplex.Value);
                }

                // Counted after all filters but before sorting and paging.
                model.TotalCount = query.Count();
                switch (paramModel.OrderBy)
                {
                    case "Name":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Name) : query.OrderBy(q => q.Name);
                        break;
                    case "Status":
                        query = paramModel.IsDesc ? query.OrderByDescending(q => q.Status) : query.OrderBy(q => q.Status);
                        break;
                    default:
                        // Any OrderBy other than "Name" or "Status" sorts newest Id first and
                        // ignores IsDesc.
                        query = query.OrderByDescending(q => q.Id);
                        break;
                }
                // PageIndex 1 or below starts at the first row; PageIndex 3 with PageSize 20 skips
                // 40.
                if (paramModel.PageIndex > 1)
                {
                    query = query.Skip((paramModel.PageIndex - 1) * paramModel.PageSize);
                }
                model.Data = query.Take(paramModel.PageSize).ToList();
            }
            return model;
        }
    }
}
