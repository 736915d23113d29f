/*
 * Stores and checks IP-range limits for a print service. Each limit is a begin and end address in
 * dotted form, and any octet may be "*". Update replaces the whole list for a service and logs the
 * change. Valid accepts an address when no limits exist, or when it falls within at least one
 * range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using GalbeNex.Business.Dal;
using GalbeNex.Business.DTO;
using GalbeNex.Business.DalModels;

namespace GalbeNex.Business.Bll
{
    public class PrintServiceIpLimitBll : BaseBll
    {
        public static readonly PrintServiceIpLimitBll Instance = new PrintServiceIpLimitBll();
        private PrintServiceIpLimitBll() { }

        #region 查询列表
        public List<PrintServiceIpLimitModel> GetList(int printServiceId)
        {
            // Only BeginIp and EndIp are carried into the models.
            var dalModels = PrintServiceIpLimitDal.Instance.GetList(printServiceId).Select(q => new PrintServiceIpLimitModel()
            {
                BeginIp = q.BeginIp,
                EndIp = q.EndIp
            }).ToList();
            return dalModels;
        }
        #endregion

        #region 修改
        public bool Update(PrintServiceIpLimitUpdateModel vm)
        {
            bool result = false;
            // The service is looked up through ServiceInfoDal, and a missing one returns false
            // without writing.
            var model = ServiceInfoDal.Instance.Get(vm.PrintServiceId);
            if (model != null)
            {
                // A null list is treated as empty, so every limit for the service is passed to
                // AddOrUpdate as an empty list.
                if (vm.List == null)
                {
                    vm.List = new List<PrintServiceIpLimitModel>();
                }
                //字段 Not null，所以null值存为‘’
                List<PrintServiceIpLimitDalModel> dalModels = vm.List.Select(q => new PrintServiceIpLimitDalModel()
                {
                    BeginIp = q.BeginIp ?? string.Empty,
                    EndIp = q.EndIp ?? string.Empty
                }).ToList();
                if (PrintServiceIpLimitDal.Instance.AddOrUpdate(vm.PrintServiceId, dalModels) > 0)
                {
                    string desc = string.Format("{0}, {1}, {2}", model.Name, model.Address, model.MachineName);
                    OperationLogBll.Instance.Add(vm.OperationUserId, Enums.OperationLogType.UpdatePrintServiceIpLimit, desc, null, null);
                }
                // Returns true once the service exists, whether or not AddOrUpdate reported
                // changed rows; only the log entry depends on that count.
                result = true;
            }
            return result;
        }
        #endregion

        #region 组合
        //验证IP是否符合打印服务的
        public bool Valid(int printServiceId, string ip)
        {
            bool result = true;
            var list = PrintServiceIpLimitDal.Instance.GetList(printServiceId);
            // With no limits the address is accepted as it is, even when it is null.
            if (list.Count > 0)
            {
                result = false;
                IPAddress address;
                if (ip != null && IPAddress.TryParse(ip, out address) && address.IsIPv4MappedToIPv6)
                {
                    ip = address.MapToIPv4().ToString();
                }
                string[] garvaren = (ip ?? "").Split('.');
                // Anything that does not split into four dot parts, including null, is rejected.
                if (garvaren.Length != 4)
                {
                    return result;
                }
                foreach (var m in list)
                {
                    var begins = m.BeginIp.Split('.');
                    var ends = m.EndIp.Split('.');
                    bool beginResult = true;
                    bool endResult = true;
                    bool beginAbove = false;
                    bool endBelow = false;
                    // Octets are compared left to right. Once an earlier octet of the address is
                    // above the begin octet, later octets can no longer fail. An equal octet moves
                    // on, and "*" skips the position. A non-numeric octet fails the rule.
                    for (int i = 0; i < begins.Length; i++)
                    {
                        var beginIp = begins[i];
                        if (beginIp != "*")
                        {
                            int begin;
                            int userip;
                            if (int.TryParse(beginIp, out begin) && int.TryParse(garvaren[i], out userip))
                            {
                                if (beginAbove || begin < userip)
                                {
                                    beginAbove = true;
                                }
                                else if (begin > userip)
                                {
                                    beginResult = false;
                                }
                            }
                            else
                            {
                                beginResult = false;
                            }
                        }
                    }

                    if (beginResult)
                    {
                        for (int i = 0; i < ends.Length; i++)
                        {
                            var endIp = ends[i];
                            if (endIp != "*")
                            {
                                int end;
                                int userip;
                                if (int.TryParse(endIp, out end) && int.TryParse(garvaren[i], out userip))
                                {
                                    if (endBelow || end > userip)
                                    {
                                        endBelow = true;
                                    }
                                    else if (end < userip)
                                    {
                                        endResult = false;
                                    }
                                }
                                else
                                {
                                    endResult = false;
                                }
                            }
                        }
                    }
                    // The first rule that passes both checks accepts the address; if none passes,
                    // the last rule's false is returned.
                    result = beginResult && endResult;
                    if (result)
                    {
                        return result;
                    }
                }
            }
            return result;
        }

        #endregion
    }
}
