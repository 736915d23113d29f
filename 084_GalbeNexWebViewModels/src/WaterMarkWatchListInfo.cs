using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class WaterMarkWatchListInfo
    {
        public List<int> ListContentId { get; set; }

        public int ListContentType { get; set; }

        public int OperationId { get; set; }

        public int WatchListType { get; set; }

        public List<IdNameInfo> list { get; set; }
    }
}
