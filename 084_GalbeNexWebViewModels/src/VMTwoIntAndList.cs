using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMTwoIntAndList
    {
        public int ID { get; set; }

        public List<int> LtInt { get; set; }

        public int OperateId { get; set; }
    }
}
