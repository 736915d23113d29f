using System.Collections.Generic;

namespace GalbeNex.Business.DTO
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class WaterMarkWatchListModel
    {
        public List<int> ListContentId { get; set; }

        public int ListContentType { get; set; }

        public int OperationId { get; set; }

        public int WatchListType { get; set; }

        public List<IdNameModel> list { get; set; }
    }
}
