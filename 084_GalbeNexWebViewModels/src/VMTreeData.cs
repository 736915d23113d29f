using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMTreeData
    {
        public bool? @checked { get; set; }

        public List<VMTreeData> children { get; set; }

        public int id { get; set; }

        public string state { get; set; }

        public string text { get; set; }
    }
}
