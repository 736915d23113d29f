using System.Collections.Generic;

namespace GalbeNex.Web.ViewModels
{
    /// <summary>
    /// Data model exchanged with the business service
    /// </summary>
    public class VMDomainOUSetModel
    {
        public int DomainId { get; set; }

        public List<string> ObjectGuidList { get; set; }
    }
}
