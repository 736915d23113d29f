/*
 * Manages price schemes with unit prices for black and color printing, copying and scanning, and
 * computes print prices from them. Create, update and delete operations go through PriceInfoDal
 * and log successful changes through OperationLogBll. Printers refer to a scheme through
 * PrinterInfoDal, and UpdatePriceInfo reassigns schemes to printers. The two unit-price methods
 * pick a scheme through the same fallback chain: the printer's own scheme, then the default
 * scheme, then the highest-priced scheme for the color type. They then scale the chosen unit price
 * differently.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.Common;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DalModels;
using GalbeNex.Business.DTO;
using GalbeNex.Business.Enums;

namespace GalbeNex.Business.Bll
{
    public class PriceInfoBll : BaseBll
    {
        public static readonly PriceInfoBll Instance = new PriceInfoBll();
        private PriceInfoBll() { }

        /// <summary>
        /// Maps a data-layer row to its view model and returns null for a null row, so Get(int)
        /// returns null for an unknown id.
        /// </summary>
        private PriceInfoModel Get(PriceInfoDalModel dalModel)
        {
            PriceInfoModel vm = null;
            if (dalModel != null)
            {
                vm = new PriceInfoModel()
                {
                    Id = dalModel.Id,
                    Name = dalModel.Name,
                    PrintBlack = dalModel.PrintBlack,
                    PrintColor = dalModel.PrintColor,
                    CopyBlack = dalModel.CopyBlack,
                    CopyColor = dalModel.CopyColor,
                    Scan = dalModel.Scan,
                    IsDefault = dalModel.IsDefault
                };
            }
            return vm;
        }

        public PriceInfoModel Get(int id)
        {
            var dalModel = PriceInfoDal.Instance.Get(id);
            return Get(dalModel);
        }

        /// <summary>
        /// IsDefault is not copied from the input, so new schemes get whatever value the data layer
        /// gives them.
        /// </summary>
        public bool Add(PriceInfoModel vm)
        {
            bool result = false;
            PriceInfoDalModel dalModel = new PriceInfoDalModel()
            {
                Name = vm.Name,
                PrintBlack = vm.PrintBlack,
                PrintColor = vm.PrintColor,
                CopyBlack = vm.CopyBlack,
                CopyColor = vm.CopyColor,
                Scan = vm.Scan
            };
            var affectedRows = PriceInfoDal.Instance.Add(dalModel);
            if (affectedRows > 0)
            {
                result = true;
                // Logging happens only when the insert affected at least one row. The new row is
                // recorded as NewData in JSON form.
                OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.AddPriceInfo, dalModel.Name, null, dalModel);
            }
            return result;
        }

        public bool Update(PriceInfoModel vm)
        {
            bool result = false;
            var dbPriceInfo = PriceInfoDal.Instance.Get(vm.Id);
            if (dbPriceInfo != null)
            {
                // The old state is serialized before the fields are overwritten, because
                // dbPriceInfo is then changed in place. It is passed as a string so the logger
                // stores it as is.
                string oldDataStr = CSR.Common.JsonUtils.Serialize(dbPriceInfo);
                dbPriceInfo.Name = vm.Name;
                dbPriceInfo.CopyBlack = vm.CopyBlack;
                dbPriceInfo.CopyColor = vm.CopyColor;
                dbPriceInfo.PrintBlack = vm.PrintBlack;
                dbPriceInfo.PrintColor = vm.PrintColor;
                dbPriceInfo.Scan = vm.Scan;
                var affectedRows = PriceInfoDal.Instance.Update(dbPriceInfo);
                if (affectedRows > 0)
                {
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdatePriceInfo, dbPriceInfo.Name, oldDataStr, dbPriceInfo);
                }
                // Returns true once the scheme exists, even when the update changed no rows. The
                // log entry is written only when rows changed.
                result = true;
            }
            return result;
        }

        public bool Delete(PriceInfoModel vm)
        {
            bool result = false;
            var dbPriceInfo = PriceInfoDal.Instance.Get(vm.Id);
            // A scheme whose IsDefault is not 0 is never deleted here, and the method returns
            // false for it just as for an unknown id.
            if (dbPriceInfo != null && dbPriceInfo.IsDefault == 0)
            {
                var affectedRows = PriceInfoDal.Instance.Delete(dbPriceInfo.Id);
                if (affectedRows > 0)
                {
                    OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.DeletePriceInfo, dbPriceInfo.Name, dbPriceInfo, null);
                }
                result = true;
            }
            return result;
        }

        public PageDataModel<PriceInfoModel> GetPageList(PriceInfoPageParamModel vm)
        {
            var param = new PriceInfoPageParamDalModel
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,
                Name = vm.Name
            };
            var result = PriceInfoDal.Instance.GetPageList(param);
            // PageIndex and PageSize echo the request, while TotalCount and the rows come from the
            // data layer.
            return new PageDataModel<PriceInfoModel>()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                TotalCount = result.TotalCount,
                Data = result.Data.Select(q => { return Get(q); }).ToList()
            };
        }

        public PageDataModel<PrinterPriceModel> GetPrinterPricePageList(PrinterPricePageParamModel vm)
        {
            var param = new PrinterPricePageParamDalModel()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                OrderBy = vm.OrderBy,
                IsDesc = vm.IsDesc,
                PrinterName = vm.PrinterName,
                PrinterAddress = vm.PrinterAddress,
                PrintServiceName = vm.PrintServiceName,
                PrintServiceAddress = vm.PrintServiceAddress,
                PriceInfoName = vm.PriceInfoName
            };
            var result = PriceInfoDal.Instance.GetPrinterPricePageList(param);
            return new PageDataModel<PrinterPriceModel>()
            {
                PageIndex = vm.PageIndex,
                PageSize = vm.PageSize,
                TotalCount = result.TotalCount,
                Data = result.Data.Select(q =>
                {
                    return new PrinterPriceModel()
                    {
                        PrinterId = q.PrinterId,
                        PrinterName = q.PrinterName,
                        PrinterAddress = q.PrinterAddress,
                        PrintServiceId = q.PrintServiceId,
                        PrintServiceName = q.PrintServiceName,
                        PrintServiceAddress = q.PrintServiceAddress,
                        PriceInfoId = q.PriceInfoId,
                        PriceInfoName = q.PriceInfoName,
                        PrintBlack = q.PrintBlack,
                        PrintColor = q.PrintColor,
                        CopyBlack = q.CopyBlack,
                        CopyColor = q.CopyColor,
                        Scan = q.Scan
                    };
                }).ToList()
            };
        }

        public bool UpdatePriceInfo(PrinterPriceUpdateModel vm)
        {
            bool result = false;
            // Requires a non-empty printer list and an existing scheme. Otherwise nothing is
            // changed and the method returns false.
            if (vm.PrinterList != null && vm.PrinterList.Count > 0)
            {
                var dbPriceInfo = PriceInfoDal.Instance.Get(vm.PriceInfoId);
                if (dbPriceInfo != null)
                {
                    var affectedRows = PrinterInfoDal.Instance.UpdatePriceInfo(vm.PriceInfoId, vm.PrinterList);
                    if (affectedRows > 0)
                    {
                        // Builds the log text from printer names joined by ";". For example,
                        // scheme Std assigned to printers P1 and P2 gives "Std: P1;P2". Ids that
                        // no longer resolve to a printer are skipped.
                        var sb = new System.Text.StringBuilder();
                        foreach (int id in vm.PrinterList)
                        {
                            var m = PrinterInfoBll.Instance.Get(id);
                            if (m != null)
                            {
                                sb.Append(m.Name);
                                sb.Append(";");
                            }
                        }
                        if (sb.Length > 0)
                        {
                            // Removes the trailing separator. If no printer name was found, no log
                            // entry is written.
                            sb.Remove(sb.Length - 1, 1);
                            OperationLogBll.Instance.Add(vm.OperationUserId, OperationLogType.UpdatePrinterPrice, dbPriceInfo.Name + ": " + sb.ToString(), null, null);
                        }
                    }
                    // Returns true whenever the scheme exists and the list is non-empty, even if
                    // the update affected no rows.
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the price of one printed page in the scheme's stored units, or 0 when no scheme
        /// or no matching price is found.
        /// </summary>
        public long GetUnitPrice(PrintPageSizeModel vm)
        {
            long result = 0;

            PriceInfoDalModel priceInfo = null;
            if (vm.PrinterInfoId.HasValue)
            {
                var dbPInfo = PrinterInfoDal.Instance.Get(vm.PrinterInfoId.Value);
                if (dbPInfo != null)
                {
                    // A printer without its own scheme uses the default scheme.
                    if (dbPInfo.PriceInfo_Id.HasValue)
                    {
                        priceInfo = PriceInfoDal.Instance.Get(dbPInfo.PriceInfo_Id.Value);
                    }
                    else
                    {
                        priceInfo = PriceInfoDal.Instance.Get(PriceInfoDal.Instance.GetDefaultId());
                    }
                }
            }

            // Also reached when no printer id is given, the printer is unknown, or the scheme
            // lookup returns null. The most expensive print scheme for this color type is then
            // used.
            if (priceInfo == null)
            {
                priceInfo = PriceInfoDal.Instance.GetMaxPrice((int)JobType.Print, vm.ColorType);
            }

            if (priceInfo != null)
            {
                // Any color type other than Color is priced at the black rate.
                long? unitPrice = vm.ColorType == (int)ColorType.Color ? priceInfo.PrintColor : priceInfo.PrintBlack;
                if (unitPrice.HasValue)
                {
                    var pageSize = Utils.ToPageSize(vm.PageSize).ToUpper();
                    // A3 pages cost double. For example, a black rate of 10 gives 20 for an A3
                    // page and 10 for any other size.
                    if (pageSize == "A3")
                    {
                        unitPrice = unitPrice.Value * 2;
                    }
                    result = unitPrice.Value;
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same scheme fallback as GetUnitPrice but returns a total for the whole job.
        /// </summary>
        public long GetWebPrintUnitPrice(PrintPageSizeModel vm)
        {
            long result = 0;

            PriceInfoDalModel priceInfo = null;
            if (vm.PrinterInfoId.HasValue)
            {
                var dbPInfo = PrinterInfoDal.Instance.Get(vm.PrinterInfoId.Value);
                if (dbPInfo != null)
                {
                    if (dbPInfo.PriceInfo_Id.HasValue)
                    {
                        priceInfo = PriceInfoDal.Instance.Get(dbPInfo.PriceInfo_Id.Value);
                    }
                    else
                    {
                        priceInfo = PriceInfoDal.Instance.Get(PriceInfoDal.Instance.GetDefaultId());
                    }
                }
            }

            if (priceInfo == null)
            {
                priceInfo = PriceInfoDal.Instance.GetMaxPrice((int)JobType.Print, vm.ColorType);
            }

            if (priceInfo != null)
            {
                long? unitPrice = vm.ColorType == (int)ColorType.Color ? priceInfo.PrintColor : priceInfo.PrintBlack;
                if (unitPrice.HasValue)
                {
                    // The total is rate times copies times pages, with no A3 doubling. For
                    // example, a rate of 10 with 2 copies of 3 pages gives 60.
                    result = unitPrice.Value * vm.Copies * vm.PageCount;
                }
            }

            return result;
        }

        /// <summary>
        /// Maps the data layer's printer-price row, including its printer and print-service
        /// details, into a PrinterPriceModel.
        /// </summary>
        public PrinterPriceModel GetPrinterPrice(int printerId)
        {
            var dalModel = PriceInfoDal.Instance.GetPrinterPrice(printerId);
            return new PrinterPriceModel()
            {
                PrinterId = dalModel.PrinterId,
                PrinterName = dalModel.PrinterName,
                PrinterAddress = dalModel.PrinterAddress,
                PrintServiceId = dalModel.PrintServiceId,
                PrintServiceName = dalModel.PrintServiceName,
                PrintServiceAddress = dalModel.PrintServiceAddress,

                PriceInfoId = dalModel.PriceInfoId,
                PriceInfoName = dalModel.PriceInfoName,
                PrintBlack = dalModel.PrintBlack,
                PrintColor = dalModel.PrintColor,
                CopyBlack = dalModel.CopyBlack,
                CopyColor = dalModel.CopyColor,
                Scan = dalModel.Scan
            };
        }
    }
}
