/*
 * Lists the log services and reads log data straight from a chosen log server. The business
 * service supplies each service's address, port and serial number, and a LogClient then connects
 * to that server to fetch the available log dates or one page of entries. When the service's
 * serial number equals ConfigUtils.SerialNumber, the loopback address is used instead of the
 * stored one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalbeNex.Business.DTO;
using GalbeNex.Logs.Cilent;
using GalbeNex.Logs.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;

namespace GalbeNex.Web.Bll
{
    public class SystemLogBll : BaseBll
    {
        public List<ValueTextViewModel> GetLogServiceList()
        {
            var result = new List<ValueTextViewModel>();
            List<ServiceInfoModel> services = Get<List<ServiceInfoModel>>(ConfigUtils.GetBusinessUrl("GetService"), null);
            if (services != null)
            {
                // Keeps only services whose type is Logs, with the id as Value and the name as
                // Text; a null response gives an empty list.
                result = services.Where(q => q.ServiceType == (int)GalbeNex.Business.Enums.ServiceType.Logs).Select(q => new ValueTextViewModel
                {
                    Value = q.Id, 
                    Text = q.Name
                }).ToList();
            }
            return result;
        }

        public List<string> GetLogDate(int id)
        {
            var result = new List<string>();

            ServiceInfoModel service = Get<ServiceInfoModel>(ConfigUtils.GetBusinessUrl("GetServiceInfo"), id);
            if (service != null)
            {
                if (service.SerialNumber == ConfigUtils.SerialNumber)
                {
                    service.IpAddress = "127.0.0.1";
                }

                using (LogClient client = new LogClient())
                {
                    // IpAddress may hold several ';'-separated addresses, and all are passed to
                    // Connect along with the port and a 5000 timeout. A failed connection returns
                    // an empty list.
                    if (client.Connect(service.IpAddress.Split(';'), service.Port, 5000))
                    {
                        var dateList = client.GetDateList();
                        if (dateList != null)
                        {
                            // Dates are sorted newest first and formatted yyyy-MM-dd.
                            foreach (var item in dateList.OrderByDescending(q => q))
                            {
                                result.Add(item.ToString("yyyy-MM-dd"));
                            }
                        }
                    }
                }
            }

            return result;
        }

        public List<ValueTextViewModel> GetLogType()
        {
            // Builds one item per LogType value, with Text localized for the session language.
            var types = typeof(LogType).GetEnumValues();
            var resultList = new List<ValueTextViewModel>(types.Length);
            foreach (LogType type in types)
            {
                var item=new ValueTextViewModel();
                item.Value = (int) type;
                item.Text = type.GetText(SessionUtils.Language);
                resultList.Add(item);
            }

            return resultList;
        }

        public PageData<SystemLogInfoViewModel> GetPageList(GetSystemLogPageListParamViewModel param)
        {
            var paramDto = new GetPageListParamModel
            {

                #region 设置排序
                PageIndex = param.page,
                PageSize = param.rows,
                OrderBy = param.sort,
                IsDesc = param.order == "desc",
                #endregion



                Date = param.Date,
                TypeList = new List<int>(),
                LevelList = new List<int>(),
                BeginHour = param.BeginHour,
                BeginMinute = param.BeginMinute,
                BeginSecond = param.BeginSecond,
                EndHour = param.EndHour,
                EndMinute = param.EndMinute,
                EndSecond = param.EndSecond,
                Keyword = param.Keyword,
            };

            // All (None, 0) or a value outside LogType leaves TypeList empty; otherwise it holds
            // just the one chosen type.
            if (param.Type != LogType.None.GetValue() &&
                Enum.IsDefined(typeof(LogType), param.Type))
            {
                paramDto.TypeList.Add(param.Type);
            }
            // Debug, Info, All or an undefined value leave LevelList empty; any other defined
            // level is the only entry.
            if (param.Level != LogLevel.Debug.GetValue() &&
                param.Level != LogLevel.Info.GetValue() &&
                param.Level != LogLevel.All.GetValue() &&
                Enum.IsDefined(typeof(LogLevel), param.Level))
            {
                paramDto.LevelList.Add(param.Level);
            }

            // Stays null when the service is unknown, the connection fails, or the server returns
            // no page; a page with null Data gives empty rows instead.
            PageData<SystemLogInfoViewModel> result = null;

            ServiceInfoModel service = Get<ServiceInfoModel>(ConfigUtils.GetBusinessUrl("GetServiceInfo"), param.ServiceId);
            if (service != null)
            {
                if (service.SerialNumber == ConfigUtils.SerialNumber)
                {
                    service.IpAddress = "127.0.0.1";
                }

                using (var client = new LogClient())
                {
                    if (client.Connect(service.IpAddress.Split(';'), service.Port, 5000))
                    {
                        var page = client.GetPageList(paramDto);
                        if (page != null)
                        {
                            result = new PageData<SystemLogInfoViewModel>();
                            result.total = page.TotalCount;
                            result.rows = page.Data == null
                                ? new List<SystemLogInfoViewModel>(0)
                                : page.Data.Select(q => new SystemLogInfoViewModel
                                {
                                    Id = q.Id,
                                    Type = q.Type,
                                    Level = q.Level,
                                    ThreadId = q.ThreadId,
                                    Time = q.Time.ToString("HH:mm:ss,fff"),
                                    MachineName = q.MachineName,
                                    Address = q.Address,
                                    Msg = q.Msg,
                                }).ToList();
                        }
                    }
                }
            }

            return result;
        }
    }
}
