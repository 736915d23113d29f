using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class PrintCopySetInfo
    {
        public List<int> ListContentId { get; set; }

        public int ListContentType { get; set; }

        public List<VMKeyValuePair> ObjLt { get; set; }

        public int WatchListType { get; set; }
    }
}
