/*
 * Pages server information from the business server's GetServerInfo endpoint into grid data of
 * total and rows.
 */
using GalbeNex.Business.DTO;
using GalbeNex.Web.Common;
using GalbeNex.Web.ViewModels;
using System.Collections.Generic;
using System.Linq;
namespace GalbeNex.Web.Bll
{
    public class BBServerBll : BaseBll
    {
        public static PageData<ServerInfo> GetServerData(PageParameter page)
        {
            var model = ConvertHelper.ConvertToServerInfoPageParam(page);

            PageData<ServerInfo> result = new PageData<ServerInfo>();
            // A failed call leaves total unset and returns an empty row list rather than null,
            // just as the other page methods in this layer do.
            var dataModel = Get<PageDataModel<ServerInfoModel>>(ConfigUtils.GetBusinessUrl("GetServerInfo"), model);
            List<ServerInfo> rows = new List<ServerInfo>();
            if (dataModel != null)
            {
                result.total = dataModel.TotalCount;
                if (dataModel.Data.Count > 0)
                {
                    rows.AddRange(dataModel.Data.Select(ConvertHelper.ConvertToServerInfo));
                }
            }
            result.rows = rows;
            return result;
        }

    }
}
