using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMTreeData2
    {
        public bool @checked { get; set; }

        public string ObjectGuid { get; set; }

        public List<VMTreeData> children { get; set; }

        public string id { get; set; }

        public string state { get; set; }

        public string text { get; set; }
    }
}
